/// <summary>
/// Performs a draw on one gacha identified by gacha ID. The constructor keeps the callback and the
/// ID, Request queues the instance on the shared bsNetworkManager, and AddParam posts gacha_id.
/// Recv fills m_result with the header and the BODY deserialized from jsonHeader. Its Data combines
/// the draw results, any extra rewards and a bsNetProperty.
/// </summary>
public class bsNetReqGachaPlay : bsNetReqBase<bsNetReqGachaPlay.Result> {
	private int _gacha_id = 0;	//!< ガチャID

	public bsNetReqGachaPlay(System.Action<Result> callback, int gacha_id) : base(callback) {
		_gacha_id = gacha_id;
	}

	public override int APIDataId {
		get { return Table.eAPIDataTable.GachaPlay; }
	}

	public static void Request(System.Action<Result> callback, int gacha_id) {
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqGachaPlay(callback, gacha_id));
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

		NativeLog.nPrintI("ガチャ抽選成功");

	}
	/// <summary>APIエラー時</summary>
	public override void Err(BaseResultProtocol.HEADER header) {
		base.Err(header);
		UnityEngine.Debug.Log("ガチャ抽選失敗");
	}

	/// <summary>結果詳細</summary>
	public class Result : BaseResultProtocol {
		public Result() {
		}
		public override int APIDataId { get { return Table.eAPIDataTable.GachaPlay; } }

		public BODY body { get; set; }
		/// <summary>
		/// Throws if read before Recv.
		/// </summary>
		public Data data { get { return this.body.result; } }

		/** BODY */
		public class BODY {
			public Data result;
		}
		[System.Serializable]	//!< Data
		public class Data {
			/// <summary>
			/// Draw results arrive as bsNetChangeParam entries rather than reward entries, while
			/// extra_reward uses bsNetReward.
			/// </summary>
			public System.Collections.Generic.List<bsNetChangeParam> gacha_result;			//!< ガチャ抽選結果
			public System.Collections.Generic.List<bsNetReward> extra_reward;		//!< エキストラ報酬
			public bsNetProperty property;									//!< プロパティ
		}
	}
}
