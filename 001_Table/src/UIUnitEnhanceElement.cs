/*
 * Lets the player pick enhancement materials for the target unit from a unit list. OnAwake
 * snapshots the current material slots into backup, or takes a snapshot saved before a long-tap
 * detail view, and attaches the bottom menu. Tapping an icon toggles that unit in the enhance
 * slots and renumbers every icon. OnDestroy restores the snapshot unless isSuccess was set by OK
 * or by a long tap. Tutorial steps 34 to 36 restrict taps to the tutorial materials, taken from
 * the last one to the first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIUnitEnhanceElement : UIUnitList
{
  /// <summary>
  /// Index into TutorialMaterials counting down from the last entry; dropping below 0 moves the
  /// tutorial to step 36.
  /// </summary>
  private int tutorialMaterialCur = 0;
  public UIUnitEnhanceElement_Bottom bottomMenu;
  /// <summary>
  /// Static, so the snapshot survives this view being destroyed while the long-tap detail view is
  /// open; the next OnAwake consumes and clears it.
  /// </summary>
  private static List<long> _backup_detail_now;
  public List<long> backup;
  public bool isSuccess;
  private gdCharacter target;

  private gdTutorialStep Tutorial => gdUserData.Common.TutorialStep;

  private gdOutGameEnhance enhance => gdOutGame.Instance.Enhance;

  /// <summary>
  /// At max level the unit can only take materials that pass ExtendCheck or raise its skill.
  /// </summary>
  private bool ExtendMode => this.target.level >= this.target.maxLevel;

  public override int BottomEmptyCount => 2;

  protected override void OnAwake()
  {
    base.OnAwake();
    this.target = bsSingleton<gdUserData>.Instance.Character.GetCharacter(this.enhance.target_id);
    this.CreateSubTitle();
    this.isSuccess = false;
    // Without a saved snapshot, the current slot contents are copied so OnDestroy can undo changes
    // made in this view.
    if (UIUnitEnhanceElement._backup_detail_now == null)
    {
      this.backup = new List<long>(this.enhance.material_ids);
    }
    else
    {
      this.backup = UIUnitEnhanceElement._backup_detail_now;
      UIUnitEnhanceElement._backup_detail_now = null;
    }
    GameObject prefab = cmnUIUtility.CreatePrefab(Table.eResourceTable.bottom_menu, false, gdResource.SCOPE.SCENE);
    prefab.name = "bottom_menu";
    cmnUtilities.InitGameObject(prefab, this.transform);
    this.bottomMenu = prefab.AddComponent<UIUnitEnhanceElement_Bottom>();
    this.bottomMenu.unitList = this;
    this.bottomMenu.UpdateText();
    bsSingleton<gdUserData>.Instance.Character.LoadTutorialData();
  }

  protected override void OnStart()
  {
    base.OnStart();
    // Only tutorial step 34 opens the intro dialog; its callback enables only the current tutorial
    // material icon and points an arrow at it.
    if (!this.Tutorial.IsTutorial || this.Tutorial.StepSequence != 34)
      return;
    this.tutorialMaterialCur = bsSingleton<gdUserData>.Instance.Character.TutorialMaterials.Length - 1;
    UIDialogHolder.DialogReplaceText DialogReplace = new UIDialogHolder.DialogReplaceText();
    DialogReplace.AddFormatParam(cmnTableString.GetDescription(Table.eDescriptionTable.OUTGAME_TUTORIAL015));
    UIDialogHolder.Open(Table.eDialogDataTable.BATTLE_TUTORIAL_COMMON, DialogReplace, new UIDialogHolder.DialogCallback(idx =>
    {
      this.Tutorial.StepSequence = 35;
      foreach (UIUnitListIcon icon in this.iconList)
      {
        if (icon.CharaData.id == bsSingleton<gdUserData>.Instance.Character.TutorialMaterials[this.tutorialMaterialCur])
        {
          UITutorialArrow.ShowArrowAutoHeight(icon.transform, 0.0f);
          icon.isEnabled = true;
        }
        else
          icon.isEnabled = false;
      }
    }, null, null), 252);
  }

  public override void OnScrollChangeIcon(
    int index,
    UIUnitListIcon icon,
    UIUnitList.CharacterData next)
  {
    base.OnScrollChangeIcon(index, icon, next);
    // The target shows a fixed label, unusable units are greyed out, and selected units show their
    // 1-based slot number, e.g. slot index 0 shows "1".
    if (next.chara.id == this.enhance.target_id)
      icon.SetDisabledInfo(true, "強化対象");
    else if (this.isInability(next.chara))
    {
      icon.SetDisabledInfo(true, string.Empty);
    }
    else
    {
      int num = this.enhance.SlotIndex(icon.CharaData.id);
      if (num >= 0)
      {
        icon.SetDisabledInfo(num >= 0, string.Empty + (object) (num + 1));
        icon.isCursored = true;
      }
    }
    if (!this.Tutorial.IsTutorial)
      return;
    // In step 35 every icon but the current tutorial material is disabled; in step 36 all are.
    if (this.Tutorial.StepSequence == 35)
    {
      if (icon.CharaData.id == bsSingleton<gdUserData>.Instance.Character.TutorialMaterials[this.tutorialMaterialCur])
        return;
      icon.SetDisabledInfo(true, string.Empty);
    }
    else
    {
      if (this.Tutorial.StepSequence != 36)
        return;
      icon.SetDisabledInfo(true, string.Empty);
    }
  }

  public override void OnUnitTapped(UIUnitListIcon icon)
  {
    if (this.isInability(icon.CharaData))
      return;
    // In the tutorial only step 35 taps pass, and only on the current material; the counter is
    // lowered before the slot is toggled.
    if (this.Tutorial.IsTutorial)
    {
      if (this.Tutorial.StepSequence == 35)
      {
        if (icon.CharaData.id != bsSingleton<gdUserData>.Instance.Character.TutorialMaterials[this.tutorialMaterialCur])
          return;
        --this.tutorialMaterialCur;
        if (this.tutorialMaterialCur < 0)
        {
          this.Tutorial.StepSequence = 36;
          this.bottomMenu.SetOkBtnEnabled(true);
          UITutorialArrow.ShowArrowAutoHeight(this.bottomMenu.GetOkBtnTrans(), 0.0f);
        }
      }
      else
        return;
    }
    // SlotIndex below 0 means not selected, so the tap adds it; otherwise the tap removes it.
    int num = this.enhance.SlotIndex(icon.CharaData.id);
    if (num < 0)
      this.enhance.SlotAddElement(icon.CharaData.id);
    else
      this.enhance.SlotPopElement(icon.CharaData.id);
    this.ResetNumber();
    this.bottomMenu.UpdateText();
    if (!this.Tutorial.IsTutorial || this.Tutorial.StepSequence != 35)
      return;
    // After a step-35 tap the arrow moves to the next material in the countdown.
    foreach (UIUnitListIcon icon1 in this.iconList)
    {
      if (icon1.CharaData.id == bsSingleton<gdUserData>.Instance.Character.TutorialMaterials[this.tutorialMaterialCur])
      {
        UITutorialArrow.ShowArrowAutoHeight(icon1.transform, 0.0f);
        icon1.isEnabled = true;
      }
      else
        icon1.isEnabled = false;
    }
  }

  private void ResetNumber()
  {
    // Unusable icons are skipped so their disabled state set while scrolling is kept.
    this.iconList.ForEach(icon =>
    {
      if (this.isInability(icon.CharaData))
        return;
      int num = this.enhance.SlotIndex(icon.CharaData.id);
      icon.SetDisabledInfo(num >= 0, string.Empty + (object) (num + 1));
      icon.isCursored = num >= 0;
    });
  }

  public void RemoveButtonEvent()
  {
    this.enhance.SlotReset();
    this.ResetNumber();
    this.bottomMenu.UpdateText();
  }

  public void OkButtonEvent()
  {
    this.isSuccess = true;
    ViewHolder.BackView();
  }

  public override void OnUnitLongTapped(UIUnitListIcon icon)
  {
    if (this.Tutorial.IsTutorial)
      return;
    // The snapshot is stashed and isSuccess set so OnDestroy leaves the slots alone while the
    // detail view is open.
    UIUnitEnhanceElement._backup_detail_now = this.backup;
    this.isSuccess = true;
    base.OnUnitLongTapped(icon);
  }

  protected override void OnDestroy()
  {
    base.OnDestroy();
    if (this.isSuccess)
      return;
    this.enhance.SlotReset();
    // Slots are cleared and refilled in snapshot order, so the original slot numbering returns.
    this.backup.ForEach(data => this.enhance.SlotAddElement(data));
  }

  private bool isInability(gdCharacter chara)
  {
    // Units in a deck, favorites and the target itself are never usable; below max level every
    // other unit is.
    if (chara.deck_flg || chara.favorite_flg || this.enhance.target_id == chara.id)
      return true;
    if (this.ExtendMode)
    {
      if (this.target.ExtendCheck(chara))
        return false;
      // In ExtendMode a unit that fails ExtendCheck is still usable if it gives a skill-up chance
      // above 0 at the current skill level.
      return this.target.SkillUpPercentage(this.target.skill_level, chara) <= 0;
    }
    return false;
  }
}
