/// <summary>
/// Fetches the list of pending friend requests that await this player's approval. The static
/// Request builds an instance around the caller's callback and passes it to the shared
/// bsNetworkManager. AddParam adds no fields. Recv stores the header and deserializes the BODY, and
/// Err runs the base handling before it logs. Result exposes the parsed request_list through data.
/// </summary>
public class bsNetReqApprovalRequestList : bsNetReqBase<bsNetReqApprovalRequestList.Result> {
	public bsNetReqApprovalRequestList(System.Action<Result> callback) : base(callback) {
	}

	public override int APIDataId {
		get { return Table.eAPIDataTable.ApprovalRequestList; }
	}

	public static void Request(System.Action<Result> callback) {
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqApprovalRequestList(callback));
	}

	/// <summary>リクエストパラメータ作成</summary>
	public override bool AddParam(bsJsonForm form) {
		return true;
	}

	/// <summary>成功</summary>
	public override void Recv(UnityEngine.WWW www, int version, string jsonHeader, int bodyTop, Result.HEADER header) {
		m_result.header = header;

		// The body is deserialized from the jsonHeader string into Result.BODY; until this runs,
		// body stays null.
		m_result.body = bsJsonMapper.ToObject<Result.BODY>(jsonHeader);

		NativeLog.nPrintI("フレンド承認待ちリスト取得成功");

	}
	/// <summary>APIエラー時</summary>
	public override void Err(BaseResultProtocol.HEADER header) {
		base.Err(header);
		UnityEngine.Debug.Log("フレンド承認待ちリスト取得失敗");
	}

	/// <summary>結果詳細</summary>
	public class Result : BaseResultProtocol {
		public Result() {
		}
		public override int APIDataId { get { return Table.eAPIDataTable.ApprovalRequestList; } }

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
