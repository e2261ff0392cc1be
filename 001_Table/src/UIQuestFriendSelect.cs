/*
 * Builds the list of supporters offered before a quest and sorts it by a key chosen in the
 * subtitle. In the tutorial it adds one fixed supporter and opens a dialog. Otherwise, unless an
 * earlier instance was handed in through Load, it fetches supporters from the server and adds a
 * placeholder if none arrive. With an earlier instance, LoadDataListSuccessed reuses that
 * instance's sort, data and page, so Load must be called before loading starts. Clicking a button
 * stores that friend and switches to deck selection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UniLinq;
using Table;

// フレンド選択UI.
public class UIQuestFriendSelect: UICommonList<gdFriend, UIQuestFriendSelect_Button> {
	// ボタンのリソース.
	protected override int ButtonResourceId { get { return eResourceTable.cmn_list_parts_01; } }

	private UISubtitleSort _subtitle = null;
	/// <summary>
	/// Stat the buttons show. Only the LastPlay, Hp, Atk and Def sorts set it, so the other sorts
	/// keep the previous choice.
	/// </summary>
	private UIFriendButtonBase.DispStatus dispStatus;
	// ソート種類.
	private enum SortTypes {
		[bsEnumLabel("最終プレイ順")]
		LastPlay,
		[bsEnumLabel("ランク順")]
		Rank,
		[bsEnumLabel("レベル順")]
		Level,
		[bsEnumLabel("レアリティ順")]
		Rarity,
		[bsEnumLabel("属性順")]
		Attr,
		[bsEnumLabel("HP順")]
		Hp,
		[bsEnumLabel("攻撃力順")]
		Atk,
		[bsEnumLabel("防御力順")]
		Def,
		/// <summary>
		/// Max only bounds the loop that registers sorts, so any new sort type must be declared
		/// before it.
		/// </summary>
		Max
	}

	/// <summary>
	/// Earlier instance passed in through Load. While it is set, no fetch happens and its state is
	/// reused, then it is cleared.
	/// </summary>
	private UIQuestFriendSelect old = null;

	// データの読み込み.
	protected override IEnumerator LoadDataList() {
		if (gdUserData.Common.TutorialStep.IsTutorial) {
			var calc = new EnhanceCalculator(bsSingleton<gdTable>.Instance.Chara[eCharaTable.CHARA_0001], 1000000, 1000000, 5);
			var chara = new gdFriendChara(
				            eCharaTable.CHARA_0001,
				            calc.NowLevel._finishLevel,
				            5,
				            calc.FinishHp,
				            calc.FinishAtk,
				            calc.FinishDef,
				            1);
			var add = new gdFriend(-1, cmnTableString.GetName(eNameTable.PG_SUPORTER_TUTORIAL), 50, chara, bsNetworkManager.ServerTimeNow, bsNetworkManager.ServerTimeNow);
			DataList.Add(add);
			var replace = new UIDialogHolder.DialogReplaceText();
			replace.AddFormatParam(cmnTableString.GetDescription(eDescriptionTable.OUTGAME_TUTORIAL007));
			UIDialogHolder.Open(eDialogDataTable.BATTLE_TUTORIAL_COMMON, replace, new UIDialogHolder.DialogCallback(_=>{}, null, null));



		} else {
			if(OldIsNull){
				yield return StartCoroutine(new netSeqSupportList((result) => {
					foreach (var d in result.data.support_list) {
						var add = new gdFriend(d);
						DataList.Add(add);
					}
					return true;
				}, gdOutGame.Instance.QuestList.battle.selfId));
				
				// サポーターがいない場合はダミーを追加
				if (!DataList.Any()) {
					// Placeholder supporter, so the list has one entry when the server returns
					// none.
					var chara = new gdFriendChara(
						            eCharaTable.CHARA_0001,
						            1,
						            0,
						            3000,
						            1000,
						            1000,
						            1);
					var add = new gdFriend(1, cmnTableString.GetName(eNameTable.PG_SUPORTER_NULL), 1, chara, bsNetworkManager.ServerTimeNow, bsNetworkManager.ServerTimeNow);
					DataList.Add(add);
				}
			}
		}
		
		// サブタイトル
		_subtitle = CreateSubtitle<UISubtitleSort>();
		
		// ソート.
		var sorts = new Dictionary<string, System.Action>();
		// Taken once here, so every LastPlay sort measures against the same moment. A login 10
		// seconds earlier gives -10 and one 100 seconds earlier gives -100, and the descending
		// order puts the -10 one first.
		var now = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
		for (int i = (int)SortTypes.LastPlay; i < (int)SortTypes.Max; i++) {
			var sortType = (SortTypes)i;
			
			// The label text is the dictionary key, so two sort types with the same label would
			// make Add throw.
			sorts.Add(sortType.ToLabel(), SortFunc(sortType, now));
		}
		_subtitle.Init(sorts, string.Empty);
		_subtitle.SetCounter(string.Empty);
	}

	protected override void LoadDataListSuccessed ()
	{
		if (OldIsNull) {
			base.LoadDataListSuccessed ();
		} else {
			_subtitle.ChangeSort(old._subtitle.NowSortName);
			DataList = old.DataList;
			ChangePage(old._footer.PageNum);
			old = null;
		}
	}

	private System.Action SortFunc(SortTypes sortType, DateTime now) {
		return () =>
			{
				_subtitle.SetTitle(_subtitle.NowSortName);
				// Every listed sort type reassigns this key, so this default only satisfies the
				// switch.
				Func<gdFriend, long> sortFunc = v => v._level;
				switch (sortType) {
				case SortTypes.LastPlay:
					sortFunc = v => (long)(v._lastLoginDate - now).TotalSeconds;
					dispStatus = UIFriendButtonBase.DispStatus.Level;
					break;
				case SortTypes.Rank:
					sortFunc = v => v._level;
					break;
				case SortTypes.Level:
					sortFunc = v => v._chara._level;
					break;
				case SortTypes.Rarity:
					sortFunc = v => v.getCharaMaster().rarity_id;
					break;
				case SortTypes.Attr:
					sortFunc = v => v.getCharaMaster().attribute_id;
					break;
				case SortTypes.Hp:
					sortFunc = v => v._chara._hp;
					dispStatus = UIFriendButtonBase.DispStatus.Hp;
					break;
				case SortTypes.Atk:
					sortFunc = v => v._chara._attack;
					dispStatus = UIFriendButtonBase.DispStatus.Atk;
					break;
				case SortTypes.Def:
					sortFunc = v => v._chara._defence;
					dispStatus = UIFriendButtonBase.DispStatus.Def;
					break;
				}
				// Friends come before other supporters because descending order on a bool puts
				// true first. Within each group the chosen key runs high to low, and the view
				// returns to the first page.
				DataList = DataList.OrderByDescending(v => v._friendFlg).ThenByDescending(sortFunc).ToList();
				ChangePage(0);
			};
	}

	protected override void InitButton (UIQuestFriendSelect_Button btn)
	{
		btn.SetCallback(_btn => {
			gdOutGame.Instance.QuestList.SetFriend(_btn.friend);
			ViewHolder.ChangeView(eViewSettingsTable.UIQuestDeckSelectView);
		});
	}
	
	// データの更新.
	protected override void UpdateButton(UIQuestFriendSelect_Button btn, gdFriend data) {
		btn.ChangeItem(data, dispStatus);
	}

	public void Load(UIQuestFriendSelect old) {
		this.old = old;
	}

	private bool OldIsNull{get {return old == null;}}
}
