/*
 * Computes the outcome of one attack step and records it in AttackData, which holds one
 * AttackCharaData per attacker, each listing a DamageTakenData for every hit. On the player side,
 * each summon attacks an enemy through CalcPlayerAttack_AddDamageTakenData, and btlTargetEnemy
 * keeps per-enemy hit counts between hits. On the enemy side, CalcEnemyAttackInit first snapshots
 * each living player's HP and each summon's defence into btlTargetPlayer. Each attack then uses up
 * standby defence before the rest reaches the player, and the snapshot is updated after every hit.
 * All random rolls come from one btlRand seeded per round or per skill invocation, so the order of
 * draws shapes every result.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds only static calculators and the result types they fill; nothing is kept between calls
/// apart from what the caller passes in.
/// </summary>
public class btlDamage
{
    /// <summary>
    /// Direction of a percentage rate against 100, as decided by GetCorrectType: above 100 gives
    /// PLUS, below 100 gives MINUS, and exactly 100 gives NONE.
    /// </summary>
    public enum CORRECT
    {
        NONE,
        PLUS,
        MINUS
    }

    /// <summary>
    /// NONE means no side-effect roll happened or none applied, for example for an attack-type
    /// skill, a standby target, or no card skill at all.
    /// </summary>
    public enum SKILL_HIT
    {
        NONE,
        HIT,
        MISS
    }

    /// <summary>
    /// Side effect of one card skill on one target, built by CalcAttack_CreateSkillData. Only the
    /// fields for that skill type are set; the rest keep their NULL, zero or false defaults.
    /// </summary>
    public class SkillData
    {
        public int cardSkillId = Table.eCardSkillTable.NULL;
        public int atkLvDown;
        public int defLvDown;
        public int debuffId = Table.eBuffTable.NULL;
        public bool isRemoveBuff;
        public int removeBuffProcId = Table.eBuffProcessTable.NULL;
        /// <summary>
        /// Set only for debuff and debuff-attack skills, from GetSkillRatio45 and GetSkillRatio67
        /// on the attacker.
        /// </summary>
        public int skillRatio0;
        public int skillRatio1;
    }

    /// <summary>
    /// Damage figures and display flags for one hit; the correct fields are what GetDamageType
    /// turns into a UI damage number style.
    /// </summary>
    public class DamageData
    {
        public int damage = 0;
        public bool isDamageZero = false;      // ダメージ0判定
        public int buffDamageCount = 0;        // バフダメージの参照カウント
        public bool isCritical = false;        // クリティカルヒットかどうか
        public bool isReflection = false;      // 反射かどうか
        public CORRECT attributeCorrect = CORRECT.NONE;
        public CORRECT atkTypeCorrect = CORRECT.NONE;
        public bool isHitIconEnable = false;
        /// <summary>
        /// No separate miss flag exists; a damage-zero hit is shown as a miss.
        /// </summary>
        public bool isMiss { get { return isDamageZero; } }   // ダメージ0はミス表示

        /// <summary>
        /// Repeats the field initialisers, so a default-built instance reads as a zero-damage,
        /// non-critical, neutral hit.
        /// </summary>
        public DamageData()
        {
            this.damage = 0;
            this.isDamageZero = false;
            this.buffDamageCount = 0;
            this.isCritical = false;
            this.isReflection = false;
            this.attributeCorrect = CORRECT.NONE;
            this.atkTypeCorrect = CORRECT.NONE;
            this.isHitIconEnable = false;
        }

        /// <summary>
        /// Assigns every field in declaration order from its parameters.
        /// </summary>
        public DamageData(int dmg, bool isDmgZero, int buffDmgCnt, bool critical, bool reflection,
                            CORRECT attrCorrect, CORRECT atkCorrect, bool isHitIcon)
        {
            this.damage = dmg;
            this.isDamageZero = isDmgZero;
            this.buffDamageCount = buffDmgCnt;
            this.isCritical = critical;
            this.isReflection = reflection;
            this.attributeCorrect = attrCorrect;
            this.atkTypeCorrect = atkCorrect;
            this.isHitIconEnable = isHitIcon;
        }
    }

    /// <summary>
    /// One hit on one receiver, identified by owner and charaIndex; a charaIndex of -1 marks a hit
    /// on the player body rather than a standby character.
    /// </summary>
    public class DamageTakenData
    {
        public int owner = 0;  //!< cCARD_CTRL::eOWNER
        public int charaIndex = 0;
        /// <summary>
        /// Player-side hits and chaos hits are written with 0; enemy skill chases count upward per
        /// target in the order the targets are processed.
        /// </summary>
        public int groupNo = 0;  //!< 同時に受けたダメージのグループ(位置NO. )
        public bool isReraise = false;       //!< リレイズ復活
        /// <summary>
        /// Filled only when isReraise is true; otherwise it stays 0.
        /// </summary>
        public int remainHp = 0;         //!< リレイズ復活時の残存HP
        public DamageData damageData = new DamageData();//!< ダメージ情報
        public int hpRecover = 0;        //!< 回復量
        public int reflectionDamage = 0; //!< リフレクションダメージ
        public List<SkillData> listSkillData = new List<SkillData>(); //!< スキル関連データ
        public SKILL_HIT skillHit = SKILL_HIT.NONE;      //!< スキルの命中

        /// <summary>
        /// Returns only the stored damage; hpRecover and reflectionDamage are kept separately and
        /// are not added in.
        /// </summary>
        public int GetDamageTotal()
        {
            return damageData.damage;
        }

        public bool IsSkillHit()
        {
            return (this.skillHit == SKILL_HIT.HIT);
        }

        public bool IsSkillMiss()
        {
            return (this.skillHit == SKILL_HIT.MISS);
        }
    }

    /// <summary>
    /// One attacker and every hit it landed in this calculation; attribute, atkType and atkMotion
    /// come from the card skill when one is used, otherwise from the character.
    /// </summary>
    public class AttackCharaData
    {
        public int owner = 0;  //!< cCARD_CTRL::eOWNER
        public int charaIndex = 0;
        public int attribute;
        public int atkType;
        public int atkMotion = 0;
        public List<DamageTakenData> listDamageTakenData = new List<DamageTakenData>();
    }

    /// <summary>
    /// Output container passed into every public Calc method; its list is cleared at the start of
    /// each one.
    /// </summary>
    public class AttackData
    {
        public List<AttackCharaData> listAtkData = new List<AttackCharaData>();

        public AttackData()
        {
        }

        /// <summary>
        /// Reached at the start of every public Calc method, directly or through
        /// CalcEnemyAttackInit, so a result never mixes in entries from an earlier call.
        /// </summary>
        public void Clear()
        {
            this.listAtkData.Clear();
        }
    }

    /// <summary>
    /// Normal round attack by one player's summons. Each living summon that passes the filters and
    /// the random action roll picks an enemy and adds one hit. The shared targetEnemy keeps
    /// per-enemy hit counts across summons.
    /// </summary>
    public static void CalcPlayerAttack(AttackData atkData, btlOpePlayer opePlayer, btlTargetEnemy targetEnemy, List<btlCharaSummon> listCharaAttackInvalid)
    {
        // Cleared before the null checks, so an early return leaves an empty result rather than
        // stale data.
        atkData.Clear();

        if (opePlayer == null)
        {
            return;
        }

        if (targetEnemy == null)
        {
            return;
        }

        // 計算用の乱数生成
        int seed = battleMain.Instance.GetSeedForRoundDamage(opePlayer.CardCtrlOwner);
        // The seed depends on the round and on the player's owner, so recomputing with the same
        // inputs reproduces the same rolls.
        var rand = new btlRand(seed);

        var main = battleMain.Instance;
        var opeEnemy = main.GetOpeEnemy();

        // Summons are visited in array order, and rand is consumed in that order, so reordering
        // them changes every later roll.
        foreach (btlCharaSummon charaSummon in opePlayer.m_charaSummon)
        {
            // An empty slot is skipped before any random number is drawn.
            if (charaSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
            {
                continue;
            }
            // Summons in any deleting state skip the attack, also without drawing.
            if (charaSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_IDLE ||
                charaSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM_WAIT ||
                charaSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM ||
                charaSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_COMP)
            {
                continue;
            }

            // Matched by owner and character index rather than by reference, so a different
            // instance for the same slot still blocks the attack.
            if (listCharaAttackInvalid.Exists(p => (p.OpeBase.CardCtrlOwner == charaSummon.OpeBase.CardCtrlOwner) && (p.CharaIndex == charaSummon.CharaIndex)))
            {
                continue;
            }

            // Consumes random numbers; a summon that fails this roll makes no hit and does not
            // reach target selection.
            if (!charaSummon.IsAttackRandomEnable(rand))
            {
                continue;
            }

            // ここより上で無効チェックしていること
            btlCharaEnemy charaEnemyTarget = targetEnemy.SelectAttackTargetEnemy(opePlayer.GetLockEnemyIdx(), rand);
            // The target draw has already been consumed even when no enemy is returned.
            if (charaEnemyTarget == null)
            {
                continue;
            }

            // Passing a null card skill to the helper makes this a normal attack, with
            // normal-attack defence scaling and no skill effects.
            var atkCharaData = new AttackCharaData();
            atkCharaData.owner = (int)(opePlayer.CardCtrlOwner);
            atkCharaData.charaIndex = charaSummon.CharaIndex;
            atkCharaData.attribute = charaSummon.GetAttrib();
            atkCharaData.atkType = charaSummon.GetAtkType();
            atkCharaData.atkMotion = charaSummon.GetAtkMotion();
            // The helper records the hit in targetEnemy, so a later summon hitting the same enemy
            // sees a higher damage count.
            CalcPlayerAttack_AddDamageTakenData(atkCharaData, charaSummon, targetEnemy, charaEnemyTarget, null, rand);

            // The helper adds nothing when the summon's OpeBase is not a btlOpePlayer, so such
            // attackers are left out.
            if (atkCharaData.listDamageTakenData.Count > 0)
            {
                atkData.listAtkData.Add(atkCharaData);
            }
        }

        // チュートリアルダメージ補正
        if (main.TutorialManager.IsTutorialEnable == true)
        {
            // Runs after all hits exist, because the tutorial correction spreads a fixed share of
            // enemy HP over however many hits each enemy took.
            CorrectTutorialDamagePlayer(atkData, btlTutorialData.TIMING.ROUND_PLAYER_ATTACK);
        }
    }



    /// <summary>
    /// One player summon's skill or chase attack against every btlCharaEnemy in listCharaTarget.
    /// All hits go into a single AttackCharaData, and a fresh btlTargetEnemy means hit counts start
    /// from zero for this invocation only.
    /// </summary>
    public static void CalcPlayerSkillChaseAttack(AttackData atkData,
                                                btlCharaSummon charaSummon,
                                                List<btlCharaBase> listCharaTarget,
                                                List<btlOpeBase> listOpeTarget,
                                                battleCommon.cCardSkill cardSkill, int invokeCount)
    {
        // 計算用の乱数生成
        int seed = battleMain.Instance.GetSeedForSkillDamage(charaSummon.OpeBase.CardCtrlOwner, charaSummon.CharaIndex, invokeCount);
        // invokeCount is part of the seed, so repeated invocations by the same character in one
        // round roll differently.
        var rand = new btlRand(seed);

        // Cleared after the seed is made; seeding does not depend on atkData.
        atkData.Clear();

        // Unlike CalcPlayerAttack, no targetEnemy comes from the caller, so earlier round hits do
        // not count toward damage counts or reflection rates here.
        btlTargetEnemy targetEnemy = new btlTargetEnemy();

        // A summon owned by a non-player leaves atkData empty.
        btlOpePlayer opePlayer = charaSummon.OpeBase as btlOpePlayer;

        if (opePlayer == null)
        {
            return;
        }


        // ステップ１：Hp差分を求める
        List<btlCharaEnemy> listCharaEnemy = new List<btlCharaEnemy>();
        {
            // Targets that are not enemies, such as standby characters, are dropped here and take
            // no hit.
            foreach (btlCharaBase charaBase in listCharaTarget)
            {
                btlCharaEnemy charaEnemy = charaBase as btlCharaEnemy;
                if (charaEnemy == null)
                {
                    continue;
                }

                listCharaEnemy.Add(charaEnemy);
            }
        }
        // No enemy targets means an empty result and no tutorial correction.
        if (listCharaEnemy.Count <= 0)
        {
            return;
        }

        var atkCharaData = new AttackCharaData();
        atkCharaData.owner = (int)(opePlayer.CardCtrlOwner);
        atkCharaData.charaIndex = charaSummon.CharaIndex;
        // With a card skill, its attribute, attack type and motion override the character's own
        // values. Without one, the helper computes a plain attack against every target.
        if (cardSkill != null)
        {
            atkCharaData.attribute = cardSkill.Attribute;
            atkCharaData.atkType = cardSkill.AtkType;
            // The motion is derived from the skill invocation type instead of the character's
            // usual attack motion.
            atkCharaData.atkMotion = btlSkillUtil.ConvSkillTypeToAtkMotion(cardSkill.SkillInvokeType);

        }
        else
        {
            atkCharaData.attribute = charaSummon.GetAttrib();
            atkCharaData.atkType = charaSummon.GetAtkType();
            atkCharaData.atkMotion = charaSummon.GetAtkMotion();

        }

        // Targets are processed in list order, sharing rand and targetEnemy, so each hit changes
        // the rolls and counts seen by the next target.
        foreach (btlCharaEnemy charaEnemy in listCharaEnemy)
        {
            CalcPlayerAttack_AddDamageTakenData(atkCharaData, charaSummon, targetEnemy, charaEnemy, cardSkill, rand);
        }


        if (atkCharaData.listDamageTakenData.Count > 0)
        {
            atkData.listAtkData.Add(atkCharaData);
        }

        // チュートリアルダメージ補正
        var main = battleMain.Instance;
        // Uses the card-skill timing, so the tutorial ratio can differ from the round attack's.
        if (main.TutorialManager.IsTutorialEnable == true)
        {
            CorrectTutorialDamagePlayer(atkData, btlTutorialData.TIMING.ROUND_PLAYER_CARD_SKILL);
        }
    }

    // プレイヤー側、スキルチェインであり単体対象の計算の共通処理
    private static void CalcPlayerAttack_AddDamageTakenData(AttackCharaData atkCharaData, btlCharaSummon charaSummon, btlTargetEnemy targetEnemy, btlCharaEnemy charaEnemyTarget, battleCommon.cCardSkill cardSkill, btlRand rand)
    {
        // Builds one player hit on one enemy and appends it to atkCharaData. The attack is scaled
        // by critical, skill ratio, attack-type effect and the debuff-attack bonus. The enemy's
        // defence is then subtracted (scaled only for normal attacks). The result is multiplied by
        // leader skill, attribute, buff, debuff and hand-size rates, then floored, with reflection
        // and HP drain worked out alongside.
        btlOpePlayer opePlayer = charaSummon.OpeBase as btlOpePlayer;
        if (opePlayer == null)
        {
            return;
        }

        var main = battleMain.Instance;
        // This flag separates skill chains from normal attacks for the hit icon and the
        // attack-type correction.
        bool isCardSkill = (cardSkill != null);
        // A damage-zero attack still gets a damage value, but it is flagged, its buffDamageCount
        // is 0 and reflection is not checked.
        bool isDamageZero = btlSkillUtil.IsDamageZero(charaSummon, cardSkill);
        int attribute = atkCharaData.attribute;
        // Normal attacks use NULL here, so rateAtkAttributeEffectiveness stays 1.0 and
        // atkTypeCorrect comes out NONE.
        int atkType = (isCardSkill) ? atkCharaData.atkType : Table.eAttackAttributeTable.NULL;
        int atkMotion = atkCharaData.atkMotion;
        btlBuffData.DAMAGE_TYPE damageType = (cardSkill == null) ? btlBuffData.DAMAGE_TYPE.NORMAL_ATTACK : btlBuffData.DAMAGE_TYPE.CARD_SKILL;
        SkillData skillData = null;
        SKILL_HIT skillTmpHit = SKILL_HIT.NONE;
        if (cardSkill != null)
        {
            // Skill effects are rolled before the critical draw, so they consume rand first. The
            // resulting skillData also feeds the defence debuff rate and can cancel reflection.
            skillData = CalcAttack_CreateSkillData(charaSummon, cardSkill, rand, charaEnemyTarget, out skillTmpHit);
        }

        // 攻撃力を決める
        int atkNormal = charaSummon.GetAttackNow();

        // クリティカル判定
        bool critical = (rand.Range(0, charaSummon.OpeBase.GetCriticalRatio()) == 0);
        // The critical roll is a draw from 0 to GetCriticalRatio that hits only on 0; a critical
        // multiplies the attack by 1.5 before defence is subtracted.
        float critRate = (critical) ? 1.5f : 1.0f;

        // ダメージを決める
        float ratioSkillAttack = 1.0f;
        // Held at 1.0 in this method, so it leaves atkTotal unchanged.
        float rateChaseBonus = 1.0f;
        float rateAtkAttributeEffectiveness = 1.0f;
        float rateDebuff = 1.0f;
        if (cardSkill != null)
        {
            ratioSkillAttack = btlSkillUtil.CalcSkillAtkRatio(charaSummon, cardSkill) * 0.01f;
            rateAtkAttributeEffectiveness = charaEnemyTarget.GetAtkAttrEffDamageRate(atkType) * 0.01f;
            rateDebuff = GetSpecialDamageRate(charaSummon, charaEnemyTarget.BuffData, cardSkill) * 0.01f;
        }

        // Counts hits already recorded on this enemy during the current calculation;
        // damageCountAll is the same value and drives the reflection rate.
        int damageCount = targetEnemy.GetDamageCount(charaEnemyTarget.CharaIndex);
        int damageCountAll = damageCount;

        // Worked example: 200 attack, no critical, normal attack, all rates 1.0 gives atkTotal
        // 200.0. A critical skill with a 120 percent ratio gives 200 × 1.5 × 1.2 = 360.
        float atkTotal = atkNormal * critRate * ratioSkillAttack * rateChaseBonus * rateAtkAttributeEffectiveness * rateDebuff;
        int defaultDef = charaEnemyTarget.GetDefenceNow();
        float rateDefRatio = 1.0f;
        // スキルアタックは防御比を無視
        if (cardSkill == null)
        {
            // Only normal attacks scale defence by NormalDamageRate; card skills subtract the full
            // defence value.
            rateDefRatio = charaEnemyTarget.NormalDamageRate * 0.01f;
        }

        // Example: defence 100 with NormalDamageRate 50 subtracts 50, so an atkTotal of 200 leaves
        // dmgTotal 150.
        float defValueTmp = (float)defaultDef * rateDefRatio;
        float dmgTotal = atkTotal - defValueTmp;

        // ダメージ最小値
        bool isDamageLimit = (dmgTotal <= 1.0f);
        // When the attack does not exceed the scaled defence, the damage is pinned to 1 and
        // isDamageLimit also forces the final value to 1 below.
        if (isDamageLimit)
        {
            dmgTotal = 1.0f;
        }

        // Leader skill supplies the attack percentage plus the drain chance and drain percentage
        // used by the HP drain roll.
        int leaderSkillAtk, leaderSkillHpDrainProb, leaderSkillHpDrainRecoverProb;
        opePlayer.m_cDeck.LeaderSkill.GetAttackParam(out leaderSkillAtk, out leaderSkillHpDrainProb, out leaderSkillHpDrainRecoverProb);
        float hpRecoverRatio = opePlayer.m_cDeck.LeaderSkill.GetHPRecoveredRatio();

        // Percent to factor, for example 100 becomes 1.0 and 150 becomes 1.5.
        float dmgLeaderSkill = leaderSkillAtk * 0.01f;
        float dmgAttr = battleCommon.GetAttrAtkRate(attribute, charaEnemyTarget.GetAttrib()) * 0.01f;
        float dmgBuff = charaSummon.GetBuffAtkDamageRate(damageType);
        float defDebuff = charaEnemyTarget.GetBuffDefDamageRate(damageType, damageCount, damageCountAll, skillData);
        var cardCtrl = main.GetCardCtrl();
        // The fewer cards held below 9, the wider the random bonus; with 9 or more cards no bonus
        // is drawn and no random number is consumed.
        int handCardNum = 9 - cardCtrl.GetHandCardNum(opePlayer.CardCtrlOwner);
        int handCardRate = 100;
        // The draw happens only when handCardNum is positive, so hand size also changes which
        // numbers later rolls receive.
        if (handCardNum > 0)
        {
            handCardRate += rand.Range(0, handCardNum);
        }
        // Example: 4 cards in hand gives handCardNum 5, and the draw from Range(0, 5) is added to
        // 100 before scaling to a factor.
        float dmgHandCard = handCardRate * 0.01f;

        // dmgLeaderSkill は 0.5があるため、乗算数を大きいオーダーから順に計算する時に誤差が発生しないよう調整
        float dmgTotalRate = dmgTotal * dmgLeaderSkill * dmgAttr * defDebuff * dmgBuff * dmgHandCard;

        // 攻撃力
        if (ratioSkillAttack <= 0.0f)
        {
            // A zero or negative skill attack ratio forces zero damage, which also overrides the
            // minimum-1 rule below.
            dmgTotalRate = 0.0f;
        }
        // ダメージ最小値
        if (dmgTotalRate <= 0.0f)
        {
            // Any non-positive product becomes zero, even when isDamageLimit is set.
            dmgTotalRate = 0.0f;
        }
        else if (isDamageLimit)
        {
            // A limited hit ends at exactly 1 whatever the positive multipliers are, so a 1.5
            // attribute rate still yields 1.
            dmgTotalRate = 1f;
        }

        // Worked example: dmgTotal 150, leader 1.0, attribute 1.5, defence debuff and buff 1.0,
        // hand 1.0 gives 225.0, floored to 225.
        int damageValue = Mathf.FloorToInt(dmgTotalRate);
        // ダメージ最小値
        damageValue = Mathf.Max(damageValue, 0);

        // リフレクションの計算
        int damageReflection = 0;
        // Reflection is skipped entirely for damage-zero attacks.
        if (isDamageZero == false)
        {
            // Reflection is read from the enemy's own buffs.
            btlBuffData.Data dataBuff = charaEnemyTarget.BuffData.GetBuffByKindId(Table.eBuffProcessTable_Kind.REFLECTION);
            if (dataBuff != null)
            {
                bool isCalc = true;
                if (skillData != null)
                {
                    if (skillData.isRemoveBuff == true)
                    {
                        // A dispel skill targeting any buff (NULL) or exactly the reflection
                        // buff's process cancels reflection for this hit, since the same hit
                        // removes it.
                        if ((skillData.removeBuffProcId == Table.eBuffProcessTable.NULL) || (skillData.removeBuffProcId == dataBuff.process_id))
                        {
                            isCalc = false;
                        }
                    }
                }
                if (isCalc == true)
                {
                    // The rate depends on how many hits this enemy has already taken in this
                    // calculation.
                    int reflectionRate = dataBuff.GetReflectionRate(damageCountAll);
                    if (reflectionRate > 0)
                    {
                        // Based on atkTotal before defence, not on the final damage. Example:
                        // atkTotal 300 at 20 percent reflects 60, and any positive rate reflects
                        // at least 1.
                        damageReflection = (int)(atkTotal * reflectionRate / 100f);
                        damageReflection = Mathf.Max(damageReflection, 1);
                    }
                }
            }
        }

        // ヒットポイントドレイン計算
        int hpRecover = 0;
        // The drain chance is compared with a draw from Range(1, 101); the draw is consumed even
        // when the leader skill gives no drain.
        if (leaderSkillHpDrainProb >= rand.Range(1, 100 + 1))
        {
            // Example: 225 damage, 20 percent drain and a recovered ratio of 1.0 restores 45 HP.
            hpRecover = Mathf.RoundToInt((float)damageValue * leaderSkillHpDrainRecoverProb * hpRecoverRatio / 100f);
        }

        // ダメージデータ
        DamageTakenData takenData = new DamageTakenData();
        // The receiver is the enemy; owner comes from that enemy's OpeBase.
        takenData.owner = (int)(charaEnemyTarget.OpeBase.CardCtrlOwner);
        takenData.charaIndex = charaEnemyTarget.CharaIndex;
        // Player hits are not split into positional groups.
        takenData.groupNo = 0;
        takenData.hpRecover = hpRecover;
        takenData.reflectionDamage = damageReflection;
        // Carries the HIT or MISS result of the skill roll made at the start of the method.
        takenData.skillHit = skillTmpHit;

        // Attack-type skills and failed rolls leave the skill data list empty.
        if (skillData != null)
        {
            takenData.listSkillData.Add(skillData);
        }

        DamageData dmgData = new DamageData();
        dmgData.damage = damageValue;
        dmgData.isDamageZero = isDamageZero;
        // Only a damaging hit adds one buff-damage count; a damage-zero hit adds none.
        dmgData.buffDamageCount = (isDamageZero) ? 0 : 1;
        dmgData.isCritical = critical;
        dmgData.isReflection = (damageReflection > 0) ? true : false;
        // The rate is rounded back to a percentage before classification, for example 1.5 becomes
        // 150, which gives PLUS.
        dmgData.attributeCorrect = GetCorrectType(Mathf.RoundToInt(dmgAttr * 100f));
        dmgData.atkTypeCorrect = GetCorrectType(Mathf.RoundToInt(rateAtkAttributeEffectiveness * 100f));
        dmgData.isHitIconEnable = isCardSkill; // スキルチェーンである場合のみアイコン表示
        takenData.damageData = dmgData;

        // Recorded only after everything is computed, so this hit does not count toward its own
        // damage count.
        targetEnemy.AddDamage(charaEnemyTarget.CharaIndex, dmgData.damage);

        // Appended in processing order, which is the order the hits are later read back.
        atkCharaData.listDamageTakenData.Add(takenData);
    }


    /// <summary>
    /// Normal round attack by every living enemy. Each enemy passes the invalid list and an action
    /// roll, then picks a player target. It either hits that player's standby characters and body,
    /// or, when a chaos roll succeeds, hits another enemy instead.
    /// </summary>
    public static void CalcEnemyAttack(AttackData atkData, List<btlCharaEnemy> listCharaAttackInvalid)
    {
        var main = battleMain.Instance;
        // The enemy operator supplies both the seed owner and the list of attacking characters.
        var opeEnemy = main.GetOpeEnemy();

        // 計算用の乱数生成
        int seed = battleMain.Instance.GetSeedForRoundDamage(opeEnemy.CardCtrlOwner);
        // The seed depends on the round and the enemy owner, so identical inputs reproduce
        // identical rolls.
        var rand = new btlRand(seed);

        // 計算用受け側の情報生成
        btlTargetPlayer targetPlayer = new btlTargetPlayer();
        // Clears atkData and snapshots player HP and standby defence before any hit is calculated.
        CalcEnemyAttackInit(atkData, targetPlayer, rand);


        // Only living players can be targeted; the list keeps ListOpePlayer order.
        var listOpePlayer = GetAttackOpePlayerCandidate();
        // With no living player the result stays empty.
        if (listOpePlayer.Count <= 0)
        {
            return;
        }

        // プレイヤー側検索
        btlTargetEnemy targetEnemy = new btlTargetEnemy();
        // Shared by all chaos hits in this loop, so repeated chaos hits on one enemy raise its
        // damage count.
        foreach (btlCharaEnemy charaEnemy in opeEnemy.m_charaEnemy)
        {
            // A dead enemy is skipped before any random draw.
            if (charaEnemy.IsEnemyDead() == true)
            {
                continue;
            }

            // Matched by owner and index, the same way as on the player side.
            if (listCharaAttackInvalid.Exists(p => (p.OpeBase.CardCtrlOwner == charaEnemy.OpeBase.CardCtrlOwner) && (p.CharaIndex == charaEnemy.CharaIndex)))
            {
                continue;
            }

            // 行動抽選
            if (!charaEnemy.IsAttackRandomEnable(rand))
            {
                // A failed action roll skips the enemy, although the roll has already consumed
                // random numbers.
                continue;
            }

            // ターゲット抽選
            btlOpePlayer opeTarget = targetPlayer.SelectAttackTarget(listOpePlayer, rand);
            // Target selection happens before the chaos roll, so a null target skips the enemy
            // even if it would have attacked in confusion.
            if (opeTarget == null)
            {
                continue;
            }

            // Attributes and motion come from the enemy's own stats, since a round attack uses no
            // card skill.
            var atkCharaData = new AttackCharaData();
            atkCharaData.owner = (int)(charaEnemy.OpeBase.CardCtrlOwner);
            atkCharaData.charaIndex = charaEnemy.CharaIndex;
            atkCharaData.attribute = charaEnemy.GetAttrib();
            atkCharaData.atkType = charaEnemy.GetAtkType();
            atkCharaData.atkMotion = charaEnemy.GetAtkMotion();

            // Declared inside the loop, so every enemy's round attack is recorded with group 0.
            int dmgGroupNo = 0; // ダメージの位置
            // The raw current attack is passed on unchanged; defence and rate scaling happen
            // inside the hit helpers.
            int atkBase = charaEnemy.GetAttackNow();
            // This flag decides between hitting the chosen player and hitting another enemy.
            bool isChaosEnemyAttack = false; // 混乱の敵攻撃かどうか
            {
                // Check Chaos (混乱)
                btlBuffData.Data dataBuff = charaEnemy.BuffData.GetBuffByKindId(Table.eBuffProcessTable_Kind.CHAOS);
                // The chaos draw happens only when a CHAOS buff is present, so unconfused enemies
                // consume one random number fewer.
                if (dataBuff != null)
                {
                    int actionRate = dataBuff.GetChaosActRatio();
                    // Example: an action ratio of 30 turns the attack on an ally when the draw is
                    // 30 or lower.
                    if (actionRate >= rand.Range(1, 100 + 1))
                    {
                        isChaosEnemyAttack = true;
                    }
                }
            }

            // A confused attack ignores opeTarget and records its hit on an enemy through
            // targetEnemy.
            if (isChaosEnemyAttack == true)
            {
                // 混乱の敵攻撃
                CalcEnemyAttack_AddDamageTakenDataChaosEnemy(atkCharaData, charaEnemy, targetEnemy, dmgGroupNo, rand, atkBase);
            }
            else
            {
                // A null card skill makes this a plain attack with no special damage rate and no
                // skill effect.
                CalcEnemyAttack_AddDamageTakenData(atkCharaData, charaEnemy, opeTarget, targetPlayer, atkBase, null, dmgGroupNo, rand, true);
            }
            dmgGroupNo++;

            // リストに追加
            if (atkCharaData.listDamageTakenData.Count > 0)
            {
                // An enemy whose hits were all filtered out adds no entry.
                atkData.listAtkData.Add(atkCharaData);
            }
        }

        main.ProgRound.ComputeAtkDefAll();
    }



    /// <summary>
    /// One enemy's skill or chase attack on the given characters and players. Melee and penetrating
    /// skill types, or no skill at all, use the penetrate path, which spills damage through standby
    /// characters into the player. Other types hit each listed target directly.
    /// </summary>
    public static void CalcEnemySkillChaseAttack(AttackData atkData,
                                                btlCharaEnemy charaEnemy,
                                                List<btlCharaBase> listCharaTarget,
                                                List<btlOpeBase> listOpeTarget,
                                                battleCommon.cCardSkill cardSkill, int invokeCount)
    {
        var main = battleMain.Instance;
        var opeEnemy = main.GetOpeEnemy();

        // 計算用の乱数生成
        int seed = battleMain.Instance.GetSeedForSkillDamage(opeEnemy.CardCtrlOwner, charaEnemy.CharaIndex, invokeCount);
        // The seed uses the enemy owner, character index and invocation count, so repeated
        // invocations differ.
        var rand = new btlRand(seed);

        // 計算用受け側の情報生成
        btlTargetPlayer targetPlayer = new btlTargetPlayer();
        // Same snapshot as the round attack; this call starts from current HP and defence, not
        // from any earlier round result.
        CalcEnemyAttackInit(atkData, targetPlayer, rand);


        var atkCharaData = new AttackCharaData();
        atkCharaData.owner = (int)(charaEnemy.OpeBase.CardCtrlOwner);
        atkCharaData.charaIndex = charaEnemy.CharaIndex;
        // With a card skill, its attribute, attack type and motion override the enemy's own
        // values.
        if (cardSkill != null)
        {
            atkCharaData.attribute = cardSkill.Attribute;
            atkCharaData.atkType = cardSkill.AtkType;
            atkCharaData.atkMotion = btlSkillUtil.ConvSkillTypeToAtkMotion(cardSkill.SkillInvokeType);

        }
        else
        {
            atkCharaData.attribute = charaEnemy.GetAttrib();
            atkCharaData.atkType = charaEnemy.GetAtkType();
            atkCharaData.atkMotion = charaEnemy.GetAtkMotion();
        }


        // 貫通チェイン判定
        bool isPenetrate = true; // 貫通かどうか
        // The skill ratio is applied once here and rounded, so the downstream helpers receive an
        // integer attack.
        int attackNow = charaEnemy.GetAttackNow();
        int attack = attackNow;
        // Stays 1.0 without a card skill, leaving attack equal to the current attack value.
        float ratioSkillAttack = 1.0f;
        if (cardSkill != null)
        {
            ratioSkillAttack = btlSkillUtil.CalcSkillAtkRatio(charaEnemy, cardSkill) * 0.01f;
            // Example: attack 150 with a 120 percent skill ratio gives 180.
            attack = Mathf.RoundToInt((float)attackNow * ratioSkillAttack);

            // Only these three invocation types count as penetrating; every other skill type takes
            // the direct path.
            if ((cardSkill.SkillInvokeType == Table.eCardSkillTable_SkillType.MELEE) ||
                (cardSkill.SkillInvokeType == Table.eCardSkillTable_SkillType.SHOOT_PENETRATE) ||
                (cardSkill.SkillInvokeType == Table.eCardSkillTable_SkillType.REMOTE_PENETRATE))
            {
                isPenetrate = true;
            }
            else
            {
                isPenetrate = false;
            }
        }

        if (isPenetrate == true)
        {
            // With a null cardSkill the penetrate path is used, because isPenetrate keeps its
            // initial true value.
            CalcEnemySkillChaseAttackPenetrate(charaEnemy, atkCharaData, targetPlayer, attack, cardSkill, listCharaTarget, listOpeTarget, rand);
        }
        else
        {
            // Direct hits do not carry leftover damage from a standby character into the player.
            CalcEnemySkillChaseAttackDirect(charaEnemy, atkCharaData, targetPlayer, attack, cardSkill, listCharaTarget, listOpeTarget, rand);
        }

        if (atkCharaData.listDamageTakenData.Count > 0)
        {
            atkData.listAtkData.Add(atkCharaData);
        }

        // Called after the hits are recorded, just as at the end of the round attack.
        main.ProgRound.ComputeAtkDefAll();
    }

    /// <summary>
    /// Resets the result, the target snapshot and all counters, then records current HP for each
    /// living player and current defence for all of that player's summons. Every enemy-side
    /// calculation depends on this snapshot, so it must run before any hit.
    /// </summary>
    private static void CalcEnemyAttackInit(AttackData atkData, btlTargetPlayer targetPlayer, btlRand rand)
    {
        var main = battleMain.Instance;

        atkData.Clear();
        // Reset before collecting so counts and HP from an earlier calculation are not reused.
        targetPlayer.Init();

        // 引数を決める
        // プレイヤー情報収集
        foreach (btlOpePlayer opePlayer in main.OpeHolder.ListOpePlayer)
        {
            // Dead players and their summons are left out of the snapshot.
            if (opePlayer.IsDead() == true)
            {
                continue;
            }

            // The snapshot HP is what CalcEnemyAttack_AddDamageTakenDataOpe reduces hit by hit.
            targetPlayer.SetPlayerHp(opePlayer.CardCtrlOwner, opePlayer.GetHP());


            foreach (btlCharaSummon charaSummon in opePlayer.m_charaSummon)
            {
                // Every summon is recorded whatever its state; deleted or empty slots are filtered
                // later in the character hit helper.
                targetPlayer.SetCharaDef(opePlayer.CardCtrlOwner, charaSummon.CharaIndex, charaSummon.GetDefCur());
            }
        }
    }

    /// <summary>
    /// Returns a new list of the living players, in ListOpePlayer order; it can be empty.
    /// </summary>
    private static List<btlOpePlayer> GetAttackOpePlayerCandidate()
    {
        var listOpePlayer = new List<btlOpePlayer>();
        // Rebuilt on each call, so it reflects who is alive at that moment.
        foreach (btlOpePlayer opePlayer in battleMain.Instance.OpeHolder.ListOpePlayer)
        {
            if (opePlayer.IsDead() == true)
            {
                continue;
            }

            listOpePlayer.Add(opePlayer);
        }

        return listOpePlayer;
    }

    /// <summary>
    /// Groups the targets of a penetrating attack by owner, so each owner's characters and player
    /// entries are processed together.
    /// </summary>
    private class AtkPenetrateTarget
    {
        /// <summary>
        /// Key used to find an existing group; only one group exists per owner.
        /// </summary>
        public cCARD_CTRL.eOWNER eOwner;
        public List<btlCharaBase> listCharaTarget = new List<btlCharaBase>();
        public List<btlOpeBase> listOpeTarget = new List<btlOpeBase>();
    }

    /// <summary>
    /// Groups listOpeTarget, and when cardSkill is null also listCharaTarget, by owner in
    /// first-seen order. Each qualifying entry triggers a full spill-over attack on that owner,
    /// first for characters with defence left, then once per player entry. dmgGroupNo rises after
    /// each.
    /// </summary>
    private static void CalcEnemySkillChaseAttackPenetrate(btlCharaEnemy charaEnemy, AttackCharaData atkCharaData, btlTargetPlayer targetPlayer, int attack,
                                                            battleCommon.cCardSkill cardSkill,
                                                            List<btlCharaBase> listCharaTarget,
                                                            List<btlOpeBase> listOpeTarget, btlRand rand)
    {
        var main = battleMain.Instance;

        // True only when cardSkill is null, so with a card skill the character list is not grouped
        // and only player entries produce hits.
        bool isSkillAttack = (cardSkill == null) ? true : false;

        // 単体攻撃相手決め
        var listAtkTarget = new List<AtkPenetrateTarget>();
        {
            // 公開情報から相手を検索

            // プレイヤーリスト作成
            foreach (btlOpeBase opeBase in listOpeTarget)
            {
                // A linear search is used; groups appear in the order their owners are first met.
                AtkPenetrateTarget atkTarget = listAtkTarget.Find(p => p.eOwner == opeBase.CardCtrlOwner);
                if (atkTarget == null)
                {
                    atkTarget = new AtkPenetrateTarget();
                    atkTarget.eOwner = opeBase.CardCtrlOwner;
                    listAtkTarget.Add(atkTarget);
                }

                // Duplicate player entries are kept, and each one later triggers its own attack.
                atkTarget.listOpeTarget.Add(opeBase);
            }

            // キャラリスト作成
            if (isSkillAttack)
            {
                foreach (btlCharaBase charaBase in listCharaTarget)
                {
                    // Characters join their owner's group, creating the group when no player entry
                    // for that owner came first.
                    AtkPenetrateTarget atkTarget = listAtkTarget.Find(p => p.eOwner == charaBase.OpeBase.CardCtrlOwner);
                    if (atkTarget == null)
                    {
                        atkTarget = new AtkPenetrateTarget();
                        atkTarget.eOwner = charaBase.OpeBase.CardCtrlOwner;
                        listAtkTarget.Add(atkTarget);
                    }

                    atkTarget.listCharaTarget.Add(charaBase);
                }
            }
        }

        // Shared across all owners, so group numbers run on from one owner to the next.
        int dmgGroupNo = 0; // ダメージの位置
        foreach (var atkTarget in listAtkTarget)
        {
            // The owner is resolved again from OpeHolder; a non-player owner's group is skipped
            // whole.
            btlOpeBase opeBase = main.OpeHolder.GetOpeBase(atkTarget.eOwner);
            btlOpePlayer opePlayerTarget = opeBase as btlOpePlayer;
            if (opePlayerTarget == null)
            {
                continue;
            }

            // キャラ攻撃
            foreach (btlCharaBase charaBase in atkTarget.listCharaTarget)
            {
                // Listed entries that are not summons are ignored.
                btlCharaSummon charaSummonTarget = charaBase as btlCharaSummon;
                if (charaSummonTarget == null)
                {
                    continue;
                }

                // A summon with no defence left in the snapshot is skipped without a hit, and the
                // group number does not advance.
                int defaultDef = targetPlayer.GetCharaDef(charaSummonTarget.OpeBase.CardCtrlOwner, charaSummonTarget.CharaIndex);
                if (defaultDef <= 0)
                {
                    // 削除対象
                    continue;
                }

                // The owning player is passed, not the listed character, so each call attacks that
                // owner's standby characters in slot order and then the player. The listed
                // character only decides whether the call happens.
                CalcEnemyAttack_AddDamageTakenData(atkCharaData, charaEnemy, opePlayerTarget, targetPlayer, attack, cardSkill, dmgGroupNo, rand, false);
                dmgGroupNo++;
            }

            // プレイヤー攻撃
            foreach (btlOpeBase opeBaseAtk in atkTarget.listOpeTarget)
            {
                // Each player entry in the group starts another spill-over attack against the same
                // owner.
                CalcEnemyAttack_AddDamageTakenData(atkCharaData, charaEnemy, opePlayerTarget, targetPlayer, attack, cardSkill, dmgGroupNo, rand, false);
                dmgGroupNo++;
            }
        }
    }

    /// <summary>
    /// Hits each listed summon once and each listed player body once. A fresh atkTotal is computed
    /// per target, so nothing carries over, and after every reflecting hit the owner's reflection
    /// count goes up.
    /// </summary>
    private static void CalcEnemySkillChaseAttackDirect(btlCharaEnemy charaEnemy, AttackCharaData atkCharaData, btlTargetPlayer targetPlayer, int attack,
                                                        battleCommon.cCardSkill cardSkill,
                                                        List<btlCharaBase> listCharaTarget,
                                                        List<btlOpeBase> listOpeTarget, btlRand rand)
    {
        // Advances after every listed summon, even one that produced no entry.
        int dmgGroupNo = 0; // ダメージの位置

        // キャラ攻撃
        foreach (btlCharaBase charaBase in listCharaTarget)
        {
            btlCharaSummon charaSummonTarget = charaBase as btlCharaSummon;
            if (charaSummonTarget == null)
            {
                continue;
            }

            // The debuff-attack bonus is checked against the owning player's buffs, since standby
            // characters carry none of their own here.
            float cardSkillRate = 1.0f;
            if (cardSkill != null)
            {
                btlOpePlayer opePlayerTarget = charaSummonTarget.OpeBase as btlOpePlayer;
                if (opePlayerTarget != null)
                {
                    cardSkillRate = GetSpecialDamageRate(charaEnemy, opePlayerTarget.BuffData, cardSkill) * 0.01f;
                }
            }
            // Example: attack 180 with a 150 percent special rate gives 270.
            int atkTotal = Mathf.RoundToInt(attack * cardSkillRate);
            bool isReflectioned = false;
            // The return value is ignored; a filtered character simply adds no entry.
            CalcEnemyAttack_AddDamageTakenDataChara(atkCharaData, charaEnemy, charaSummonTarget, targetPlayer, dmgGroupNo, cardSkill, rand, ref atkTotal, ref isReflectioned);
            if (isReflectioned == true)
            {
                // isReflectioned is local to each target, so every reflecting hit raises the count
                // used for later reflection rates.
                targetPlayer.AddReflectionCount(charaSummonTarget.OpeBase.CardCtrlOwner);
            }
            dmgGroupNo++;
        }

        // プレイヤー攻撃
        foreach (btlOpeBase opeBase in listOpeTarget)
        {
            btlOpePlayer opePlayerTarget = opeBase as btlOpePlayer;
            if (opePlayerTarget == null)
            {
                continue;
            }

            float cardSkillRate = 1.0f;
            if (cardSkill != null)
            {
                // The bonus applies only when the player already has the buff that this
                // debuff-attack skill looks for.
                cardSkillRate = GetSpecialDamageRate(charaEnemy, opePlayerTarget.BuffData, cardSkill) * 0.01f;
            }
            int atkTotal = Mathf.RoundToInt(attack * cardSkillRate);
            bool isReflectioned = false;
            // Player body hits reduce the snapshot HP, which the next hit on the same player
            // reads.
            CalcEnemyAttack_AddDamageTakenDataOpe(atkCharaData, charaEnemy, opePlayerTarget, targetPlayer, dmgGroupNo, cardSkill, rand, ref atkTotal, ref isReflectioned);
            if (isReflectioned == true)
            {
                // The raised count feeds GetReflectionCount for later hits on this player.
                targetPlayer.AddReflectionCount(opePlayerTarget.CardCtrlOwner);
            }
            dmgGroupNo++;
        }
    }

    // 敵側キャラとプレイヤーの共通処理
    private static void CalcEnemyAttack_AddDamageTakenData(AttackCharaData atkCharaData, btlCharaEnemy charaEnemy, btlOpePlayer opePlayer, btlTargetPlayer targetPlayer, int attack, battleCommon.cCardSkill cardSkill, int dmgGroupNo, btlRand rand, bool isDicisionAtk)
    {
        // Spill-over attack on one player. The attack passes through the player's standby summons
        // in slot order, each absorbing part of it. Whatever is left, or the whole attack if no
        // summon was hit, then lands on the player body. isReflectioned is shared by all these
        // hits, so at most one of them reflects.
        float cardSkillRate = 1.0f;
        if (cardSkill != null)
        {
            cardSkillRate = GetSpecialDamageRate(charaEnemy, opePlayer.BuffData, cardSkill) * 0.01f;
        }
        // Example: attack 200 with no card skill keeps atkTotal at 200.
        int atkTotal = Mathf.RoundToInt(attack * cardSkillRate);
        bool isReflectioned = false;
        bool isAttackDone = false;

        // 対象のスタンバイキャラクター攻撃
        foreach (btlCharaSummon charaSummon in opePlayer.m_charaSummon)
        {
            // Each successful character hit lowers atkTotal through the ref parameter.
            if (CalcEnemyAttack_AddDamageTakenDataChara(atkCharaData, charaEnemy, charaSummon, targetPlayer, dmgGroupNo, cardSkill, rand, ref atkTotal, ref isReflectioned) == true)
            {
                isAttackDone = true;
            }

            // The leftover check starts only after the first character hit, so unhittable slots
            // before it are passed over.
            if (isAttackDone == false)
            {
                continue;
            }

            // まだダメージが残っているなら、次キャラに攻撃する
            if (atkTotal <= 0)
            {
                // Worked example: attack 300 against summon A with defence 100 and summon B with
                // defence 500, both at rate 1.0. A takes 300 and passes on 200; B takes 200, keeps
                // 300 defence, and the loop stops here.
                break;
            }
        }

        // ダメージが残っているならプレイヤーに与える
        if ((isAttackDone == false) || (atkTotal > 0))
        {
            // プレイヤー本体へのダメージ
            CalcEnemyAttack_AddDamageTakenDataOpe(atkCharaData, charaEnemy, opePlayer, targetPlayer, dmgGroupNo, cardSkill, rand, ref atkTotal, ref isReflectioned);
        }

        // Counted once per spill-over attack, however many of its hits were considered for
        // reflection.
        if (isReflectioned == true)
        {
            targetPlayer.AddReflectionCount(opePlayer.CardCtrlOwner);
        }
    }

    /// <summary>
    /// Records one hit on a standby summon, whose snapshot defence acts as a damage pool. It
    /// returns false with no entry for empty or deleting slots or an exhausted pool. Otherwise it
    /// adds an entry, lowers the pool and atkTotal in place, and returns true.
    /// </summary>
    private static bool CalcEnemyAttack_AddDamageTakenDataChara(AttackCharaData atkCharaData, btlCharaEnemy charaEnemy, btlCharaSummon charaSummonTarget, btlTargetPlayer targetPlayer, int dmgGroupNo, battleCommon.cCardSkill cardSkill, btlRand rand, ref int atkTotal, ref bool isReflectioned)
    {
        // 送還キャラ対象外
        if (charaSummonTarget.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_NONE)
        {
            return false;
        }
        if (charaSummonTarget.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_COMP)
        {
            return false;
        }
        // 削除待機対象外
        if (charaSummonTarget.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_IDLE)
        {
            return false;
        }
        if (charaSummonTarget.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM)
        {
            return false;
        }
        if (charaSummonTarget.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM_WAIT)
        {
            return false;
        }

        // 待機Hp
        int defaultDef = targetPlayer.GetCharaDef(charaSummonTarget.OpeBase.CardCtrlOwner, charaSummonTarget.CharaIndex);
        if (defaultDef <= 0)
        {
            // 削除対象なので即抜け
            return false;
        }

        // Keeps the incoming attack, because atkTotal is overwritten below and reflection is based
        // on the original value.
        int atkTotalLocal = atkTotal;

        // Decides whether the hit shows an icon and whether skill effects are rolled.
        bool isCardSkill = (cardSkill != null);
        // The flag only marks the hit; the defence pool is still reduced by the computed value.
        bool isDamageZero = btlSkillUtil.IsDamageZero(charaEnemy, cardSkill);
        int attribute = atkCharaData.attribute;
        int atkType = (isCardSkill) ? atkCharaData.atkType : Table.eAttackAttributeTable.NULL;

        // 耐性計算
        float rateAttr = battleCommon.GetAttrAtkRate(attribute, charaSummonTarget.GetAttrib()) * 0.01f;


        // 攻撃値計算
        int dmgValue = 0;
        // Stays 0 in the absorbed case; it is only used when the attack breaks through.
        float dmgTotal = 0.0f;
        float dmgTotalRate = 0.0f;

        // Absorbed case: the attribute rate scales the whole attack, but damage is capped at the
        // pool. Example: attack 80, pool 100 at rate 1.5 gives 120, capped to 100, leaving the
        // pool at 0.
        if (atkTotal <= defaultDef)
        {
            // あと与えるダメージ値>防御値
            dmgTotal = atkTotal * rateAttr;
            dmgTotal = Mathf.Min(dmgTotal, defaultDef);

            // At a 0.5 rate the same 80 attack deals 40 and leaves 60 in the pool.
            dmgValue = Mathf.FloorToInt(dmgTotal);

            defaultDef = defaultDef - dmgValue;
            // Nothing carries on to later summons or the player once the attack is absorbed.
            atkTotal = 0;
        }
        else
        {
            // 計算済みHPからダメージ値を引く
            dmgTotal = (atkTotal - defaultDef) * rateAttr;
            // Break-through case: only the part beyond defence is scaled, and the full defence is
            // added back as damage.
            dmgTotalRate = dmgTotal + defaultDef;
            // Example: attack 300, pool 100 at rate 1.5 gives an overflow of 300, so the hit
            // records 400.
            dmgValue = Mathf.FloorToInt(dmgTotalRate);

            // The pool is emptied, so later hits in this calculation skip the character.
            defaultDef = 0;
            // The carried attack is scaled by overflow over total. In the example, 300 × 300 / 400
            // = 225 moves on; at rate 1.0 it would be 300 × 200 / 300 = 200.
            atkTotal = Mathf.FloorToInt((float)atkTotal * dmgTotal / dmgTotalRate);
        }
        dmgValue = Mathf.Max(dmgValue, 0);


        // リフレクションの計算
        int damageReflection = 0;
        // Skipped once an earlier hit of the same attack has reflected.
        if (isReflectioned == false)
        {
            // Reflection comes from the owning player's buffs, not from the summon.
            btlOpePlayer opePlayerSrc = charaSummonTarget.OpeBase as btlOpePlayer;
            if (opePlayerSrc != null)
            {
                btlBuffData.Data dataBuff = opePlayerSrc.BuffData.GetBuffByKindId(Table.eBuffProcessTable_Kind.REFLECTION);
                if (dataBuff != null)
                {
                    // The rate depends on how many reflections this owner has already made.
                    int cnt = targetPlayer.GetReflectionCount(opePlayerSrc.CardCtrlOwner);
                    int reflectionRate = dataBuff.GetReflectionRate(cnt);
                    if (reflectionRate > 0)
                    {
                        // Integer division on the incoming attack. Example: 250 at 30 percent
                        // gives 75; 3 at 10 percent gives 0, raised to 1 below.
                        damageReflection = atkTotalLocal * reflectionRate / 100;
                        damageReflection = Mathf.Max(damageReflection, 1);
                    }
                }
            }
        }

        // ダメージデータ
        DamageTakenData takenData = new DamageTakenData();
        // The receiver is the summon's owner and slot.
        takenData.owner = (int)(charaSummonTarget.OpeBase.CardCtrlOwner);
        takenData.charaIndex = charaSummonTarget.CharaIndex;
        // Lets hits from one attack share a group number, for example a character hit and the
        // player hit that follows it.
        takenData.groupNo = dmgGroupNo;
        takenData.hpRecover = 0;    // プレイヤー側が回復することはない
        takenData.reflectionDamage = damageReflection;
        // May be overwritten by the skill roll below.
        takenData.skillHit = SKILL_HIT.NONE;

        // Player-side hits use no critical or attack-type correction; only the attribute rate is
        // classified.
        DamageData dmgData = new DamageData();
        dmgData.damage = dmgValue;
        dmgData.isDamageZero = isDamageZero;
        dmgData.buffDamageCount = (isDamageZero) ? 0 : 1;
        dmgData.isCritical = false;         // プレイヤー側クリティカルの計算はしない
        dmgData.isReflection = (damageReflection > 0) ? true : false;
        dmgData.attributeCorrect = GetCorrectType(Mathf.RoundToInt(rateAttr * 100f));
        dmgData.atkTypeCorrect = CORRECT.NONE;     // プレイヤー側相性の計算はしない
        dmgData.isHitIconEnable = isCardSkill; // プレイヤー側攻撃はスキルの場合のみアイコン表示
        takenData.damageData = dmgData;

        // HPを更新して次のダメージ判定に影響出るようにしておく
        targetPlayer.SetCharaDef(charaSummonTarget.OpeBase.CardCtrlOwner, charaSummonTarget.CharaIndex, defaultDef);

        // Marks the attack so that later hits in the same spill-over do not reflect again.
        if (damageReflection > 0)
        {
            isReflectioned = true;
        }

        // スキル効果の計算
        if ((isCardSkill == true) && (defaultDef > 0))
        {
            // Runs only when the summon still has defence left after the hit; weaken, debuff and
            // dispel types return null for summon targets before any roll.
            SkillData skillData = CalcAttack_CreateSkillData(charaEnemy, cardSkill, rand, charaSummonTarget, out takenData.skillHit);
            if (skillData != null)
            {
                takenData.listSkillData.Add(skillData);
            }
        }

        // The entry is appended even when dmgValue is 0.
        atkCharaData.listDamageTakenData.Add(takenData);

        // Tells the caller that a hit was recorded, which starts the leftover checks.
        return true;
    }

    /// <summary>
    /// Records one hit on a player body. The attack is scaled by leader-skill damage cut,
    /// attribute, attacker buff and player defence debuff, then floored. The snapshot HP is lowered
    /// through the leader skill's HP rule, which can leave the player alive (reraise). Hit counts
    /// are updated for later hits.
    /// </summary>
    private static void CalcEnemyAttack_AddDamageTakenDataOpe(AttackCharaData atkCharaData, btlCharaEnemy charaEnemy, btlOpePlayer opePlayerTarget, btlTargetPlayer targetPlayer, int dmgGroupNo, battleCommon.cCardSkill cardSkill, btlRand rand, ref int atkTotal, ref bool isReflectioned)
    {
        bool isCardSkill = (cardSkill != null);
        bool isDamageZero = btlSkillUtil.IsDamageZero(charaEnemy, cardSkill);
        // Hits already taken by this player in the current calculation.
        int damageCount = targetPlayer.GetDamageCount(opePlayerTarget.CardCtrlOwner);
        // The same reflection count is used both for the defence debuff rate and for the
        // reflection rate.
        int damageReflectionCount = targetPlayer.GetReflectionCount(opePlayerTarget.CardCtrlOwner);
        int attribute = atkCharaData.attribute;
        int atkType = (isCardSkill) ? atkCharaData.atkType : Table.eAttackAttributeTable.NULL;
        // Normal attacks and card skills can be buffed differently.
        btlBuffData.DAMAGE_TYPE damageType = (cardSkill == null) ? btlBuffData.DAMAGE_TYPE.NORMAL_ATTACK : btlBuffData.DAMAGE_TYPE.CARD_SKILL;

        // リーダースキルによるプレイヤー側ダメージ減少
        float rateLeaderSkillDmgCutPlayer = 1.0f;
        // The cut can depend on both the incoming attribute and the attack type, which is NULL for
        // plain attacks.
        int rateLeaderSkillDmgCut = opePlayerTarget.m_cDeck.LeaderSkill.GetDamageCutRatio(attribute, atkType);
        if (rateLeaderSkillDmgCut > 0)
        {
            // Example: a 30 percent cut leaves a factor of 0.7; zero or negative values leave 1.0.
            rateLeaderSkillDmgCutPlayer = (100 - rateLeaderSkillDmgCut) * 0.01f;
        }

        // 耐性計算
        int playerAttr = opePlayerTarget.GetAttribute();
        // The player's own attribute is used, since the body has no character stats.
        float rateAttr = battleCommon.GetAttrAtkRate(attribute, playerAttr) * 0.01f;

        // ダメージ倍率
        float dmgBuff = charaEnemy.GetBuffAtkDamageRate(damageType);
        float defDebuff = opePlayerTarget.GetBuffDefDamageRate(damageType, damageCount, damageReflectionCount, null);

        // Example: atkTotal 200, 30 percent cut, attribute 1.0, buffs 1.0 gives 140.0, floored to
        // 140.
        float dmgTotal = atkTotal * rateLeaderSkillDmgCutPlayer * rateAttr * dmgBuff * defDebuff;
        int damageValue = Mathf.FloorToInt(dmgTotal);
        // ダメージ最小値
        damageValue = Mathf.Max(damageValue, 0);

        // リフレクションの計算
        int damageReflection = 0;
        // Only the first reflecting hit of an attack reflects.
        if (isReflectioned == false)
        {
            btlBuffData.Data dataBuff = opePlayerTarget.BuffData.GetBuffByKindId(Table.eBuffProcessTable_Kind.REFLECTION);
            if (dataBuff != null)
            {
                // The rate depends on how many reflections this player has already made.
                int reflectionRate = dataBuff.GetReflectionRate(damageReflectionCount);
                if (reflectionRate > 0)
                {
                    // Based on the attack before cut, attribute and buff rates, with integer
                    // division and a minimum of 1 when the rate is positive.
                    damageReflection = atkTotal * reflectionRate / 100;
                    damageReflection = Mathf.Max(damageReflection, 1);
                }
            }
        }

        // 蘇生
        bool isReraise = false;
        int remainHp = 0;
        // Snapshot HP, already lowered by earlier hits in this calculation.
        int hpNow = targetPlayer.GetPlayerHp(opePlayerTarget.CardCtrlOwner);
        // The leader skill decides the remaining HP, which can keep the player above zero where
        // plain subtraction would not.
        int hpRemain = opePlayerTarget.m_cDeck.LeaderSkill.CalcPlayerHp(hpNow, opePlayerTarget.GetHPMax(), damageValue);
        // Saved so the next hit on this player starts from the new value.
        targetPlayer.SetPlayerHp(opePlayerTarget.CardCtrlOwner, hpRemain);
        // Counted after the debuff rate was read, so this hit does not include itself.
        targetPlayer.AddDamageCount(opePlayerTarget.CardCtrlOwner);

        // リフレクションチェック
        if (damageReflection > 0)
        {
            // Marks the attack so no later hit of the same spill-over reflects.
            isReflectioned = true;
        }

        // リレイズチェック
        if ((hpNow - damageValue <= 0) && (hpRemain > 0))
        {
            // Example: HP 50 taking 80 would drop to -30; if CalcPlayerHp returns 1, this records
            // a reraise with 1 HP remaining.
            isReraise = true;
            remainHp = hpRemain;
        }

        // ダメージデータ
        DamageTakenData takenData = new DamageTakenData();
        takenData.owner = (int)(opePlayerTarget.CardCtrlOwner);
        // -1 marks the player body rather than a standby slot.
        takenData.charaIndex = -1;
        takenData.groupNo = dmgGroupNo;
        takenData.isReraise = isReraise;
        takenData.remainHp = remainHp;
        takenData.reflectionDamage = damageReflection;
        takenData.skillHit = SKILL_HIT.NONE;

        DamageData dmgData = new DamageData();
        dmgData.damage = damageValue;
        dmgData.isDamageZero = isDamageZero;
        dmgData.buffDamageCount = (isDamageZero) ? 0 : 1;
        dmgData.isCritical = false;         // プレイヤー側クリティカルの計算はしない
        dmgData.isReflection = (damageReflection > 0) ? true : false;
        dmgData.attributeCorrect = GetCorrectType(Mathf.RoundToInt(rateAttr * 100f));
        dmgData.atkTypeCorrect = CORRECT.NONE;     // プレイヤー側相性の計算はしない
        dmgData.isHitIconEnable = isCardSkill;     // プレイヤー側攻撃はスキルの場合のみアイコン表示
        takenData.damageData = dmgData;

        // スキル効果の計算
        if (cardSkill != null)
        {
            // With a null target, a debuff roll uses its full chance, because tolerance is applied
            // only to enemies.
            SkillData skillData = CalcAttack_CreateSkillData(charaEnemy, cardSkill, rand, null, out takenData.skillHit);
            if (skillData != null)
            {
                takenData.listSkillData.Add(skillData);
            }
        }

        // Only one body hit is added per call, whatever atkTotal is.
        atkCharaData.listDamageTakenData.Add(takenData);
    }

    // 混乱時の敵攻撃
    private static void CalcEnemyAttack_AddDamageTakenDataChaosEnemy(AttackCharaData atkCharaData, btlCharaEnemy charaEnemyAttack, btlTargetEnemy targetEnemy,  int dmgGroupNo, btlRand rand, int atkTotal)
    {
        // Confused enemy attack on another enemy. The damage follows the player normal-attack
        // rules for defence, minimum 1, attribute and defence debuff, but there is no critical,
        // leader skill, hand bonus or attacker buff.
        var main = battleMain.Instance;

        // 敵討ち相手決め
        int attackTargetIndex = -1;
        // -1 is passed where the player side passes its lock index.
        btlCharaEnemy charaEnemyTarget = targetEnemy.SelectAttackTargetEnemy((sbyte)attackTargetIndex, rand);
        // No enemy available leaves the attacker's entry without this hit.
        if (charaEnemyTarget == null)
        {
            // エラー
            NativeLog.nPrintE("CalcEnemyAttack_AddDamageTakenDataChaosEnemy charaEnemyTarget null.");
            return;
        }

        int attribute = atkCharaData.attribute;
        // Always a normal attack for buff and debuff rate lookups.
        btlBuffData.DAMAGE_TYPE damageType = btlBuffData.DAMAGE_TYPE.NORMAL_ATTACK;

        int atkValue = atkTotal;
        // Hits already recorded on this enemy in this round's chaos hits.
        int damageCount = targetEnemy.GetDamageCount(charaEnemyTarget.CharaIndex);
        int damageReflectionCount = damageCount;
        float atk = atkValue;
        int defValue = charaEnemyTarget.GetDefenceNow();
        float rateNormalDamage = charaEnemyTarget.NormalDamageRate * 0.01f;
        // Defence is scaled by the target's normal damage rate, as for player normal attacks.
        float def = defValue * rateNormalDamage;
        // Example: attack 200 against defence 100 at rate 50 leaves 150.
        float dmgTotal = atk - def;

        // ダメージ最小値
        bool isDamageLimit = (dmgTotal <= 1.0f);
        // Attacks that do not beat defence are pinned to 1, and stay 1 after any positive
        // multipliers.
        if (isDamageLimit)
        {
            dmgTotal = 1.0f;
        }

        // 耐性計算
        float rateAttr = battleCommon.GetAttrAtkRate(attribute, charaEnemyTarget.GetAttrib()) * 0.01f;

        // ダメージ倍率
        float rateDefDamage = charaEnemyTarget.GetBuffDefDamageRate(damageType, damageCount, damageReflectionCount, (SkillData)null);

        // Continuing the example, an attribute rate of 1.5 and a debuff rate of 1.0 give 225.
        float dmgTotalRate = dmgTotal * rateAttr * rateDefDamage;

        // ダメージ最小値
        if (dmgTotalRate <= 0.0f)
        {
            dmgTotalRate = 0.0f;
        }
        else if (isDamageLimit)
        {
            dmgTotalRate = 1f;
        }

        int damageValue = Mathf.FloorToInt(dmgTotalRate);
        // ダメージ最小値
        damageValue = Mathf.Max(damageValue, 0);

        // リフレクションの計算
        int damageReflection = 0;
        // Reflection uses the target enemy's own buff, and it is not limited to one reflection per
        // attack.
        btlBuffData.Data dataBuff = charaEnemyTarget.BuffData.GetBuffByKindId(Table.eBuffProcessTable_Kind.REFLECTION);
        if (dataBuff != null)
        {
            int reflectionRate = dataBuff.GetReflectionRate(damageReflectionCount);
            if (reflectionRate > 0)
            {
                // Based on the raw attack before defence; for example 200 at 10 percent gives 20.
                damageReflection = (int)(atk * reflectionRate / 100f);
                damageReflection = Mathf.Max(damageReflection, 1);
            }
        }

        // ダメージデータ
        DamageTakenData takenData = new DamageTakenData();
        takenData.owner = (int)(charaEnemyTarget.OpeBase.CardCtrlOwner);
        takenData.charaIndex = charaEnemyTarget.CharaIndex;
        // Chaos hits are not grouped.
        takenData.groupNo = 0;
        takenData.hpRecover = 0;
        takenData.reflectionDamage = damageReflection;
        takenData.skillHit = SKILL_HIT.NONE;

        DamageData dmgData = new DamageData();
        dmgData.damage = damageValue;
        // Always marked as damaging, so it never shows as a miss and always adds a buff-damage
        // count.
        dmgData.isDamageZero = false; // 絶対ダメージ通すように
        dmgData.buffDamageCount = 1;
        dmgData.isCritical = false;
        dmgData.isReflection = (damageReflection > 0) ? true : false;
        dmgData.attributeCorrect = GetCorrectType(Mathf.RoundToInt(rateAttr * 100f));
        dmgData.atkTypeCorrect = CORRECT.NONE;     // プレイヤー側相性の計算はしない
        dmgData.isHitIconEnable = false; // 相性は表示しない
        takenData.damageData = dmgData;

        // Later chaos hits on the same enemy see the higher count.
        targetEnemy.AddDamage(charaEnemyTarget.CharaIndex, dmgData.damage);

        atkCharaData.listDamageTakenData.Add(takenData);
    }


    /// <summary>
    /// Returns a percentage multiplier that callers scale by 0.01. It stays 100 unless the skill is
    /// a debuff attack and the target already has that debuff's buff process active. In that case
    /// the skill's debuff attack rate applies, at least 1.
    /// </summary>
    private static int GetSpecialDamageRate(btlCharaBase charaBase, btlBuffData buffDataTarget, battleCommon.cCardSkill cardSkill)
    {
        if (cardSkill == null)
        {
            return 100;
        }
        // Only the first skill process decides whether the bonus can apply.
        if (cardSkill.cSkillProcess0.SkillType != Table.eSkillTypeTable.TYPE_DEBUFF_ATTACK)
        {
            return 100;
        }

        // A missing table entry for the skill's buff ID falls back to neutral.
        Table.BuffTable.Param paramDebuff = bsSingleton<gdTable>.Instance.Buff.Item(cardSkill.cSkillProcess0.BuffID);
        if (paramDebuff == null)
        {
            return 100;
        }

        // バフ効果の状態チェック
        if (buffDataTarget.IsExistBuffProc(paramDebuff.buff_process_id) == false)
        {
            // The bonus needs the debuff to be present already; the hit that first applies it gets
            // no bonus.
            return 100;
        }


        // バフダメージ特化条件
        int buffAtkRate = Mathf.Max(btlSkillUtil.CalcDebuffAttackRate(cardSkill), 1);
        // Example: a rate of 150 gives callers a factor of 1.5; a result of 0 or less becomes 1.
        return buffAtkRate;
    }

    /// <summary>
    /// Rolls the side effect of a card skill on one target. It returns filled SkillData with
    /// skillHit HIT on success, or null otherwise. On a failed roll skillHit is MISS; if no roll is
    /// made it stays NONE. Summon targets exit before any random draw.
    /// </summary>
    private static SkillData CalcAttack_CreateSkillData(btlCharaBase charaAtk, battleCommon.cCardSkill cardSkill, btlRand rand, btlCharaBase charaTarget, out SKILL_HIT skillHit)
    {
        // Assigned first so every return path leaves a defined value.
        skillHit = SKILL_HIT.NONE;
        if (cardSkill == null)
        {
            return null;
        }

        // Pure attack skills have no side effect and keep NONE.
        if (cardSkill.cSkillProcess0.SkillType == Table.eSkillTypeTable.TYPE_ATTACK)
        {
        }
        else if (cardSkill.cSkillProcess0.SkillType == Table.eSkillTypeTable.TYPE_WEAKEN)
        {
            // Standby summons cannot be weakened; the return happens before the chance roll.
            btlCharaSummon charaSummon = charaTarget as btlCharaSummon;
            if (charaSummon != null)
            {
                // 待機キャラデバフ無効
                return null;
            }

            int skillRate = btlSkillUtil.CalcWeakenRatio(charaAtk, cardSkill);
            // Example: a chance of 40 succeeds when the draw from Range(1, 101) is 40 or lower.
            if (skillRate >= rand.Range(1, 100 + 1))
            {
                int weakenLevel = btlSkillUtil.CalcWeakenLevel(charaAtk, cardSkill);

                // A weaken level of 0 or less counts as a miss even after a successful roll.
                if (weakenLevel > 0)
                {
                    // Weakening lowers either attack or defence levels; any other up-down type
                    // falls through to null with skillHit still NONE.
                    if (cardSkill.cSkillProcess0.UpDownType == Table.eSkillProcessTable_UpDownType.ATK)
                    {
                        SkillData skillData = new SkillData();

                        skillData.cardSkillId = cardSkill.CardSkillID;
                        skillData.atkLvDown = weakenLevel;
                        skillHit = SKILL_HIT.HIT;

                        // バフダメージ
                        return skillData;
                    }
                    else if (cardSkill.cSkillProcess0.UpDownType == Table.eSkillProcessTable_UpDownType.DEF)
                    {
                        SkillData skillData = new SkillData();

                        skillData.cardSkillId = cardSkill.CardSkillID;
                        skillData.defLvDown = weakenLevel;
                        skillHit = SKILL_HIT.HIT;

                        // バフダメージ
                        return skillData;
                    }
                }
                else
                {
                    // 強化反転のためミス扱い
                    skillHit = SKILL_HIT.MISS;
                }
            }
            else
            {
                skillHit = SKILL_HIT.MISS;
            }
        }
        else if ((cardSkill.cSkillProcess0.SkillType == Table.eSkillTypeTable.TYPE_DEBUFF) ||
                    (cardSkill.cSkillProcess0.SkillType == Table.eSkillTypeTable.TYPE_DEBUFF_ATTACK))
        {
            btlCharaSummon charaSummon = charaTarget as btlCharaSummon;
            if (charaSummon != null)
            {
                // 待機キャラデバフ無効
                return null;
            }

            // Debuff and debuff-attack skills share the same chance calculation and result shape.
            int skillRate = btlSkillUtil.CalcDebuffRatio(charaAtk, cardSkill);

            btlCharaEnemy charaEnemy = charaTarget as btlCharaEnemy;
            if (charaEnemy != null)
            {
                // Tolerance applies only to enemy targets; player bodies, passed as null, use the
                // full chance.
                int debuffRegist = charaEnemy.GetBuffTolerantRate(cardSkill.cSkillProcess0.BuffID);
                // Integer percentage scaling; for example a chance of 80 with tolerance 50 gives
                // 40.
                skillRate = skillRate * debuffRegist / 100;
            }
            if (skillRate >= rand.Range(1, 100 + 1))
            {
                SkillData skillData = new SkillData();

                skillData.cardSkillId = cardSkill.CardSkillID;
                skillData.debuffId = cardSkill.cSkillProcess0.BuffID;
                // The two ratios travel with the debuff so the receiver can apply its strength.
                skillData.skillRatio0 = charaAtk.GetSkillRatio45(cardSkill);
                skillData.skillRatio1 = charaAtk.GetSkillRatio67(cardSkill);
                skillHit = SKILL_HIT.HIT;

                // デバフまたはバフダメージ
                return skillData;
            }
            else
            {
                skillHit = SKILL_HIT.MISS;
            }
        }
        else if (cardSkill.cSkillProcess0.SkillType == Table.eSkillTypeTable.TYPE_DISPEL_BUFF)
        {
            btlCharaSummon charaSummon = charaTarget as btlCharaSummon;
            if (charaSummon != null)
            {
                // 待機キャラデバフ無効
                return null;
            }

            // Dispels use their own chance calculation and ignore tolerance.
            int skillRate = btlSkillUtil.CalcRemoveBuffRatio(charaAtk, cardSkill);
            if (skillRate >= rand.Range(1, 100 + 1))
            {
                SkillData skillData = new SkillData();

                skillData.cardSkillId = cardSkill.CardSkillID;
                skillData.isRemoveBuff = true;
                // A NULL process ID is treated on the player side as removing any buff, which also
                // cancels reflection in the damage helper.
                skillData.removeBuffProcId = cardSkill.DispelBuffProcID;
                skillHit = SKILL_HIT.HIT;


                // デバフまたはバフダメージ
                return skillData;
            }
            else
            {
                skillHit = SKILL_HIT.MISS;
            }
        }

        // Reached for unhandled skill types, attack skills, and failed rolls.
        return null;
    }

    /// <summary>
    /// Tutorial override for player attacks. It replaces each hit's damage so that every hit enemy
    /// takes a fixed share of its max HP, spread evenly over the hits it received. A ratio of 0 or
    /// less leaves the damage untouched.
    /// </summary>
    private static void CorrectTutorialDamagePlayer(AttackData atkData, btlTutorialData.TIMING eTiming)
    {
        var main = battleMain.Instance;
        // The round and turn snapshot together with the timing select the tutorial trigger whose
        // damage ratio is used.
        battleCommon.BattleDealRoundTurn battleDealRoundTurn = new battleCommon.BattleDealRoundTurn();
        battleDealRoundTurn.Setup();
		var timing = new btlTutorialData.TriggerData(eTiming, battleDealRoundTurn);


        int ratio = main.TutorialManager.TutorialData.GetDamageRatio(timing);
        if (ratio <= 0)
        {
            return;
        }
        // Percent to factor, for example 30 becomes 0.3.
        float ratioPer = (float)ratio * 0.01f;

        // 敵側ダメージ補正

        // ダメージ情報の収集
        int attackCnt = 0;
        // Keyed by charaIndex alone; hits are not told apart by owner.
        var mapDamage = new Dictionary<int, int>();     // <charaIndex, 攻撃回数>

        foreach (AttackCharaData atkChara in atkData.listAtkData)
        {
            foreach (DamageTakenData dmg in atkChara.listDamageTakenData)
            {
                // Creates the counter on the first hit for each index.
                if (mapDamage.ContainsKey(dmg.charaIndex) == false)
                {
                    mapDamage[dmg.charaIndex] = 0;
                }

                mapDamage[dmg.charaIndex]++;

                attackCnt++;
            }
        }





        // 攻撃回数からHp割合でダメージを補正するリストを作成
        var opeEnemy = main.OpeHolder.OpeEnemy;
        // Holds the replacement damage per enemy index.
        var mapCorrect = new Dictionary<int, int>(); // <charaIndex, 補正後ダメージ値>
        foreach (var pair in mapDamage)
        {
            // Indices outside the enemy array are ignored, so hits on them keep their computed
            // damage.
            if ((pair.Key < 0) || (pair.Key >= opeEnemy.m_charaEnemy.Length))
            {
                continue;
            }

            btlCharaEnemy charaEnemy = opeEnemy.m_charaEnemy[pair.Key];
            // Enemies with no max HP keep their computed damage.
            if (charaEnemy.GetMaxHP() <= 0)
            {
                continue;
            }
            if (pair.Value <= 0)
            {
                continue;
            }

            // Example: max HP 1000 at 30 percent gives a total of 300 for that enemy.
            var dmgTotal = charaEnemy.GetMaxHP() * ratioPer;
            // キャラごとの総ダメージを攻撃回数で割る
            var dmgAverage = dmgTotal / pair.Value;
            // Rounded up, so the total can exceed the target. With 7 hits, 300 / 7 ≈ 42.86 becomes
            // 43 each, totalling 301; with 4 hits each becomes 75.
            mapCorrect[charaEnemy.CharaIndex] = Mathf.CeilToInt(dmgAverage);
        }




        // マップを元にダメージを補正していく
        foreach (AttackCharaData atkChara in atkData.listAtkData)
        {
            foreach (DamageTakenData dmg in atkChara.listDamageTakenData)
            {
                // Hits on enemies without a correction keep their computed damage.
                if (!mapCorrect.ContainsKey(dmg.charaIndex))
                    continue;

                int correctDamage = mapCorrect[dmg.charaIndex];
                // Only damage is replaced; flags, reflection and HP recovery stay as computed.
                dmg.damageData.damage = correctDamage;
            }
        }


    }








    /// <summary>
    /// Classifies a percentage rate around 100. For example 150 gives PLUS, 80 gives MINUS and 100
    /// gives NONE.
    /// </summary>
    public static CORRECT GetCorrectType(int rate)
    {
        if (rate > 100)
        {
            return CORRECT.PLUS;
        }
        else if (rate < 100)
        {
            return CORRECT.MINUS;
        }

        return CORRECT.NONE;
    }


    /// <summary>
    /// Uses the corrections already stored on the hit, so no rates need recomputing.
    /// </summary>
    public static UIDamageNumber.DamageType GetDamageType(DamageData dmgData)
    {
        return GetDamageType(dmgData.attributeCorrect, dmgData.atkTypeCorrect);
    }
    /// <summary>
    /// Takes raw percentages, logs them, and classifies each before mapping.
    /// </summary>
    public static UIDamageNumber.DamageType GetDamageType(int attrRate, int atkTypeRate)
    {
        NativeLog.nPrintI("<color=blue>Attr" + attrRate + " AtkType:" + atkTypeRate + "</color>");

        CORRECT attrType = GetCorrectType(attrRate);
        CORRECT atkType = GetCorrectType(atkTypeRate);

        return GetDamageType(attrType, atkType);
    }
    /// <summary>
    /// Attribute direction picks the branch and attack-type direction refines it; when both are
    /// NONE, the case breaks out and returns Normal.
    /// </summary>
    public static UIDamageNumber.DamageType GetDamageType(CORRECT attributeCorrect, CORRECT atkTypeCorrect)
    {
        // 上下関係テーブル
        switch (attributeCorrect)
        {
            case CORRECT.NONE:
                if (atkTypeCorrect == CORRECT.PLUS)
                {
                    return UIDamageNumber.DamageType.WpIncrease;
                }
                else if (atkTypeCorrect == CORRECT.MINUS)
                {
                    return UIDamageNumber.DamageType.WpDecrease;
                }
                // Leaves the switch for NONE with NONE, so the method ends with Normal.
                break;
            case CORRECT.PLUS:
                if (atkTypeCorrect == CORRECT.PLUS)
                {
                    return UIDamageNumber.DamageType.DoubleIncrease;
                }
                else if (atkTypeCorrect == CORRECT.MINUS)
                {
                    return UIDamageNumber.DamageType.ElIncWpDec;
                }
                return UIDamageNumber.DamageType.ElIncrease;
            case CORRECT.MINUS:
                if (atkTypeCorrect == CORRECT.MINUS)
                {
                    return UIDamageNumber.DamageType.DoubleDecrease;
                }
                else if (atkTypeCorrect == CORRECT.PLUS)
                {
                    return UIDamageNumber.DamageType.WpIncElDec;
                }
                return UIDamageNumber.DamageType.ElDecrease;
        }


        // Also reached for any value outside the three cases.
        return UIDamageNumber.DamageType.Normal;
    }
}
