/*
 * Runs follow-up chase attacks after a skill. Characters on the skill user's side that carry a
 * chase-debuff buff strike opponents holding the debuff that buff points at. Preparation must be
 * called before the skill resolves to snapshot the invokers and targets; TryInvoke, run as a
 * coroutine afterwards, takes a second snapshot and compares the two. Invokers absent from the
 * first snapshot attack every current holder of their debuff, while those already present attack
 * only holders that lacked it before. A UI check animation plays first for the owners who will
 * attack, then each invoker's damage is calculated and its attack animation awaited in turn.
 */
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// スキル使用時の追撃処理.
/// </summary>
public class btlBuffInvokeChaseDebuff
{
    /// <summary>
    /// 追撃の発動元(スキル使用者に影響を受けてるキャラ)のデータ.
    /// </summary>
    private class InvokeChara
    {
        public cCARD_CTRL.eOWNER eOwner;            // GROUPが判別不可のため所有者ID.
        public int charaIndex;                      // -1でプレイヤーUI
        public int targetBuffProcId;                // 追撃の対象となるバフ.(スキル使用によってかかったと思われる、関連性を持つデバフのID)
    }
    /// <summary>
    /// 追撃の対象となるキャラデータ.
    /// </summary>
    private class TargetData
    {
        public cCARD_CTRL.eOWNER eOwner;            // GROUPが判別不可のため所有者ID.
        public int charaIndex;                      // -1でプレイヤーUI
        /// <summary>
        /// Holds every buff process id on the character, not only the chased ones, so one entry can
        /// match any invoker's targetBuffProcId.
        /// </summary>
        public List<int> listBuffProcId;            // リスト内にバフデータがあったら対象とする.
    }

    /// <summary>スキル実行時のスキルデータ.</summary>
    private btlOpeBase m_opeBaseSkill;

    /// <summary>攻撃前の追撃発動状態.</summary>
    private List<InvokeChara> m_listInvokeCharaBefore = new List<InvokeChara>();

    /// <summary>攻撃前の追撃対象データ.</summary>
    private List<TargetData> m_listTargetDataBefore = new List<TargetData>();

    /// <summary>
    /// 追撃に関わるキャラの攻撃前の状態を控える.
    /// </summary>
    /// <param name="opeBaseSkill">実施するスキルデータ.</param>
    public void Preparation(btlOpeBase opeBaseSkill)
    {
        // Both snapshot builders read this skill's Group, so TryInvoke depends on Preparation
        // having run first.
        m_opeBaseSkill = opeBaseSkill;

        List<int> listTagetBuffProcId;
        m_listInvokeCharaBefore = CreateInvokeCharaList(out listTagetBuffProcId);
        // Targets are gathered only for debuff ids found on invokers, so this snapshot has no
        // entries for a debuff that nobody was chasing before the skill.
        m_listTargetDataBefore = CreateTargetList(listTagetBuffProcId);
    }

    /// <summary>
    /// 追撃の発動試行.
    /// </summary>
    /// <returns>The invoke.</returns>
    public IEnumerator TryInvoke()
    {
        UnityEngine.Debug.Log("追撃発動試行 開始");

        battleMain btl = battleMain.Instance;

        List<int> listTagetBuffProcId;
        List<InvokeChara> listInvokeCharaAfter = CreateInvokeCharaList(out listTagetBuffProcId);
        List<TargetData> listTargetDataAfter = CreateTargetList(listTagetBuffProcId);

        List<InvokeChara> listInvokeCharaNew;
        List<InvokeChara> listInvokeCharaOld;
        // The snapshots are compared by owner, character index and target debuff id.
        DivideInvokeCharaListNewOld(m_listInvokeCharaBefore, listInvokeCharaAfter, out listInvokeCharaNew, out listInvokeCharaOld);

        // The check animation finishes before any damage is dealt. New invokers then attack before
        // old ones, and each attack is awaited one at a time.
        yield return btl.StartCoroutine(ChaseAttackAnimUI(listInvokeCharaNew, listInvokeCharaOld, listTargetDataAfter, m_listTargetDataBefore));

        yield return btl.StartCoroutine(StartAttackNewChara(listInvokeCharaNew, listTargetDataAfter));
        yield return btl.StartCoroutine(StartAttackOldChara(listInvokeCharaOld, listTargetDataAfter, m_listTargetDataBefore));

        UnityEngine.Debug.Log("追撃発動試行 終了");
    }

