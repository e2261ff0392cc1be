/// <summary>
/// Resets the box of one gacha identified by gacha ID. Request builds the instance from the
/// callback and the ID and queues it on the shared bsNetworkManager, and AddParam posts gacha_id.
/// Recv stores the header and deserializes Result.BODY. Data declares no fields, so the header is
/// the only response content this type reads.
/// </summary>
public class bsNetReqGachaReset : bsNetReqBase<bsNetReqGachaReset.Result> {
	private int _gacha_id = 0;	//!< ガチャID

	public bsNetReqGachaReset(System.Action<Result> callback, int gacha_id) : base(callback) {
		_gacha_id = gacha_id;
	}

	public override int APIDataId {
		get { return Table.eAPIDataTable.GachaReset; }
	}

	public static void Request(System.Action<Result> callback, int gacha_id) {
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqGachaReset(callback, gacha_id));
	}

	/// <summary>リクエストパラメータ作成</summary>
	public override bool AddParam(bsJsonForm form) {
		// Sent even when the ID is 0; no validation happens here.
		form.AddField("gacha_id", _gacha_id);

		return true;
	}

	/// <summary>成功</summary>
	public override void Recv(UnityEngine.WWW www, int version, string jsonHeader, int bodyTop, Result.HEADER header) {
		m_result.header = header;

		m_result.body = bsJsonMapper.ToObject<Result.BODY>(jsonHeader);

		NativeLog.nPrintI("ガチャボックスリセット成功");

	}
	/// <summary>APIエラー時</summary>
	public override void Err(BaseResultProtocol.HEADER header) {
		base.Err(header);
		UnityEngine.Debug.Log("ガチャボックスリセット失敗");
	}

	/// <summary>結果詳細</summary>
	public class Result : BaseResultProtocol {
		public Result() {
		}
		public override int APIDataId { get { return Table.eAPIDataTable.GachaReset; } }

		public BODY body { get; set; }
		/// <summary>
		/// May be null if the response carries no result object.
		/// </summary>
		public Data data { get { return this.body.result; } }

		/** BODY */
		public class BODY {
			public Data result;
		}
		[System.Serializable]	//!< Data
		public class Data {
			// このAPI独自のデータはない
		}
	}
}
