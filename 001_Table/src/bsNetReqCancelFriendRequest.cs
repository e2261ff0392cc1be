/// <summary>
/// Withdraws a friend request this player sent to the given friend ID. Request wraps the callback
/// and ID in a new instance and queues it on the shared bsNetworkManager. AddParam writes the ID as
/// friend_id, and Recv fills m_result with the header and the deserialized BODY, whose data is the
/// resulting request_list.
/// </summary>
public class bsNetReqCancelFriendRequest : bsNetReqBase<bsNetReqCancelFriendRequest.Result> {
	private long _friendId;	//!< フレンドプレイヤーID

	public bsNetReqCancelFriendRequest(System.Action<Result> callback, long friendId) : base(callback) {
		_friendId = friendId;
	}

	public override int APIDataId {
		get { return Table.eAPIDataTable.CancelFriendRequest; }
	}

	public static void Request(System.Action<Result> callback, long friendId) {
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqCancelFriendRequest(callback, friendId));
	}

	/// <summary>リクエストパラメータ作成</summary>
	public override bool AddParam(bsJsonForm form) {
		// The long ID is sent unchanged under friend_id; no range or zero check is made here.
		form.AddField("friend_id", _friendId);

		return true;
	}

	/// <summary>成功</summary>
	public override void Recv(UnityEngine.WWW www, int version, string jsonHeader, int bodyTop, Result.HEADER header) {
		m_result.header = header;

		m_result.body = bsJsonMapper.ToObject<Result.BODY>(jsonHeader);

		NativeLog.nPrintI("フレンド申請取り下げ成功");

	}
	/// <summary>APIエラー時</summary>
	public override void Err(BaseResultProtocol.HEADER header) {
		base.Err(header);
		UnityEngine.Debug.Log("フレンド申請取り下げ失敗");
	}

	/// <summary>結果詳細</summary>
	public class Result : BaseResultProtocol {
		public Result() {
		}
		public override int APIDataId { get { return Table.eAPIDataTable.CancelFriendRequest; } }

		public BODY body { get; set; }
		/// <summary>
		/// Throws NullReferenceException if read before Recv has set body.
		/// </summary>
		public Data data { get { return this.body.result; } }

		/** BODY */
		public class BODY {
			public Data result;
		}
		[System.Serializable]	//!< Data
		public class Data {
			public System.Collections.Generic.List<bsNetFriendRequest> request_list;	//!< リクエストリスト
		}
	}
}
