/*
 * Sells a set of owned characters through the CharaSell API and maps the reply into the character
 * list and property values it returns. The caller's id list is kept by reference and turned into
 * request elements only when the network manager calls AddParam, so changes to that list before
 * then are what gets sent.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Sells characters for gold.
/// </summary>
public class bsNetReqCharaSell : bsNetReqBase<bsNetReqCharaSell.Result> {
	private List<long> _materials;

	public bsNetReqCharaSell( System.Action<bsNetReqCharaSell.Result> callback, List<long> materials ) : base(callback) {
		_materials = materials;
	}

	public override int APIDataId { get { return Table.eAPIDataTable.CharaSell; } }

	public static void Request( System.Action<bsNetReqCharaSell.Result> callback, List<long> materials ) {
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqCharaSell( callback, materials ) );
	}

	public override bool AddParam( bsJsonForm form ) {
		// Each id becomes its own bsReqCharaSell element, so ids [101, 102] give a sell_list array
		// of two elements with user_chara_id set; an empty list sends an empty array, a repeated
		// id is sent twice, and a null list throws in the foreach.
		List<bsReqCharaSell> list = new List<bsReqCharaSell>();
		foreach( long id in _materials ) {
			bsReqCharaSell chara = new bsReqCharaSell();
			chara.user_chara_id = id;
			list.Add( chara );
		}
		form.AddField( "sell_list", list );
		return true;
	}

	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<bsNetReqCharaSell.Result.BODY>( jsonHeader );
		NativeLog.nPrintI( " キャラ売却成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( " キャラ売却失敗" );
	}

	public class Result : BaseResultProtocol {
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.CharaSell; } }

		public bsNetReqCharaSell.Result.BODY body { get; set; }
		public bsNetReqCharaSell.Result.Data data { get { return body.result; } }

		public class BODY {
			public bsNetReqCharaSell.Result.Data result;
		}

		public class Data {
			public List<bsNetChara> chara_list;
			public bsNetProperty property;
		}
	}
}