    /// <summary>
    /// 追撃の発動元リストの作成.
    /// </summary>
    /// <returns>The invoke chara list.</returns>
    private List<InvokeChara> CreateInvokeCharaList(out List<int> listTargetBufProcfId)
    {
        battleMain btl = battleMain.Instance;
        btlOpeBase.GROUP skillExecGroup = m_opeBaseSkill.Group;

        List<InvokeChara> lstInvokeChara = new List<InvokeChara>();
        listTargetBufProcfId = new List<int>();
        foreach (btlOpeBase opeBase in btl.OpeHolder.ListOpeBase)
        {
            // スキル使用者と同じグループを対象
            if (opeBase.Group != skillExecGroup)
            {
                continue;
            }
            // 死亡済みは追撃はしない
            btlOpePlayer opePlayer = opeBase as btlOpePlayer;
            // A dead player owner removes all of its characters as invokers.
            if (opePlayer != null && opePlayer.IsDead())
            {
                continue;
            }

            for (int charaIndex = 0; charaIndex < opeBase.GetCharaNumMax(); charaIndex++)
            {

                btlCharaBase charaBase = opeBase.GetCharaBase(charaIndex);

                // 以下のチェックは寛容チェック
                // 実存しないキャラは除外
                if (charaBase == null || !charaBase.IsExist())
                {
                    continue;
                }

                // Only one chase-debuff buff is read per character, so each character yields at
                // most one InvokeChara.
                btlBuffData.Data buffData = charaBase.BuffData.GetBuffByGroupId(Table.eBuffProcessTable_Group.CHASE_DEBUFF);
                if (buffData == null)
                {
                    continue;
                }

                InvokeChara invokeChara = new InvokeChara();
                invokeChara.eOwner = opeBase.CardCtrlOwner;
                invokeChara.charaIndex = charaBase.CharaIndex;
                invokeChara.targetBuffProcId = buffData.target_buff_proc;

                lstInvokeChara.Add(invokeChara);

                // 対象リストの作成
                if (!listTargetBufProcfId.Contains(buffData.target_buff_proc))
                {
                    listTargetBufProcfId.Add(buffData.target_buff_proc);
                }
            }
        }

        return lstInvokeChara;
    }

    /// <summary>
    /// 追撃対象のリスト作成.
    /// </summary>
    /// <returns>The target list.</returns>
    /// <param name="listTargetBuffProcId">追撃の対象となるバフ.</param>
    private List<TargetData> CreateTargetList(List<int> listTargetBuffProcId)
    {
        List<TargetData> listTargetData = new List<TargetData>();
        // With no invokers there is nothing to chase, so an empty list is returned without
        // scanning.
        if (listTargetBuffProcId == null || listTargetBuffProcId.Count <= 0)
        {
            return listTargetData;
        }

        battleMain btl = battleMain.Instance;
        btlOpeBase.GROUP skillExecGroup = m_opeBaseSkill.Group;

        foreach (btlOpeBase opeBase in btl.OpeHolder.ListOpeBase)
        {
            // スキル使用者とは同じグループは除外
            if (opeBase.Group == skillExecGroup)
            {
                continue;
            }
            // 死亡済みは除外
            btlOpePlayer opePlayer = opeBase as btlOpePlayer;
            if (opePlayer != null && opePlayer.IsDead())
            {
                continue;
            }

            // プレイヤー追加
            if (opeBase.BuffData.ListData.Exists(p => listTargetBuffProcId.Contains(p.process_id)))
            {
                TargetData targetData = new TargetData();
                targetData.eOwner = opeBase.CardCtrlOwner;
                targetData.charaIndex = -1;          // プレイヤーは-1
                targetData.listBuffProcId = new List<int>();
                foreach (btlBuffData.Data buffData in opeBase.BuffData.ListData)
                {
                    targetData.listBuffProcId.Add(buffData.process_id);
                }
                listTargetData.Add(targetData);
            }

            // キャラ追加
            for (int charaIndex = 0; charaIndex < opeBase.GetCharaNumMax(); charaIndex++)
            {

                btlCharaBase charaBase = opeBase.GetCharaBase(charaIndex);

                // 以下のチェックは寛容チェック
                // 実存しないキャラは除外
                if (charaBase == null || !charaBase.IsExist())
                {
                    continue;
                }

                // A character is added when any of its buffs matches a chased id, even if the
                // match belongs to a different invoker.
                if (charaBase.BuffData.ListData.Exists(p => listTargetBuffProcId.Contains(p.process_id)))
                {
                    TargetData targetData = new TargetData();
                    targetData.eOwner = opeBase.CardCtrlOwner;
                    targetData.charaIndex = charaBase.CharaIndex;
                    targetData.listBuffProcId = new List<int>();
                    foreach (btlBuffData.Data buffData in charaBase.BuffData.ListData)
                    {
                        targetData.listBuffProcId.Add(buffData.process_id);
                    }
                    listTargetData.Add(targetData);
                }
            }
        }
        return listTargetData;
    }

