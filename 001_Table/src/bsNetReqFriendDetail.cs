/*
 * Fetches one friend's profile, deck and message data. The alias makes bsNetFriendWord a
 * string-to-string Dictionary used for chat_word. The request carries the friend ID as friend_id;
 * Recv deserializes BODY from jsonHeader, and data then returns its result.
 */
using bsNetFriendWord = System.Collections.Generic.Dictionary<string, string>;

public class bsNetReqFriendDetail : bsNetReqBase<bsNetReqFriendDetail.Result> {
	/// <summary>
	/// Held as a long and sent as a long, while the response's friend_id field is an int.
	/// </summary>
	private long _friendId;	//!< フレンドプレイヤーID

	public bsNetReqFriendDetail(System.Action<Result> callback, long friendId) : base(callback) {
		_friendId = friendId;
	}

	public override int APIDataId {
		get { return Table.eAPIDataTable.FriendDetail; }
	}

	public static void Request(System.Action<Result> callback, long friendId) {
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqFriendDetail(callback, friendId));
	}

	/// <summary>リクエストパラメータ作成</summary>
	public override bool AddParam(bsJsonForm form) {
		form.AddField("friend_id", _friendId);

		return true;
	}

	/// <summary>成功</summary>
	public override void Recv(UnityEngine.WWW www, int version, string jsonHeader, int bodyTop, Result.HEADER header) {
		m_result.header = header;

		m_result.body = bsJsonMapper.ToObject<Result.BODY>(jsonHeader);

		NativeLog.nPrintI("フレンド詳細成功");

	}
	/// <summary>APIエラー時</summary>
	public override void Err(BaseResultProtocol.HEADER header) {
		base.Err(header);
		UnityEngine.Debug.Log("フレンド詳細失敗");
	}

	/// <summary>結果詳細</summary>
	public class Result : BaseResultProtocol {
		public Result() {
		}
		public override int APIDataId { get { return Table.eAPIDataTable.FriendDetail; } }

		public BODY body { get; set; }
		/// <summary>
		/// Reads body.result directly, so it throws if Recv has not run.
		/// </summary>
		public Data data { get { return this.body.result; } }

		/** BODY */
		public class BODY {
			public Data result;
		}
		[System.Serializable]	//!< Data
		public class Data {
			public int friend_id;					//!< フレンドプレイヤーID
			public string friend_name;				//!< 名前
			public int friend_level;				//!< レベル
			public System.Collections.Generic.List<bsNetDeck> deck_info;			//!< デッキ情報
			/// <summary>
			/// Deserialized as a Dictionary&lt;string, string&gt; through the alias above, so both
			/// keys and values are kept as strings.
			/// </summary>
			public bsNetFriendWord chat_word;		//!< フレンドへのメッセージ
		}
	}
}
