using System.Collections;
using UniLinq;
using Table;

/// <summary>
/// 素材一覧: the items the user owns, a page at a time, under the view's title bar.
/// </summary>
public class UIMaterialList : UICommonList<gdItem, UIQuestItemList_Button> {
	/// <summary>
	/// The view's title bar; UIMaterialListView sets it before the list starts.
	/// </summary>
	public UIMaterialListSubtitle subtitle;

	public int ViewId { get; set; }

	// ボタンのリソース.
	protected override int ButtonResourceId { get { return eResourceTable.cmn_list_parts_00; } }

	// データの読み込み.
	protected override IEnumerator LoadDataList() {
		DataList = bsSingleton<gdUserData>.Instance.Item.GetItemList().ToList();

		if (subtitle != null) {
			subtitle.SetTitle(cmnTableString.GetName(eNameTable.PG_ITEM));
		}
		yield break;
	}

	// データの更新.
	protected override void UpdateButton(UIQuestItemList_Button btn, gdItem data) {
		btn.ChangeItem(data);
	}
}
