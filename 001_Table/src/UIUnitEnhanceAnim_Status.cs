/*
 * Animates the result of a unit enhancement. Init fills the labels from the parent's start
 * character and finish detail data and plays the child tweens. When the _tw tween finishes,
 * Coroutine starts: it counts the gained exp up, then steps the EnhanceCalculator's NowLevel once
 * per frame. Each time NowLevel.AddExp returns true, UpdateText2 shows a level-up prefab, and
 * stepping pauses until that prefab's tweener stops. UpdateText4 shows the final state and sets
 * isFinish, which ends the loop. The button skips straight to UpdateText4; once isFinish is set,
 * pressing it leaves the view, or at tutorial step 37 the coroutine opens dialogs leading into a
 * battle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UIUnitEnhanceAnim_Status : UIBase
{
  private TweenPosition _tw;
  private UIButtonEx _btn;
  private UILabel _addExp;
  private UILabel _skillName;
  private UILabel _skillLevel;
  private UILabel _nowLv;
  private UILabel _nextExp;
  private UISlider _expGauge;
  private AwakeStars _awakeStars;
  private UILabel _baseHP;
  private UILabel _baseAT;
  private UILabel _baseDF;
  private UILabel _addHP;
  private UILabel _addAT;
  private UILabel _addDF;
  private UILabel _baseLuck;
  private UILabel _addLuck;
  private UIUnitEnhanceAnim Parent;
  private bsNetReqStrengthenChara.Result.Data server;
  /// <summary>
  /// Built in Init from the start character's exp and the finish exp; its NowLevel is mutated frame
  /// by frame by Coroutine and forced to the final exp by UpdateText4.
  /// </summary>
  private EnhanceCalculator nowExp;
  /// <summary>
  /// Set only by UpdateText4; it ends the coroutine loop and switches SkipButtonEvent from "skip"
  /// to "leave the view".
  /// </summary>
  private bool isFinish;
  /// <summary>
  /// Level-up prefab instance created by UpdateText2 or SkipButtonEvent; while it is non-null the
  /// coroutine waits instead of adding exp.
  /// </summary>
  private GameObject lvupObj;
  private UITweener lvupAnim;

  private gdTutorialStep Tutorial => gdUserData.Common.TutorialStep;

  protected override List<UIComponentBase.Data> GetInitialData()
  {
    List<UIComponentBase.Data> initialData = new List<UIComponentBase.Data>();
    initialData.Add(new UIComponentBase.Data("status_set", "_tw", typeof (TweenPosition), UIComponentBase.Data.Mode.Get, false));
    initialData.Add(new UIComponentBase.Data("status_set/btn_00", "_btn", typeof (UIButtonEx), UIComponentBase.Data.Mode.Get, false));
    initialData.Add(new UIComponentBase.Data("exp_win/Label_txt00_num", "_addExp", typeof (UILabel), UIComponentBase.Data.Mode.Get, false));
    initialData.Add(new UIComponentBase.Data("status_set/status_win00/skill/Label_skill_name", "_skillName", typeof (UILabel), UIComponentBase.Data.Mode.Get, false));
    initialData.Add(new UIComponentBase.Data("status_set/status_win00/skill/Label_skill_lv_num00", "_skillLevel", typeof (UILabel), UIComponentBase.Data.Mode.Get, false));
    initialData.Add(new UIComponentBase.Data("status_set/status_win00/lv_win/Label_lv_num00", "_nowLv", typeof (UILabel), UIComponentBase.Data.Mode.Get, false));
    initialData.Add(new UIComponentBase.Data("status_set/status_win00/lv_win/exp_gauge_base/Label_next_exp", "_nextExp", typeof (UILabel), UIComponentBase.Data.Mode.Get, false));
    initialData.Add(new UIComponentBase.Data("status_set/status_win00/lv_win/exp_gauge", "_expGauge", typeof (UISlider), UIComponentBase.Data.Mode.Get, false));
    initialData.Add(new UIComponentBase.Data("status_set/status_win00/awake_win", "_awakeStars", typeof (AwakeStars), UIComponentBase.Data.Mode.Add, false));
    initialData.Add(new UIComponentBase.Data("status_set/status_win00/HP_AT_DF_num/Label_HP_num00", "_baseHP", typeof (UILabel), UIComponentBase.Data.Mode.Get, false));
    initialData.Add(new UIComponentBase.Data("status_set/status_win00/HP_AT_DF_num/Label_AT_num00", "_baseAT", typeof (UILabel), UIComponentBase.Data.Mode.Get, false));
    initialData.Add(new UIComponentBase.Data("status_set/status_win00/HP_AT_DF_num/Label_DF_num00", "_baseDF", typeof (UILabel), UIComponentBase.Data.Mode.Get, false));
    initialData.Add(new UIComponentBase.Data("status_set/status_win00/HP_AT_DF_num/Label_HP_num01", "_addHP", typeof (UILabel), UIComponentBase.Data.Mode.Get, false));
    initialData.Add(new UIComponentBase.Data("status_set/status_win00/HP_AT_DF_num/Label_AT_num01", "_addAT", typeof (UILabel), UIComponentBase.Data.Mode.Get, false));
    initialData.Add(new UIComponentBase.Data("status_set/status_win00/HP_AT_DF_num/Label_DF_num01", "_addDF", typeof (UILabel), UIComponentBase.Data.Mode.Get, false));
    initialData.Add(new UIComponentBase.Data("status_set/status_win00/luck_win/Label_luck_num00", "_baseLuck", typeof (UILabel), UIComponentBase.Data.Mode.Get, false));
    initialData.Add(new UIComponentBase.Data("status_set/status_win00/luck_win/Label_luck_num01", "_addLuck", typeof (UILabel), UIComponentBase.Data.Mode.Get, false));
    return initialData;
  }

  private gdCharacter start => Parent.start;

  private UnitDetailData finish => Parent.finish;

  public void Init(UIUnitEnhanceAnim parent, bsNetReqStrengthenChara.Result.Data server)
  {
    this.Parent = parent;
    this.server = server;
    // The calculator must exist before the labels below read NowLevel and the stat values from it.
    this.nowExp = new EnhanceCalculator(this.start.Master, this.start.exp, this.finish.data.exp, this.finish.data.extend);
    // GetComponentsInChildren also returns _tw, so this starts the slide-in whose completion
    // handler is registered at the end of Init.
    Array.ForEach<UITweener>(this.GetComponentsInChildren<UITweener>(), tw => tw.PlayForward());
    this._addExp.text = string.Format("{0}", (object) 0);
    this._nowLv.text = string.Format("{0}/{1}", (object) this.start.level, (object) this.finish.maxLevel);
    this._nextExp.text = string.Format("あと {0}", (object) this.nowExp.NowLevel._restExp);
    this._expGauge.value = this.nowExp.NowLevel._gaugePer00;
    // Stars reflect the finished unit, not the start unit, so they do not animate.
    this._awakeStars.SetStars(this.Parent.finish.data.extend_limit, this.Parent.finish.data.extend);
    this._baseLuck.text = string.Format("{0}", (object) this.Parent.finish.data.luck);
    // Luck has no gain display, so the gain label is blanked.
    this._addLuck.text = string.Empty;
    this.UpdateText1();
    // UpdateText3 shows level and base HP/AT/DF for the calculator's current level and clears the
    // three gain labels.
    this.UpdateText3();
    if (this.finish.cardSkill != null)
    {
      this._skillName.text = cmnTableString.GetName(this.finish.cardSkill.name_id);
      this._skillLevel.text = string.Format("Lv.{0}/{1}", (object) this.finish.skill_level, (object) this.finish.cardSkill.max_level);
      // The skill level label is recolored with a different gradient only when the skill level
      // rose.
      if (this.start.skill_level < this.finish.skill_level)
      {
        this._skillLevel.gradientTop = new Color(0.345098048f, 0.8862745f, 0.2196078f, 1f);
        this._skillLevel.gradientBottom = new Color(0.0f, 0.6f, 0.2666667f, 1f);
        this._skillLevel.effectColor = new Color(0.0f, 0.1803922f, 0.07843138f, 1f);
      }
    }
    else
    {
      this._skillName.text = string.Empty;
      this._skillLevel.text = string.Format(string.Empty);
    }
    EventDelegate.Set(this._btn.onClick, () => this.SkipButtonEvent());
    this.enabled = false;
    // The exp count-up waits until the slide-in tween of status_set finishes.
    this._tw.SetOnFinished(() => this.StartCoroutine(this.Coroutine()));
  }

  private IEnumerator Coroutine()
  {
    // The skill level-up banner and sound come first, before any exp counting.
    if (this.start.skill_level < this.finish.skill_level)
    {
      this.Parent.transform.FindChild("leveluP_txt_skill").gameObject.SetActive(true);
      bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_101);
    }
    // Count-up adds 1/60 of the total per frame, e.g. strengthen_exp 300 shows 5, 10, ... 300 over
    // about 60 frames; the clamp stops float rounding from overshooting. A total of 0 or less
    // skips the loop.
    float addExp = 0.0f;
    while (addExp < this.server.strengthen_exp)
    {
      float add = this.server.strengthen_exp / 60f;
      addExp += add;
      if (addExp >= this.server.strengthen_exp)
        addExp = this.server.strengthen_exp;
      this._addExp.text = string.Format("{0}", (object) (int) addExp);
      yield return null;
    }
    // Sound plays only if NowLevel still has exp left to step through.
    if (!this.nowExp.NowLevel.IsFinish)
      bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_100);
    // Per-frame state machine: a shown level-up prefab is checked first so stepping pauses while
    // it plays; otherwise finish, level up, or just refresh the gauge.
    while (!this.isFinish)
    {
      if (this.lvupObj != null)
      {
        // Destroy takes effect at end of frame, after which Unity's overloaded null check treats
        // lvupObj as null and stepping resumes.
        if (!this.lvupAnim.isActiveAndEnabled)
        {
          UnityEngine.Object.Destroy(this.lvupObj);
          if (!this.nowExp.NowLevel.IsFinish)
            bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_100);
          // Replaces the gain values shown by UpdateText2 with the new level's base stats.
          this.UpdateText3();
        }
      }
      else if (this.nowExp.NowLevel.IsFinish)
        this.UpdateText4();
      else if (this.nowExp.NowLevel.AddExp())
        this.UpdateText2();
      else
        this.UpdateText1();
      yield return null;
    }
    // At tutorial step 37 the step is reset to 0 and the button disabled, so the only way on is
    // the dialog chain into the tutorial battle.
    if (this.Tutorial.IsTutorial && this.Tutorial.StepSequence == 37)
    {
      this.Tutorial.StepSequence = 0;
      this._btn.isEnabled = false;
      UITutorialArrow.ShowArrow(this.transform, new Vector2(0.0f, -228f));
      UIDialogHolder.DialogReplaceText DialogReplace = new UIDialogHolder.DialogReplaceText();
      DialogReplace.AddFormatParam(cmnTableString.GetDescription(Table.eDescriptionTable.OUTGAME_TUTORIAL016));
      UIDialogHolder.Open(Table.eDialogDataTable.BATTLE_TUTORIAL_COMMON, new Vector2(0.0f, 128f), DialogReplace, new UIDialogHolder.DialogCallback(idx => this.OpenTutorialBattleDialog(), null, null), 200);
    }
  }

  /// <summary>
  /// Second tutorial dialog; its callback sets the TUTORIAL_01 PvE battle and switches to the
  /// battle scene.
  /// </summary>
  private void OpenTutorialBattleDialog()
  {
    UIDialogHolder.DialogReplaceText DialogReplace = new UIDialogHolder.DialogReplaceText();
    DialogReplace.AddFormatParam(cmnTableString.GetDescription(Table.eDescriptionTable.OUTGAME_TUTORIAL017));
    UIDialogHolder.Open(Table.eDialogDataTable.BATTLE_TUTORIAL_COMMON, new Vector2(0.0f, 128f), DialogReplace, new UIDialogHolder.DialogCallback(idx =>
    {
      gdOutGame.Instance.QuestList.SetBattle_PvE(bsSingleton<gdTable>.Instance.Battle.Item(Table.eBattleTable.TUTORIAL_01));
      gdOutGame.Instance.GotoBattleScene(this, 0);
    }, null, null), 200);
  }

  private void SkipButtonEvent()
  {
    if (!this.isFinish)
    {
      // On skip, a level-up banner is spawned if the server reports a level-up and _nextExp does
      // not exceed _finishExp; any banner already shown is replaced. The coroutine exits on its
      // next frame because isFinish is then set, so this banner is not destroyed by it.
      if (this.server.levelup_flg != 0 && this.nowExp.NowLevel._nextExp <= this.nowExp.NowLevel._finishExp)
      {
        UnityEngine.Object.Destroy(this.lvupObj);
        this.lvupObj = cmnUIUtility.CreatePrefab(Table.eResourceTable.levelup_txt, false, gdResource.SCOPE.SCENE);
        cmnUtilities.InitGameObject(this.lvupObj, this.Parent.transform.FindChild("leveluP_txt"));
        bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_101);
      }
      this.UpdateText4();
    }
    else
    {
      // During the tutorial the view cannot be left with this button.
      if (this.Tutorial.IsTutorial)
        return;
      gdOutGame.Instance.Enhance.SlotReset();
      // An extra history entry is popped before going back when the finished unit's isEnhance is
      // false.
      if (!this.finish.data.isEnhance)
        ViewHolder.PopViewHistory();
      ViewHolder.BackView();
    }
  }

  private void UpdateText1()
  {
    this._nextExp.text = string.Format("あと {0}", (object) (int) this.nowExp.NowLevel._restExp);
    this._expGauge.value = this.nowExp.NowLevel._gaugePer00;
  }

  /// <summary>
  /// Shows one level-up: gauge full, remaining 0, and HP/AT/DF gains as Next minus Now.
  /// </summary>
  private void UpdateText2()
  {
    this._nowLv.text = string.Format("{0}/{1}", (object) this.nowExp.NowLevel._nowLevel, (object) this.finish.data.maxLevel);
    this._nextExp.text = string.Format("あと {0}", (object) 0);
    this._expGauge.value = 1f;
    // The three differences are read with _prevLevelMode set, and the flag is cleared right after,
    // so only these reads see it.
    this.nowExp.NowLevel._prevLevelMode = true;
    this._addHP.text = cmnUtilities.ToSignedString(this.nowExp.NextHp - this.nowExp.NowHp, "±０");
    this._addAT.text = cmnUtilities.ToSignedString(this.nowExp.NextAtk - this.nowExp.NowAtk, "±０");
    this._addDF.text = cmnUtilities.ToSignedString(this.nowExp.NextDef - this.nowExp.NowDef, "±０");
    this.nowExp.NowLevel._prevLevelMode = false;
    // Assigning lvupObj and lvupAnim here is what makes the coroutine pause until the tweener
    // stops.
    this.lvupObj = cmnUIUtility.CreatePrefab(Table.eResourceTable.levelup_txt, false, gdResource.SCOPE.SCENE);
    cmnUtilities.InitGameObject(this.lvupObj, this.Parent.transform.FindChild("leveluP_txt"));
    this.lvupAnim = this.lvupObj.GetComponentInChildren<UITweener>();
    bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_101);
  }

  private void UpdateText3()
  {
    this._nowLv.text = string.Format("{0}/{1}", (object) this.nowExp.NowLevel._nowLevel, (object) this.finish.data.maxLevel);
    this._baseHP.text = string.Format("{0}", (object) this.nowExp.NowHp);
    this._baseAT.text = string.Format("{0}", (object) this.nowExp.NowAtk);
    this._baseDF.text = string.Format("{0}", (object) this.nowExp.NowDef);
    this._addHP.text = string.Format(string.Empty);
    this._addAT.text = string.Format(string.Empty);
    this._addDF.text = string.Format(string.Empty);
  }

  private void UpdateText4()
  {
    // Forcing _nowExp to _finishExp makes UpdateText1 show the final gauge and remaining exp.
    this.nowExp.NowLevel._nowExp = this.nowExp.NowLevel._finishExp;
    this.UpdateText1();
    this._nowLv.text = string.Format("{0}/{1}", (object) this.finish.data.level, (object) this.finish.data.maxLevel);
    this._baseHP.text = string.Format("{0}", (object) this.finish.data.hp);
    this._baseAT.text = string.Format("{0}", (object) this.finish.data.atk);
    this._baseDF.text = string.Format("{0}", (object) this.finish.data.def);
    // Gains are shown as finish minus start only when the server reports a level-up; otherwise the
    // gain labels keep their previous text.
    if (this.server.levelup_flg != 0)
    {
      this._addHP.text = cmnUtilities.ToSignedString(this.finish.data.hp - this.start.hp, "±０");
      this._addAT.text = cmnUtilities.ToSignedString(this.finish.data.atk - this.start.atk, "±０");
      this._addDF.text = cmnUtilities.ToSignedString(this.finish.data.def - this.start.def, "±０");
    }
    this._btn.label.text = "確認完了";
    this.isFinish = true;
  }
}
