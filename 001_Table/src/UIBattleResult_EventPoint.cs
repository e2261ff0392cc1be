/*
 * Drives the event-point panel of the battle result screen. AnimInit finds the event battle for
 * the current battle id and its event set, and collects that set's total-reward thresholds. It
 * then builds an ExpData from the server's point totals before and after the battle and starts
 * AnimCoroutine. The coroutine plays each row in _parts, then steps _calc once per frame and
 * refreshes labels and gauge through SetText until it finishes, then calls Next. AnimUpdate turns
 * the result screen's skip input into the IsSkip flag the coroutine reads. The static
 * OpenRewardDialog helpers spawn a reward dialog and wait until it is gone.
 */
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using Table;

public partial class UIBattleResult_EventPoint : UIBattleResultParts
{
	// Token: 0x04003C40 RID: 15424
	private UILabel _basePoint;

	// Token: 0x04003C41 RID: 15425
	private UIScrollView _scroll;

	// Token: 0x04003C42 RID: 15426
	private UIScrollBar _scrollbar;

	// Token: 0x04003C43 RID: 15427
	private UIGrid _grid;

	// Token: 0x04003C44 RID: 15428
	private UISlider _slider;

	// Token: 0x04003C45 RID: 15429
	private UILabel _addPoints;

	// Token: 0x04003C46 RID: 15430
	private UILabel _nowPoint;

	// Token: 0x04003C47 RID: 15431
	private UILabel _restPoint;

	// Token: 0x04003C48 RID: 15432
	private Transform _boostIcon;

	// Token: 0x04003C49 RID: 15433
	private List<EventPointRewardTable.Param> _event_bonus;

	// Token: 0x04003C4A RID: 15434
	private ExpData _calc;

	// Token: 0x04003C4B RID: 15435
	private int addPoints;

	// Token: 0x04003C4C RID: 15436
	private List<UIBattleResult_EventPointParts> _parts;

	// Token: 0x04003C4D RID: 15437
	private bool IsSkip;

