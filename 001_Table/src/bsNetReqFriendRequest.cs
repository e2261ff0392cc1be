/// <summary>
/// Sends a friend request to the player with the given ID. The constructor keeps the callback and
/// the ID, and Request hands a new instance to the shared bsNetworkManager. AddParam posts
/// friend_id, and Recv stores the header and the deserialized BODY.
/// </summary>
public class bsNetReqFriendRequest : bsNetReqBase<bsNetReqFriendRequest.Result> {
	private long _friendId;	//!< フレンドプレイヤーID

	public bsNetReqFriendRequest(System.Action<Result> callback, long friendId) : base(callback) {
		_friendId = friendId;
	}

	public override int APIDataId {
		get { return Table.eAPIDataTable.FriendRequest; }
	}

	public static void Request(System.Action<Result> callback, long friendId) {
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqFriendRequest(callback, friendId));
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

		NativeLog.nPrintI("フレンド申請成功");

	}
	/// <summary>APIエラー時</summary>
	public override void Err(BaseResultProtocol.HEADER header) {
		base.Err(header);
		UnityEngine.Debug.Log("フレンド申請失敗");
	}

	/// <summary>結果詳細</summary>
	public class Result : BaseResultProtocol {
		public Result() {
		}
		public override int APIDataId { get { return Table.eAPIDataTable.FriendRequest; } }

		public BODY body { get; set; }
		/// <summary>
		/// Returns body.result, which stays null unless the response includes a result object.
		/// </summary>
		public Data data { get { return this.body.result; } }

		/** BODY */
		public class BODY {
			/// <summary>
			/// Explicitly null; Data declares no fields, so a parsed result adds nothing beyond the
			/// header.
			/// </summary>
			public Data result = null;
		}
		[System.Serializable]	//!< Data
		public class Data {
			// とくになし
		}
	}
}
