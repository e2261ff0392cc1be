using System;
using UniLinq;
using UnityEngine;

/// <summary>
/// ユニットトップのメニュー: one button per ButtonMenu row of this view, each opening its
/// dest_view. In the tutorial the arrow points at the button the step goes on with: deck edit
/// while the deck edit step has not reached the deck view, unit enhance at the start of the enhance
/// step (whose tap moves the step on to the target choice).
/// </summary>
public class UIUnitTopList : UIMenuButtonList
{
	protected override void InitializeItem()
	{
		int sortNum = 0;
		// Only menu entries whose view_id matches this view are included, in enumeration order.
		foreach (Table.ButtonMenuTable.Param item in (from p in bsSingleton<gdTable>.Instance.ButtonMenu.EnumerateNum()
		where p.view_id == this.ViewId
		select p).ToList<Table.ButtonMenuTable.Param>())
		{
			GameObject gameObject = cmnUIUtility.CreatePrefab(Table.eResourceTable.menu_btn_parts, false, gdResource.SCOPE.SCENE);
			cmnUtilities.InitGameObject(gameObject, this.grid.transform);
			gameObject.name = string.Format("menu_btn_parts{0:D2}", item.sort);
			UIMenuButton uIMenuButton = gameObject.AddComponent<UIMenuButton>();
			uIMenuButton.Label = item.label;
			uIMenuButton.ListIdx = sortNum;
			// Copied into a local so each closure keeps its own destination.
			int destViewId = item.dest_view;
			uIMenuButton.SetCallback(delegate()
			{
				gdTutorialStep tutorial = gdUserData.Common.TutorialStep;
				if (tutorial.IsTutorial && tutorial.StepSequence == gdTutorialStep.SeqNo.UnitEnhance_1 && destViewId == Table.eViewSettingsTable.UIUnitEnhanceTargetView)
				{
					tutorial.StepSequence = gdTutorialStep.SeqNo.UnitEnhance_2;
				}
				this.ViewHolder.ChangeView(destViewId);
			});
			if (destViewId == TutorialTarget())
			{
				UITutorialArrow.ShowArrowAutoHeight(gameObject.transform);
			}
			this.buttons.Add(item.selfId, uIMenuButton);
			sortNum++;
		}
		this.wrap.minIndex = 0;
		this.wrap.maxIndex = -this.grid.GetChildList().Count;
		this.grid.Reposition();
	}

	/// <summary>
	/// The view the tutorial goes on with from here, or NULL.
	/// </summary>
	private int TutorialTarget()
	{
		gdTutorialStep tutorial = gdUserData.Common.TutorialStep;
		if (!tutorial.IsTutorial)
		{
			return Table.eViewSettingsTable.NULL;
		}
		if (tutorial.nowStep == gdTutorialStep.Step.DECK_EDIT && tutorial.StepSequence <= gdTutorialStep.SeqNo.DeckEdit_2)
		{
			return Table.eViewSettingsTable.UIDeckEditView;
		}
		if (tutorial.nowStep == gdTutorialStep.Step.UNIT_ENHANCE && tutorial.StepSequence == gdTutorialStep.SeqNo.UnitEnhance_1)
		{
			return Table.eViewSettingsTable.UIUnitEnhanceTargetView;
		}
		return Table.eViewSettingsTable.NULL;
	}
}
