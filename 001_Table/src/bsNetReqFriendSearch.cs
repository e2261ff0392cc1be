/// <summary>
/// Looks up a player by an ID string. The ID arrives as text, and AddParam converts it to an int
/// before posting it as player_id. A failed conversion makes AddParam log an error and return
/// false. Recv stores the header and deserializes BODY, whose Data inherits every field from
/// bsNetFriendSearch.
/// </summary>
public class bsNetReqFriendSearch : bsNetReqBase<bsNetReqFriendSearch.Result> {
	private string _playerId;	//!< 検索するプレイヤーID

	public bsNetReqFriendSearch(System.Action<Result> callback, string playerId) : base(callback) {
		_playerId = playerId;
	}

	public override int APIDataId {
		get { return Table.eAPIDataTable.FriendSearch; }
	}

	public static void Request(System.Action<Result> callback, string playerId) {
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqFriendSearch(callback, playerId));
	}

	/// <summary>リクエストパラメータ作成</summary>
	public override bool AddParam(bsJsonForm form) {
		int intPlayerId = 0;
		// int.TryParse accepts only whole numbers in int range: "12345" becomes 12345, while
		// "abc", null or "3000000000" fail.
		if (!int.TryParse(_playerId, out intPlayerId)) {
			NativeLog.nPrintE("playerId.ToInt() failed. Invalid playerId format.");

			// No player_id is added on this path.
			return false;
		}

		form.AddField("player_id", intPlayerId);

		return true;
	}

	/// <summary>成功</summary>
	public override void Recv(UnityEngine.WWW www, int version, string jsonHeader, int bodyTop, Result.HEADER header) {
		m_result.header = header;

		m_result.body = bsJsonMapper.ToObject<Result.BODY>(jsonHeader);

		NativeLog.nPrintI("フレンド検索成功");

	}
	/// <summary>APIエラー時</summary>
	public override void Err(BaseResultProtocol.HEADER header) {
		base.Err(header);
		UnityEngine.Debug.Log("フレンド検索失敗");
	}

	/// <summary>結果詳細</summary>
	public class Result : BaseResultProtocol {
		public Result() {
		}
		public override int APIDataId { get { return Table.eAPIDataTable.FriendSearch; } }

		public BODY body { get; set; }
		public Data data { get { return this.body.result; } }

		/** BODY */
		public class BODY {
			public Data result;
		}
		[System.Serializable]	//!< Data
		public class Data : bsNetFriendSearch {
			// とくになし
		}
	}
}
