/*
 * Finds a fixed set of named guide-text children under this object and attaches a guide component
 * to each. Each guide's state-change callback is then routed to one handler that toggles the
 * battle window's menu button. Start builds the guides, and then the term guide, by copying the
 * pass guide's object. Only after that does it wire the callbacks. The button set is looked up
 * lazily on first use, through a scene-wide search for the battle UI.
 */
using UnityEngine;

internal class UIBattleGuideText : MonoBehaviour
{
    /// <summary>
    /// The object this component sits on; cached in Start and used as the root for every child
    /// lookup.
    /// </summary>
    private GameObject go;

    private UIPanel panel;

    private GuideUISimple attack;

    private GuideUICharge charge;

    private GuideUIOwnSide pass;

    private GuideUISimple defence;

    private GuideUIRound nextRound;

    private GuideUIBattle battle;

    private GuideUISimple finalBattle;

    private GuideUIRound deal;

    private GuideUITerm term;

    private GuideUIOwnSide rise;

    private GuideUIPlural plural;

    private GuideUISimple noEffect;

    private GuideUIChaseAttack chaseAttack;

    private GuideUISimple firstAttack;

    private GuideUISimple afterAttack;

    private GuideUISimple skillBurst;

    private GuideUISkill skillReserve;

    /// <summary>
    /// Menu button set owned by the battle window; reached only through CommonBtnSet so the lookup
    /// can happen on demand.
    /// </summary>
    private CommonUIButtonSet btnSet;

    /// <summary>
    /// Names of direct children looked up with Transform.Find in Start; each one must exist, or the
    /// following .gameObject access throws.
    /// </summary>
    private readonly string attackPath = "guide_txt_attack";

    private readonly string chargePath = "guide_txt_attack_b";

    private readonly string passPath = "guide_txt_pass";

    private readonly string skillPath = "guide_txt_skill";

    private readonly string defencePath = "guide_txt_difence";

    private readonly string nextRoundPath = "guide_txt_next_round";

    private readonly string battlePath = "guide_txt_battle";

    private readonly string finalBattlePath = "guide_txt_final_battle";

    private readonly string bossPath = "guide_txt_boss";

    private readonly string dealPath = "guide_txt_deal_card";

    private readonly string risePath = "guide_txt_win";

    private readonly string pluralPath = "guide_txt_plural";

    private readonly string noEffectPath = "guide_txt_no_effect";

    private readonly string chaseAttackPath = "guide_txt_chase";

    private readonly string firstAttackPath = "guide_txt_first_attack";

    private readonly string afterAttackPath = "guide_txt_after_attack";

    private readonly string skillBurstPath = "guide_txt_skill_confirm";

    private readonly string skillReservePath = "guide_txt_skill_reservation";

    /// <summary>
    /// These accessors return null until Start has run, because every guide component is created
    /// there rather than in Awake.
    /// </summary>
    public GuideUISimple Attack
    {
        get
        {
            return attack;
        }
    }

    public GuideUICharge Charge
    {
        get
        {
            return charge;
        }
    }

    public GuideUIOwnSide Pass
    {
        get
        {
            return pass;
        }
    }

    public GuideUISimple Defence
    {
        get
        {
            return defence;
        }
    }

    public GuideUIRound NextRound
    {
        get
        {
            return nextRound;
        }
    }

    public GuideUIBattle Battle
    {
        get
        {
            return battle;
        }
    }

    public GuideUISimple FinalBattle
    {
        get
        {
            return finalBattle;
        }
    }

    public GuideUIRound Deal
    {
        get
        {
            return deal;
        }
    }

    public GuideUITerm Term
    {
        get
        {
            return term;
        }
    }

    public GuideUIOwnSide Rise
    {
        get
        {
            return rise;
        }
    }

    public GuideUIPlural Plural
    {
        get
        {
            return plural;
        }
    }

    public GuideUISimple NoEffect
    {
        get
        {
            return noEffect;
        }
    }

    public GuideUIChaseAttack ChaseAttack
    {
        get
        {
            return chaseAttack;
        }
    }

    public GuideUISimple FirstAttack
    {
        get
        {
            return firstAttack;
        }
    }

    public GuideUISimple AfterAttack
    {
        get
        {
            return afterAttack;
        }
    }

    public GuideUISimple SkillBurst
    {
        get
        {
            return skillBurst;
        }
    }

    public GuideUISkill SkillReserve
    {
        get
        {
            return skillReserve;
        }
    }

    public CommonUIButtonSet CommonBtnSet
    {
        get
        {
            // Unity's bool conversion treats both an unassigned field and a destroyed component as
            // false, so either case triggers a fresh lookup.
            if (!btnSet)
            {
                SetLinkedButton();
            }
            return btnSet;
        }
    }

    private void Awake()
    {
    }

