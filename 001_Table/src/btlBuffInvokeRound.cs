/*
 * Applies slip-damage buffs at the start of a round as a chain of coroutines hosted on battleMain.
 * Start clears IsEnd and launches InvokeBuff. InvokeBuff first damages the operator itself when it
 * is a btlOpePlayer carrying a slip buff, then handles that side's characters, and sets IsEnd only
 * after both are done, so callers poll IsEnd. For characters, damage for every qualifying unit is
 * computed first; then hit animations start one by one, the camera motion is awaited for
 * non-player sides, and end processing runs per unit. Each damage value is a floored product of a
 * base stat, the buff's SlipDamageRate and multipliers, raised to at least 1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ラウンド開始時に発動するバフ.
/// </summary>
public class btlBuffInvokeRound
{
    /// <summary>
    /// Taken from battleMain.Instance at construction; it hosts every coroutine and supplies the
    /// camera, card control and round progress.
    /// </summary>
    private battleMain m_btl;

    /// <summary>
    /// One record per damaged unit. It carries the damage and attrRate from the calculation pass
    /// into both animation passes, so display and end processing use the same numbers.
    /// </summary>
    private class SlipDamageData
    {
        public btlCharaBase charaBase;
        public btlBuffData.Data buffData;
        public int damage;
        public float attrRate;
    }

    public btlBuffInvokeRound()
    {
        m_btl = battleMain.Instance;
        // Starting as true makes an instance that was never started read as finished.
        IsEnd = true;
    }

    public bool IsEnd
    {
        get;
        private set;
    }

    public void Start(btlOpeBase opeBase)
    {
        IsEnd = false;

        // Start returns at once; completion is signalled only through IsEnd.
        m_btl.StartCoroutine(InvokeBuff(opeBase));
    }

    private IEnumerator InvokeBuff(btlOpeBase opeBase)
    {
        // Only a player operator is checked for its own slip buff; for any other operator type
        // this step is skipped and only characters are processed.
        btlOpePlayer opePlayer = opeBase as btlOpePlayer;
        if (opePlayer != null)
        {
            btlBuffData.Data data = opePlayer.BuffData.GetBuffByKindId(Table.eBuffProcessTable_Kind.SLIP_DAMAGE);
            if (data != null)
            {
                yield return m_btl.StartCoroutine(InvokeSlipOpe(data,opeBase));
            }
        }

        // Characters are handled only after the player's damage coroutine, including its HP-meter
        // wait, has finished.
        yield return m_btl.StartCoroutine(InvokeBuffChara(opeBase));

        IsEnd = true;
    }
    /// <summary>
    /// Only existing units (enemies, or a player's summons) carrying a slip-damage buff are
    /// collected; all damage is computed before any is shown.
    /// </summary>
    private IEnumerator InvokeBuffChara(btlOpeBase opeBase)
    {
        // Only non-player sides play and await the skill-hit camera motion; both player branches
        // below do nothing.
        bool isPlayer = (opeBase.GetOpeType() == btlOpeBase.TYPE.PLAYER);

        // スリップ・ダメージを与えるキャラ.
        List<SlipDamageData> listSlipDamageData = new List<SlipDamageData>();

        int charaNum = opeBase.GetCharaNumMax();
        for (int i = 0; i < charaNum; ++i)
        {
            btlCharaBase charaEnemy = opeBase.GetCharaBase(i);
            if (charaEnemy == null)
            {
                continue;
            }

            if (!charaEnemy.IsExist())
            {
                continue;
            }

            btlBuffData.Data data = charaEnemy.BuffData.GetBuffByKindId(Table.eBuffProcessTable_Kind.SLIP_DAMAGE);
            if (data == null)
            {
                continue;
            }

            float attrRate;
            // attrRate comes back through the out parameter so the start phase can choose the
            // attribute correction without recomputing it.
            int damage = CalcSlipDamage(data, charaEnemy, out attrRate);

            SlipDamageData damageData = new SlipDamageData();
            damageData.charaBase = charaEnemy;
            damageData.buffData = data;
            damageData.damage = damage;
            damageData.attrRate = attrRate;

            listSlipDamageData.Add(damageData);
        }

        if (listSlipDamageData.Count > 0)
        {
            // 専用カメラ.
            if (isPlayer)
            {
            }
            else
            {
                m_btl.BattleCamera.PlaySkillHitCameraMotion();
            }

            // キャラチップのエフェクト取得＆ダメージ数値監視開始.
            foreach (SlipDamageData slipDamage in listSlipDamageData)
            {
                // Each start coroutine is awaited in turn, so effects begin in character-index
                // order.
                yield return m_btl.StartCoroutine(DamageCharaAnimStart(slipDamage));
            }

            // 専用カメラ待ち.
            if (isPlayer)
            {
            }
            else
            {
                // End processing is held back until the camera motion finishes.
                while (m_btl.BattleCamera.IsPlaySkillHitMotion())
                {
                    yield return null;
                }
            }

            // キャラチップのダメージ終了処理.
            foreach (SlipDamageData slipDamage in listSlipDamageData)
            {
                // Enemy HP loss is applied here, after the effects and camera, not when the damage
                // was calculated.
                yield return m_btl.StartCoroutine(DamageCharaAnimEnd(slipDamage.charaBase, slipDamage.damage));
            }
        }
    }

    private IEnumerator InvokeSlipOpe(btlBuffData.Data data, btlOpeBase opeBase)
    {
        if (data == null)
        {
            yield break;
        }

        btlOpePlayer opePlayer = opeBase as btlOpePlayer;
        if (opePlayer == null)
        {
            Debug.LogError("");
            yield break;
        }

        int defAttr = opePlayer.GetAttribute();
        int hpMax = opePlayer.GetHPMax();

        int atkAttr = data.attribute;
        float attrRate = 1.0f;
        // A NULL attack attribute leaves attrRate at 1.0; otherwise the percentage from
        // GetAttrAtkRate is scaled, e.g. 150 becomes 1.5.
        if (atkAttr != Table.eAttributeTable.NULL)
        {
            attrRate = (float)battleCommon.GetAttrAtkRate(atkAttr, defAttr) * 0.01f;
        }

        float slipDamageRate = data.SlipDamageRate;
        // Example: hpMax 1000, SlipDamageRate 0.05 and attrRate 1.0 give 50. With hpMax 10, the
        // product 0.5 floors to 0 and is raised to 1.
        int damage = Mathf.FloorToInt(hpMax * slipDamageRate * attrRate);
        damage = Mathf.Max(damage, 1);
        // attrRate is turned back into a rounded percentage (1.5 gives 150) to pick the correction
        // shown with the number.
        btlDamage.CORRECT attrCorrecet = btlDamage.GetCorrectType(Mathf.RoundToInt(attrRate * 100.0f));
        yield return m_btl.StartCoroutine(DamagePlayer(opePlayer, damage, data, attrCorrecet));
    }

    /// <summary>
    /// プレイヤー ダメージ演出.
    /// </summary>
    private IEnumerator DamagePlayer(btlOpePlayer opePlayer, int damage, btlBuffData.Data data, btlDamage.CORRECT attrCorrecet)
    {
        // Slip damage carries no attack-type correction; only the attribute correction affects the
        // damage type.
        btlDamage.CORRECT atkTypeCorrect = btlDamage.CORRECT.NONE;

        UIDamageNumber.DamageType uiDamageType = btlDamage.GetDamageType(attrCorrecet, atkTypeCorrect);

        // HPを減らす.
        opePlayer.SubHP(damage, uiDamageType);

        // SubHP above runs for every player; the damage UI, card number and buff effect are only
        // for the local player.
        if (opePlayer.IsLocalPlayer())
        {
            if (damage > 0)
            {
                m_btl.ProgRound.Event_EnemyCharAttackPlayerDamageUI();
                m_btl.GetCardCtrl().SetPlayerDamageNum(damage, false, uiDamageType);

                int skillProcId = battleCommon.GetSkillProcIdByBuffId(data.id);
                if (skillProcId != Table.eSkillProcessTable.NULL)
                {
                    // バフエフェクト.
                    opePlayer.BuffEffectAnim(skillProcId, false);
                }
            }
        }

        // One frame passes before IsPlayerHpMeterDownAnim is polled; the coroutine then waits
        // until it clears.
        yield return null;
        while (m_btl.ProgRound.IsPlayerHpMeterDownAnim)
        {
            yield return null;
        }
    }
    private int CalcSlipDamage(btlBuffData.Data data, btlCharaBase charaBase, out float attrRate)
    {
        attrRate = 1.0f;
        if (data == null)
        {
            return 0;
        }

        // バフを付与した要因が敵キャラならダメージ計算を行い、ダメージ適用キャラが召喚獣キャラならバフダメージ計算を行う.
        // defAttr
        int defAttr = 0;
        // atkReduceRate stays 1.0 for summons; for enemies it becomes the buff-tolerance
        // percentage.
        float atkReduceRate = 1.0f;
        if (charaBase.GetCharaType() == btlCharaBase.TYPE.SUMMON)
        {
            btlCharaSummon chara = charaBase as btlCharaSummon;
            if (chara == null)
            {
                Debug.LogError("");
                return 0;
            }

            // Summons use GetDefMax as the base and other units use GetMaxHP. A non-summon that is
            // not a btlCharaEnemy yields 0.
            defAttr = chara.GetDefMax();
        }
        else
        {
            btlCharaEnemy chara = charaBase as btlCharaEnemy;
            if (chara == null)
            {
                Debug.LogError("");
                return 0;
            }

            defAttr = chara.GetMaxHP();
            // A tolerance of 50 gives 0.5, halving the damage.
            atkReduceRate = (float)chara.GetBuffTolerantSlipDamageRate(data.id) * 0.01f;
        }

        // atkAttr
        int defAttrib = charaBase.GetAttrib();
        int atkAttr = data.attribute;
        if (atkAttr != Table.eAttributeTable.NULL)
        {
            attrRate = (float)battleCommon.GetAttrAtkRate(atkAttr, defAttrib) * 0.01f;
        }


        float slipDamageRate = data.SlipDamageRate;
        // Example: base 2000, SlipDamageRate 0.05, atkReduceRate 0.5 and attrRate 1.0 give 50.
        int damage = Mathf.FloorToInt(defAttr * slipDamageRate * atkReduceRate * attrRate);
        damage = Mathf.Max(damage, 1);

        return damage;
    }
    private IEnumerator DamageCharaAnimStart(SlipDamageData slipDamage)
    {
        // エフェクトID.
        int slipAttr = slipDamage.buffData.attribute;
        // A NULL buff attribute is mapped to NONE before the effect lookup.
        if (slipAttr == Table.eAttributeTable.NULL)
        {
            slipAttr = Table.eAttributeTable.NONE;
        }

        int hitEffId = btlEffUtil.GetEffectId(
            Table.eBattleEffectTable_EffectType.SKILL_PASSIVE_SLIP,
            Table.eAttackAttributeTable.NULL,
            slipAttr
            );

        // スリップ・ダメージ・ユーザー（敵キャラ）の取得.
        if (slipDamage.charaBase.GetCharaType() == btlCharaBase.TYPE.SUMMON)
        {
            // 召喚獣キャラが対象.
            btlCharaSummon charaSummon = slipDamage.charaBase as btlCharaSummon;
            if (charaSummon == null)
            {
                Debug.LogError("");
                yield break;
            }
            // 防御を受け取ってもらう.
            charaSummon.AddDefDamage(slipDamage.damage);

            // 評価に加えたい.
            btlOpePlayer opePlayer = charaSummon.OpeBase as btlOpePlayer;
            if (opePlayer != null)
            {
                // The same amount is added to the owning player's defense-damage evaluation total.
                opePlayer.EventEvaluate.AddTotalDefDamege(slipDamage.damage);
            }
        }

        // ダメージ演出.
        if (slipDamage.charaBase == null)
        {
            Debug.LogError("");
            yield break;
        }

        int atkId = Table.eAttackAttributeTable.NULL;
        int attrId = Table.eAttributeTable.NULL;
        btlDamage.CORRECT attrCorrect = btlDamage.GetCorrectType(Mathf.RoundToInt(slipDamage.attrRate * 100.0f));
        btlDamage.CORRECT atkTypeCorrect = btlDamage.CORRECT.NONE;
        // Built with only the damage and the attribute correction; the other flags are false or 0.
        btlDamage.DamageData dmgData = new btlDamage.DamageData(
            slipDamage.damage
            , false
            , 0
            , false
            , false
            , attrCorrect
            , atkTypeCorrect
            , false);

        // atkId and attrId are passed as NULL; the attribute is already reflected in hitEffId and
        // attrCorrect.
        m_btl.ProgRound.PlayCharaDamageAnim(
            cCARD_CTRL.eOWNER.OWNER_NONE,   // ターゲットの目の前にあるカード所有者
            -1,        // カードタイプ（未使用）
            slipDamage.charaBase,                 // ターゲット
            dmgData,                // ダメージ情報
            hitEffId,                // ヒットエフェクトID
            atkId,                   // 攻撃属性ID
            attrId                   // 属性ID
            );

        int skillProcId = battleCommon.GetSkillProcIdByBuffId(slipDamage.buffData.id);
        if (skillProcId != Table.eSkillProcessTable.NULL)
        {
            // バフエフェクト.
            slipDamage.charaBase.GetBattleUICharacter().PlayBuffEffectAnim(skillProcId, false);
        }
    }
    private IEnumerator DamageCharaAnimEnd(btlCharaBase charaBase, int damage)
    {
        // Summons need nothing here, because their damage already went to defense in
        // DamageCharaAnimStart.
        if (charaBase.GetCharaType() == btlCharaBase.TYPE.SUMMON)
        {
        }
        else
        {
            btlCharaEnemy charaEnemy = charaBase as btlCharaEnemy;
            if (charaEnemy == null)
            {
                Debug.LogError("");
                yield break;
            }

            m_btl.ProgRound.EnemyDamage(charaEnemy, damage, 0, 0);
        }

        // 共通.
        if (charaBase.IsExist())
        {
            // A unit that still exists after the damage is returned to idle, and its one-shot
            // effect is destroyed.
            charaBase.PlayAnimation("Unit_freeze", 1.0f, false);
            charaBase.PlayCharacterAnimation("idle", charaBase.GetCharaSize(), 0);
            charaBase.EffOnce.Destroy();
        }
    }
}
