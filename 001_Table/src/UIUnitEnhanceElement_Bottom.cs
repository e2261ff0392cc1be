/*
 * Bottom menu for the material list that shows the exp gain and gold cost of the current slots.
 * OnStart wires its remove and OK buttons to unitList, which must be assigned before Start runs.
 * In the tutorial both buttons start disabled; the list re-enables OK through SetOkBtnEnabled.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIUnitEnhanceElement_Bottom : UIUnitListBottomMenu
{
  public UIUnitEnhanceElement unitList;
  private Transform disableBtn;
  private UILabel _addExp;
  private UILabel _useGold;
  private UIButtonEx _removeBtn;
  private UIButtonEx _okBtn;

  private gdTutorialStep Tutorial => gdUserData.Common.TutorialStep;

  private gdOutGameEnhance enhance => gdOutGame.Instance.Enhance;

  protected override List<UIComponentBase.Data> GetInitialData()
  {
    List<UIComponentBase.Data> initialData = base.GetInitialData();
    initialData.Add(new UIComponentBase.Data("menu_win_set01/btn_set01", "disableBtn", typeof (Transform), UIComponentBase.Data.Mode.Get, false));
    initialData.Add(new UIComponentBase.Data("menu_win_set01/infor_win/Label_txt00_num", "_addExp", typeof (UILabel), UIComponentBase.Data.Mode.Get, false));
    initialData.Add(new UIComponentBase.Data("menu_win_set01/infor_win/Label_txt01_num", "_useGold", typeof (UILabel), UIComponentBase.Data.Mode.Get, false));
    initialData.Add(new UIComponentBase.Data("menu_win_set01/btn_set00/btn_00", "_removeBtn", typeof (UIButtonEx), UIComponentBase.Data.Mode.Get, false));
    initialData.Add(new UIComponentBase.Data("menu_win_set01/btn_set00/btn_01", "_okBtn", typeof (UIButtonEx), UIComponentBase.Data.Mode.Get, false));
    return initialData;
  }

  protected override void OnStart()
  {
    base.OnStart();
    this.disableWin01.gameObject.SetActive(true);
    this.disableBtn.gameObject.SetActive(false);
    EventDelegate.Set(this._removeBtn.onClick, new EventDelegate.Callback(this.unitList.RemoveButtonEvent));
    EventDelegate.Set(this._okBtn.onClick, new EventDelegate.Callback(this.unitList.OkButtonEvent));
    Array.ForEach<UITweener>(this.disableWin01.GetComponentsInChildren<UITweener>(), tw => tw.PlayForward());
    if (!this.Tutorial.IsTutorial)
      return;
    this._removeBtn.isEnabled = false;
    this._okBtn.isEnabled = false;
  }

  public void UpdateText()
  {
    // Exp is right-aligned to width 8, e.g. 350 as "     350"; gold uses group separators, e.g.
    // 12345 as "12,345" in a culture that groups with commas.
    this._addExp.text = string.Format("{0, 8}", (object) this.enhance.AddExpValue());
    this._useGold.text = string.Format("{0:#,0}", (object) this.enhance.UseGoldValue());
  }

  public void SetOkBtnEnabled(bool enable)
  {
    this._okBtn.isEnabled = enable;
  }

  public Transform GetOkBtnTrans()
  {
    return this._okBtn.transform;
  }
}