	// Token: 0x06006FFB RID: 28667 RVA: 0x00209C94 File Offset: 0x00208094
	protected override List<UIComponentBase.Data> GetInitialData()
	{
		// Each entry names a child path under this panel, the field of this class it fills and the
		// component type to fetch there.
		List<UIComponentBase.Data> list = new List<UIComponentBase.Data>();
		list.Add(new UIComponentBase.Data("event_result_txt_win/Label_event_result_pt_00", "_basePoint", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
		list.Add(new UIComponentBase.Data("event_result_txt_win/scrollview", "_scroll", typeof(UIScrollView), UIComponentBase.Data.Mode.Get, false));
		list.Add(new UIComponentBase.Data("event_result_txt_win/scrollbar", "_scrollbar", typeof(UIScrollBar), UIComponentBase.Data.Mode.Get, false));
		list.Add(new UIComponentBase.Data("event_result_txt_win/scrollview/uigrid", "_grid", typeof(UIGrid), UIComponentBase.Data.Mode.Get, false));
		list.Add(new UIComponentBase.Data("event_result_gauge_win", "_slider", typeof(UISlider), UIComponentBase.Data.Mode.Get, false));
		list.Add(new UIComponentBase.Data("event_total_pt_txt_win/Label_get_event_pt_num", "_addPoints", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
		list.Add(new UIComponentBase.Data("event_total_pt_txt_win/Label_total_event_pt_num", "_nowPoint", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
		list.Add(new UIComponentBase.Data("event_total_pt_txt_win/Label_next_reward_pt_num", "_restPoint", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
		list.Add(new UIComponentBase.Data("boost_bonus_icon", "_boostIcon", typeof(Transform), UIComponentBase.Data.Mode.Get, false));
		return list;
	}

	// Token: 0x17001B12 RID: 6930
	// (get) Token: 0x06006FFC RID: 28668 RVA: 0x00209E00 File Offset: 0x00208200
	private gdBtlResEventPoint server
	{
		get
		{
			// Shorthand for the event-point block of the battle result that AnimInit and SetText's
			// inputs come from.
			return this.ResultData.EventPoint;
		}
	}

	// Token: 0x17001B13 RID: 6931
	// (get) Token: 0x06006FFD RID: 28669 RVA: 0x00209E10 File Offset: 0x00208210
	private List<EventPointRewardTable.Param> _event_bonus_total
	{
		get
		{
			// Builds a new filtered list on every read and keeps the need_point order of
			// _event_bonus, so callers get thresholds in ascending order.
			return Enumerable.ToList<EventPointRewardTable.Param>(Enumerable.Where<EventPointRewardTable.Param>(this._event_bonus, (EventPointRewardTable.Param v) => v.point_type == eEventPointRewardTable_RewardType.TotalReward));
		}
	}

	// Token: 0x17001B14 RID: 6932
	// (get) Token: 0x06006FFE RID: 28670 RVA: 0x00209E38 File Offset: 0x00208238
	private List<EventPointRewardTable.Param> _event_bonus_today
	{
		get
		{
			// Same filter as _event_bonus_total but for daily rewards; _event_bonus only holds
			// total rewards, so this yields an empty list.
			return Enumerable.ToList<EventPointRewardTable.Param>(Enumerable.Where<EventPointRewardTable.Param>(this._event_bonus, (EventPointRewardTable.Param v) => v.point_type == eEventPointRewardTable_RewardType.DailyReward));
		}
	}

	// Token: 0x06006FFF RID: 28671 RVA: 0x00209E60 File Offset: 0x00208260
	protected override void OnAwake()
	{
		base.OnAwake();
		// Swaps the plain scroll view for the extended one: add it, copy the settings across, then
		// remove the original.
		UIScrollViewEx uiscrollViewEx = this._scroll.gameObject.AddComponent<UIScrollViewEx>();
		// The copy must run before the destroy below, because it reads from the old component.
		uiscrollViewEx.CopyFromScrollView(this._scroll);
		cmnUtilities.SetScrollPower(uiscrollViewEx);
		// DestroyImmediate removes the old component in this frame, so only one scroll view sits
		// on the object from here on.
		UnityEngine.Object.DestroyImmediate(this._scroll);
		this._scroll = uiscrollViewEx;
		this._boostIcon.gameObject.SetActive(false);
	}

	// Token: 0x06007000 RID: 28672 RVA: 0x00209EB8 File Offset: 0x002082B8
	protected override void AnimInit()
	{
		base.gameObject.SetActive(true);
		EventBattleTable instance = bsSingleton<gdTable>.Instance.EventBattle;
		// A matching row is required, because the next lookup reads its event_set_id.
		EventBattleTable.Param event_battle = Enumerable.FirstOrDefault<EventBattleTable.Param>(instance.EnumerateNum(), (EventBattleTable.Param v) => v.battle_id == gdUserData.Battle.BattleId);
		EventSetTable.Param event_set = Enumerable.FirstOrDefault<EventSetTable.Param>(bsSingleton<gdTable>.Instance.EventSet.EnumerateNum(), (EventSetTable.Param v) => v.selfId == event_battle.event_set_id);
		UIBattleResult_EventPoint uibattleResult_EventPoint = this;
		// Keeps only total-reward rows of this event set, sorted by need_point so the gauge
		// thresholds come out ascending.
		uibattleResult_EventPoint._event_bonus = Enumerable.ToList<EventPointRewardTable.Param>(Enumerable.OrderBy<EventPointRewardTable.Param, int>(Enumerable.Where<EventPointRewardTable.Param>(bsSingleton<gdTable>.Instance.EventPointReward.EnumerateNum(), (EventPointRewardTable.Param v) => v.event_set_id == event_set.selfId && v.point_type == eEventPointRewardTable_RewardType.TotalReward), (EventPointRewardTable.Param v) => v.need_point));
		UIBattleResult_EventPoint uibattleResult_EventPoint2 = this;
		long preTotal = this.server._preTotal;
		long nowTotal = this.server._nowTotal;
		IEnumerable<EventPointRewardTable.Param> event_bonus_total = this._event_bonus_total;
		// Duplicate thresholds collapse into one step; for example, need_points 100, 100 and 300
		// become the array {100, 300}.
		uibattleResult_EventPoint2._calc = new ExpData(preTotal, nowTotal, Enumerable.ToArray<long>(Enumerable.Distinct<long>(Enumerable.Select<EventPointRewardTable.Param, long>(event_bonus_total, (EventPointRewardTable.Param v) => (long)v.need_point))));
		// Only the battle's base point is shown as earned; the "earned" label keeps this value
		// during the animation.
		this.addPoints = event_battle.base_event_point;
		this._basePoint.text = string.Format("{0}", event_battle.base_event_point);
		// Fills the labels and gauge with the starting state before the animation begins.
		this.SetText();
		this._parts = new List<UIBattleResult_EventPointParts>();
		using (List<bsNetEventResult>.Enumerator enumerator = this.server._result.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				bsNetEventResult bsNetEventResult = enumerator.Current;
			}
		}
		// Lays out the grid children before the scroll decision below.
		this._grid.Reposition();
		// With five or fewer rows, scrolling is switched off and the scrollbar hidden.
		if (this._parts.Count <= 5)
		{
			bool flag = false;
			this._scroll.enabled = flag;
			this._scrollbar.enabled = flag;
			this._scrollbar.gameObject.SetActive(false);
		}
		base.StartCoroutine(this.AnimCoroutine());
	}

	// Token: 0x06007001 RID: 28673 RVA: 0x0020A1E4 File Offset: 0x002085E4
	protected override void AnimUpdate()
	{
		// IsSkip is reset every update, so it only holds while ResultMain.pushSkip is set in this
		// frame.
		base.AnimUpdate();
		this.IsSkip = false;
		if (ResultMain.pushSkip)
		{
			// Rows get the skip as well, so a DispAnim still running can cut short.
			using (List<UIBattleResult_EventPointParts>.Enumerator enumerator = this._parts.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					UIBattleResult_EventPointParts uibattleResult_EventPointParts = enumerator.Current;
					uibattleResult_EventPointParts.IsSkip = true;
				}
			}
			this.IsSkip = true;
		}
	}

	/// <summary>
	/// 演出: each bonus row in turn, then the gauge runs from the total before the battle to the
	/// total after it, reward threshold by threshold; a skip shows everything at once. Then the
	/// next part.
	/// </summary>
	private IEnumerator AnimCoroutine()
	{
		// Rows play one after another; each DispAnim must finish before the next starts and before
		// the gauge moves.
		foreach (UIBattleResult_EventPointParts parts in this._parts)
		{
			yield return base.StartCoroutine(parts.DispAnim());
		}
		while (!this._calc.IsFinish)
		{
			// On skip the current value jumps straight to the final one instead of stepping, and
			// the loop checks IsFinish again on the next frame.
			if (this.IsSkip)
			{
				this._calc._nowExp = this._calc._finishExp;
			}
			else
			{
				this._calc.AddExp();
			}
			this.SetText();
			yield return null;
		}
		// One more refresh after the loop so the labels show the final state before the next part
		// takes over.
		this.SetText();
		this.Next();
	}

	// Token: 0x06007003 RID: 28675 RVA: 0x0020A278 File Offset: 0x00208678
	private void SetText()
	{
		// Once _calc reports the top level, the remaining-points label shows a finish text from
		// the description table and the gauge is pinned full.
		if (this._calc.IsMaxLevel)
		{
			this._addPoints.text = string.Format("{0}ポイント　獲得", this.addPoints);
			this._nowPoint.text = (int)this._calc._nowExp + "ポイント";
			this._restPoint.text = cmnTableString.GetDescription(eDescriptionTable.PG_RESULT_EVENT_REWARDFINISH);
			this._slider.value = 1f;
		}
		else
		{
			this._addPoints.text = string.Format("{0}ポイント　獲得", this.addPoints);
			this._nowPoint.text = (int)this._calc._nowExp + "ポイント";
			this._restPoint.text = "あと" + (int)this._calc._restExp + "ポイント";
			// Otherwise the label shows the points still needed and the gauge takes the fraction
			// from _calc.
			this._slider.value = this._calc._gaugePer00;
		}
	}

	// Token: 0x06007004 RID: 28676 RVA: 0x0020A3A8 File Offset: 0x002087A8
	public static IEnumerator OpenRewardDialog(bsNetReward data)
	{
		// The dialog is parented under UIDialogHolder and filled from the single reward.
		GameObject dialog = cmnUIUtility.CreatePrefab(eResourceTable.reward_dialog, false, gdResource.SCOPE.SCENE);
		cmnUtilities.InitGameObject(dialog, UIDialogHolder.Instance.transform);
		dialog.name = "reward_dialog";
		UIBattleResult_RewardDialog component = dialog.AddComponent<UIBattleResult_RewardDialog>();
		component.Init(data);
		// A destroyed Unity object tests false, so this waits one frame at a time until the dialog
		// is closed; a caller that yields this coroutine is held until then.
		while (dialog)
		{
			yield return null;
		}
		yield break;
	}

	// Token: 0x06007005 RID: 28677 RVA: 0x0020A3D0 File Offset: 0x002087D0
	public static IEnumerator OpenRewardDialog(params bsNetReward[] list)
	{
		// An empty list returns at once and no dialog is created.
		if (!Enumerable.Any<bsNetReward>(list))
		{
			yield break;
		}
		GameObject dialog = cmnUIUtility.CreatePrefab(eResourceTable.reward_dialog_01, false, gdResource.SCOPE.SCENE);
		cmnUtilities.InitGameObject(dialog, UIDialogHolder.Instance.transform);
		dialog.name = "reward_dialog";
		UIBattleResult_RewardDialog01 component = dialog.AddComponent<UIBattleResult_RewardDialog01>();
		component.Init(list);
		while (dialog)
		{
			yield return null;
		}
		yield break;
	}

	// Token: 0x06007006 RID: 28678 RVA: 0x0020A3F8 File Offset: 0x002087F8
	private static IEnumerator OpenRewardDialog_DisableItemName(params bsNetReward[] list)
	{
		// An empty list returns at once and no dialog is created.
		if (!Enumerable.Any<bsNetReward>(list))
		{
			yield break;
		}
		GameObject dialog = cmnUIUtility.CreatePrefab(eResourceTable.reward_dialog_01, false, gdResource.SCOPE.SCENE);
		cmnUtilities.InitGameObject(dialog, UIDialogHolder.Instance.transform);
		dialog.name = "reward_dialog";
		UIBattleResult_RewardDialog01 component = dialog.AddComponent<UIBattleResult_RewardDialog01>();
		// Init_DisableItemName is called without the list, so the rewards passed in do not reach
		// the dialog.
		component.Init_DisableItemName();
		while (dialog)
		{
			yield return null;
		}
		yield break;
	}
}
