/// <summary>
/// Fetches the friend requests this player has sent that are still pending. Request queues an
/// instance carrying only the callback on the shared bsNetworkManager, and AddParam sends no
/// fields. Recv records the header and deserializes jsonHeader into Result.BODY. Its data exposes
/// request_list, the same shape the approval, cancel and deny calls return.
/// </summary>
public class bsNetReqFriendRequestList : bsNetReqBase<bsNetReqFriendRequestList.Result> {
	public bsNetReqFriendRequestList(System.Action<Result> callback) : base(callback) {
	}

	public override int APIDataId {
		get { return Table.eAPIDataTable.FriendRequestList; }
	}

	public static void Request(System.Action<Result> callback) {
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqFriendRequestList(callback));
	}

	/// <summary>リクエストパラメータ作成</summary>
	public override bool AddParam(bsJsonForm form) {
		return true;
	}

	/// <summary>成功</summary>
	public override void Recv(UnityEngine.WWW www, int version, string jsonHeader, int bodyTop, Result.HEADER header) {
		m_result.header = header;

		m_result.body = bsJsonMapper.ToObject<Result.BODY>(jsonHeader);

		NativeLog.nPrintI("フレンド申請中リスト取得成功");

	}
	/// <summary>APIエラー時</summary>
	public override void Err(BaseResultProtocol.HEADER header) {
		base.Err(header);
		UnityEngine.Debug.Log("フレンド申請中リスト取得失敗");
	}

	/// <summary>結果詳細</summary>
	public class Result : BaseResultProtocol {
		public Result() {
		}
		public override int APIDataId { get { return Table.eAPIDataTable.FriendRequestList; } }

		public BODY body { get; set; }
		/// <summary>
		/// Reads body.result directly, so it throws NullReferenceException until Recv has assigned
		/// body.
		/// </summary>
		public Data data { get { return this.body.result; } }

		/** BODY */
		public class BODY {
			public Data result;
		}
		[System.Serializable]	//!< Data
		public class Data {
			public System.Collections.Generic.List<bsNetFriendRequest> request_list;	//!< リクエスト情報配列
		}
	}
}
