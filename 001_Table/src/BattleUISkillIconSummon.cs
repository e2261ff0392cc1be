/*
 * Shows a summoned character's skill icon: an attribute type icon, an "SLv." label and a level
 * digit sprite. Init reads the card skill and skill attribute tables and hides the panel's object
 * when either row is missing or NULL. Otherwise it fills the icon and level and starts or stops
 * the Effect tween according to IsAbsoluteInvoke. IsVisible works through the panel alpha, and the
 * two path tokens are virtual so a subclass can point at other child roots.
 */
using UnityEngine;

public class BattleUISkillIconSummon : UIBase
{
    /// <summary>
    /// EnableObjToken prefixes the icon, label and level paths, and DisableObjToken names the
    /// object that OnAwake hides.
    /// </summary>
    protected virtual string EnableObjToken { get { return "unit_hp_gauge00"; } }
    protected virtual string DisableObjToken { get { return "unit_hp_gauge01"; } }
    public bool IsVisible
    {
        get
        {
            // True only when alpha is exactly 1, so a panel faded part way reads as hidden; the
            // setter only ever writes 0 or 1.
            return _panel.alpha == 1.0f;
        }
        set
        {
            _panel.alpha = (float)(value == false ? 0 : 1);
        }
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        // The disabled-state object starts hidden, and nothing in this class shows it again.
        _disableTF.gameObject.SetActive(false);
        _tm.InitFromObject(this.gameObject, true);
    }

    protected override void OnStart()
    {
        base.OnStart();

    }

    protected override void OnUpdate()
    {
        base.OnUpdate();

    }

    #region component
    protected override System.Collections.Generic.List<UIComponentBase.Data> GetInitialData()
    {
        var res = new System.Collections.Generic.List<UIComponentBase.Data>();
        res.Add(new UIComponentBase.Data(string.Empty, "_panel", typeof(UIPanel), UIComponentBase.Data.Mode.Get));
        res.Add(new UIComponentBase.Data(DisableObjToken, "_disableTF", typeof(Transform), UIComponentBase.Data.Mode.Get));
        res.Add(new UIComponentBase.Data(EnableObjToken + "/unit_type_win/type_ic", "_typeIc", typeof(UISprite), UIComponentBase.Data.Mode.Get));
        res.Add(new UIComponentBase.Data(EnableObjToken + "/unit_lv_win/Label_unit_lv_txt", "_skillLevel", typeof(UILabel), UIComponentBase.Data.Mode.Get));
        res.Add(new UIComponentBase.Data(EnableObjToken + "/unit_lv_win/skill_lv_num", "_levelNum", typeof(UISprite), UIComponentBase.Data.Mode.Get));
        res.Add(new UIComponentBase.Data(string.Empty, "_tm", typeof(UITweenManager), UIComponentBase.Data.Mode.Add));
        return res;
    }

    private UIPanel _panel;
    private Transform _disableTF;
    private UISprite _typeIc;
    private UISprite _levelNum;
    private UILabel _skillLevel;
    private UITweenManager _tm;

    private btlCharaSummon _chara;

    #endregion //component

    public enum Anim
    {
        Effect,
    }


    public void Init(btlCharaBase chara)
    {
        // A character that is not a summon leaves the icon as it is and returns.
        _chara = (btlCharaBase)chara as btlCharaSummon;
        if(_chara == null)
        {
            return;
        }
        int cs_id = _chara.GetCardSkillIdForDisp();
        Table.CardSkillTable.Param cs_param = bsSingleton<gdTable>.Instance.CardSkill.Item(cs_id);
        var nullparam = Table.eCardSkillTable.NULL;
        // A missing card skill, or its NULL row, hides the whole panel object; a missing attribute
        // below does the same.
        if (cs_param == null || cs_param.selfId == nullparam)
        {
            _panel.transform.gameObject.SetActive(false);
            return;
        }
        Table.SkillAttributeTable.Param attribute = bsSingleton<gdTable>.Instance.SkillAttribute.Item(cs_param.skill_attribute);
        if (attribute == null || attribute.selfId == Table.eSkillAttributeTable.NULL)
        {
            _panel.transform.gameObject.SetActive(false);
            return;
        }
        _typeIc.spriteName = attribute.sprite_name;
        _skillLevel.text = "SLv.";
        // The level selects a digit sprite by name, so level 3 gives num_font07_3 and each level
        // needs a matching sprite.
        _levelNum.spriteName = string.Format("num_font07_{0}", _chara.GetSkillLevel());
        IconAnim(_chara.IsAbsoluteInvoke);
    }

    /// <summary>
    /// Enabling plays the Effect tween forward; disabling turns it off and resets it.
    /// </summary>
    public void IconAnim(bool enable)
    {
        if (enable)
        {
            _tm.Play((int)Anim.Effect, UITweenManager.Dir.WD_FORWARD);
        }
        else
        {
            _tm.SetEnabled((int)Anim.Effect, false);
            _tm.Reset((int)Anim.Effect);
        }
    }


}
