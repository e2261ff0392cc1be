/// <summary>
/// Claims the login bonus for the player. Request queues an instance carrying only the callback on
/// the shared bsNetworkManager, and AddParam sends no fields. Recv stores the header and
/// deserializes jsonHeader into Result.BODY. Data then exposes the bonus group number, the count of
/// claimable days, the regular reward list and the special login bonus list.
/// </summary>
public class bsNetReqLoginBonus : bsNetReqBase<bsNetReqLoginBonus.Result> {
	public bsNetReqLoginBonus(System.Action<Result> callback) : base(callback) {
	}

	public override int APIDataId {
		get { return Table.eAPIDataTable.LoginBonus; }
	}

	public static void Request(System.Action<Result> callback) {
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqLoginBonus(callback));
	}

	/// <summary>リクエストパラメータ作成</summary>
	public override bool AddParam(bsJsonForm form) {
		return true;
	}

	/// <summary>成功</summary>
	public override void Recv(UnityEngine.WWW www, int version, string jsonHeader, int bodyTop, Result.HEADER header) {
		m_result.header = header;

		m_result.body = bsJsonMapper.ToObject<Result.BODY>(jsonHeader);

		NativeLog.nPrintI("ログインボーナス獲得成功");

	}
	/// <summary>APIエラー時</summary>
	public override void Err(BaseResultProtocol.HEADER header) {
		base.Err(header);
		UnityEngine.Debug.Log("ログインボーナス獲得失敗");
	}

	/// <summary>結果詳細</summary>
	public class Result : BaseResultProtocol {
		public Result() {
		}
		public override int APIDataId { get { return Table.eAPIDataTable.LoginBonus; } }

		public BODY body { get; set; }
		public Data data { get { return this.body.result; } }

		/** BODY */
		public class BODY {
			public Data result;
		}
		[System.Serializable]	//!< Data
		public class Data {
			/// <summary>
			/// Typed as bsNumerical rather than a plain int, unlike login_bonus_count.
			/// </summary>
			public bsNumerical login_bonus_group_no;								//!< ログインボーナスのグループ番号
			public int login_bonus_count;											//!< ログインボーナスの取得可能日数
            /// <summary>
            /// Regular rewards use bsNetReward, while the special bonuses use bsNetSPLoginBonus.
            /// </summary>
            public System.Collections.Generic.List<bsNetReward> login_bonus;		//!< ログインボーナス報酬
            public System.Collections.Generic.List<bsNetSPLoginBonus> special_login_bonus;		//!< SPログインボーナス
		}
	}
}
