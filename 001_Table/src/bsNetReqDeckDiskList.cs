/*
 * Fetches the list of deck disks the user owns. The static Request builds an instance around the
 * caller's callback and hands it to the bsNetworkManager singleton. AddParam adds no fields, so
 * this request adds nothing of its own to the form. On reply, Recv stores the header and maps the
 * JSON text into Result.BODY, whose result holds the list and a last_update_date. Err runs the
 * base handler first and then logs.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class bsNetReqDeckDiskList : bsNetReqBase<bsNetReqDeckDiskList.Result> {
	//=============================================================================
	// 内部メソッド
	//=============================================================================

	public bsNetReqDeckDiskList( System.Action<Result> callback ) : base(callback) {
	}

	/// <summary>
	/// Static, so one value is shared by every instance and can be read through LastUpdateDate
	/// without a request object; it starts from a fixed literal and changes only through the
	/// setter.
	/// </summary>
	private static long _lastUpdateDate = 20150101000000;

	public override int	APIDataId{ get{ return Table.eAPIDataTable.DeckDiskList; } }
	public static long LastUpdateDate {
		get {
			return _lastUpdateDate;
		}
		set {
			_lastUpdateDate = value;
		}
	}

	/// <summary>
	/// リクエスト
	/// </summary>
	public static void Request ( System.Action<Result> callback ) {
		bsNetworkManager mgr = bsSingleton<bsNetworkManager>.Instance;
		mgr.Request(new bsNetReqDeckDiskList(callback));
	}
		
	/// <summary>
	/// パラメータ追加
	/// </summary>
	public override bool AddParam( bsJsonForm form ) {
		return true;
	}

	/// <summary>
	/// 受信
	/// </summary>
	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		// Result.data reads body.result, so data gives the parsed list only after this assignment
		// has run.
		m_result.body = bsJsonMapper.ToObject<bsNetReqDeckDiskList.Result.BODY>(jsonHeader);
		NativeLog.nPrintI ("所持デッキ盤一覧取得成功");
	}

	/// <summary>
	/// エラー
	/// </summary>
	public override void Err (BaseResultProtocol.HEADER header) {
		base.Err (header);
		Debug.Log ("所持デッキ盤一覧取得失敗");
	}

	/// <summary>
	/// 通信結果クラス
	/// </summary>
	public class Result : BaseResultProtocol {
		public Result ()  {
		}
		public override int APIDataId { get { return Table.eAPIDataTable.DeckDiskList; } }
		public class Data {
			public List<bsNetDeckData> deck_disk_list;
			public long last_update_date;
		}
		//---------------------------------------------------
		public Data data { get { return body.result; } }
		public BODY body { get; set; }
		//---------------------------------------------------
		public class BODY {
			public Data result;
		}
	}
}
