/// <summary>
/// Fetches the contents of one gacha, selected by gacha ID. The constructor stores the ID, and
/// Request queues a new instance on the shared bsNetworkManager. AddParam always posts the ID as
/// gacha_id, including 0. Recv keeps the header and deserializes Result.BODY from jsonHeader; data
/// then yields content_result, a list of bsNetGachaContent.
/// </summary>
public class bsNetReqGachaContentList : bsNetReqBase<bsNetReqGachaContentList.Result> {
	/// <summary>
	/// The 0 initializer is always overwritten by the constructor argument.
	/// </summary>
	private int _gacha_id = 0;	//!< ガチャID

	public bsNetReqGachaContentList(System.Action<Result> callback, int gacha_id) : base(callback) {
		_gacha_id = gacha_id;
	}

	public override int APIDataId {
		get { return Table.eAPIDataTable.GachaContentList; }
	}

	public static void Request(System.Action<Result> callback, int gacha_id) {
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqGachaContentList(callback, gacha_id));
	}

	/// <summary>リクエストパラメータ作成</summary>
	public override bool AddParam(bsJsonForm form) {
		form.AddField("gacha_id", _gacha_id);

		return true;
	}

	/// <summary>成功</summary>
	public override void Recv(UnityEngine.WWW www, int version, string jsonHeader, int bodyTop, Result.HEADER header) {
		m_result.header = header;

		m_result.body = bsJsonMapper.ToObject<Result.BODY>(jsonHeader);

		NativeLog.nPrintI("ガチャ内容一覧取得成功");

	}
	/// <summary>APIエラー時</summary>
	public override void Err(BaseResultProtocol.HEADER header) {
		base.Err(header);
		UnityEngine.Debug.Log("ガチャ内容一覧取得失敗");
	}

	/// <summary>結果詳細</summary>
	public class Result : BaseResultProtocol {
		public Result() {
		}
		public override int APIDataId { get { return Table.eAPIDataTable.GachaContentList; } }

		public BODY body { get; set; }
		/// <summary>
		/// Throws if read before Recv sets body.
		/// </summary>
		public Data data { get { return this.body.result; } }

		/** BODY */
		public class BODY {
			public Data result;
		}
		[System.Serializable]	//!< Data
		public class Data {
            public System.Collections.Generic.List<bsNetGachaContent> content_result;		//!< ガチャ内容情報配列
		}
	}
}
