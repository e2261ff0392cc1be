/*
 * Lists the user's items under two tabs. DataList keeps every item, and ChangePage filters it to
 * QUEST_MATERIAL or REVOLUTION_UNIQUE_MATERIAL items depending on the current tab.
 */
using System.Collections;
using UniLinq;
using Table;

public class UIQuestItemList : UICommonList<gdItem, UIQuestItemList_Button> {
	public enum Tab {
		Quest, Evol
	}
	
	// ボタンのリソース.
	protected override int ButtonResourceId { get { return eResourceTable.cmn_list_parts_00; } }

	private Tab _tab = Tab.Quest;

	// データの読み込み.
	protected override IEnumerator LoadDataList() {
		DataList = bsSingleton<gdUserData>.Instance.Item.GetItemList().ToList();

		// サブタイトル
		var subtitle = CreateSubtitle<UISubtitleTab>();
		subtitle.SetCallback(
			() => {
				// Pressing the tab already shown does nothing. A real switch rebuilds the footer
				// for the newly filtered list and returns to page 0.
				if (_tab == Tab.Quest) {
					return;
				}
				_tab = Tab.Quest;
				CreateFooter();
				ChangePage(0);
			},
			() => {
				if (_tab == Tab.Evol) {
					return;
				}
				_tab = Tab.Evol;
				CreateFooter();
				ChangePage(0);
			}
		);
		yield break;
	}
	
	// データの更新.
	protected override void UpdateButton(UIQuestItemList_Button btn, gdItem data) {
		btn.ChangeItem(data);
	}

	protected override void LoadDataListSuccessed ()
	{
		// The tutorial popup sequence starts only after the base handling of a successful load.
		base.LoadDataListSuccessed ();
		
		// チュートリアルポップアップ
		cmnUIPopupManager.StartSequence(
			eTutorialPopupGroupTable.QUEST_ITEM_LESSON_000,
			null
			);
	}

	// ページの切り替え.
	protected override void ChangePage(int page) {
		var category = _tab == Tab.Quest ? eItemTable_ItemCategory.QUEST_MATERIAL : eItemTable_ItemCategory.REVOLUTION_UNIQUE_MATERIAL;
		ChangePage(page, DataList.Where(v => v.Master.category == category).ToList());
	}
}
