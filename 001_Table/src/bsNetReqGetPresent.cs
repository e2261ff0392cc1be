/*
 * Turns a list of present ids into one request and stores the reply as typed lists of what came
 * back. The caller's list is kept until the manager's coroutine calls AddParam. The reply text is
 * mapped onto BODY in Recv, and Result.data reads it from there. A failure goes through Err
 * instead, and the request stays queued for a resume or a clear.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Takes presents out of the present box; the reply says which were skipped (box full) and what was received.
/// </summary>
public class bsNetReqGetPresent : bsNetReqBase<bsNetReqGetPresent.Result> {
	/// <summary>
	/// This is the caller's list itself, not a copy, so edits the caller makes before AddParam runs
	/// are what gets sent.
	/// </summary>
	private List<long> _getPresentList;

	public bsNetReqGetPresent( System.Action<bsNetReqGetPresent.Result> callback, List<long> getPresentList ) : base(callback) {
		_getPresentList = getPresentList;
	}

	public override int APIDataId { get { return Table.eAPIDataTable.GetPresent; } }

	public static void Request( System.Action<bsNetReqGetPresent.Result> callback, List<long> getPresentList ) {
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqGetPresent( callback, getPresentList ) );
	}

	/// <summary>
	/// Each id is wrapped in its own object. For example, ids [5, 9] go out as present_list
	/// [{present_id:5},{present_id:9}], and an empty list sends an empty array. A null list throws
	/// here, which the manager catches and reports as CreateParamsFailed.
	/// </summary>
	public override bool AddParam( bsJsonForm form ) {
		List<bsNetGetPresent> list = new List<bsNetGetPresent>();
		foreach( long id in _getPresentList ) {
			bsNetGetPresent present = new bsNetGetPresent();
			present.present_id = id;
			list.Add( present );
		}
		form.AddField( "present_list", list );
		return true;
	}

	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<bsNetReqGetPresent.Result.BODY>( jsonHeader );
		NativeLog.nPrintI( " プレゼント受取成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( " プレゼント受取失敗" );
	}

	public class Result : BaseResultProtocol {
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.GetPresent; } }

		public bsNetReqGetPresent.Result.BODY body { get; set; }
		public bsNetReqGetPresent.Result.Data data { get { return body.result; } }

		public class BODY {
			public bsNetReqGetPresent.Result.Data result;
		}

		/// <summary>
		/// The receipt outcome is in present_list, and the new items sit in the separate get_
		/// lists. Each kind arrives in its own typed list.
		/// </summary>
		public class Data {
			public List<bsNetPresentReceive> present_list;
			public bsNetProperty property;
			public List<bsNetChara> get_chara;
			public List<bsNetDeckDisk> get_deck_disk;
			public List<bsNetItem> get_items;
		}
	}
}