    /// <summary>
    /// 追撃発動元リストを、新規発動のものと既存発動のものとに分離.
    /// </summary>
    /// <param name="listBefore">スキル使用前の発動リスト.</param>
    /// <param name="listAfter">スキル使用後の発動リスト.</param>
    /// <param name="listNew">新規発動.</param>
    /// <param name="listOld">元々発動していたもの.</param>
    private void DivideInvokeCharaListNewOld(List<InvokeChara> listBefore, List<InvokeChara> listAfter,
                                                out List<InvokeChara> listNew, out List<InvokeChara> listOld)
    {
        listNew = new List<InvokeChara>();
        listOld = new List<InvokeChara>();

        // With no invokers after the skill, both lists stay empty. With none before it, every
        // invoker is new.
        if (listAfter == null || listAfter.Count <= 0)
        {
            return;
        }

        if (listBefore == null || listBefore.Count <= 0)
        {
            listNew.AddRange(listAfter);
            return;
        }

        foreach (InvokeChara data in listAfter)
        {
            // All three fields must match, so a character whose chase buff now targets a different
            // debuff counts as new.
            if (listBefore.Exists(p => p.eOwner == data.eOwner && p.charaIndex == data.charaIndex
                                        && p.targetBuffProcId == data.targetBuffProcId))
            {
                listOld.Add(data);
            }
            else
            {
                listNew.Add(data);
            }
        }
    }

    /// <summary>
    /// 追撃発動のアニメーション演出.
    /// </summary>
    /// <returns>The chase attack anim U.</returns>
    private IEnumerator ChaseAttackAnimUI(List<InvokeChara> listNew, List<InvokeChara> listOld, List<TargetData> listTargetDataAfter, List<TargetData> listTargetDataBefore)
    {
        // 新規発動プレイヤー
        List<cCARD_CTRL.eOWNER> listNewPlayerUI = new List<cCARD_CTRL.eOWNER>();
        foreach (InvokeChara invokeChara in listNew)
        {
            // Each owner is added at most once, because the UI check is shown per owner.
            if (listNewPlayerUI.Contains(invokeChara.eOwner))
            {
                continue;
            }

            // ターゲットが、発生時にいなかった場合は発動あり
            foreach (TargetData targetData in listTargetDataAfter)
            {
                if (!targetData.listBuffProcId.Contains(invokeChara.targetBuffProcId))
                {
                    continue;
                }
                listNewPlayerUI.Add(invokeChara.eOwner);
                break;
            }
        }
        // 既存発動プレイヤー
        foreach (InvokeChara invokeChara in listOld)
        {
            if (listNewPlayerUI.Contains(invokeChara.eOwner))
            {
                continue;
            }

            // ターゲットが、発生時に同じキャラを狙っていなかったら発動あり
            foreach (TargetData targetData in listTargetDataAfter)
            {
                if (!targetData.listBuffProcId.Contains(invokeChara.targetBuffProcId))
                {
                    continue;
                }

                if (listTargetDataBefore.Exists(p => p.eOwner == targetData.eOwner && p.charaIndex == targetData.charaIndex
                    && p.listBuffProcId.Contains(invokeChara.targetBuffProcId)))
                {
                    continue;
                }

                listNewPlayerUI.Add(invokeChara.eOwner);
                break;
            }
        }

        // UIに追撃発動チェック
        if (listNewPlayerUI.Count > 0)
        {
            battleMain btl = battleMain.Instance;
            cCARD_CTRL cardCtrl = btl.GetCardCtrl();
            cCARD_CTRL.eOWNER[] arrayOwner = listNewPlayerUI.ToArray();
            // ChaseAttackAnim is polled once per frame until it returns false.
            while (cardCtrl.ChaseAttackAnim(arrayOwner))       // チェック演出
            {
                yield return null;
            }
        }
    }

