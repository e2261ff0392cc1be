/// <summary>
/// Removes a player from the friend list by friend ID. The static Request creates the instance and
/// hands it to the bsNetworkManager singleton. AddParam adds friend_id, Recv stores the header and
/// parses BODY, and Err runs the base handling, then logs. Unlike the request-list calls, the
/// parsed Data carries friend_list plus last_update_date.
/// </summary>
public class bsNetReqDeleteFriend : bsNetReqBase<bsNetReqDeleteFriend.Result> {
	private long _friendId;	//!< フレンドプレイヤーID

	public bsNetReqDeleteFriend(System.Action<Result> callback, long friendId) : base(callback) {
		_friendId = friendId;
	}

	public override int APIDataId {
		get { return Table.eAPIDataTable.DeleteFriend; }
	}

	public static void Request(System.Action<Result> callback, long friendId) {
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqDeleteFriend(callback, friendId));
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

		NativeLog.nPrintI("フレンド削除成功");

	}
	/// <summary>APIエラー時</summary>
	public override void Err(BaseResultProtocol.HEADER header) {
		base.Err(header);
		UnityEngine.Debug.Log("フレンド削除失敗");
	}

	/// <summary>結果詳細</summary>
	public class Result : BaseResultProtocol {
		public Result() {
		}
		/// <summary>
		/// Returns the same table entry as the outer APIDataId, which keeps the request and its
		/// Result matched; both must change together.
		/// </summary>
		public override int APIDataId { get { return Table.eAPIDataTable.DeleteFriend; } }
		public BODY body { get; set; }
		public Data data { get { return this.body.result; } }

		/** BODY */
		public class BODY {
			public Data result;
		}
		[System.Serializable]	//!< Data
		public class Data {
			public System.Collections.Generic.List<bsNetFriend> friend_list;    //!< フレンド情報配列
			public long last_update_date;                                       //!< 最終更新日
		}
	}
}
