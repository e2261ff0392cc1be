/*
 * Shows a slide-in panel with the open stages of one area. A three-state machine of Close, Move
 * and Open gates Open and Close. Tween id 10 plays forward or in reverse, and a one-shot
 * completion delegate sets the final state. Open blanks the panel when the area data is null;
 * otherwise it rebuilds the grid with one button per open stage. Each button leads through a
 * stamina check into friend select. In tutorial mode, closing and scrolling are locked and an
 * arrow points at the first stage.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIQuestMap_StageList : UIBase {
	/// <summary>
	/// One tween id serves both opening (forward) and closing (reverse).
	/// </summary>
	private const int TweenIdStart = 10;

	private UIButtonEx _BtnClose = null;
	private UILabel _areaName = null;
	private UIGrid _grid = null;
	private UIScrollView _scroll = null;
	private UIScrollViewEx _scrollEx = null;
	private UITweenManager _tween = null;

	private State _state = State.Close;
	private gdOutGameAreaData _data = null;

	enum State {
		Close,
		Move,
		Open,
	}
	protected override List<Data> GetInitialData() {
		var initialData = new List<Data>();
		initialData.Add(new Data("btn_00", "_BtnClose", typeof(UIButtonEx), Data.Mode.Get));
		initialData.Add(new Data("area_title_hed/Label_area_name", "_areaName", typeof(UILabel), Data.Mode.Get));
		initialData.Add(new Data("list_scroll/scrollview/uigrid", "_grid", typeof(UIGrid), Data.Mode.Get));
		initialData.Add(new Data("list_scroll/scrollview", "_scroll", typeof(UIScrollView), Data.Mode.Get));
		initialData.Add(new Data("list_scroll/scrollview", "_scrollEx", typeof(UIScrollViewEx), Data.Mode.Add));
		initialData.Add(new Data(string.Empty, "_tween", typeof(UITweenManager), Data.Mode.Add));
		return initialData;
	}

	protected override void OnAwake() {
		base.OnAwake();

		// ScrollView表示前判定
		_scrollEx.CopyFromScrollView(_scroll);
		GameObject.DestroyImmediate(_scroll);
		_scroll = _scrollEx;

		EventDelegate.Set(_BtnClose.onClick, () => Close());
		_state = State.Close;
		_tween.InitFromObject(gameObject);
	}

	public void Open(gdOutGameAreaData areaData) {
		// Open is ignored unless the panel is fully closed, including while it is still animating.
		if (_state != State.Close) {
			return;
		}
		_data = areaData;
		_state = State.Move;
		var c = new EventDelegate(() => _state = State.Open);
		// oneShot makes the delegate run on one completion only, so it cannot set Open after a
		// later close.
		c.oneShot = true;
		_tween.Queue.AddCompletion(TweenIdStart, c);
		_tween.Play(TweenIdStart, UITweenManager.Dir.Forward);

		if (areaData == null) {
			// エリア名を無しに
			_areaName.text = "----";
			// リストを空に
			cmnUIUtility.ClearGrid(_grid);
			// With no area, the grid is emptied and repositioned, and no stage buttons are built.
			_grid.Reposition();
		} else {
			UpdateList();
		}

		// チュートリアルなら閉じるのをロック
		if (gdUserData.Common.TutorialStep.IsTutorial) {
			UITutorialArrow.Clear();
			// The close button stays disabled during the tutorial; nothing here enables it again.
			_BtnClose.isEnabled = false;
		}
	}

	public void Close() {
		if (_state == State.Close) {
			return;
		}
		if (_state == State.Move) {
			// If the panel is still opening, its pending completion is cleared; otherwise it would
			// set Open after the reverse tween.
			_tween.Queue.ClearCompletion(TweenIdStart);
		}
		_state = State.Move;
		var c = new EventDelegate(() => _state = State.Close);
		c.oneShot = true;
		_tween.Queue.AddCompletion(TweenIdStart, c);
		_tween.Play(TweenIdStart, UITweenManager.Dir.Reverse);
	}


	/// <summary>
	/// リストを更新(作り直す)
	/// </summary>
	void UpdateList() {
		// エリア名を更新
		_areaName.text = cmnTableString.GetName(_data.Master.name_id);
		// 先にリストを作り直しておく
		cmnUIUtility.ClearGrid(_grid);

		GameObject obj = cmnUtilities.CreateResource<GameObject>(Table.eResourceTable.quest_area_stage_list00_parts);
		Transform t = _grid.transform;
		foreach (var v in _data.Battle) {
			// Locked stages get no button.
			if (!v.IsOpenStage) {
				continue;
			}
			var childObj = cmnUtilities.InitGameObject(UnityEngine.Object.Instantiate(obj), t);
			var comp = childObj.AddComponent<UIQuestMap_StageList_Button>();
			comp.SetData(v);
			comp.SetCallback(stage => {
				// Runs at click time with the clicked stage; the battle is set and the view
				// changes only if the stamina check passes.
				gdOutGame.Instance.StaminaCheck(this, stage.Master.need_stamina, () => {
					gdOutGame.Instance.WorldMap.SetBattle_PvE(stage.Master);
					ViewHolder.ChangeView(Table.eViewSettingsTable.UIQuestFriendSelectView);
				});
			});
		}
		_grid.Reposition();

		// チュートリアルなら
		if (gdUserData.Common.TutorialStep.IsTutorial) {
			// スクロールロック
			_scrollEx.enabled = false;
			// ボタンを光らせる
			var msg = new UIDialogHolder.DialogReplaceText();
			msg.AddFormatParam(cmnTableString.GetDescription(Table.eDescriptionTable.OUTGAME_TUTORIAL006));
			UIDialogHolder.Open(Table.eDialogDataTable.BATTLE_TUTORIAL_COMMON, msg, new UIDialogHolder.DialogCallback(_ => {
				var arrow = UITutorialArrow.GetArrow("defaultId");
				// The arrow is placed on the first grid child, so at least one open stage is
				// needed here.
				arrow.MoveArrowAutoHeight(_grid.GetChildList()[0]);
				arrow.transform.parent = _scrollEx.transform.parent;
				// リセット
				arrow.gameObject.SetActive(false);
				// The object is toggled off and on to restart the arrow after it is moved and
				// reparented.
				arrow.gameObject.SetActive(true);
			}, null, null));
		}
	}
}
