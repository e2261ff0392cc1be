/*
 * Fetches the decks currently set for the user, in the same shape as the owned-disk request.
 * Request wraps the callback in a new instance and queues it on the bsNetworkManager singleton,
 * and AddParam sends no fields. Recv keeps the header and maps the JSON into Result.BODY, whose
 * Data carries set_deck_list and a last_update_date.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class bsNetReqDeckList : bsNetReqBase<bsNetReqDeckList.Result> {
	//=============================================================================
	// 内部メソッド
	//=============================================================================

	public bsNetReqDeckList( System.Action<Result> callback ) : base(callback) {
	}

	/// <summary>
	/// Shared by all instances through the static LastUpdateDate; it starts at -1 until the setter
	/// replaces it.
	/// </summary>
	private static long _lastUpdateDate = -1L;
	public override int	APIDataId{ get{ return Table.eAPIDataTable.DeckList; } }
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
		mgr.Request(new bsNetReqDeckList(callback));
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
		m_result.body = bsJsonMapper.ToObject<bsNetReqDeckList.Result.BODY>(jsonHeader);
		NativeLog.nPrintI ("設定中デッキ盤一覧取得成功");
	}

	/// <summary>
	/// エラー
	/// </summary>
	public override void Err (BaseResultProtocol.HEADER header) {
		base.Err (header);
		Debug.Log ("設定中デッキ盤一覧取得失敗");
	}

	/// <summary>
	/// 通信結果クラス
	/// </summary>
	public class Result : BaseResultProtocol {
		public Result ()  {
		}
		public override int APIDataId { get { return Table.eAPIDataTable.DeckList; } }
		public class Data {
			public List<bsNetDeckData> set_deck_list;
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
