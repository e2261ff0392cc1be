/*
 * Marks or unmarks a user character as a favorite. Request builds the instance from the callback,
 * character id and flag, and queues it on the bsNetworkManager singleton. AddParam sends the id
 * and the flag, and Recv keeps the header and maps the reply into Result.BODY.
 */
using UnityEngine;
using LitJson;

public class bsNetReqFavorite : bsNetReqBase<bsNetReqFavorite.Result> {
	//=============================================================================
	// 内部メソッド
	//=============================================================================

	private long _userCharaId;
	private bool _favoriteFlg;

	public bsNetReqFavorite( System.Action<Result> callback, long userCharaId, bool favoriteFlg ) : base(callback) {
		_userCharaId = userCharaId;
		_favoriteFlg = favoriteFlg;
	}
	
	public override int	APIDataId{ get{ return Table.eAPIDataTable.Favorite; } }

	/// <summary>
	/// リクエスト
	/// </summary>
	public static void Request ( System.Action<Result> callback, long userCharaId, bool favoriteFlg ) {
		bsNetworkManager mgr = bsSingleton<bsNetworkManager>.Instance;
		mgr.Request(new bsNetReqFavorite(callback, userCharaId, favoriteFlg));
	}
		
	/// <summary>
	/// パラメータ追加
	/// </summary>
	public override bool AddParam( bsJsonForm form ) {
		form.AddField("user_chara_id", _userCharaId);
		// Sent as an integer rather than a bool, so true goes out as 1 and false as 0.
		form.AddField("favorite_flg", _favoriteFlg ? 1 : 0);
		return true;
	}

	/// <summary>
	/// 受信
	/// </summary>
	public override void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<bsNetReqFavorite.Result.BODY>(jsonHeader);
		NativeLog.nPrintI ("キャラお気に入り設定成功");
	}

	/// <summary>
	/// エラー
	/// </summary>
	public override void Err (BaseResultProtocol.HEADER header) {
		base.Err (header);
		Debug.Log ("キャラお気に入り設定失敗");
	}

	/// <summary>
	/// 通信結果クラス
	/// </summary>
	public class Result : BaseResultProtocol {
		public Result ()  {
		}
		public override int APIDataId { get { return Table.eAPIDataTable.Favorite; } }
		//---------------------------------------------------
		public BODY body { get; set; }
		public Data data { get { return body.result; } }
		//---------------------------------------------------
		public class BODY {
			public Data result;
		}
		/// <summary>
		/// Has no fields, so whatever the reply's result contains is not kept; the stored header is
		/// the rest of what Recv records.
		/// </summary>
		public class Data {
		}
	}
}
