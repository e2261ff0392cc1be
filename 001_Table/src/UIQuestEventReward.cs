/*
 * Shows event point rewards for the focused event in two tabs, cumulative and daily. Rewards come
 * from the EventPointReward table, filtered by event set and reward type. The static _tab outlives
 * instances, so reopening restores the last tab. LoadDataList builds the tab subtitle and a bottom
 * panel with the total and daily points. Every page change filters the table again for the current
 * tab.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UIQuestEventReward : UICommonList<Table.EventPointRewardTable.Param, UIQuestEventReward_Button>
{
	public enum Tab
	{
		Total,
		Today
	}

	public static Tab _tab;

	private GameObject bottom;

	private static gdOutGameEventSet_GvE eventData => gdOutGame.Instance.QuestList.FocusEvent;

	public static List<Table.EventPointRewardTable.Param> GetRewardList(Tab rewardType)
	{
		// Rows from other event sets are dropped; Total keeps TotalReward rows and Today keeps
		// DailyReward rows.
		return bsSingleton<gdTable>.Instance.EventPointReward.EnumerateNum().Where((Table.EventPointRewardTable.Param v) => (v.event_set_id == eventData.Master.selfId) ? ((rewardType == Tab.Total) ? (v.point_type == Table.eEventPointRewardTable_RewardType.TotalReward) : (v.point_type == Table.eEventPointRewardTable_RewardType.DailyReward)) : false).ToList();
	}

	protected override int ButtonResourceId => Table.eResourceTable.cmn_list_parts_00;

	/// <summary>
	/// Sized for the longer tab, with a minimum of 1, so one set of buttons serves either tab; 12
	/// cumulative and 5 daily rewards gives 12.
	/// </summary>
	public override int BUTTON_COUNT => Mathf.Max(GetRewardList(Tab.Total).Count, GetRewardList(Tab.Today).Count, 1);

	protected override IEnumerator LoadDataList()
	{
		UISubtitleTab subtitle = CreateSubtitle<UISubtitleTab>();
		subtitle.SetLabel("累計報酬", "デイリー報酬");
		subtitle.ChangeToggle(_tab == Tab.Total);
		subtitle.SetCallback(delegate
		{
			if (_tab != Tab.Total)
			{
				_tab = Tab.Total;
				// Rebuilds the footer, since the page count depends on the tab's list length.
				CreateFooter();
				ChangePage(0);
			}
		}, delegate
		{
			if (_tab != Tab.Today)
			{
				_tab = Tab.Today;
				CreateFooter();
				ChangePage(0);
			}
		});
		bottom = cmnUIUtility.CreatePrefab(Table.eResourceTable.quest_bottom_event_point_win, false, gdResource.SCOPE.SCENE);
		// The panel is parented outside this object, so OnDestroy has to destroy it explicitly.
		cmnUtilities.InitGameObject(bottom, base.transform.parent);
		UITweenManager bottomTween = bottom.AddComponent<UITweenManager>();
		bottomTween.InitFromObject(bottom, true, false);
		bottomTween.Play(1, UITweenManager.Dir.Normal);
		// Right-aligns the point count in 8 characters before the suffix.
		bottom.transform.FindChild("event_point_win/infor_win00/Label_txt00_num").GetComponent<UILabel>().text = $"{eventData.Progress.total_point,8}PT";
		bottom.transform.FindChild("event_point_win/infor_win01/Label_txt00_num").GetComponent<UILabel>().text = $"{eventData.Progress.today_point,8}PT";
		yield break;
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		if (bottom)
		{
			Object.Destroy(bottom);
		}
	}

	protected override void UpdateButton(UIQuestEventReward_Button btn, Table.EventPointRewardTable.Param data)
	{
		bsNetProgress progress = eventData.Progress;
		// Passes the progress matching the tab, so reached or remaining is judged against the
		// right total.
		btn.ChangeItem(data, (_tab == Tab.Total) ? progress.total_point : progress.today_point);
	}

	protected override void ChangePage(int page)
	{
		ChangePage(page, GetRewardList(_tab));
	}
}
