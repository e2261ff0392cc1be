/*
 * Builds the quest list screen, which has three scroll lists made from one template (areas for the
 * Normal tab, events for the Special tab, and the quests inside a chosen area or event), plus a
 * quest boost window. Taps on buttons and list cells set _questList and call LoadList. LoadList
 * runs a coroutine that slides and fades the old list out, fills and shows the new one, and slides
 * it back in. While a load runs, the static _nowTab holds Moving and every input handler ignores
 * taps. After a load, and when a details window closes, AutoReport opens the details of the first
 * reportable received quest until none are left.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UniLinq;
using UnityEngine;

/// <summary>
/// クエストListUIシーン
/// </summary>
public class UIQuestList : UIBase
{
	/// <summary>スクロールバーの移動時間</summary>
	private float _scrollMoveTime = 0.2f;

	/// <summary>表示スクロールリスト用オブジェクト</summary>
	private Transform _listTF;
	/// <summary>アイテムボタン</summary>
	private UIButtonEx _btnItem;
	/// <summary>クエスト空表示用ラベル</summary>
	private UILabel _emptyLabel;
	/// <summary>ボタンアニメションコントローラー</summary>
	private UITweenManager _btnTween;
	/// <summary>表示メインクエストボタン</summary>
	private UIButtonEx _btnNormal;
	/// <summary>表示サブクエストボタン</summary>
	private UIButtonEx _btnSpecial;
	/// <summary>戻るボタンアニメションコントローラー</summary>
	private UITweenManager _backBtnTween;
	/// <summary>戻るボタン</summary>
	private UIButtonEx _backBtn;

	/// <summary>表示リスト</summary>
	private List<gdOutGameQuest> _questList = null;
	/// <summary>クエストリストスクロールエリア用</summary>
	private UIQuestList_ScrollGrid_Area _scrollArea;
	/// <summary>クエストリストスクロールイベント用</summary>
	private UIQuestList_ScrollGrid_Event _scrollEvent;
	/// <summary>クエストリストスクロールクエスト用</summary>
	private UIQuestList_ScrollGrid_Quest _scrollQuest;
	/// <summary>クエスト表示タブ</summary>
	public static TabType _nowTab = TabType.Normal;
	/// <summary>最後に読み込みが完了したタブ</summary>
	private static TabType _lastTab = TabType.Normal;
	/// <summary>表示中リストアイテム</summary>
	private Transform _nowScroll = null;
	/// <summary>リスト表示位置</summary>
	private Vector3 _listEnablePosition;
	/// <summary>リスト非表示位置</summary>
	private Vector3 _listDisablePosition;
	/// <summary>クエストブースト画面</summary>
	private UIQuestList_Boost _boost;

	/// <summary>
	/// RefMemberTransformsData.
	/// </summary>
	/// <returns>RefMemberTransformsData.</returns>
	protected override System.Collections.Generic.List<UIComponentBase.Data> GetInitialData()
	{
		// Each entry pairs a child path under this object with a field name and a component type;
		// the field names are given as strings, so renaming a field means changing its entry here.
		var ret = new List<Data>();
		ret.Add(new Data("quest_list/list_scroll", "_listTF", typeof(Transform), Data.Mode.Get, false));
		ret.Add(new Data("quest_list/ic_quest_00", "_btnItem", typeof(UIButtonEx), Data.Mode.Get, false));
		ret.Add(new Data("quest_list/Label_empty_txt", "_emptyLabel", typeof(UILabel), Data.Mode.Get, false));
		ret.Add(new Data("quest_list/list_chenge_btn", "_btnTween", typeof(UITweenManager), Data.Mode.Add, false));
		ret.Add(new Data("quest_list/list_chenge_btn/btn_01", "_btnNormal", typeof(UIButtonEx), Data.Mode.Get, false));
		ret.Add(new Data("quest_list/list_chenge_btn/btn_02", "_btnSpecial", typeof(UIButtonEx), Data.Mode.Get, false));
		ret.Add(new Data("quest_list/btn_list_top", "_backBtnTween", typeof(UITweenManager), Data.Mode.Add, false));
		ret.Add(new Data("quest_list/btn_list_top/btn_01", "_backBtn", typeof(UIButtonEx), Data.Mode.Get, false));
		return ret;
	}

	/// <summary>
	/// 初期化
	/// </summary>
	protected override void OnAwake()
	{
		base.OnAwake();

		// クエストブースト
		_boost = cmnUIUtility.CreatePrefab(Table.eResourceTable.quest_boost_win, false, gdResource.SCOPE.SCENE).AddComponent<UIQuestList_Boost>();
		_boost.name = "quest_boost_win";
		cmnUtilities.InitGameObject(_boost.gameObject, this.transform);

		// 表示位置の決定
		_listEnablePosition = _listTF.localPosition;
		// Lists are parked 500 units below their shown position, and the slide animations run
		// between these two points.
		_listDisablePosition = _listEnablePosition + new Vector3(0, -500, 0);

		{
			// エリア用
			var obj = GameObject.Instantiate<GameObject>(_listTF.gameObject);
			// Both clones keep the template's local values, so the three lists share its layout
			// before they are moved.
			cmnUtilities.InitGameObjectKeepLocalValue(obj, _listTF.parent);
			obj.name = "list_scroll_area";

			// イベント用
			var obj2 = GameObject.Instantiate<GameObject>(_listTF.gameObject);
			cmnUtilities.InitGameObjectKeepLocalValue(obj2, _listTF.parent);
			obj2.name = "list_scroll_event";

			// リストをそれぞれ生成
			_scrollQuest = _listTF.gameObject.AddComponent<UIQuestList_ScrollGrid_Quest>();
			_scrollArea = obj.gameObject.AddComponent<UIQuestList_ScrollGrid_Area>();
			_scrollEvent = obj2.gameObject.AddComponent<UIQuestList_ScrollGrid_Event>();

			// All three lists start hidden at the parked position, so OnStart's first Skip load is
			// what makes one visible.
			_scrollArea.transform.localPosition = _listDisablePosition;
			_scrollEvent.transform.localPosition = _listDisablePosition;
			_scrollQuest.transform.localPosition = _listDisablePosition;

			_scrollArea.gameObject.SetActive(false);
			_scrollEvent.gameObject.SetActive(false);
			_scrollQuest.gameObject.SetActive(false);
		}

		// 自動再生アニメーションを使用しないようにする
		_btnNormal.GetComponent<UIPlayTween>().enabled = false;
		_btnSpecial.GetComponent<UIPlayTween>().enabled = false;
		// The tab button's automatic tween is disabled so that only LoadListCoroutine plays it.
		_btnTween.InitFromObject(_btnTween.gameObject, false, false);

		// メインタブ選択
		EventDelegate.Set(_btnNormal.onClick, () =>
		{
			// Only the button for the current tab is shown (see LoadListCoroutine), so pressing
			// the Normal button toggles to Special and returns to the top-level list.
			if (_nowTab == TabType.Moving)
			{
				return;
			}
			_questList = null;
			LoadList(TabType.Special, Anim.InOut);
		});

		// サブタブ選択
		EventDelegate.Set(_btnSpecial.onClick, () =>
		{
			if (_nowTab == TabType.Moving)
			{
				return;
			}
			_questList = null;
			LoadList(TabType.Normal, Anim.InOut);
		});

		// アイテム画面に遷移
		EventDelegate.Set(_btnItem.onClick, () =>
		{
			ViewHolder.ChangeView(Table.eViewSettingsTable.UIQuestItemListView);
		});

		// 自動再生アニメーションを使用しないようにする
		_backBtn.GetComponent<UIPlayTween>().enabled = false;
		_backBtnTween.InitFromObject(_backBtnTween.gameObject, false, false);

		// 戻るボタンを押したとき
		EventDelegate.Set(_backBtn.onClick, () =>
		{
			if (_nowTab == TabType.Moving)
			{
				return;
			}
			_questList = null;
			// Reloads the current tab with _questList cleared, so the area or event list returns
			// and the back button fades out.
			LoadList(_nowTab, Anim.Out);
		});

		// クエストエリア押したとき
		_scrollArea.onTapButton = (data) =>
		{
			if (_nowTab == TabType.Moving)
			{
				return;
			}
			// The back button appears once _questList is non-null, because LoadListCoroutine fades
			// it in whenever a quest list is set.
			_questList = data.QuestList;
			LoadList(_nowTab, Anim.In);
		};

		// クエストイベント押したとき
		_scrollEvent.onTapButton = (data) =>
		{
			if (_nowTab == TabType.Moving)
			{
				return;
			}

			// サブ
			if (data.Master.event_type == Table.eEventSetTable_EventType.EXTRA)
			{
				_questList = (data as gdOutGameEventSet_EX).QuestList;
				LoadList(_nowTab, Anim.In);

				cmnUIPopupManager.StartSequence(Table.eTutorialPopupGroupTable.WEEK_DAY_QUEST_LESSON_000);
			}
			// メイン
			else if (data.Master.event_type == Table.eEventSetTable_EventType.PvE)
			{
				_questList = (data as gdOutGameEventSet_PvE).QuestList;
				LoadList(_nowTab, Anim.In);
			}
			// ギルドクエスト
			else if (data.Master.event_type == Table.eEventSetTable_EventType.GvE)
			{
				// Guild quest events open a separate view instead of the in-screen quest list, and
				// the event to show is passed through FocusEventId.
				gdOutGame.Instance.QuestList.FocusEventId = data.Master.selfId;
				ViewHolder.ChangeView(Table.eViewSettingsTable.UIQuestEventView);
			}
		};

		// クエスト押したとき
		_scrollQuest.onTapButton = OpenQuestDetails;

		if( gdUserData.Common.TutorialStep.IsTutorial )
		{
			var replace = new UIDialogHolder.DialogReplaceText();
			replace.AddFormatParam(cmnTableString.GetDescription(Table.eDescriptionTable.OUTGAME_TUTORIAL012));
			UIDialogHolder.Open(
				Table.eDialogDataTable.BATTLE_TUTORIAL_COMMON,
				replace,
				new UIDialogHolder.DialogCallback((index) =>
				{
					var step = gdUserData.Common.TutorialStep;
							StartCoroutine(step.Next((resulr) =>
							{
								if (bsNetDefine.ENV == "prd")
								{
									NativeLog.nPrint("UIQuestMap:: ===== Let's call FoxPlugin.sendLTV() TUTORIAL COMPLETE =====");
									FoxPlugin.sendLtv(7391);
								}
								// The first comment in this tutorial callback; it runs once the
								// dialog is answered and advances the tutorial step.
								return true;
							}));
				}, null, null
			)
			);
		}

	}

	/// <summary>クエスト詳細画面を開いたとき</summary>
	/// <param name="data"></param>
	private void OpenQuestDetails(gdOutGameQuest data)
	{
		var detail = UIQuest_Details.Generate(this.transform, data);
		detail.SetCallback((master) =>
		{
			// _nowScroll is cleared before a Skip load, which needs no current list; LoadListItem
			// then sets it again.
			_nowScroll = null;
			LoadList(_nowTab, Anim.Skip);
			// Calling AutoReport here chains the reports: each closed details window opens the
			// next reportable quest, if there is one.
			AutoReport();
		}, (master) =>
		{
			_nowScroll = null;
			LoadList(_nowTab, Anim.Skip);
			AutoReport();
		});
	}

	/// <summary>ページが開いたとき</summary>
	protected override void OnStart()
	{
		base.OnStart();

		// _nowTab is static and outlives the screen, so a load cut short by leaving the screen
		// would leave it at Moving and block all input; the last finished tab is restored here.
		if (_nowTab == TabType.Moving)
		{
			_nowTab = _lastTab;
		}
		LoadList(_nowTab, Anim.Skip);

		RemoveLimitOver();
	}

	/// <summary>制限終了クエストを消す</summary>
	private void RemoveLimitOver()
	{
		// 制限時間終了チェック
		var data = bsSingleton<gdUserData>.Instance.Local;
		// The list returned holds the quests whose time ran out; if it has any entries, a dialog
		// is shown and the first dialog callback runs AutoReport.
		var updateIdList = data.OrderQuestUpdate();

		if (updateIdList.Any())
		{
			// 終了クエストを受注状態から削除
			UIDialogHolder.Open(
				Table.eDialogDataTable.QUEST_QUEST_TIMEOVER,
				new UIDialogHolder.DialogCallback((idx) =>
				{
					AutoReport();
				},
				(idx) =>
				{
				}, (idx2) =>
				{
				}));
		}
		else
		{
			AutoReport();
		}
	}

	private void AutoReport()
	{
		// Only the first reportable quest is opened here; the rest are opened one at a time as
		// each details window closes.
		var qList = gdOutGame.Instance.QuestList.ReceivedList;
		var begin = qList.FirstOrDefault(v => v.IsReportable);

		if (begin != null)
		{
			OpenQuestDetails(begin);
		}
		else
		{
			if (!gdUserData.Common.TutorialStep.IsTutorial)
			{
				cmnUIPopupManager.StartSequence(Table.eTutorialPopupGroupTable.QUEST_LESSON_000);
			}

			// Shows the over-capacity dialog only when the units owned exceed the limit, for
			// example 101 against 100; its third callback offers the extension purchase.
			if (bsSingleton<gdUserData>.Instance.Character.CharacterMax <
			bsSingleton<gdUserData>.Instance.Character.CharacterList.Count)
			{
				NativeLog.nPrintD("ユニット数オーバー");
				// モンスター数がオーバーの可能性大
				UIDialogHolder.Open(
					Table.eDialogDataTable.DECKEDIT_UNIT_OVER,
					new UIDialogHolder.DialogCallback(null, null, (idx) => { UnitExtension(); }));
			}

			_scrollEvent.Reflesh();
		}
	}

	/// <summary>
	/// リスト読み込み開始
	/// </summary>
	/// <param name="nextTab"></param>
	/// <param name="anim"></param>
	private void LoadList(TabType nextTab, Anim anim)
	{
		StartCoroutine(LoadListCoroutine(nextTab, anim));
	}

	/// <summary>
	/// リスト読み込み
	/// </summary>
	private IEnumerator LoadListCoroutine(TabType nextTab, Anim anim)
	{
		// isMoveBtn stays true until the tab button's In tween finishes, and the coroutine waits
		// on it at the end.
		bool isMoveBtn = false;
		var oldTab = _nowTab;
		// Marks the screen busy first, so taps arriving during the animation are ignored.
		_nowTab = TabType.Moving;
		// ボタンの変更
		if (oldTab == nextTab)
		{
			_btnNormal.gameObject.SetActive(nextTab == TabType.Normal);
			_btnSpecial.gameObject.SetActive(nextTab == TabType.Special);
		}
		else
		{
			isMoveBtn = true;
			// Completion slot 1 is chained: once Out ends, the visible button is swapped, the slot
			// is re-registered to clear isMoveBtn, and In is played.
			_btnTween.Queue.ClearCompletion(1);
			_btnTween.Queue.AddCompletion(1, new EventDelegate(() =>
			{
				_btnNormal.gameObject.SetActive(nextTab == TabType.Normal);
				_btnSpecial.gameObject.SetActive(nextTab == TabType.Special);

				_btnTween.Queue.ClearCompletion(1);
				_btnTween.Queue.AddCompletion(1, new EventDelegate(() => { isMoveBtn = false; }));
				_btnTween.Play(1, UITweenManager.Dir.In);
			}));
			_btnTween.Play(1, UITweenManager.Dir.Out);
		}

		// 戻るボタン
		if (_questList == null)
		{
			// The back button is faded only when its panel alpha shows it is not already at the
			// target state, so repeated loads do not replay the tween.
			if (_backBtnTween.GetComponent<UIPanel>().alpha > 0)
			{
				_backBtnTween.Play(1, UITweenManager.Dir.Out);
			}
		}
		else
		{
			if (_backBtnTween.GetComponent<UIPanel>().alpha < 1)
			{
				_backBtnTween.Play(1, UITweenManager.Dir.In);
			}
		}

		// アニメーションする
		if (anim != Anim.Skip)
		{
			// Every non-Skip load requires _nowScroll to be set, which OnStart's first Skip load
			// makes sure of.
			var panel = _nowScroll.GetComponent<UIPanel>();
			var bar = _nowScroll.GetComponentInChildren<UIScrollBar>(true);
			if (anim == Anim.Out || anim == Anim.InOut)
			{
				bar.gameObject.SetActive(false);
				yield return StartCoroutine(
					MoveObject(_scrollMoveTime, _nowScroll, _listDisablePosition, (per) =>
					{
						panel.alpha = 1 - per;
					}));
			}
			else
			{
				// With Anim.In the old list fades out while it moves to (and stays at) the shown
				// position, because only the new list slides in.
				yield return StartCoroutine(
					MoveObject(_scrollMoveTime, _nowScroll, _listEnablePosition, (per) =>
					{
						panel.alpha = 1 - per;
					}));
			}
		}

		// リストアイテムをロード
		LoadListItem(nextTab);

		// アニメーションする
		if (anim == Anim.Skip)
		{
			_nowScroll.GetComponent<UIPanel>().alpha = 1;
			_nowScroll.transform.localPosition = _listEnablePosition;
		}
		else
		{
			var panel = _nowScroll.GetComponent<UIPanel>();
			var bar = _nowScroll.GetComponentInChildren<UIScrollBar>(true);
			// Keeps the scrollbar's active state set by ChangeList, so it can be restored once the
			// slide ends.
			var isBar = bar.gameObject.activeSelf;
			if (anim == Anim.In || anim == Anim.InOut)
			{
				bar.gameObject.SetActive(false);
				// In and InOut start the new list at the parked position, so it slides up 500
				// units while fading in; Out fades it in where it stands.
				_nowScroll.transform.localPosition = _listDisablePosition;
			}
			else
			{
				_nowScroll.transform.localPosition = _listEnablePosition;
			}
			yield return StartCoroutine(
				MoveObject(_scrollMoveTime, _nowScroll, _listEnablePosition, (per) =>
				{
					panel.alpha = per;
				}));
			bar.gameObject.SetActive(isBar);
		}

		// ボタンの移動完了を待つ
		while (isMoveBtn)
		{
			yield return null;
		}

		// 読み込み完了
		_nowTab = nextTab;
		_lastTab = nextTab;
		// The tab value is used as an index, Normal 0 and Special 1, to store when each tab was
		// last viewed.
		gdUserData.Quest.LatestView[(int)_nowTab] = bsNetworkManager.ServerTimeNow;
	}

	/// <summary>
	/// リストアイテムの読み込み.
	/// </summary>
	/// <param name="nextTab"></param>
	private void LoadListItem(TabType nextTab)
	{
		if (_nowScroll != null)
		{
			_nowScroll.gameObject.SetActive(false);
		}

		// The boost window's display state is passed on so each list can show its cells to match
		// it.
		var isb = _boost.IsDisp;
		// メインエリア表示
		if (_questList == null)
		{
			// メイン
			if (nextTab == TabType.Normal)
			{
				_scrollArea.gameObject.SetActive(true);

				// エリア表示
				var list = gdOutGame.Instance.QuestList.Normal.Where(v => v.IsOpen).OrderByDescending(v => v.Master.display_order).ToList();
				_emptyLabel.cachedGameObject.SetActive(!list.Any());
				_scrollArea.ChangeList(list, isb);
				_nowScroll = _scrollArea.transform;
			}
			// サブ
			else
			{
				_scrollEvent.gameObject.SetActive(true);

				// イベント表示
				var list = gdOutGame.Instance.QuestList.Special.Where(v => v.IsOpen).OrderByDescending(v => v.Master.order_no).ToList();
				_emptyLabel.cachedGameObject.SetActive(!list.Any());
				_scrollEvent.ChangeList(list, isb);
				_nowScroll = _scrollEvent.transform;
			}
		}
		// サブイベント表示
		else
		{
			_scrollQuest.gameObject.SetActive(true);

			var list = _questList.Where(v => v.IsOpen).ToList();
			if (nextTab == TabType.Normal)
			{
				// OrderByDescending on a bool puts true first, so uncleared quests come before
				// cleared ones.
				list = list.OrderByDescending(v => !v.IsClear).ToList();
			}
			else
			{
				list = list.OrderByDescending(v => v.Master.display_order).ToList();
			}

			_emptyLabel.cachedGameObject.SetActive(!list.Any());
			_scrollQuest.ChangeList(list, isb);
			_nowScroll = _scrollQuest.transform;
		}
	}

	/// <summary>
	/// オブジェクトの移動
	/// </summary>
	/// <param name="time"></param>
	/// <param name="tf"></param>
	/// <param name="target"></param>
	/// <returns></returns>
	private IEnumerator MoveObject(float time, Transform tf, Vector3 target, Action<float> callback = null)
	{
		var begin = tf.transform.localPosition;
		// With time 0.2, a frame at timer 0.1 gives fraction 0.5: halfway between begin and
		// target, and the callback gets 0.5.
		for (float timer = 0; timer < time; timer += Time.deltaTime)
		{
			tf.localPosition = Vector3.Lerp(begin, target, Mathf.Clamp01(timer / time));
			if (callback != null)
			{
				callback(Mathf.Clamp01(timer / time));
			}
			yield return null;
		}
		// The loop can stop short of 1, so the target and a callback value of 1 are set explicitly
		// at the end.
		tf.localPosition = target;
		if (callback != null)
		{
			callback(1);
		}
	}

	/// <summary>ユニット拡張画面を表示する</summary>
	private void UnitExtension()
	{
		var replace = new UIDialogHolder.DialogReplaceText();
		var needAdd = bsSingleton<gdTable>.Instance.ConstantProperty[(int)Table.eConstantPropertyTable.CHARA_SPACE_BUY_ADD_COUNT].value;
		var charMax = bsSingleton<gdUserData>.Instance.Character.CharacterMax;
		var needCurrency = bsSingleton<gdTable>.Instance.ConstantProperty[(int)Table.eConstantPropertyTable.CHARA_SPACE_BUY_COST].value;
		replace.AddFormatParam(needCurrency.ToString());
		replace.AddFormatParam(needAdd.ToString());
		replace.AddFormatParam(charMax.ToString());
		// Shows the limit before and after purchase; for example 100 plus 10 gives 110.
		replace.AddFormatParam((charMax + needAdd).ToString());
		replace.AddFormatParam(bsSingleton<gdUserData>.Instance.Character.CharacterList.Count.ToString());
		UIDialogHolder.Open(Table.eDialogDataTable.SHOP_UNIT_EXTENSION_CONFIRM, replace
			, new UIDialogHolder.DialogCallback(null, null, (idx =>
			{
				// The purchase request starts only after the currency check calls back.
				gdOutGame.Instance.CurrencyCheck(this, needCurrency,
					() => { StartCoroutine(UnitExtensionConnect()); }
				);
			})));
	}

	/// <summary>ユニット拡張を通信する</summary>
	/// <returns></returns>
	private IEnumerator UnitExtensionConnect()
	{
		bool success = false;
		// success is set only from the request's result callback; if that never runs, the
		// completion dialog is skipped.
		yield return StartCoroutine(new netSeqCharaSpaceBuy((result) => success = true));

		if (!success)
		{
			yield break;
		}

		int needJewel = bsSingleton<gdTable>.Instance.ConstantProperty[(int)Table.eConstantPropertyTable.UNIT_EXTENSION_NUM].value;
		int addSpace = bsSingleton<gdTable>.Instance.ConstantProperty[(int)Table.eConstantPropertyTable.CHARA_SPACE_BUY_ADD_COUNT].value;
		var replace = new UIDialogHolder.DialogReplaceText();
		replace.SetFormatParams(new List<string>() { needJewel.ToString(), addSpace.ToString() });
		UIDialogHolder.Open(Table.eDialogDataTable.SHOP_UNIT_EXTENSION_COMPLETE, replace);
	}

	/// <summary>通常イベント画面のウインドウを表示する</summary>
	/// <returns></returns>
	public IEnumerator PopupChangeList()
	{
		// Does the same as pressing the Normal tab button, for callers outside this class, and
		// does nothing while a load is running.
		if (_nowTab == TabType.Moving)
		{
			yield break;
		}
		_questList = null;
		LoadList(TabType.Special, Anim.InOut);
	}

	/// <summary>クエスト詳細画面を表示する</summary>
	/// <returns></returns>
	public IEnumerator PopupOpenQuestDetail()
	{
		// Opens details only if the quest list can resolve this quest id; otherwise it yields
		// nothing.
		var quest = gdOutGame.Instance.QuestList.GetQuestData(Table.eQuestTable.QuestTable_000);
		if (quest != null)
		{
			OpenQuestDetails(quest);
		}
		yield break;
	}

	/// <summary>アニメーションの種類</summary>
	private enum Anim
	{
		/// <summary>
		/// None is not handled apart from the rest; it takes the non-Skip paths with the In-style
		/// first phase and Out-style placement.
		/// </summary>
		None,
		In,
		/// <summary>
		/// Out slides the old list down while fading it and fades the new one in at the shown
		/// position; InOut slides the old list down and the new one up.
		/// </summary>
		Out,
		InOut,
		Skip,
	}

	/// <summary>タブの種類</summary>
	public enum TabType
	{
		Normal, // メインクエスト
		Special, // サブクエスト
		/// <summary>
		/// Also blocks input while set.
		/// </summary>
		Moving, // 移動中は操作不可にする
	}
}
