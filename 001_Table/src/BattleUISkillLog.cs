/*
 * Shows the name of the skill being used and the names of its targets with a typewriter effect.
 * SkillLogInit fills the skill label and clears the targets. SkillLogAdd fills the next empty
 * target label. OnUpdate advances a timer scaled by the battle's current speed, and each
 * 0.1-second step reveals one character: first in the skill label, then in the targets in grid
 * order, until an empty target label is reached.
 */
using UnityEngine;
using System.Collections.Generic;
using UniLinq;
public class BattleUISkillLog : BattleUIBase {
    /// <summary>
    /// Game time per revealed character, after scaling by battle speed.
    /// </summary>
    const float TYPE_TIME = 0.1f;
    private UILabel _skillName;
    private UIGrid _targetGrid;

    private LogLabel _skill;
    private List<LogLabel> _targets;

    private float _timer;
    private bool _finished;

    protected override List<Data> GetInitialData() {
        var init = new List<Data>();
        init.Add(new Data("Label_skill_name00", "_skillName", typeof(UILabel), Data.Mode.Get));
        init.Add(new Data("unit_name_text", "_targetGrid", typeof(UIGrid), Data.Mode.Get));
        return init;
    }

    protected override void OnAwake() {
        base.OnAwake();

        _skill = new LogLabel(_skillName);

        // One LogLabel per child of the target grid, in the order GetChildList returns; that order
        // is both the fill order and the typing order.
        _targets = _targetGrid.GetChildList()
                              .Select(v => new LogLabel(v.GetComponent<UILabel>()))
                              .ToList();

        SkillLogReset();
        TweenAlpha alpha = GetComponent<TweenAlpha>();
        alpha.Play(true);
    }

    public void SkillLogReset() {
        _skill.Reset();
        _targets.ForEach(v => v.Reset());
        // While this is true, OnUpdate does nothing until a skill or target is set again.
        _finished = true;
    }

    public void SkillLogInit(btlCharaSummon summon) {
        // The same summon object in the same slot keeps its typing progress instead of restarting.
        if (_skill.IsEquals(summon)) return;

        // This also clears every target, so targets have to be added after the skill is set.
        SkillLogReset();

        _skill.SetSkill(summon);
        _finished = false;
        _timer = 0.0f;
    }

    /// <summary>
    /// A target already listed is ignored; otherwise it takes the first empty label. When every
    /// label is filled, the target is dropped but typing still resumes.
    /// </summary>
    public void SkillLogAdd(btlCharaSummon target) {
        foreach (var v in _targets) {
            if(v.IsEquals(target)) return;
        }

        foreach (var v in _targets) {
            if(!v.IsNull) continue;

            v.Set(target);
            break;
        }

        _finished = false;
    }

    protected override void OnUpdate() {
        base.OnUpdate();

        if (_finished) return;

        // Example: a frame time of 0.05 s at speed 3 adds 0.15, which gives one step and leaves
        // 0.05 for the next frame.
        _timer += Time.deltaTime * battleMain.Instance.GetCardCtrl().CurrentSpeed();
        while (_timer > TYPE_TIME) {

            _timer -= TYPE_TIME;
            // Only one character is revealed per step: while the skill name has characters left,
            // the targets wait.
            if(_skill.Typing()) continue;

            foreach (var v in _targets) {
                // Labels are filled from the front, so the first empty one marks the end of the
                // list.
                if (v.IsNull) {
                    _finished = true;
                    break;
                }
                // A fully typed target returns false and is passed over; the first one with
                // characters left takes this step.
                if(v.Typing()) break;
            }
        }
    }

    public class LogLabel {
        private object target;
        private cCARD_CTRL.eOWNER owner;
        private string text;
        private int cursor;
        public UILabel label;

        public LogLabel(UILabel l) {
            this.label = l;
            this.Reset();
        }

        public void Reset() {
            this.target = null;
            this.text = string.Empty;
            this.owner = cCARD_CTRL.eOWNER.OWNER_NONE;
            this.label.text = string.Empty;

            this.cursor = 0;
        }

        public bool IsNull { get { return target == null; } }

        public bool IsEquals(btlCharaSummon value) {
            return value != null
                && target == value
                && (target as btlCharaSummon).GetSlotIdx() == value.GetSlotIdx();
        }

        public void Set(btlCharaSummon value) {
            target = value;
            owner = value.OpeBase.CardCtrlOwner;
            text = cmnTableString.GetName(bsSingleton<gdTable>.Instance.Chara.Item(value.GetCharaMasterID()).name_id);

            InitText();
        }

        public void SetSkill(btlCharaSummon value) {
            target = value;
            owner = value.OpeBase.CardCtrlOwner;
            text = cmnTableString.GetName(bsSingleton<gdTable>.Instance.CardSkill.Item(bsSingleton<gdTable>.Instance.Chara.Item(value.GetCharaMasterID()).skill_id).name_id);

            InitText();
        }

        private void InitText() {
            cmnUtilities.SetBattleNameColor(label, owner);

            label.text = "[00]" + text;
            cursor = 0;
        }

        public bool Typing() {
            // The "[00]" tag sits right after the revealed part and moves one character per call:
            // "Fire" starts as "[00]Fire", then becomes "F[00]ire" and so on up to "Fire[00]",
            // after which the call returns false and leaves the label unchanged.
            if (cursor >= text.Length) return false;

            label.text = text.Insert(++cursor, "[00]");
            return true;
        }
    }
}
