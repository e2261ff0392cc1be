/*
 * Fetches the character list from the CharaList API and maps the reply, a list of bsNetChara plus
 * a long last_update_date, into a Result. AddParam writes no fields, so this class puts nothing
 * into the request form. Request, Recv and Err follow the same path as the other requests here.
 */
using UnityEngine;
using System.Collections.Generic;

public class bsNetReqCharaList : bsNetReqBase<bsNetReqCharaList.Result> {

		
	/// <summary>
	/// Static, so a single value is shared across all bsNetReqCharaList instances and kept between
	/// requests; LastUpdateDate gets and sets it with no checks.
	/// </summary>
	private static long _lastUpdateDate = 20150101000000;
	public static long LastUpdateDate {
		get {
			return bsNetReqCharaList._lastUpdateDate;
		}
		set {
			bsNetReqCharaList._lastUpdateDate = value;
		}
	}
	
	public bsNetReqCharaList (System.Action<bsNetReqCharaList.Result> callback ) : base(callback) {
				
		
		
	}

	public override int APIDataId { get { return Table.eAPIDataTable.CharaList; } }

	public static void Request( System.Action<bsNetReqCharaList.Result> callback ) {
		
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqCharaList( callback ) );
	}
	
	public override bool AddParam( bsJsonForm form ) {
		
		
		
		return true;
	}
	
	public override void Recv( WWW www ,int version , string jsonHeader , int bodyTop , BaseResultProtocol.HEADER header) {
		m_result.header = header;
		
		m_result.body = bsJsonMapper.ToObject<bsNetReqCharaList.Result.BODY>(jsonHeader);
		
		
		NativeLog.nPrintI(" キャラリスト取得成功" );
	}

	public override void Err( BaseResultProtocol.HEADER header ) {
		base.Err( header );
		Debug.Log( " キャラリスト取得失敗");
	}
	public class Result : BaseResultProtocol {
		
		public Result() {
		}

		public override int APIDataId { get { return Table.eAPIDataTable.CharaList; } }

		public bsNetReqCharaList.Result.BODY body { get; set; }
		public bsNetReqCharaList.Result.Data data { get { return body.result; } }

	
		public class BODY {
			public bsNetReqCharaList.Result.Data result;
		}

		public class Data {
			public List<bsNetChara> chara_list;
			public long last_update_date ;
		}
	}
}
