/*
 * Models one summoned card character in battle, layered on a shared character base and tied to the
 * player operation object that owns it. The constructor builds a parent GameObject under the
 * battle world once. Init resets the instance for reuse, and SetDeckSlotData then loads a deck
 * slot's stats and up to two card skills. Attack and defence come from the stored stats, swapped
 * while the owner has a reversal buff and scaled by the stage level ratio; defence also works as a
 * damage pool tracked by DefDamage. Coroutines move the character through states for the summon,
 * attack, death and lost animations. Skill checks use a random generator seeded from owner and
 * index, and GetSaveData and RestoreSaveData round-trip the summon-specific fields together with
 * the base data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TBCT = Table.CharaTable;

//======================================================
// 召喚カードキャラ情報1体ぶん.
//======================================================
public class btlCharaSummon : btlCharaBase
{
    /// <summary>
    /// Card number and deck slot index, set by SetDeckSlotData; Init sets both to -1, and both are
    /// written to and read back from save data.
    /// </summary>
    private sbyte m_nNo;
    private sbyte m_nSlotIdx;
    /// <summary>
    /// Raw attack and defence copied from the deck slot. Read them through GetAttack and
    /// GetDefence, which swap them while the owner's reversal buff is active.
    /// </summary>
    private int m_iAtk;
    private int m_iDef;

    /// <summary>
    /// Builds the parent GameObject once per instance, names it from the index, parents it under
    /// goWorld and places it at the position for the owner's field side and this index. Every move
    /// animation below fetches the bsTweenMove added here.
    /// </summary>
    public btlCharaSummon (sbyte index, btlOpeBase opeBase, GameObject goWorld) : base (index, opeBase)
	{
        m_goCharPar = new GameObject("CharPar_" + index.ToString());
        m_goCharPar.transform.parent = goWorld.transform;
        m_goCharPar.AddComponent<bsTweenMove>();
        m_goCharPar.transform.localPosition = battleCommon.GetCharaPos(opeBase.FieldPos, index);

        // Created once here; Init only clears it and SetDeckSlotData refills it, so the same
        // object serves every summon this instance holds.
        m_cChara = new battleCommon.cCHARA();

        // キャラデッキスキル合成スキル率
        SkillCombiRatio = 1.0f;
        LSSkillRatio = 1.0f;

        // Must exist before Init runs, because Init calls Clear on it.
        ListCardSkillHold = new List<battleCommon.cCardSkill>();
	}

    // 自身の種別を取得
    public override TYPE GetCharaType()
    {
        return TYPE.SUMMON;
    }

    /// <summary>
    /// Damage absorbed by this card's defence since it was summoned. AddDefDamage raises it and
    /// sets IsDefZero once it reaches GetDefMax; SubDefDamage lowers it but never below zero.
    /// </summary>
    public int DefDamage { get; private set; }

    public bool IsDefZero { get; private set; }

    /// <summary>
    /// Turn number passed to SetDeckSlotData; Init sets it to -1.
    /// </summary>
    public int SummonTurn { get; private set; }

    /// <summary>
    /// When true, IsCardSkillInvokeEnable lets a non-combination skill fire even under the STONE
    /// buff.
    /// </summary>
    public bool IsAbsoluteInvoke { get; private set; }

    // キャラデッキスキル合成スキル率
    public float SkillCombiRatio { get; set; }

    // リーダースキルが召喚カードの地属性に対して有効か.
    public float LSSkillRatio { get; set; }

    /// <summary>
    /// Skills loaded from master data by SetDeckSlotData, at most two. Index 0 is the only entry
    /// checked for combination skills and for display.
    /// </summary>
    public List<battleCommon.cCardSkill> ListCardSkillHold { get; private set; }

    //------------------------------------------------------
    // インスタンスを毎回生成しないように一旦、初期化
    //------------------------------------------------------
    public void Init() {
        // Resets the pooled instance to the same values a fresh summon starts from.
        // SkillCombiRatio is reset to 1.0 here as well.
        m_eState      = battleCommon.eCHARA_STATE.CHARA_STATE_NONE;

        m_nNo         = -1;
        m_nSlotIdx    = -1;
        m_cChara.Clear();

        m_iAtk        = 0;
        m_iDef        = 0;

        SkillCombiRatio = 1.0f;
        LSSkillRatio = 1.0f;

        DefDamage       = 0;
        IsDefZero       = false;
        SummonTurn      = -1;
        IsAbsoluteInvoke= false;

        m_bTween      = false;

        ListCardSkillHold.Clear();

        // Skills chosen to fire this turn, filled by SetCardSkillInvoke; clearing them keeps a
        // reused instance from firing the previous summon's skills.
        ListCardSkillInvoke.Clear();
    }

    /// <summary>
    /// Reports 0 for every summon.
    /// </summary>
    public override sbyte GetEnemyType() { return 0; }

    public BattleUICharacterSummon GetBattleUICharacter() {
        return base.GetBattleUICharacter() as BattleUICharacterSummon;
    }

    /// <summary>
    /// False when the owner is not a btlOpePlayer, so stats are then never swapped.
    /// </summary>
    private bool IsReversalAtkDef() {
        btlOpePlayer opePlayer = OpeBase as btlOpePlayer;
        if (opePlayer == null) {
            return false;
        }

        return (opePlayer.BuffData.IsReversalAtkDef());
    }

    public override int GetAttack() {
        return (! IsReversalAtkDef()) ? m_iAtk : m_iDef;
    }

    public override int GetDefence() {
        return (! IsReversalAtkDef()) ? m_iDef : m_iAtk;
    }

    public override int GetAttackNow() {

        if (! IsExist()) {
            return 0;
        }

        //現在のキャラクターの攻撃力
        battleMain btl = battleMain.Instance;
        // Multiplies before dividing, so truncation happens only once: attack 333 at ratio 150
        // gives 49950 / 100 = 499.
        int nNowChAtk = (GetAttack() * btl.ProgStage.GetLevelRatio(GetAtkLvCorrect())) / 100;
        return nNowChAtk;
    }

    public override int GetDefenceNow() {
        if (! IsExist()) {
            return 0;
        }

        //現在のキャラクターの防御力
        battleMain btl = battleMain.Instance;
        // Same scaling as attack. GetDefMax returns this value, so a level change moves the
        // ceiling of the defence pool while DefDamage stays as it was.
        int nNowChDef = (GetDefence() * btl.ProgStage.GetLevelRatio(GetDefLvCorrect())) / 100;
        return nNowChDef;
    }

    /// <summary>
    /// These level and offset getters all read the owning player's values and return 0 when the
    /// owner is not a btlOpePlayer.
    /// </summary>
    public override int GetAtkLv() {
        btlOpePlayer opePlayer = OpeBase as btlOpePlayer;
        if (opePlayer == null) {
            return 0;
        }
        return opePlayer.GetAtkLv();
    }
    public override int GetDefLv() {
        btlOpePlayer opePlayer = OpeBase as btlOpePlayer;
        if (opePlayer == null) {
            return 0;
        }
        return opePlayer.GetDefLv();
    }
    public override int GetBuffAtkLvOffset() {
        btlOpePlayer opePlayer = OpeBase as btlOpePlayer;
        if (opePlayer == null) {
            return 0;
        }

        return opePlayer.GetBuffAtkLvOffset();
    }
    public override int GetBuffDefLvOffset() {
        btlOpePlayer opePlayer = OpeBase as btlOpePlayer;
        if (opePlayer == null) {
            return 0;
        }

        return opePlayer.GetBuffDefLvOffset();
    }
    public override int GetAtkLvCorrect() {
        int baseAtkLv       = GetAtkLv() + GetBuffAtkLvOffset();
        int ClampedAtkLv    = battleCommon.ClampAtkDefLevelTotal(baseAtkLv);
        // The buff offset is added before clamping, and the card correction after it, so the
        // correction is not limited by ClampAtkDefLevelTotal.
        return ClampedAtkLv + GetCardCorrect();
    }
    public override int GetDefLvCorrect() {
        int baseDefLv       = GetDefLv() + GetBuffDefLvOffset();
        int ClampedDefLv    = battleCommon.ClampAtkDefLevelTotal(baseDefLv);
        return ClampedDefLv + GetCardCorrect();
    }

    /// <summary>
    /// 1.0 means the damage is left unchanged when there is no player owner to supply buffs.
    /// </summary>
    public override float GetBuffAtkDamageRate(btlBuffData.DAMAGE_TYPE eDmgType) {
        btlOpePlayer opePlayer = OpeBase as btlOpePlayer;
        if (opePlayer == null) {
            return 1.0f;
        }

        return opePlayer.GetBuffAtkDamageRate(eDmgType);
    }
    public override float GetBuffDefDamageRate(btlBuffData.DAMAGE_TYPE eDmgType, int dmgCount, int reflectionCount,
                                               btlDamage.SkillData skillDataRemoveBuff) {
        btlOpePlayer opePlayer = OpeBase as btlOpePlayer;
        if (opePlayer == null) {
            return 1.0f;
        }

        return opePlayer.GetBuffDefDamageRate(eDmgType, dmgCount, reflectionCount, skillDataRemoveBuff);
    }

    /// <summary>
    /// Example: with max 500, taking 300 and then 250 gives DefDamage 550 ≥ 500, so IsDefZero
    /// becomes true. Nothing in this class sets it back to false except Init, SetDeckSlotData and
    /// RestoreSaveData.
    /// </summary>
    public void AddDefDamage(int damage) {
        DefDamage += damage;
        if (GetDefMax() <= DefDamage) {
            IsDefZero = true;
        }
    }

    public void SubDefDamage(int damage) {
        // The clamp keeps healing from leaving negative damage, which would otherwise raise
        // GetDefCur above GetDefMax.
        DefDamage -= damage;
        DefDamage = Mathf.Max(DefDamage, 0);
    }

    public int GetDefMax() {
        return GetDefenceNow();
    }

    public int GetDefCur()
    {
        // Example: damage 450 against max 500 leaves IsDefZero false. If a level drop then makes
        // max 400, defCur is -50 and the method returns 1, because only a pool actually broken by
        // AddDefDamage reports 0.
        int defCur = GetDefMax() - DefDamage;
        if (0 < defCur) {
            return defCur;
        }
        return (IsDefZero) ? 0 : 1;
    }

    //------------------------------------------------------
    // 存在するカードか
    //------------------------------------------------------
    public override bool IsExist()
    {
        // NONE (never summoned, or reset) and DELETE_COMP (fade-out finished) count as absent.
        // Every other state, including the appear and delete animations, counts as present.
        if(GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_NONE){
            return false;
        }

        // 非表示状態
        if(GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_COMP){
            return false;
        }

        return true;
    }

    public override void ClearAtkData() {
        AtkCharaData = null;
    }

    protected override int GetBuffSkillLevelUpDown() {
        btlOpePlayer opePlayer = OpeBase as btlOpePlayer;
        if (opePlayer == null) {
            return 0;
        }

        // Net skill level change from the owner's buffs: an up value of 2 and a down value of 1
        // give 1.
        int lvUp = 0;

        btlBuffData.Data buffData = opePlayer.BuffData.GetBuffByKindId(Table.eBuffProcessTable_Kind.SKILL_LEVEL_UP);
        if (buffData != null) {
            lvUp += buffData.var_0;
        }
        buffData = opePlayer.BuffData.GetBuffByKindId(Table.eBuffProcessTable_Kind.SKILL_LEVEL_DOWN);
        if (buffData != null) {
            lvUp -= buffData.var_0;
        }

        return lvUp;
    }

    //------------------------------------------------------
    // 攻撃できるか
    //------------------------------------------------------
    public override bool IsAttackEnable()
    {
        if (! IsExist()) {
            return false;
        }

        // Attacks need a player owner whose buffs allow attacking; otherwise this returns false.
        btlOpePlayer opePlayer = OpeBase as btlOpePlayer;
        if (opePlayer == null) {
            return false;
        }

        if (! opePlayer.BuffData.IsAttackEnable()) {
            return false;
        }

        return true;
    }

    //------------------------------------------------------
    // 攻撃か
    //------------------------------------------------------
    public override bool IsAttackRandomEnable (btlRand rand)
    {
        // Gives the same result as IsAttackEnable.
        if (! IsAttackEnable()) {
            return false;
        }

        return true;
    }
    
    //------------------------------------------------------
    // カードスキルを発動できるか
    //------------------------------------------------------
    public override bool IsCardSkillInvokeEnable()
    {
        //デフォルトはダメ
        if(! IsExist()){
            return false;
        }

        //スキル無効
        btlOpePlayer opePlayer = OpeBase as btlOpePlayer;
        if (opePlayer == null) {
            return false;
        }
        if (! opePlayer.BuffData.IsCardSkillEnable()) {
            return false;
        }

        //通常カードスキル抑止
        if (opePlayer.BuffData.IsExistBuffKind(Table.eBuffProcessTable_Kind.STONE)) {
            if (! IsAbsoluteInvoke) {
                return false;
            }
            // 召喚デッキスキル合成が無効
            if (IsSkillCombi()) {
                return false;
            }
        }

        return true;
    }
    
    public sbyte GetNo() { return m_nNo; }
    public sbyte GetSlotIdx() { return m_nSlotIdx; }

    /// <summary>
    /// Puts the instance into INIT and loads the slot's data. Call it after Init or construction,
    /// and before StartSummonAnim.
    /// </summary>
    public void SetDeckSlotData(sbyte nCardNo, sbyte nDeckSlotIdx, cDECK.cSLOT cSlot, int summonTurn, bool isAbsoluteInvoke)
    {
        m_eState  = battleCommon.eCHARA_STATE.CHARA_STATE_INIT;
        m_nNo     = nCardNo;
        m_nSlotIdx= nDeckSlotIdx;

        // 召喚カードのキャラ情報のセット
        m_cChara.InitForSummon(cSlot);

        // スキルリスト取得
        ListCardSkillHold.Clear();
        // Both lists are cleared before refilling, so calling this twice does not duplicate
        // skills.
        ListCardSkillInvoke.Clear();
        TBCT.Param param = bsSingleton<gdTable>.Instance.Chara.Item(cSlot.cChara.iMasterID);
        // With no master row the card gets no skills, but its attack, defence and ratios are still
        // set below.
        if (param != null) {
            List<int> listSkillId = new List<int>() { param.skill_id, param.skill_id2 };
            foreach (int skillId in listSkillId) {
                // 未設定
                if (skillId == Table.eCardSkillTable.NULL) {
                    continue;
                }
                battleCommon.cCardSkill cardSkill = new battleCommon.cCardSkill();
                // An ID that Init cannot resolve leaves CardSkillID as NULL, and the check below
                // drops it.
                cardSkill.Init(skillId);
                // スキルデータが無効.
                if (cardSkill.CardSkillID == Table.eCardSkillTable.NULL) {
                    continue;
                }

                ListCardSkillHold.Add(cardSkill);
            }
        }

        m_iAtk    = cSlot.GetCharaAttack();
        m_iDef    = cSlot.GetCharaDefence();

        // Replaces the 1.0 set by Init with the slot's leader skill rate.
        LSSkillRatio = cSlot.skillPowerLSRate;

        DefDamage       = 0;
        IsDefZero       = false;
        SummonTurn      = summonTurn;
        IsAbsoluteInvoke= isAbsoluteInvoke;
    }

    /// <summary>
    /// Waits 0.2 s plus fDelay, so callers can stagger several deaths, then plays the dead
    /// animations and effect.
    /// </summary>
    public IEnumerator PlayerCharaDeadAnimAlphaStart (float fDelay) {

        SetState(battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM_WAIT);
        yield return new WaitForSeconds(0.2f + fDelay);

        //撃破アニメセット
        PlayAnimation ("Unit_freeze", 1.0f);        
        PlayCharacterAnimation("dead", GetCharaSize(), 0);
        PlayMakerAnimation ("lost");
        EffOnce.Create(Table.eBattleEffectTable.ACT02_003S, 0, false);
        SetState(battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM);

        bool bEnd;
        // Fades at speed 4 until CharaAlphaInOutAnimStart reports the fade done. DELETE_COMP then
        // makes IsExist return false.
        while(true){

            bEnd = CharaAlphaInOutAnimStart(4.0f, 0, false);
            if(bEnd){
                break;
            }

            yield return null;
        }

        SetState(battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_COMP);
        yield break;
    }

    /// <summary>
    /// Slides the card toward the owning player's avatar over 0.2 s and starts the lost animation
    /// once half the distance is covered.
    /// </summary>
    public IEnumerator PlayerCharaLostAnimAlphaStart (bool isMakerAlpha)
    {
        SetState(battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM_WAIT);

        float fSpd = 0.2f;
        Vector3 srcPos = m_goCharPar.transform.localPosition;
        Vector3 dstPos = srcPos;
        btlOpePlayer opePlayer = OpeBase as btlOpePlayer;
        if (opePlayer != null) {
            // Without a player owner, dstPos stays equal to srcPos, so distMax is 0.
            dstPos = opePlayer.CharaAvatar.Pos;
        }
        bsTweenMove tm = m_goCharPar.GetComponent<bsTweenMove>();
        SetTween(true);
        tm.Play(dstPos, fSpd, bsEasing.Curve.linear, () => {
            SetTween(false);
        });

        // 移動しきったらアニメーションするための
        // 距離判定用変数.

        // 移動中にちょっと止めるか
        float distRatio = 0.5f;

        // 最大移動幅
        float distMax = Vector3.Distance(dstPos, srcPos);

        // カードロスト・ナガレニ収納アニメーション開始距離
        float distAnimStart = distMax * distRatio;

        // Yields one frame so the tween has begun before the distance is measured.
        yield return null;

        // With distRatio 0.5, distAnimStart ≥ distMax only when distMax is 0. In that case the
        // loop waits for the tween flag, because a distance test would never pass. Otherwise, for
        // a distance of 6 the animation starts once the card has moved 3.
        if (distMax <= distAnimStart) {
            while (GetTween()) {
                yield return null;
            }
        } else {
            while (true) {
                float distTemp = Vector3.Distance(m_goCharPar.transform.localPosition, srcPos);
                if (distAnimStart <= distTemp) {
                    break;
                }

                yield return null;
            }
        }

        //撃破アニメセット
        PlayAnimation ("Unit_freeze", 1.0f);
        PlayCharacterAnimation("lost", GetCharaSize(), 0);
        PlayMakerAnimation ("lost");
        EffOnce.Create(Table.eBattleEffectTable.ACT03S, 0, true);
        SetState(battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM);
        yield return new WaitForSeconds(0.2f);

        bool bEnd;
        while (true) {

            // Fades twice as fast as the death fade, and also fades the marker when isMakerAlpha
            // is true.
            bEnd = CharaAlphaInOutAnimStart(8.0f, 0, isMakerAlpha);
            if(bEnd){
                break;
            }

            yield return null;
        }

        // Clears the tween flag so later GetTween checks do not see this move as still running.
        SetTween(false);

        SetState(battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_COMP);
        yield break;
    }

    //--------------------------------------------------------------------
    // ロストアニメーションを待たずにすぐにロストさせるか？
    //--------------------------------------------------------------------
    public bool LostImmediately()
    {
        // NONE needs no work. During the appear or delete animation it returns false so the caller
        // waits. In any other state it removes the effect and the character object at once and
        // returns to NONE.
        switch(m_eState){
        case battleCommon.eCHARA_STATE.CHARA_STATE_NONE:
            return true;
        case battleCommon.eCHARA_STATE.CHARA_STATE_APPEAR_ANIM:
        case battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM:
            return false;
        default:
            EffOnce.Destroy();
            DestroyGoChar();
            SetState(battleCommon.eCHARA_STATE.CHARA_STATE_NONE);
            return true;
        }
    }

    //------------------------------------------------------
    // 召喚アニメーションを待たずにすぐに召喚させる.
    //------------------------------------------------------
    public bool SummonImmediately() {
        // Sets the alpha at once instead of fading, then goes straight to idle; this path returns
        // true every time.
        StartSummonAnim(true);
        EndSummonAnim();
        SetState(battleCommon.eCHARA_STATE.CHARA_STATE_IDLE);

        return true;
    }

    //------------------------------------------------------
    // 召喚開始.
    //------------------------------------------------------
    public void StartSummonAnim(bool isImmediately)
    {
        // Creates the character object before changing state, so the alpha calls below have
        // materials to set.
        CreateGOChara(true);

        SetState(battleCommon.eCHARA_STATE.CHARA_STATE_APPEAR_ANIM);

        if (isImmediately) {
            // 即実行するならアルファ値を設定.
            float alpha = 1.0f;
            SetCharaMaterialAlpha(alpha);
            SetMakerMaterialAlpha(alpha);
        } else {
            // 即実行しないならアニメ実行.
            battleMain battleMain = battleMain.Instance;
            // Runs on battleMain's coroutine host; this class starts its coroutines through that
            // host throughout.
            battleMain.StartCoroutine(CharaAlphaInAnimStart());
        }
    }

    //------------------------------------------------------
    // 召喚アニメ終了したか.
    //------------------------------------------------------
    public bool IsEndSummonAnim() {
        // True only when neither the character's nor the marker's "release" animation is still
        // playing.
        if (! IsPlayCharacterAnimation("release", GetCharaSize(), 0) &&
            ! IsPlayMakerAnimation("release")) {
            return true;
        }
        return false;
    }

    //------------------------------------------------------
    // 召喚アニメ終了.
    //------------------------------------------------------
    public void EndSummonAnim()
    {
        PlayCharacterAnimation("idle", GetCharaSize(), 0);
        PlayMakerAnimation ("active");

        // Forces full opacity in case the fade-in coroutine has not finished.
        SetCharaMaterialAlpha(1.0f);

        EffOnce.Destroy();
    }

    //------------------------------------------------------
    // 攻撃
    //------------------------------------------------------
    public IEnumerator PlayerCharAttackAnim()
    {
        // Staggers attacks by index: index 2 waits 0.5 s.
        yield return new WaitForSeconds(0.25f*CharaIndex);

        battleMain btl = battleMain.Instance;


        if (! IsAtkDataEnable()) {
            Debug.LogError("");
            yield break;
        }

        // First pass: plays each target's attack motion in turn and only queues bullets. Damage
        // results are applied in the second pass below.
        foreach (btlDamage.DamageTakenData dmgTakenData in AtkCharaData.listDamageTakenData) {
            btlCharaEnemy charaEnemyTarget =
                btl.GetCharaBase((cCARD_CTRL.eOWNER)dmgTakenData.owner, dmgTakenData.charaIndex) as btlCharaEnemy;
            if (charaEnemyTarget == null) {
                Debug.LogError("charaEnemyTarget null");
                continue;
            }

            // カードにかざす.
            btl.GetCardCtrl().PlayAttackGuide(true, GetCharaMasterID());

            // MELEE moves the card onto the target; every other motion type goes through the
            // shoot/remote path.
            if (GetAtkMotionAtkData() == Table.eCharaTable_AttackMotion.MELEE) {
                yield return btl.StartCoroutine(PlayerCharAttackAnimMelee(charaEnemyTarget, dmgTakenData));
            } else {
                yield return btl.StartCoroutine(PlayerCharAttackAnimShootRemote(charaEnemyTarget, dmgTakenData));
            }

            // 戻りモーション中なら戻りモーションが終わるまで待つ.
            while (GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_ATK_RET_ANIM && GetTween()) {
                yield return null;
            }

            SetState(battleCommon.eCHARA_STATE.CHARA_STATE_ATK_ANIM);
        }

        // Waits for every bullet fired above to finish before destroying them all.
        while (m_listBullet.Exists(p => !p.IsEnd)) {
            yield return null;
        }

        foreach (btlBullet bullet in m_listBullet) {
            bullet.Destroy();
        }
        m_listBullet.Clear();

        EffAtk.Destroy();

        foreach (btlDamage.DamageTakenData dmgTakenData in AtkCharaData.listDamageTakenData) {
            btlCharaEnemy charaEnemyTarget =
                btl.GetCharaBase((cCARD_CTRL.eOWNER)dmgTakenData.owner, dmgTakenData.charaIndex) as btlCharaEnemy;
            if (charaEnemyTarget == null) {
                Debug.LogError("charaEnemyTarget null");
                continue;
            }

            // A total of zero or less counts as no damage for the skill application and the miss
            // display.
            bool isDamageZero = dmgTakenData.GetDamageTotal() <= 0;

            // 防御スキルXによるダメージ計算.
            if (dmgTakenData.listSkillData != null) {
                foreach (btlDamage.SkillData skillData in dmgTakenData.listSkillData) {
                    charaEnemyTarget.ApplySkillDamage(skillData, isDamageZero);
                }
            }

            // ダメージがなくスキルミスなら、「スキルX」表示する.
            if (isDamageZero && dmgTakenData.IsSkillMiss()) {
                BattleUICharacter uiChara = charaEnemyTarget.GetBattleUICharacter();
                if (uiChara != null) {
                    uiChara.PlayMissEffectAnim();
                }
            }


            // HP回復.
            btlOpePlayer opePlayer = OpeBase as btlOpePlayer;
            // Adds the heal to the owner. Only the local player's card UI is refreshed, but the
            // event total is counted for every player.
            if (dmgTakenData.hpRecover > 0) {
                opePlayer.AddHP(dmgTakenData.hpRecover);
                if (opePlayer.IsLocalPlayer()) {
                    btl.GetCardCtrl().SetPlayerHP(opePlayer.GetHP(), opePlayer.GetHPMax());
                }

                // イベント用統計情報.
                opePlayer.EventEvaluate.AddTotalHpRecover(dmgTakenData.hpRecover);
            }

            // 反動ダメージ.
            if (dmgTakenData.reflectionDamage > 0) {
                // Each target with recoil adds a 0.3 s pause before the owner loses HP.
                yield return new WaitForSeconds(0.3f);

                // リフレクションダメージも通常ダメージとして表示させる
                UIDamageNumber.DamageType uiDamageType = UIDamageNumber.DamageType.Normal;

                opePlayer.SubHP(dmgTakenData.reflectionDamage, uiDamageType);

                if (opePlayer.IsLocalPlayer()) {
                    btl.ProgRound.Event_EnemyCharAttackPlayerDamageUI();
                    btl.BattleCamera.PlayRootCameraMotion("Grp_shk002");
                    btl.GetCardCtrl().SetPlayerDamageNum(dmgTakenData.reflectionDamage, false, uiDamageType);
                }
            }
        }

        // ATK_COMPLETE tells the caller that this card's whole attack, including results, is done.
        SetState(battleCommon.eCHARA_STATE.CHARA_STATE_ATK_COMPLETE);
        yield break;
    }

    /// <summary>
    /// Melee motion: records the start position, moves onto the target, plays the attack, starts
    /// the damage coroutine in parallel, then tweens back and returns without waiting for the
    /// return move.
    /// </summary>
    private IEnumerator PlayerCharAttackAnimMelee(btlCharaEnemy charaEnemyTarget, btlDamage.DamageTakenData dmgTakenData)
    {
        battleMain btl = battleMain.Instance;
        btlOpeEnemy opeEnemy = charaEnemyTarget.OpeBase as btlOpeEnemy;
        float fSpd = 0.1f;

        // キャラクター攻撃エフェクトセット.
        int atkEffId, hitEffId, bltEffId;
        GetAtkDmgBltEffId(out atkEffId, out hitEffId, out bltEffId);

        // Stored before moving so the return tween knows where to go back to.
        SetOrgPos(m_goCharPar.transform.position);
        {
            bsTweenMove tm = m_goCharPar.GetComponent<bsTweenMove>();
            SetTween(true);
            Vector3 dst = charaEnemyTarget.GoCharPar.transform.position;
            // The 0.6 offset on z stops the card in front of the target rather than on it.
            dst.z += 0.6f;
            tm.Play(dst, fSpd, bsEasing.Curve.linear, () => {
                SetTween(false);
            });
        }

        // Yields once so the tween has started before the flag is polled.
        yield return null;
        while (GetTween()) {
            yield return null;
        }

        PlayAnimation ("Unit_attack", 1.0f);
        PlayCharacterAnimation("freeze", GetCharaSize(), 0);
        EffAtk.Create(atkEffId, 0, true);

        // Not awaited, so the damage display runs while the attack animation plays.
        btl.StartCoroutine(PlayerCharAttackAnimEnemyDamageCoroutine(dmgTakenData.damageData, charaEnemyTarget, hitEffId));

        // Yields before polling, so the attack animation has been started when IsPlayAnimation is
        // first checked.
        yield return new WaitForSeconds(0.0f);
        while (IsPlayAnimation ("Unit_attack")) {
            yield return null;
        }

        PlayCharacterAnimation("idle", GetCharaSize(), 0);
        {
            bsTweenMove tm = m_goCharPar.GetComponent<bsTweenMove>();
            SetTween(true);
            tm.Play(GetOrgPos(), fSpd, bsEasing.Curve.linear, () => {
                SetTween(false);
            });
        }

        SetState(battleCommon.eCHARA_STATE.CHARA_STATE_ATK_RET_ANIM);
        yield break;
    }

    /// <summary>
    /// Shoot/remote motion: plays the attack effect, waits 0.07 s, then creates a bullet and adds
    /// it to m_listBullet. PlayerCharAttackAnim waits on that list and destroys it.
    /// </summary>
    private IEnumerator PlayerCharAttackAnimShootRemote(btlCharaEnemy charaEnemyTarget,
                                                         btlDamage.DamageTakenData dmgTakenData)
    {
        battleMain btl = battleMain.Instance;
        btlOpeEnemy opeEnemy = charaEnemyTarget.OpeBase as btlOpeEnemy;

        // キャラの攻撃モーション種類.
        int atkMotion = GetAtkMotionAtkData();

        // キャラクター攻撃エフェクトセット.
        int atkEffId, hitEffId, bltEffId;
        GetAtkDmgBltEffId(out atkEffId, out hitEffId, out bltEffId);

        // ボスモンスター射撃/遠隔攻撃では使う、さらに前に表示するエフェクト.
        int atkRangedPreDamageEffId = GetAtkRangedPreDamageBtlEffId();

        btlDamage.DamageData dmgData = dmgTakenData.damageData;
        // キャラ攻撃エフェクト.
        EffAtk.Create(atkEffId, 0, true);

        // 弾発射タイミングまで待機
        if (atkMotion == Table.eCharaTable_AttackMotion.SHOOT) {
            yield return new WaitForSeconds(0.07f);
        } else if (atkMotion == Table.eCharaTable_AttackMotion.REMOTE) {
            yield return new WaitForSeconds(0.07f);
        }


        // 弾道を生成、飛来中.
        btlBullet bullet = new btlBullet();
        bullet.CreateSummonBullet(this, charaEnemyTarget, hitEffId, bltEffId, dmgData);

        // キーコードで listBulletをアクセスするようにしたので、末尾に追加.
        m_listBullet.Add(bullet);

        // 発射モーションが終わってから、弾の処理する.
        if (atkMotion == Table.eCharaTable_AttackMotion.SHOOT) {
            // SHOOT only waits for the firing motion. Other motions may first show a pre-impact
            // effect, then wait 0.1 s.
            yield return new WaitForSeconds(0.07f);

        } else {
            // ボスモンスター射撃の場合、着弾予告演出をまず出力して、
            // その後、弾を発射して、着弾する.

            // 事前に事前用エフェクトをだす.
            if (atkRangedPreDamageEffId != Table.eBattleEffectTable.NULL) {
                btl.StartCoroutine(btl.ProgRound.PlayEnemyRemotePreDamageEff
                                   (OpeBase.CardCtrlOwner, CharaIndex, charaEnemyTarget, atkRangedPreDamageEffId));
            }
            yield return new WaitForSeconds(0.1f);
        }
        yield return null;
        // No tween runs on this path. Clearing the flag lets the caller's ATK_RET_ANIM wait end
        // immediately.
        SetTween(false);

        SetState(battleCommon.eCHARA_STATE.CHARA_STATE_ATK_RET_ANIM);
        yield break;
    }

    //-----------------------------------
    // ダメージ処理
    //-----------------------------------
    public IEnumerator PlayerCharAttackAnimEnemyDamageCoroutine(btlDamage.DamageData dmgData, btlCharaEnemy
                                                                charaEnemyTarget, int eEff) {
        battleMain btl = battleMain.Instance;
        // Plays the hit animation and applies the damage together. The reflection count passed on
        // is 1 when the damage data is marked as reflection and 0 otherwise.
        btl.ProgRound.PlayCharaDamageAnim(OpeBase.CardCtrlOwner, CharaIndex, charaEnemyTarget, dmgData, eEff,
                                          GetAtkTypeAtkData(), GetAttrib());

        int refrectionCount = (dmgData.isReflection) ? 1 : 0;
        btl.ProgRound.EnemyDamage(charaEnemyTarget, dmgData.damage, dmgData.buffDamageCount, refrectionCount);
        yield break;
    }

    //------------------------------------------------------
    // カードスキルIDを取得する (主に表示用)
    //------------------------------------------------------
    public override int GetCardSkillIdForDisp()
    {
        // Shows the first held skill, or NULL when the card holds none.
        if (ListCardSkillHold.Count <= 0) {
            return Table.eCardSkillTable.NULL;
        }
        return ListCardSkillHold[0].CardSkillID;
    }

    //------------------------------------------------------
    // キャラの数だけデッキスキル発動判定をし、該当スキルを保持する.
    //------------------------------------------------------
    public override bool SetCardSkillInvoke(btlCharaBase charaBaseCombi) {

        // デッキスキル発動リストクリア.
        ListCardSkillInvoke.Clear();

        if (! IsExist()) {
            return false;
        }

        battleMain btl = battleMain.Instance;

        // The seed comes from owner and index, so repeat calls with the same battle seed choose
        // the same skills.
        int rndSeed = btl.GetSeedForCardSkill(OpeBase.CardCtrlOwner, CharaIndex);
        btlRand rand = new btlRand(rndSeed);

        foreach (battleCommon.cCardSkill cardSkill in ListCardSkillHold) {
            // 処理済みスキル回避.
            if (ListCardSkillInvoke.Exists(p => (p.CardSkillID == cardSkill.CardSkillID))) {
                continue;
            }

            if (! IsSkillInvoke(cardSkill, rand, charaBaseCombi as btlCharaSummon)) {
                continue;
            }

            //カードスキルが発動した場合、IDを格納する.
            ListCardSkillInvoke.Add(cardSkill);

        }

        if (ListCardSkillInvoke.Count <= 0) {
            return false;
        }

        Debug.Log("スキル発動設定 summon");
        // SKILL_READY is set only when at least one skill will fire.
        SetState(battleCommon.eCHARA_STATE.CHARA_STATE_SKILL_READY);

        return true;
    }

    //------------------------------------------------------
    // 発動スキルがあるか確認する
    //------------------------------------------------------
    public override bool IsExistSkillInvoke() {
        // Builds the same seeded generator as SetCardSkillInvoke, but passes no combination
        // partner, skips the existence check and changes neither state nor lists.
        battleMain btl = battleMain.Instance;

        int rndSeed = btl.GetSeedForCardSkill(OpeBase.CardCtrlOwner, CharaIndex);
        btlRand rand = new btlRand(rndSeed);

        foreach (battleCommon.cCardSkill cardSkill in ListCardSkillHold) {
            if (IsSkillInvoke(cardSkill, rand, null)) {
                return true;
            }
        }

        return false;
    }

    //------------------------------------------------------
    // スキルが発動するか.
    //------------------------------------------------------
    private bool IsSkillInvoke(battleCommon.cCardSkill		cardSkill,
                               btlRand						rand,
                               btlCharaSummon				charaSummonCombi) {
        // Checks run in order: null inputs, unset ID, trigger condition, then whether any target
        // exists.
        if (cardSkill == null || rand == null) {
            return false;
        }

        // 未設定.
        if (cardSkill.CardSkillID == Table.eCardSkillTable.NULL) {
            return false;
        }

        if (! btlSkillUtil.IsSkillTrigger(this, cardSkill)) {
            return false;
        }

        // 発動スキルの対象を取得
        List<btlCharaBase> listCharaBase = null;
        List<btlOpeBase> listOpeEnemy = null;
        // The partner's full-combination skill switches to the whole-combination target list and
        // skips the sub-type filter, which uses rand.
        if (charaSummonCombi != null && charaSummonCombi.IsSkillCombiWhole()) {
            // 合体スキル発動時、合体属性があえば、対象条件(ほぼ自分も含む)を無視して発動。
            btlSkillUtil.GetTargetCharaListSummonCombiWhole(cardSkill.TargetType, out listCharaBase, out listOpeEnemy);
        } else {
            btlSkillUtil.GetTargetCharaListSummon(this, OpeBase as btlOpePlayer,
                                                  cardSkill.TargetType, cardSkill.TargetTypeSub, out listCharaBase, out listOpeEnemy);

            btlSkillUtil.TargetData targetData = new btlSkillUtil.TargetData(cardSkill);
            btlSkillUtil.FilterTargetTypeSub(OpeBase, targetData, rand,
                                             ref listCharaBase, ref listOpeEnemy);
        }

        //対象がいるかチェック
        if (listCharaBase == null || listCharaBase.Count <= 0) {
            if (listOpeEnemy == null || listOpeEnemy.Count <= 0) {
                // キャラを死亡させてもキャラ消さずにそのまま残す仕様なので、
                // 対象がいなくてもスキルが発動するケースが発生
                NativeLog.nPrintD(
                    "charaSummon IsSkillInvoke target none. " +
                    "CharaIndex=" + CharaIndex + ", " +
                    "CardSkillID=" + cardSkill.CardSkillID
                    );
                return false;
            }
        }

        return true;
    }

    //----------------------------------------------------------
    // デッキ合成スキルを取得.
    //----------------------------------------------------------
    public battleCommon.cCardSkill GetSkillCombi() {
        // Only the first held skill can be a combination skill. It is returned only when its first
        // process has the COMBINATION type, and null otherwise.
        if (ListCardSkillHold.Count <= 0) {
            return null;
        }
        // 先頭 1 スキルだけ調べる.
        battleCommon.cCardSkill cardSkill = ListCardSkillHold[0];
        if (cardSkill == null) {
            return null;
        }
        // デッキ合成でなければ、処理しない.
        if (cardSkill.cSkillProcess0.SkillType != Table.eSkillTypeTable.TYPE_COMBINATION) {
            return null;
        }
        return cardSkill;
    }

    //----------------------------------------------------------
    // デッキ合成スキルか判定.
    //----------------------------------------------------------
    public bool IsSkillCombi() {
        battleCommon.cCardSkill cardSkill = GetSkillCombi();
        return (cardSkill != null);
    }

    //----------------------------------------------------------
    // 合体スキルフルコンボかチェック.
    //----------------------------------------------------------
    public bool IsSkillCombiWhole() {
        battleCommon.cCardSkill cardSkill = GetSkillCombi();
        if (cardSkill == null) {
            return false;
        }
        // True only for a combination skill of WHOLE type.
        if (cardSkill.cSkillProcess0.CombinationType != Table.eSkillProcessTable_CombinationType.WHOLE) {
            return false;
        }
        return true;
    }

    //----------------------------------------------------------
    // 合体スキル同属性の数を取得.
    //----------------------------------------------------------
    public int GetCombiMultiCount() {
        battleCommon.cCardSkill cardSkill = GetSkillCombi();
        if (cardSkill == null) {
            return 0;
        }
        // Counts same-attribute cards only for a MULTIPLE combination; any other case gives 0.
        if (cardSkill.cSkillProcess0.CombinationType != Table.eSkillProcessTable_CombinationType.MULTIPLE) {
            return 0;
        }
        return btlSkillUtil.CalcCombiMultiCount(cardSkill);
    }

    //----------------------------------------------------------
    // 合成スキル倍率を取得.
    //----------------------------------------------------------
    public float GetCombiSkillRatio() {
        battleCommon.cCardSkill cardSkill = GetSkillCombi();
        if (cardSkill == null) {
            return 1.0f;
        }

        // Converts a percentage to a multiplier: 150 gives 1.5. Without a combination skill the
        // result is 1.0.
        int ratio = GetSkillRatio01(cardSkill);
        return ratio * 0.01f;
    }

    public btlSaveData.CharaSummon GetSaveData()
    {
        // Stores the base data plus the summon fields. Stats and skills are not saved here.
        btlSaveData.CharaSummon saveData = new btlSaveData.CharaSummon();

        saveData.chara_base = GetSaveDataBase();

        saveData.no = m_nNo;
        saveData.slot_idx = m_nSlotIdx;

        saveData.def_damage = DefDamage;
        saveData.is_def_zero = IsDefZero;
        saveData.summon_turn = SummonTurn;
        saveData.is_absolute_invoke = IsAbsoluteInvoke;

        return saveData;
    }

    public void RestoreSaveData(btlSaveData.CharaSummon saveSummon)
    {
        // Restores the base data first, then the summon fields. m_iAtk, m_iDef and
        // ListCardSkillHold are not set by this method.
        this.RestoreSaveData(saveSummon.chara_base);

        // The casts narrow the saved values back to the sbyte fields.
        m_nNo = (sbyte)saveSummon.no;
        m_nSlotIdx = (sbyte)saveSummon.slot_idx;

        this.DefDamage = saveSummon.def_damage;
        this.IsDefZero = saveSummon.is_def_zero;
        this.SummonTurn = saveSummon.summon_turn;
        this.IsAbsoluteInvoke = saveSummon.is_absolute_invoke;
    }
}
