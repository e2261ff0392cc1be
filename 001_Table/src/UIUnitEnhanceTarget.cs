/*
 * Lists the player's units so one can be picked as the enhance target. Units that can't be
 * enhanced are marked as disabled. During tutorial step 32, a dialog opens, and after it only the
 * tutorial gacha character stays tappable. A valid tap stores the unit as the enhance target and
 * opens the enhance view.
 */
using UnityEngine;
using UniLinq;
using System;
using Table;

/// <summary>
/// Class of Unit enhance target selection.
/// </summary>
public class UIUnitEnhanceTarget : UIUnitList
{
	gdTutorialStep Tutorial { get { return gdUserData.Common.TutorialStep; } }

	gdCharacter		TutorialGachaCharacter			= null;

	/// <summary>
	/// Awake this instance.
	/// </summary>
	protected override void OnAwake()
	{
		base.OnAwake();
		
		// Create sub title.
		this.CreateSubTitle();

        // The tutorial data is loaded before the gacha character is looked up by its id.
        bsSingleton<gdUserData>.Instance.Character.LoadTutorialData();
        TutorialGachaCharacter = bsSingleton<gdUserData>.Instance.Character.GetCharacter(bsSingleton<gdUserData>.Instance.Character.TutorialGachaChara);

    }

    protected override void OnStart()
	{
		base.OnStart();
		if (Tutorial.IsTutorial) {
			if (Tutorial.StepSequence == 32) {
								
				UIDialogHolder.DialogReplaceText replace = new UIDialogHolder.DialogReplaceText();
				replace.AddFormatParam(cmnTableString.GetDescription(eDescriptionTable.OUTGAME_TUTORIAL014));
				UIDialogHolder.Open(eDialogDataTable.BATTLE_TUTORIAL_COMMON
					, replace
					, new UIDialogHolder.DialogCallback(
								onOk: delegate (UIDialog.ButtonIdx idx) {
									// Step 33 is the value UIUnitEnhanceMain checks to point at
									// its first material slot.
									Tutorial.StepSequence = 33;
									foreach (UIUnitListIcon icon in iconList) {
										if (icon.CharaData.id == TutorialGachaCharacter.id) {
											UITutorialArrow.ShowArrowAutoHeight(icon.transform);
											icon.isEnabled = true;
										} else {
											icon.isEnabled = false;
										}
									}
								}));
			}
		}
	}

	/// <summary>
	/// Called when scroll changed icon.
	/// </summary>
	/// <param name="index">Index.</param>
	/// <param name="icon">Icon.</param>
	/// <param name="next">Next.</param>
	public override void OnScrollChangeIcon(int index, UIUnitListIcon icon, CharacterData next)
	{
		base.OnScrollChangeIcon(index, icon, next);
						
		// Units that can't be enhanced stay in the list but are marked as disabled.
		if(!next.chara.isEnhance)
		{
			icon.SetDisabledInfo(true, "強化完了");
		}

		if (Tutorial.IsTutorial) {
			// In the tutorial, every icon except the gacha character is disabled with no text.
			if (TutorialGachaCharacter.id != icon.CharaData.id) {
				icon.SetDisabledInfo(true, string.Empty);
			}
		}
	}

	/// <summary>
	/// Called when unit icon tapped.
	/// </summary>
	public override void OnUnitTapped(UIUnitListIcon icon)
	{
		// Check.
		if(!icon.CharaData.isEnhance)
		{
			// Taps on units that can't be enhanced are ignored, so the target is never set to one.
			return;
		}
		
		// Set and change.
		gdOutGame.Instance.Enhance.ChangeTarget(icon.CharaData);
		ViewHolder.ChangeView(eViewSettingsTable.UIUnitEnhanceView);
	}
}
