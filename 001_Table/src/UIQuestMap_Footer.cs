/*
 * Shows the quest map footer: a scrolling grid with one button for each received quest, a "n/10"
 * count label, an empty-list label, and buttons that change to other views. Init stores the
 * map-reload callback, builds the grid, then checks for expired quests; a timeout dialog or a
 * direct call leads into AutoReport, which keeps offering reportable quests one at a time. A quest
 * button or an auto-report opens a detail panel. Its depart, cancel and report callbacks either go
 * to friend select, or reset the quest locally, refresh the buttons through UpdateList, close the
 * panel and call the reload callback.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

using Table;

public class UIQuestMap_Footer : UIBase {

	private UIButtonEx _btnItem = null;
	private UIButtonEx _btnQuest = null;
	private UIButtonEx _receivedButton = null;
	private UILabel _receivedLabel = null;
	private UISprite _receivedCursor = null;
	private UIGrid _grid = null;
	private UIScrollView _scroll = null;
	private UIScrollViewEx _scrollEx = null;
	private UILabel _emptyLabel = null;

	private System.Action _reloadMap;
	/// <summary>
	/// Cache shared by CreateList and UpdateList, kept in the same index order as
	/// questList.ReceivedList so that UpdateList can rebind button i to quest i.
	/// </summary>
	private List<UIQuest_QuestButtonPack> questButtons;

	protected override List<Data> GetInitialData() {
		var initialData = new List<Data>();
		initialData.Add(new Data("ic_quest_00", "_btnItem", typeof(UIButtonEx), Data.Mode.Get));
		initialData.Add(new Data("btn_01", "_btnQuest", typeof(UIButtonEx), Data.Mode.Get));
		initialData.Add(new Data("btn_00", "_receivedButton", typeof(UIButtonEx), Data.Mode.Get));
		initialData.Add(new Data("btn_00/Label_txt00", "_receivedLabel", typeof(UILabel), Data.Mode.Get));
		initialData.Add(new Data("btn_00/cur_top", "_receivedCursor", typeof(UISprite), Data.Mode.Get));
		initialData.Add(new Data("list_scroll/scrollview/uigrid", "_grid", typeof(UIGrid), Data.Mode.Get));
		initialData.Add(new Data("list_scroll/scrollview", "_scroll", typeof(UIScrollView), Data.Mode.Get));
		initialData.Add(new Data("list_scroll/scrollview", "_scrollEx", typeof(UIScrollViewEx), Data.Mode.Add));
		initialData.Add(new Data("Label_empty_txt", "_emptyLabel", typeof(UILabel), Data.Mode.Get));
		return initialData;
	}

	#region get
	private gdOutGameQuestList questList { get { return gdOutGame.Instance.WorldMap.QuestList; } }
	private gdUserDataLocal localSave { get { return bsSingleton<gdUserData>.Instance.Local; } }

	/// <summary>
	/// The toggle state lives only in the sprite name: true while the received button's normal
	/// sprite name contains "btn04".
	/// </summary>
	public bool isOpen { get { return _receivedButton.normalSprite.Contains("btn04"); } }
	#endregion

	protected override void OnAwake() {
		base.OnAwake();

		// ScrollView表示前判定
		_scrollEx.CopyFromScrollView(_scroll);
		// The UIScrollViewEx was added to the same object by GetInitialData; its settings are
		// copied, the original is destroyed, and _scroll then refers to the extended component.
		GameObject.DestroyImmediate(_scroll);
		_scroll = _scrollEx;

		// Shows a zero count until CreateList writes the real count.
		_receivedLabel.text = string.Format("受注中クエスト\n0/10");

		EventDelegate.Set(_btnQuest.onClick, () => {
			ViewHolder.ChangeView(eViewSettingsTable.UIQuestListView);
		});

		// Replaces the field with the UIButtonEx on that object whose tween target is the cursor
		// sprite, so the click handler is set on that button.
		_receivedButton = _receivedButton.GetComponents<UIButtonEx>().FirstOrDefault(v => v.tweenTarget == _receivedCursor.cachedGameObject);
		EventDelegate.Set(_receivedButton.onClick, () => {
			bool open = !isOpen;
			// Example: sprite is "btn03", so isOpen is false and open is true; the name goes from
			// "btn03" to "btn04". The next click swaps it back.
			string from = !open ? "btn04" : "btn03";
			string to = !open ? "btn03" : "btn04";
			cmnUIUtility.SpriteNameReplace(_receivedButton, from, to);
		});

		EventDelegate.Set(_btnItem.onClick, () => {
			ViewHolder.ChangeView(eViewSettingsTable.UIQuestItemListView);
		});
	}

	/// <summary>
	/// 期限切れクエストの解除
	/// </summary>
	void RemoveLimitOver() {
		// OrderQuestUpdate returns the IDs of dismissed quests. If there are any, the report check
		// runs from the timeout dialog's first callback; otherwise it runs at once.
		var dismissIds = localSave.OrderQuestUpdate();
		if (dismissIds.Any()) {
			// タイムオーバー表示
			UIDialogHolder.Open(Table.eDialogDataTable.QUEST_QUEST_TIMEOVER, new UIDialogHolder.DialogCallback(
				_ => {
					// クエスト報告確認
					AutoReport();
				},
				_ => { },
				_ => { }
			));
		} else {
			// クエスト報告確認
			AutoReport();
		}
	}

	void AutoReport() {
		// ReportQuestUpdate yields a quest id, or NULL when nothing is reportable. Opening the
		// detail panel passes AutoReport as its close event, so closing the panel checks for the
		// next reportable quest. The cancel callback calls ReportCancel instead.
		int quest_id = localSave.ReportQuestUpdate();
		if (quest_id != Table.eQuestTable.NULL) {
			// クエスト報告表示
			UIDialogHolder.Open(Table.eDialogDataTable.QUEST_QUEST_AUTO_REPORT, new UIDialogHolder.DialogCallback(
				_ => { },
				_ => { localSave.ReportCancel(); },
				_ => { OpenQuestDetail(questList.GetQuestData(quest_id), () => AutoReport()); }
			));
		}
	}

	public void Tutorial() {
		// Disables all three footer buttons; nothing in this class enables them again.
		_btnItem.isEnabled = false;
		_btnQuest.isEnabled = false;
		_receivedButton.isEnabled = false;
	}

	/// <summary>
	/// 初期化
	/// </summary>
	public void Init(System.Action reloadMap) {
		// The callback must be stored before any detail panel can call it, and the list must exist
		// before RemoveLimitOver can lead to UpdateList.
		_reloadMap = reloadMap;
		CreateList();
		RemoveLimitOver();
	}

	/// <summary>
	/// リストを作成
	/// </summary>
	void CreateList() {
		// 前回のリセット
		questButtons = new List<UIQuest_QuestButtonPack>();
		// リソースをロード
		GameObject buttonObj = cmnUtilities.CreateResource<GameObject>(eResourceTable.quest_list00_parts, false);
		// ボタン生成
		foreach (var data in gdOutGame.Instance.WorldMap.QuestList.ReceivedList) {
			// 実体化
			var g = cmnUtilities.InitGameObject(Object.Instantiate(buttonObj), _grid.transform);
			g.name = "questObj";
			// Each instantiated part gets its button pack at runtime, and it is bound to that
			// quest's data.
			var pack = g.AddComponent<UIQuest_QuestButtonPack>();
			// データをセット
			pack.SetData(data);
			// 押されたときのイベント
			pack.SetButtonEvent(QuestButtonEvent);
			// キャッシュ保存
			questButtons.Add(pack);
		}
		// 透明の生成
		GameObject nullObj = cmnUIUtility.CreatePrefab(eResourceTable.quest_list00_parts_null);
		// A transparent entry is added after the quest buttons; in NGUI, maxPerLine 0 keeps the
		// grid on one line with no wrapping.
		cmnUtilities.InitGameObject(nullObj, _grid.transform);
		nullObj.name = "nullObj";
		_grid.maxPerLine = 0;
		_grid.Reposition();

		// 受注中クエスト数
		List<gdOutGameQuestData> list = questList.ReceivedList;
		// {0,2} pads to two characters; three quests give " 3/10".
		_receivedLabel.text = string.Format("受注中クエスト\n{0,2}/10", list.Count);
		// The empty label is shown only when there are no received quests.
		_emptyLabel.cachedGameObject.SetActive(!list.Any());
	}

	/// <summary>
	/// ボタンを押されたときの処理
	/// </summary>
	/// <param name="data"></param>
	void QuestButtonEvent(gdOutGameQuestData data) {
		OpenQuestDetail(data);
	}

	void OpenQuestDetail(gdOutGameQuestData data, System.Action closedEvent = null) {
		var obj = UIQuest_Details.Generate(transform.parent, UIQuest_Details.Mode.Depart, data);

		// 出撃
		obj.SetCallback((questData, battleData) => {
			// Depart only happens after the stamina check passes; then the battle is set, the view
			// changes and the panel closes.
			gdOutGame.Instance.StaminaCheck(this, battleData.need_stamina, () => {
				// ステージ設定
				gdOutGame.Instance.WorldMap.SetBattle_PvE(battleData);
				// フレンド選択画面への遷移
				ViewHolder.ChangeView(eViewSettingsTable.UIQuestFriendSelectView);

				obj.Close();
			});
		}, questData => {
			// ダイアログでOKならキャンセル処理
			UIDialogHolder.Open(Table.eDialogDataTable.QUEST_QUEST_REVOCATION_CHECK, new UIDialogHolder.DialogCallback(
				_ => { },
				_ => { },
				_ => {
					// クエストキャンセル
					StartCoroutine(new netSeqCancelQuest((bsNetReqCancelQuest.Result result) => {
						// Runs in the network result callback, after the server has handled the
						// cancel. Report, below, resets the quest locally with no request.
						localSave.ResetQuest(questData.selfId);
						UpdateList();
						obj.Close();
						_reloadMap();
						return true;
					}, questData.selfId));
				}
			));
		}, questData => {
			// クエスト報告
			localSave.ResetQuest(questData.selfId);
			UpdateList();
			obj.Close();
			_reloadMap();
		});

		// Close時イベント
		if (closedEvent != null) {
			GameObject g = obj.gameObject;
			// Waits until the panel's GameObject is destroyed (Unity's null test on g), then runs
			// closedEvent once.
			StartCoroutine(cmnUtilities.WaitFlag(() => !g, closedEvent));
		}
	}

	/// <summary>
	/// キャッシュを呼び出して表示のみ更新
	/// </summary>
	void UpdateList() {
		// 最新データをキャッシュから持ってくる
		List<gdOutGameQuestData> list = questList.ReceivedList;
		// 表示のみ更新
		for (int i = 0; i < questButtons.Count; i++) {
			// データ存在中なら表示更新
			if (list.Count > i) {
				questButtons[i].SetData(list[i]);
			} else {
				// なかったら削除
				Object.DestroyImmediate(questButtons[i].gameObject);
				// Removing the element shifts later buttons down by one, so the next line
				// decrements i to visit the shifted index.
				questButtons.Remove(questButtons[i]);
				// インデックス調整
				i--;
			}
		}
		_grid.Reposition();
		// Positions are recomputed after removals, and the scroll is snapped back so it does not
		// rest past the shortened content.
		_scrollEx.ResetPosition();
		_receivedLabel.text = string.Format("受注中クエスト\n{0,2}/10", list.Count);
		_emptyLabel.cachedGameObject.SetActive(!list.Any());
	}
}
