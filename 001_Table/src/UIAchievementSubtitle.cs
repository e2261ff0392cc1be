/*
 * Adds three filter tabs to the achievement screen's subtitle window. Each tab button calls
 * OnTapTab with ALL, NOT_ACHIEVED or ACHIEVED. OnTapTab stores the tab on the UIAchievement,
 * filters its list, resets the page window to page 0 and rebuilds the view. Achievement and
 * PageWindow are public fields and must be assigned before a tab is tapped.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIAchievementSubtitle : UISubtitle
{
	public override int WinNum { get { return 4; } }
	
	protected override List<UIComponentBase.Data> GetInitialData()
	{
		List<UIComponentBase.Data> datas = base.GetInitialData();
		datas.AddRange(new List<UIComponentBase.Data>()
		{
			new UIComponentBase.Data(this.windowName + "/uigrid/btn_00", "allBtn", typeof(UICommonButton), UIComponentBase.Data.Mode.Add),
			new UIComponentBase.Data(this.windowName + "/uigrid/btn_01", "noAchievedBtn", typeof(UICommonButton), UIComponentBase.Data.Mode.Add),
			new UIComponentBase.Data(this.windowName + "/uigrid/btn_02", "accumulatedBtn", typeof(UICommonButton), UIComponentBase.Data.Mode.Add),
		});
		return datas;
	}

	UICommonButton allBtn;
	UICommonButton noAchievedBtn;
	UICommonButton accumulatedBtn;
	public UIAchievement Achievement;
	public UIPageWindow PageWindow;

	protected override void OnAwake()
	{
		base.OnAwake();

		allBtn.SetCallback(
			delegate()
			{
				OnTapTab(UIAchievement.State.ALL);
			});
		noAchievedBtn.SetCallback(
			delegate()
			{
				OnTapTab(UIAchievement.State.NOT_ACHIEVED);
			});
		accumulatedBtn.SetCallback(
			delegate()
			{
				OnTapTab(UIAchievement.State.ACHIEVED);
			});
	}
	
	protected override void OnStart()
	{
		base.OnStart();
	}
	
	protected override void OnUpdate()
	{
		base.OnUpdate();
	}

	void OnDestroy()
	{
	}
	
	public void OnTapTab(UIAchievement.State state)
	{
		// Tapping the current tab does nothing, so the page position is kept.
		if(Achievement.TabState == state) { return; }
		Achievement.TabState = state;
		Achievement.Filter(state);
		PageWindow.PageNum = 0;
		PageWindow.PageChangeReView();
		Achievement.ReCreateView();
	}
}
