/*
 * Saves option values by sending them as a string-keyed JSON object. Only the header is read back,
 * so Result has no body. The manager calls AddParam, then Recv or Err, then Callback.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Saves options on the server, keyed by option id.
/// </summary>
public class bsNetReqUpdateOption : bsNetReqBase<bsNetReqUpdateOption.Result> {
	/// <summary>
	/// Option id to value; kept by reference until AddParam runs.
	/// </summary>
	private Dictionary<int, int> _optionList;

	public bsNetReqUpdateOption( System.Action<bsNetReqUpdateOption.Result> callback, Dictionary<int, int> optionList ) : base(callback) {
		_optionList = optionList;
	}

	public override int APIDataId { get { return Table.eAPIDataTable.UpdateOption; } }

	public static void Request( System.Action<bsNetReqUpdateOption.Result> callback, Dictionary<int, int> optionList ) {
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqUpdateOption( callback, optionList ) );
	}

	/// <summary>
	/// Int keys become string keys because JSON object keys are strings. For example, {3:1, 7:0}
	/// goes out as option_list {"3":{option_value:1},"7":{option_value:0}}. Source keys are unique,
	/// so Add meets no duplicates.
	/// </summary>
	public override bool AddParam( bsJsonForm form ) {
		Dictionary<string, bsReqUpdateOption> list = new Dictionary<string, bsReqUpdateOption>();
		foreach( KeyValuePair<int, int> option in _optionList ) {
			bsReqUpdateOption value = new bsReqUpdateOption();
			value.option_value = option.Value;
			list.Add( option.Key.ToString(), value );
		}
		form.AddField( "option_list", list );
		return true;
	}

	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		// Nothing is mapped from the reply; the header's result code has already been checked by
		// the manager.
		m_result.header = header;
		NativeLog.nPrintI( " オプション更新成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( " オプション更新失敗" );
	}

	public class Result : BaseResultProtocol {
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.UpdateOption; } }
	}
}
