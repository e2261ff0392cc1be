/// <summary>
/// Rejects an incoming friend request identified by friend ID. The constructor captures the
/// caller's callback and the ID, and Request queues the instance on the shared bsNetworkManager.
/// AddParam posts friend_id, and Recv keeps the header and the BODY deserialized from jsonHeader.
/// The response Data holds a request_list of bsNetFriendRequest entries.
/// </summary>
public class bsNetReqDenyApprovalRequest : bsNetReqBase<bsNetReqDenyApprovalRequest.Result> {
	private long _friendId;	//!< フレンドプレイヤーID

	public bsNetReqDenyApprovalRequest(System.Action<Result> callback, long friendId) : base(callback) {
		_friendId = friendId;
	}

	public override int APIDataId {
		get { return Table.eAPIDataTable.DenyApprovalRequest; }
	}

	public static void Request(System.Action<Result> callback, long friendId) {
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqDenyApprovalRequest(callback, friendId));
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

		NativeLog.nPrintI("フレンド拒否成功");

	}
	/// <summary>APIエラー時</summary>
	public override void Err(BaseResultProtocol.HEADER header) {
		// The base error handling runs before the local log line, so whatever base.Err does still
		// happens if the logging is changed.
		base.Err(header);
		UnityEngine.Debug.Log("フレンド拒否失敗");
	}

	/// <summary>結果詳細</summary>
	public class Result : BaseResultProtocol {
		public Result() {
		}
		public override int APIDataId { get { return Table.eAPIDataTable.DenyApprovalRequest; } }

		public BODY body { get; set; }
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
