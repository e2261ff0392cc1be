/// <summary>
/// Fetches the available gacha categories. Request creates an instance with just the callback and
/// passes it to the shared bsNetworkManager, and AddParam sends no fields. On success Recv stores
/// the header and maps jsonHeader into Result.BODY, and data returns its gacha_list of
/// bsNetGachaCategory entries.
/// </summary>
public class bsNetReqGachaList : bsNetReqBase<bsNetReqGachaList.Result> {
	public bsNetReqGachaList(System.Action<Result> callback) : base(callback) {
	}

	public override int APIDataId {
		get { return Table.eAPIDataTable.GachaList; }
	}

	public static void Request(System.Action<Result> callback) {
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqGachaList(callback));
	}

	/// <summary>リクエストパラメータ作成</summary>
	public override bool AddParam(bsJsonForm form) {
		return true;
	}

	/// <summary>成功</summary>
	public override void Recv(UnityEngine.WWW www, int version, string jsonHeader, int bodyTop, Result.HEADER header) {
		m_result.header = header;

		m_result.body = bsJsonMapper.ToObject<Result.BODY>(jsonHeader);

		NativeLog.nPrintI("ガチャリスト取得成功");

	}
	/// <summary>APIエラー時</summary>
	public override void Err(BaseResultProtocol.HEADER header) {
		// Base error handling runs before the log call; no body is parsed on this path, so body is
		// not set here.
		base.Err(header);
		UnityEngine.Debug.Log("ガチャリスト取得失敗");
	}

	/// <summary>結果詳細</summary>
	public class Result : BaseResultProtocol {
		public Result() {
		}
		public override int APIDataId { get { return Table.eAPIDataTable.GachaList; } }

		public BODY body { get; set; }
		public Data data { get { return this.body.result; } }

		/** BODY */
		public class BODY {
			public Data result;
		}
		[System.Serializable]	//!< Data
		public class Data {
			public System.Collections.Generic.List<bsNetGachaCategory> gacha_list;      //!< ガチャカテゴリ情報配列
		}
	}
}
