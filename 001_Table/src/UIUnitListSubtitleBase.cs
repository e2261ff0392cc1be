/*
 * Abstract base for a unit list subtitle bar. It binds the subtitle label, the unit count label
 * and the sort button under windowName, and the button opens the sort menu, passing itself so the
 * menu can read and assign filter and reach unitList. Subclasses supply filter and isDictionary.
 * UpdateText fills the label from the current sort and the count from the list.
 */
using UnityEngine;
using System.Collections.Generic;
using Table;

public abstract class UIUnitListSubtitleBase : UISubtitle
{
	public UIUnitList unitList;

	protected UILabel subtitleLabel;
	protected UILabel unitCountLabel;
	protected UICommonButton sortBtn;

	public override int WinNum { get { return 0; } }
	public abstract UIUnitListSortMenu.Filter filter{get;set;}
	public abstract bool isDictionary { get; }

	protected override List<Data> GetInitialData()
	{
		var initial = base.GetInitialData();

		initial.AddRange(new List<Data>()
		{
			new UIComponentBase.Data(windowName + "/sub_title_win/Label_txt00", "subtitleLabel", typeof(UILabel)),
			new UIComponentBase.Data(windowName + "/sub_title_win/Label_unit_num", "unitCountLabel", typeof(UILabel)),
			new UIComponentBase.Data(windowName + "/btn_00", "sortBtn", typeof(UICommonButton), UIComponentBase.Data.Mode.Add),
		});

		return initial;
	}

	protected override void OnAwake()
	{
		base.OnAwake();

		InitSortBtn();
	}

	protected override void OnStart()
	{
		base.OnStart();

        // During the tutorial the sort button is disabled, so the menu cannot be opened from it.
        if (gdUserData.Common.TutorialStep.IsTutorial)
        {
            sortBtn.isEnabled = false;
        }
	}

	protected override void OnUpdate()
	{
		base.OnUpdate();
	}

	private void OnDestroy()
	{
	}

	// subtitleLabel, unitCountLabelを更新
	public void UpdateText()
	{
		SetSubtitle();
		SetUnitCount();
	}

	private void InitSortBtn()
	{
		sortBtn.SetCallback(() =>
		{
			OnTapSortBtn();
		});
	}

	public void OnTapSortBtn()
	{
		// Builds the dialog under this bar, adds the menu component and calls Init; the menu's
		// empty-result dialog reopens it the same way.
		GameObject sortWindow = cmnUIUtility.CreatePrefab(eResourceTable.unit_list_sort_dialog, false, gdResource.SCOPE.SCENE);
		cmnUtilities.InitGameObject(sortWindow, this.transform);
		sortWindow.name = "sort_dialog";
		UIUnitListSortMenu menu = sortWindow.AddComponent<UIUnitListSortMenu>();
		menu.Init(this);
	}

	private void SetSubtitle()
	{
		// In dictionary mode the Get sort is labelled with the PG_SORT_ID name instead of its own.
		if( isDictionary && filter.sort == UIUnitListSortMenu.Filter.Sort.Get )
		{
			subtitleLabel.text = unitList.SubTitleName + cmnTableString.GetName( eNameTable.PG_SORT_ID );
		}
		else
		{
			subtitleLabel.text = unitList.SubTitleName + filter.sortName;
		}
	}

	protected virtual void SetUnitCount()
	{
		int unitNum = unitList.scrollList.dataList.Count;
		int unitMax = bsSingleton<gdUserData>.Instance.Character.CharacterMax;

		unitCountLabel.text = string.Format("{0}/{1}", unitNum, unitMax);

		// A count such as 105/100, where owned units exceed the cap, is shown in red; otherwise
		// the label is white.
		if (unitNum > unitMax)
		{
			unitCountLabel.color = new Color(1f,0.127f,0f,1f);
		}
		else
		{
			unitCountLabel.color = new Color(1f,1f,1f,1f);
		}
	}


}
