/// <summary>
/// Fetches the player's item list, optionally narrowed to one category. AddParam adds category_id
/// only when the stored category differs from Table.eItemTable_ItemCategory.NULL. It always adds
/// last_update_date from a fixed constant. Recv stores the header and deserializes BODY, whose Data
/// holds item_list and the server's last_update_date.
/// </summary>
public class bsNetReqItemList : bsNetReqBase<bsNetReqItemList.Result> {
	/// <summary>
	/// Sent on every request; the last_update_date returned in Data is never fed back into it.
	/// </summary>
	private const long _defaultUpdateDate = 20150101000000;	//!< デフォルトの最終更新日

	private int _category_id = 0;	//!< アイテムカテゴリID (0なら指定なしという意味にする)

	public bsNetReqItemList(System.Action<Result> callback, int category_id) : base(callback) {
		_category_id = category_id;
	}

	public override int APIDataId {
		get { return Table.eAPIDataTable.ItemList; }
	}

	public static void Request(System.Action<Result> callback, int category_id) {
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqItemList(callback, category_id));
	}

	/// <summary>リクエストパラメータ作成</summary>
	public override bool AddParam(bsJsonForm form) {

		// Example: with a category equal to the NULL constant, the form holds only
		// last_update_date; any other value adds category_id first.
		if (this._category_id != Table.eItemTable_ItemCategory.NULL) {
			form.AddField("category_id", this._category_id);
		}

		form.AddField("last_update_date", _defaultUpdateDate);

		return true;
	}

	/// <summary>成功</summary>
	public override void Recv(UnityEngine.WWW www, int version, string jsonHeader, int bodyTop, Result.HEADER header) {
		m_result.header = header;

		m_result.body = bsJsonMapper.ToObject<Result.BODY>(jsonHeader);

		NativeLog.nPrintI(" アイテムリスト取得成功");

	}
	/// <summary>APIエラー時</summary>
	public override void Err(BaseResultProtocol.HEADER header) {
		base.Err(header);
		UnityEngine.Debug.Log(" アイテムリスト取得失敗");
	}

	/// <summary>結果詳細</summary>
	public class Result : BaseResultProtocol {
		public Result() {
		}
		public override int APIDataId { get { return Table.eAPIDataTable.ItemList; } }

		public BODY body { get; set; }
		public Data data { get { return this.body.result; } }

		/** BODY */
		public class BODY {
			public Data result;
		}
		[System.Serializable]	//!< Data
		public class Data {
			public System.Collections.Generic.List<bsNetItem> item_list;    //!< アイテム情報配列
			public long last_update_date;                                   //!< 最終更新日
		}
	}
}