    private void OnDestroy()
    {
    }

    /// <summary>
    /// Each AddComponent call places a new guide component on a child from the scene hierarchy. The
    /// parent's UIPanel is cached so the cloned term object can be parented under it.
    /// </summary>
    private void Start()
    {
        go = base.transform.gameObject;
        panel = go.GetComponent<UIPanel>();
        attack = go.transform.Find(attackPath).gameObject.AddComponent<GuideUISimple>();
        charge = go.transform.Find(chargePath).gameObject.AddComponent<GuideUICharge>();
        pass = go.transform.Find(passPath).gameObject.AddComponent<GuideUIOwnSide>();
        defence = go.transform.Find(defencePath).gameObject.AddComponent<GuideUISimple>();
        nextRound = go.transform.Find(nextRoundPath).gameObject.AddComponent<GuideUIRound>();
        battle = go.transform.Find(battlePath).gameObject.AddComponent<GuideUIBattle>();
        finalBattle = go.transform.Find(finalBattlePath).gameObject.AddComponent<GuideUISimple>();
        deal = go.transform.Find(dealPath).gameObject.AddComponent<GuideUIRound>();
        rise = go.transform.Find(risePath).gameObject.AddComponent<GuideUIOwnSide>();
        plural = go.transform.Find(pluralPath).gameObject.AddComponent<GuideUIPlural>();
        noEffect = go.transform.Find(noEffectPath).gameObject.AddComponent<GuideUISimple>();
        chaseAttack = go.transform.Find(chaseAttackPath).gameObject.AddComponent<GuideUIChaseAttack>();
        firstAttack = go.transform.Find(firstAttackPath).gameObject.AddComponent<GuideUISimple>();
        afterAttack = go.transform.Find(afterAttackPath).gameObject.AddComponent<GuideUISimple>();
        skillBurst = go.transform.Find(skillBurstPath).gameObject.AddComponent<GuideUISimple>();
        skillReserve = go.transform.Find(skillReservePath).gameObject.AddComponent<GuideUISkill>();
        // Instantiate copies the pass object together with the GuideUIOwnSide just added at the
        // line before, so the clone starts as a second pass guide.
        GameObject gameObject = Object.Instantiate(pass.transform.gameObject);
        gameObject.name = "guide_txt_term";
        // Assigning transform.parent keeps the world transform, so the local scale and position
        // are reset right after to sit the clone at the panel's origin.
        gameObject.transform.parent = panel.transform;
        gameObject.transform.localScale = Vector3.one;
        gameObject.transform.localPosition = Vector3.zero;
        // Destroy takes effect at the end of the frame, so for the rest of this frame the clone
        // still holds the removed component alongside the new GuideUITerm.
        Object.Destroy(gameObject.GetComponent<GuideUISimple>());
        term = gameObject.AddComponent<GuideUITerm>();
        // Must come after term exists, since RegistCallback assigns a callback on term as well.
        RegistCallback();
    }

    private void Update()
    {
    }

    public void SetLinkedButton()
    {
        // Requires an object named battle_ui under the 2D camera hierarchy that carries a
        // UIBattleWindow; if none exists, GetComponent is called on null and throws.
        UIBattleWindow component = GameObject.Find(cmnUIManager.HierarchyCam2d + "/battle_ui").GetComponent<UIBattleWindow>();
        btnSet = component.CmnUI.BtnSet;
    }

    /// <summary>
    /// Every guide shares one handler, so whichever guide reports last decides the menu button
    /// state.
    /// </summary>
    private void RegistCallback()
    {
        attack.onStateChange = SyncMenuButton;
        charge.onStateChange = SyncMenuButton;
        pass.onStateChange = SyncMenuButton;
        defence.onStateChange = SyncMenuButton;
        nextRound.onStateChange = SyncMenuButton;
        battle.onStateChange = SyncMenuButton;
        term.onStateChange = SyncMenuButton;
        finalBattle.onStateChange = SyncMenuButton;
        deal.onStateChange = SyncMenuButton;
        rise.onStateChange = SyncMenuButton;
        plural.onStateChange = SyncMenuButton;
        noEffect.onStateChange = SyncMenuButton;
        chaseAttack.onStateChange = SyncMenuButton;
        firstAttack.onStateChange = SyncMenuButton;
        afterAttack.onStateChange = SyncMenuButton;
        skillBurst.onStateChange = SyncMenuButton;
        skillReserve.onStateChange = SyncMenuButton;
    }

    /// <summary>
    /// state is the value a guide passes through onStateChange.
    /// </summary>
    private void SyncMenuButton(bool state)
    {
        // Inverted on purpose: if the attack guide reports true, the menu button is disabled. A
        // later false from any guide, for example defence, enables it again, even if another guide
        // last reported true.
        CommonBtnSet.isEnableMenuBtn = !state;
    }
}