    /// <summary>
    /// 新規追撃対象への攻撃開始処理
    /// </summary>
    /// <returns>The attack new chara.</returns>
    private IEnumerator StartAttackNewChara(List<InvokeChara> listNew, List<TargetData> listTargetDataAfter)
    {
        if (listNew == null || listNew.Count <= 0 || listTargetDataAfter == null || listTargetDataAfter.Count <= 0)
        {
            yield break;
        }
        battleMain btl = battleMain.Instance;

        // 発生時にいなかったターゲットにかかっているデバフと同じデバフを付与しているキャラに攻撃
        foreach (InvokeChara invokeChara in listNew)
        {
            // Every current holder of the debuff is collected. The list may be empty, in which
            // case StartAttackInvokeChara ends without attacking.
            List<TargetData> listTargetDataAtk = new List<TargetData>();
            foreach (TargetData targetData in listTargetDataAfter)
            {
                if (!targetData.listBuffProcId.Contains(invokeChara.targetBuffProcId))
                {
                    continue;
                }
                listTargetDataAtk.Add(targetData);
            }

            yield return btl.StartCoroutine(StartAttackInvokeChara(invokeChara, listTargetDataAtk));
        }
    }

    /// <summary>
    /// スキル使用前から追撃中のものを再度追撃する処理.
    /// </summary>
    /// <returns>The attack old chara.</returns>
    private IEnumerator StartAttackOldChara(List<InvokeChara> listOld, List<TargetData> listTargetDataAfter, List<TargetData> listTargetDataBefore)
    {
        battleMain btl = battleMain.Instance;

        foreach (InvokeChara invokeChara in listOld)
        {
            List<TargetData> listTargetDataAtk = new List<TargetData>();
            foreach (TargetData targetData in listTargetDataAfter)
            {
                if (!targetData.listBuffProcId.Contains(invokeChara.targetBuffProcId))
                {
                    continue;
                }

                // Skips holders that already had the same debuff before the skill, so old invokers
                // hit only newly debuffed targets.
                if (listTargetDataBefore.Exists(p => p.eOwner == targetData.eOwner && p.charaIndex == targetData.charaIndex
                    && p.listBuffProcId.Contains(invokeChara.targetBuffProcId)))
                {
                    continue;
                }

                listTargetDataAtk.Add(targetData);
            }

            yield return btl.StartCoroutine(StartAttackInvokeChara(invokeChara, listTargetDataAtk));
        }
    }

    /// <summary>
    /// 追撃発動キャラクターの攻撃開始処理（ダメージ計算、モーション起動）.
    /// </summary>
    /// <returns>The attack invoke chara.</returns>
    /// <param name="invokeChara">追撃発動キャラクター</param>
    /// <param name="listTargetDataAtk">攻撃対象</param>
    private IEnumerator StartAttackInvokeChara(InvokeChara invokeChara, List<TargetData> listTargetDataAtk)
    {
        battleMain btl = battleMain.Instance;

        // ターゲットを検索
        List<btlOpeBase> listOpeTarge = new List<btlOpeBase>();
        List<btlCharaBase> listCharaTarget = new List<btlCharaBase>();
        foreach (TargetData targetData in listTargetDataAtk)
        {
            // -1 resolves to the owner's player, which is skipped if it is missing or dead.
            if (targetData.charaIndex == -1)
            {
                btlOpeBase opeBaseTarget = btl.OpeHolder.GetOpeBase(targetData.eOwner);
                if (opeBaseTarget == null)
                {
                    continue;
                }
                btlOpePlayer opePlayerTarget = opeBaseTarget as btlOpePlayer;
                if (opePlayerTarget != null && opePlayerTarget.IsDead())
                {
                    continue;
                }
                listOpeTarge.Add(opeBaseTarget);
            }
            else
            {
                btlCharaBase charaBaseTarget = btl.GetCharaBase(targetData.eOwner, targetData.charaIndex);

                // 以下のチェックは寛容チェック
                // dead、存在しない、キャラタイプが想定のものではないなど
                if (charaBaseTarget == null)
                {
                    continue;
                }
                // A summon target is valid only while it exists and its owner is a living player.
                // Any other type must be a living enemy.
                if (charaBaseTarget.GetCharaType() == btlCharaBase.TYPE.SUMMON)
                {
                    btlCharaSummon charaBaseSummon = charaBaseTarget as btlCharaSummon;
                    if (charaBaseSummon == null)
                    {
                        continue;
                    }
                    if (!charaBaseSummon.IsExist())
                    {
                        continue;
                    }
                    btlOpePlayer opePlayer = charaBaseSummon.OpeBase as btlOpePlayer;
                    if (opePlayer == null)
                    {
                        continue;
                    }
                    if (opePlayer.IsDead())
                    {
                        continue;
                    }
                }
                else
                {
                    btlCharaEnemy btlCharaEnemy = charaBaseTarget as btlCharaEnemy;
                    if (btlCharaEnemy == null)
                    {
                        continue;
                    }
                    if (btlCharaEnemy.IsEnemyDead())
                    {
                        continue;
                    }
                }

                listCharaTarget.Add(charaBaseTarget);
            }
        }
        // With no live target left, there is no attack, no combo change and no animation.
        if (listOpeTarge.Count <= 0 && listCharaTarget.Count <= 0)
        {
            yield break;
        }

        // ダメージ計算＆プレイヤーステータス系データの作成　ダメージ時に参照しているデータ
        btlCharaBase charaBaseAtk = btl.GetCharaBase(invokeChara.eOwner, invokeChara.charaIndex);
        if (charaBaseAtk == null || !charaBaseAtk.IsExist())
        {
            yield break;
        }

        // Summon attackers act through their owning player and enemy attackers through their enemy
        // operator. Any other character type returns without attacking.
        if (charaBaseAtk.GetCharaType() == btlCharaBase.TYPE.SUMMON)
        {
            btlCharaSummon charaSummon = charaBaseAtk as btlCharaSummon;
            if (charaSummon == null)
            {
                yield break;
            }
            btlOpePlayer opePlayer = charaSummon.OpeBase as btlOpePlayer;
            if (opePlayer == null)
            {
                yield break;
            }

            // The combo rate grows by the per-target chase amount times the live target count. For
            // example, two characters plus one player add three times the constant. Only summon
            // attackers change it.
            int iTargetCounter = listCharaTarget.Count + listOpeTarge.Count;
            opePlayer.EventEvaluate.AddComboRate(btlPlayerEventEvaluate.COMBO_RATE_ACT_CHASE_DEBUFF * iTargetCounter);

            // ダメージ情報のリスト
            btlDamage.AttackData atkData = new btlDamage.AttackData();
            // Fills atkData with damage for the collected characters and players, which
            // StartAttack then plays out.
            btlDamage.CalcPlayerSkillChaseAttack(atkData, charaSummon, listCharaTarget, listOpeTarge, null, 0);

            // 攻撃アニメーション開始
            yield return btl.StartCoroutine(opePlayer.StartAttack(atkData, true));
        }
        else if (charaBaseAtk.GetCharaType() == btlCharaBase.TYPE.ENEMY)
        {
            btlCharaEnemy charaEnemy = charaBaseAtk as btlCharaEnemy;
            if (charaEnemy == null)
            {
                yield break;
            }
            btlOpeEnemy opeEnemy = charaEnemy.OpeBase as btlOpeEnemy;
            if (opeEnemy == null)
            {
                yield break;
            }

            // ダメージ情報のリスト
            btlDamage.AttackData atkData = new btlDamage.AttackData();
            // Same flow as the summon branch, but with the enemy damage calculation and no combo
            // rate change.
            btlDamage.CalcEnemySkillChaseAttack(atkData, charaEnemy, listCharaTarget, listOpeTarge, null, 0);

            // 攻撃アニメーション開始
            yield return btl.StartCoroutine(opeEnemy.StartAttack(atkData));
        }
    }
}
