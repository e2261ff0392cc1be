/*
 * Runs a player's deck skill during a battle. Start checks the operator, loads the skill data,
 * then gathers and filters the targets. For skills that are not bursts it also plays the UI cut-in
 * and hides the field cards. Invoke plays the skill's camera motion, waits for it to finish, runs
 * SkillEnd, and may then show the field cards again. For damage skills, StartAnimDamage fills
 * m_listDamageData with per-hit results, and SkillEndDamage plays those hits and then applies
 * them, along with heals and reflections. Other skill kinds use the same target lists and
 * m_deckSkillData through their own overrides, and many of those overrides are empty.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

public class btlDeckSkillSequencePlayer : btlDeckSkillSequenceBase
{
  ////////////////////////////////
  // メンバ変数.
  private btlOpePlayer m_opePlayer;

  ////////////////////////////////
  // 継承メソッド.
  override public TYPE GetSeqType()
  {
    return TYPE.PLAYER;
  }

  /// <summary>
  /// Returns false when the operator is not a btlOpePlayer or the deck skill data is disabled;
  /// otherwise it fills m_listCharaTarget and m_listOpeBaseTarget before returning true.
  /// </summary>
  override protected bool Start(btlOpeBase opeBase)
  {
    m_opePlayer = opeBase as btlOpePlayer;
    if (m_opePlayer == null)
    {
      return false;
    }

    m_deckSkillData = new DeckSkillData(m_opePlayer.UseDeckSkill.deckSkillId);
    if (!m_deckSkillData.isEnable)
    {
      Debug.LogError("m_deckSkillData.isEnable false deckSkillId=" + m_opePlayer.UseDeckSkill.deckSkillId);
      return false;
    }

    //ターゲットを取得.
    btlSkillUtil.GetTargetCharaListSummon(
      null,
      m_opePlayer,
      m_deckSkillData.targetType,
      m_deckSkillData.targetTypeSub,
      out m_listCharaTarget,
      out m_listOpeBaseTarget);

    //条件を絞る.
    btlSkillUtil.TargetData targetData = new btlSkillUtil.TargetData(m_deckSkillData);
    // Narrows both target lists in place and draws from m_rand, so which targets remain can depend
    // on the random state.
    btlSkillUtil.FilterTargetTypeSub(
      m_opePlayer,
      targetData,
      m_rand,
      ref m_listCharaTarget,
      ref m_listOpeBaseTarget);

    // Burst skills skip the cut-in, the sound effect and the hiding of field cards here.
    if (!btlSkillUtil.IsDeskSkillBurst(m_deckSkillData.deckSkillID))
    {
      cCARD_CTRL cardCtrl = m_btl.GetCardCtrl();
      cardCtrl.PlayUIEffectDeckSkill(m_deckSkillData.deckSkillID, m_opePlayer.CardCtrlOwner, 0f);
      cardCtrl.CharaInfoOut();

      bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_011);

      cardCtrl.HideFieldCard();
    }

    // 超絶体験記：デッキスキルアクティベーションカウンター加算.
    if (m_opePlayer.IsLocalPlayer())
    {
      // Counts one activation per use, keyed by deck skill id, and only for the local player.
      m_btl.Achivement.AddCount(
        Table.eAchievementTable_Category.DECK_SKILL_ACTIVATED,
        m_opePlayer.UseDeckSkill.deckSkillId,
        1);
    }

    return true;
  }

  override protected IEnumerator Invoke()
  {
    cCARD_CTRL cardCtrl = m_btl.GetCardCtrl();

    //演出.
    battleCamera btlCam = m_btl.BattleCamera;
    btlCam.PlaySpecialCameraMotion(m_deckSkillData.camMotionName);

    // Yields once so that the first motion check runs a frame after the motion was requested.
    yield return null;
    while (btlCam.IsPlaySpecialMotion(m_deckSkillData.camMotionName))
    {
      yield return null;
    }

    yield return m_btl.StartCoroutine(SkillEnd());

    yield return new WaitForSeconds(0.25f);

    // 戦闘終了しているならスキルカードは表示しない.
    // 最終ボス戦でラウンド突入演出開始しているならスキルカードは表示しない.
    btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;
    // Skips re-showing the cards only when this is the final battle and the enemy is cleared. For
    // example, IsBattleFinal true with IsBattleClear true gives false || false, so the cards stay
    // hidden.
    if (!m_btl.ProgStage.IsBattleFinal || !(opeEnemy.IsBattleClear()))
    {
      // 攻撃後ならバックを戻す.
      if (btlSkillUtil.IsPlayerDeskSkillTurn(m_deckSkillData.deckSkillID))
      {
        cardCtrl.ShowFieldCard();
      }
    }
  }

  /// <summary>
  /// Sums GetCharaAttack over slots 0 to 14 whose character is enabled and passes
  /// IsCharaConditionEnable. Each slot is tested alone, with its own card as the only entry in the
  /// card list.
  /// </summary>
  protected float CalcDeckCharaAttackTotal()
  {
    float attackTotal = 0f;

    for (sbyte j = 0; j < 15; j++)
    {
      cDECK.cSLOT slot = m_opePlayer.m_cDeck.GetSlot(j);
      if (!slot.cChara.IsEnable)
      {
        continue;
      }

      List<int> cardList = new List<int>();

      // 入力されヒットしたカードからスキルを判定する.
      cardList.Add((int)slot.nCardNo);

      int skillAttr = btlSkillUtil.GetSkillAttributeByCharaId(slot.cChara.iMasterID);
      if (!IsCharaConditionEnable(cardList, slot.cChara.iAttrib, skillAttr))
      {
        continue;
      }

      attackTotal += slot.GetCharaAttack();
    }

    return attackTotal;
  }

  override protected void StartAnimDamage()
  {
    float attackTotal = CalcDeckCharaAttackTotal();
    // LSをとるまえにAtkLv補正.
    int atkLv = m_opePlayer.GetAtkLv() + m_opePlayer.GetBuffAtkLvOffset();
    // The level is clamped before the last-card correction is added, so that correction is applied
    // to the clamped value and not clamped again.
    atkLv = battleCommon.ClampAtkDefLevelTotal(atkLv);
    // 最後に出したカードでの修正.
    cCARD_CTRL cardCtrl = m_btl.GetCardCtrl();
    cCARD_CTRL.ePUT_TYPE lastPutType = cardCtrl.GetLastPutType();
    // A put type of 0 means no last-card correction is applied.
    if (lastPutType != 0)
    {
      int lastPutCardNum = cardCtrl.GetLastPutCardNum();
      int correctInt = m_btl.ProgTurn.GetPutCardCorrectInt(lastPutType, lastPutCardNum);
      atkLv += correctInt;
    }

    float atkLevelRatio = m_btl.ProgStage.GetLevelRatio(atkLv) * 0.01f;
    // LvMultiによる倍率取得.
    float skillRatio = m_deckSkillData.val1 * 0.01f;
    float skillDamageBase = m_deckSkillData.val0;

    // Level ratio, val1 and the later rates are all percentages scaled by 0.01. Example: a level
    // ratio of 120, attackTotal 1000 and val1 150 give 1.2 × 1000 × 1.5 = 1800.
    float totalDamagePart1 = atkLevelRatio * attackTotal * skillRatio;

    int lsRatioAttack = 0;
    int lsAttackValueRate = 0;
    int lsAttackValue = 0;
    m_opePlayer.m_cDeck.LeaderSkill.GetAttackParam(out lsRatioAttack, out lsAttackValueRate, out lsAttackValue);
    float lsHpRecoveredRate = m_opePlayer.m_cDeck.LeaderSkill.GetHPRecoveredRatio();

    // 攻撃情報取得.
    Dictionary<int, int> damageCount = new Dictionary<int, int>();// キャラindex->ダメージ回数.
    m_listDamageData.Clear();
    // Only targets that are btlCharaEnemy and still exist get damage entries, each receiving
    // atkCount hits.
    foreach (btlCharaBase charaBase in m_listCharaTarget)
    {
      btlCharaEnemy charaEnemy = charaBase as btlCharaEnemy;
      if (charaEnemy == null) continue;

      if (!charaEnemy.IsExist())
      {
        continue;
      }

      // 攻撃回数分.
      for (int j = 0; j < m_deckSkillData.atkCount; j++)
      {
        //ダメージ修正.(ダメージに対する修正率)
        float atkTypeRate = charaEnemy.GetAtkAttrEffDamageRate(m_deckSkillData.atkType) * 0.01f;
        //ダメージ修正.ダメージ回数加算.
        int count = 0;
        // count holds how many hits are already queued for this enemy in this skill. It starts at
        // 0 and rises after each hit is added, so historyCount is the number of earlier hits.
        damageCount.TryGetValue(charaEnemy.CharaIndex, out count);
        int historyCount = count;

        // Example: val0 200 plus 1800 × an attack-type rate of 1.0 gives 2000; against defence
        // 500, the next step leaves 1500.
        float skillDamage = skillDamageBase + (totalDamagePart1 * atkTypeRate);
        // 防御値を減らす(下限1).
        float dfenseValue = charaEnemy.GetDefenceNow();
        float totalDamage = skillDamage - dfenseValue; // ダメージ計算式.
        // When damage minus defence is at most 1, it is set to 1 and flagged. After the
        // multipliers, a positive result is forced back to 1. For example, skillDamage 300 against
        // defence 400 gives 1, no matter the rates.
        bool isDamageMin = (totalDamage <= 1f);
        if (isDamageMin)
        {
          totalDamage = 1f;
        }
        // リーダースキルの攻撃力上昇を適応.
        float lsRatioAttackRate = lsRatioAttack * 0.01f;
        // lsRatioAttack is a percentage, so 100 leaves damage unchanged and 0 zeroes it.
        totalDamage = totalDamage * lsRatioAttackRate;
        // 属性相性.
        float attrAtkRate = battleCommon.GetAttrAtkRate(m_deckSkillData.attribute, charaEnemy.GetAttrib()) * 0.01f;
        totalDamage = totalDamage * attrAtkRate;
        // buff効果.
        float defDamageRate = charaEnemy.GetBuffDefDamageRate(
          btlBuffData.DAMAGE_TYPE.DECK_SKILL, count, historyCount, null);
        totalDamage = totalDamage * defDamageRate;

        // 0以下なら0.
        if (totalDamage <= 0.0f)
        {
          totalDamage = 0f;
        }
        else if (isDamageMin)
        {
          totalDamage = 1f;
        }
        // 小数点以下切り捨て.
        int totalDamageInt = Mathf.FloorToInt(totalDamage);

        // 反射.
        int reflectionNum = 0;
        btlBuffData.Data reflectionBuffData = charaEnemy.BuffData.GetBuffByKindId(Table.eBuffProcessTable_Kind.REFLECTION);
        if (reflectionBuffData != null)
        {
          int reflectionRate = reflectionBuffData.GetReflectionRate(historyCount);
          if (reflectionRate > 0)
          {
            // Reflection uses skillDamage from before defence and the multipliers, with a minimum
            // of 1 when the rate is positive. Example: 2000 × 10 / 100 = 200.
            reflectionNum = (int)(skillDamage * reflectionRate / 100.0f);
            reflectionNum = Mathf.Max(reflectionNum, 1);
          }
        }

        // リーダースキル.
        int hpRecover = 0;

        // The leader-skill drain triggers when lsAttackValueRate is at least the roll. The heal is
        // the floored damage × lsAttackValue × the HP-recovered ratio / 100, rounded. Example:
        // 1500 × 10 × 1.0 / 100 = 150.
        if (lsAttackValueRate >= m_rand.Range(1, 100 + 1))
        {
          hpRecover = Mathf.RoundToInt(
            totalDamageInt * lsAttackValue * lsHpRecoveredRate / 100f);
        }

        //------------------------------------------------
        // リストにセット.
        //------------------------------------------------
        if (!damageCount.ContainsKey(charaEnemy.CharaIndex))
        {
          damageCount[charaEnemy.CharaIndex] = 0;
        }
        // Incremented only after this hit is computed, so the next hit on the same enemy sees one
        // more in count and historyCount.
        damageCount[charaEnemy.CharaIndex]++;

        // Each hit is stored separately with a hit count of 1, and the rates are stored as rounded
        // integer percentages.
        AddDamageData(
          charaEnemy, totalDamageInt, 1,
          Mathf.RoundToInt(attrAtkRate * 100f),
          Mathf.RoundToInt(atkTypeRate * 100f),
          reflectionNum, hpRecover);
      }
    }

    // チュートリアル修正.
    if (m_btl.TutorialManager.IsTutorialEnable)
    {
      // Runs after every hit is built, because it overwrites the stored damage values.
      CorrectTutorialDamagePlayer();
    }
  }

  override protected void StartHitAnimDamage()
  {
  }

  /// <summary>
  /// Plays all hit animations first, then applies heals, reflections and enemy damage one enemy at
  /// a time.
  /// </summary>
  override protected IEnumerator SkillEndDamage()
  {
    // ダメージ演出.
    yield return m_btl.StartCoroutine(StartDamageAnim());

    // ダメージ反映.
    int atkDamageTotal = 0;
    foreach (DamageData dmgData in m_listDamageData)
    {
      btlCharaEnemy charaEnemy = dmgData.charaBase as btlCharaEnemy;
      if (charaEnemy == null) continue;

      int reflectionCount = 0;
      int damageMax = 0;
      foreach (DamageOne dmg in dmgData.listDamage)
      {
        // damageMax is the largest single hit on this enemy, and it is reported as the max-attack
        // statistic.
        damageMax = Mathf.Max(damageMax, dmg.damage);

        if (0 < dmg.hpRecover)
        {
          // Drain heals are applied per hit, and the HP UI is refreshed only for the local player.
          m_opePlayer.AddHP(dmg.hpRecover);
          if (m_opePlayer.IsLocalPlayer())
          {
            m_btl.GetCardCtrl().SetPlayerHP(m_opePlayer.GetHP(), m_opePlayer.GetHPMax());
          }
          m_opePlayer.EventEvaluate.AddTotalHpRecover(dmg.hpRecover);
        }

        // Each reflected hit waits 0.3 s and then damages the casting player. The camera shake and
        // damage number appear only for the local player.
        if (0 < dmg.reflectionDamage)
        {
          reflectionCount++;
          // 少し待つ.
          yield return new WaitForSeconds(0.3f);

          UIDamageNumber.DamageType uiDamageType = UIDamageNumber.DamageType.Normal;
          m_opePlayer.SubHP(dmg.reflectionDamage, uiDamageType);
          if (m_opePlayer.IsLocalPlayer())
          {
            //予測ダメージ表示分のtotal値をリセット
            m_btl.ProgRound.Event_EnemyCharAttackPlayerDamageUI();

            // カメラ揺れ
            m_btl.BattleCamera.PlayRootCameraMotion("Grp_shk002");
            // ダメージの数値と色を変更
            m_btl.GetCardCtrl().SetPlayerDamageNum(dmg.reflectionDamage, false, uiDamageType);
          }
        }
      }

      int damageTotal = dmgData.GetDamageTotal();

      // 被弾側のキャラクターのアニメ.
      charaEnemy.PlayAnimation("Unit_freeze", 1.0f, false);
      charaEnemy.PlayCharacterAnimation("idle", charaEnemy.GetCharaSize(), charaEnemy.GetEnemyType());
      charaEnemy.EffDamage.Destroy();
      charaEnemy.EffCritical.Destroy();

      int damageCount = dmgData.listDamage.Count;
      // Passes the enemy's total damage, its hit count and how many of its hits reflected.
      m_btl.ProgRound.EnemyDamage(charaEnemy, damageTotal, damageCount, reflectionCount);

      m_opePlayer.EventEvaluate.SetMaxAtkDamege(damageMax);
      atkDamageTotal += damageTotal;
    }

    // atkDamageTotal sums damage over every enemy entry in this skill.
    m_opePlayer.BtlEndParam.AddParam0(atkDamageTotal);

    m_opePlayer.EventEvaluate.AddTotalAtkDamege(atkDamageTotal);
  }

  /// <summary>
  /// Starts one coroutine per damage entry, then waits for m_animPlayCount to return to 0. Unity
  /// runs a started coroutine up to its first yield at once, so each counter increment happens
  /// before the wait loop checks the count.
  /// </summary>
  private IEnumerator StartDamageAnim()
  {
    // ダメージ演出待ち.
    m_animPlayCount = 0;
    foreach (DamageData dmgData in m_listDamageData)
    {
      m_btl.StartCoroutine(StartDamageAnimChara(dmgData));
    }
    while (m_animPlayCount > 0)
    {
      yield return null;
    }
  }

  private IEnumerator StartDamageAnimChara(DamageData deckDmgData)
  {
    btlCharaEnemy charaEnemy = deckDmgData.charaBase as btlCharaEnemy;
    // Non-enemy entries leave before the increment, so they never hold up the wait loop.
    if (charaEnemy == null) yield break;

    m_animPlayCount++;

    // 攻撃エフェクトに送るデータ.
    cCARD_CTRL.eOWNER eAtkOwner = cCARD_CTRL.eOWNER.OWNER_NONE;
    // No owner and index -1 stand for an attack with no attacking character.
    sbyte atkCharaIndex = -1;

    bool isFirst = true;
    foreach (DamageOne dmg in deckDmgData.listDamage)
    {
      // Hits on one enemy are 0.25 s apart, with no delay before the first hit.
      if (!isFirst)
      {
        yield return new WaitForSeconds(0.25f);
      }

      btlDamage.CORRECT attrCorrect = btlDamage.GetCorrectType(dmg.attrRate);
      btlDamage.CORRECT atkTypeCorrect = btlDamage.GetCorrectType(dmg.atkTypeRate);
      btlDamage.DamageData damageData =
        new btlDamage.DamageData(
          dmg.damage, false, 1, false, false, attrCorrect, atkTypeCorrect, true);// 計算済みのフラグ.

      m_btl.ProgRound.PlayCharaDamageAnim(eAtkOwner, atkCharaIndex, charaEnemy, damageData,
        m_deckSkillData.spEffHitId, m_deckSkillData.atkType, m_deckSkillData.attribute);
      isFirst = false;
    }

    btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;
    // Waits until this owner and index have no damage effect playing on the enemy side, then
    // releases the counter.
    while (opeEnemy.IsPlayEffDamage(eAtkOwner, atkCharaIndex))
    {
      yield return null;
    }

    m_animPlayCount--;
  }

  /// <summary>
  /// Replaces the damage with a tutorial ratio of each enemy's max HP, split evenly over that
  /// enemy's hits and rounded up. Example: max HP 1000, ratio 50 and 3 hits give 500 / 3, which
  /// rounds up to 167 per hit, 501 in total.
  /// </summary>
  private void CorrectTutorialDamagePlayer()
  {
    battleCommon.BattleDealRoundTurn roundTurn = new battleCommon.BattleDealRoundTurn();
    roundTurn.Setup();
    btlTutorialData.TriggerData trigger =
      new btlTutorialData.TriggerData(btlTutorialData.TIMING.ROUND_PLAYER_DECK_SKILL, roundTurn);
    int ratio = m_btl.TutorialManager.TutorialData.GetDamageRatio(trigger);

    // A ratio of zero or less leaves the computed damage unchanged.
    if (ratio <= 0) return;// 0以下なら処理終了.

    float ratioFloat = ratio * 0.01f;

    // ダメージ修正を算出.
    Dictionary<int, int> damageCount = new Dictionary<int, int>();// キャラindex->ダメージ回数.
    foreach (DamageData dmgData in m_listDamageData)
    {
      btlCharaEnemy charaEnemy = dmgData.charaBase as btlCharaEnemy;
      if (charaEnemy == null) continue;
      foreach (DamageOne dmg in dmgData.listDamage)
      {
        // ダメージ回数加算.
        if (!damageCount.ContainsKey(charaEnemy.CharaIndex))
        {
          damageCount[charaEnemy.CharaIndex] = 0;
        }
        damageCount[charaEnemy.CharaIndex]++;
      }
    }

    btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;
    Dictionary<int, int> targetDamage = new Dictionary<int, int>();// target -> damage.
    foreach (KeyValuePair<int, int> pair in damageCount)
    {
      // Indices outside the enemy array are skipped, and their hits keep their computed damage.
      if (pair.Key < 0 || pair.Key >= opeEnemy.m_charaEnemy.Length) continue;

      btlCharaEnemy charaEnemy = opeEnemy.m_charaEnemy[pair.Key];

      // max hpの0の場合は無視.
      if (charaEnemy.GetMaxHP() <= 0) continue;
      // 0回の場合は無視.
      if (pair.Value <= 0) continue;

      float max = charaEnemy.GetMaxHP() * ratioFloat;
      float oneDamage = max / pair.Value;

      // 切り上げ.
      targetDamage[charaEnemy.CharaIndex] = Mathf.CeilToInt(oneDamage);
    }

    foreach (DamageData dmgData in m_listDamageData)
    {
      btlCharaEnemy charaEnemy = dmgData.charaBase as btlCharaEnemy;
      if (charaEnemy == null) continue;
      // Enemies with zero max HP or no counted hits have no entry here, so their damage is left as
      // computed.
      if (!targetDamage.ContainsKey(charaEnemy.CharaIndex)) continue;// 無い場合は終了.

      int damage = targetDamage[charaEnemy.CharaIndex];
      foreach (DamageOne dmg in dmgData.listDamage)
      {
        // 修正ダメージを反映.
        dmg.damage = damage;
      }
    }
  }

  override protected void StartAnimDamagePenetrate()
  {
    NativeLog.nPrintE("");
  }

  override protected void StartHitAnimDamagePenetrate()
  {
  }

  override protected IEnumerator SkillEndDamagePenetrate()
  {
    yield break;
  }

  override protected void StartAnimHPRecover()
  {
  }

  override protected void StartHitAnimHPRecover()
  {
  }

  override protected IEnumerator SkillEndHPRecover()
  {
    // 演出.
    yield return m_btl.StartCoroutine(StartHPRecoverAnim());
  }

  /// <summary>
  /// The heal is max HP × val0% plus missing HP × val1%, scaled by the target's leader-skill ratio
  /// and rounded. Example: max 2000, HP 1200, val0 10, val1 50 and ratio 1.0 give 200 + 400 = 600.
  /// </summary>
  private IEnumerator StartHPRecoverAnim()
  {
    // HP回復計算.
    float healingHpMaxRate = m_deckSkillData.val0 * 0.01f;
    float healingHpDecreaseRate = m_deckSkillData.val1 * 0.01f;

    foreach (btlOpeBase opeBase in m_listOpeBaseTarget)
    {
      btlOpePlayer opePlayer = opeBase as btlOpePlayer;
      if (opePlayer == null) continue;

      float lsHpRecoveredRate = opePlayer.m_cDeck.LeaderSkill.GetHPRecoveredRatio();

      int hpMax = opePlayer.GetHPMax();
      // Missing HP is read before AddHP and clamped at 0, so an HP above max adds nothing.
      int hpDecrease = Mathf.Max(hpMax - opePlayer.GetHP(), 0);
      int hpRecover = Mathf.RoundToInt(
        (hpMax * healingHpMaxRate +
          hpDecrease * healingHpDecreaseRate) * lsHpRecoveredRate);

      opePlayer.AddHP(hpRecover);

      if (opePlayer.IsLocalPlayer())
      {
        // The heal animation is awaited only for local players, and the recovery total is credited
        // to the casting player.
        yield return m_btl.StartCoroutine(btlSkillUtil.PlaySkillPlayerHpHealing(opePlayer, hpRecover));
      }

      m_opePlayer.EventEvaluate.AddTotalHpRecover(hpRecover);
    }
  }

  override protected void StartAnimDispelDebuff()
  {
  }

  override protected void StartHitAnimDispelDebuff()
  {
  }

  override protected IEnumerator SkillEndDispelDebuff()
  {
    yield return m_btl.StartCoroutine(PlayTargetSkillRemoveDebuffAnim());
    PlaySkillTargetIdleAnim();
  }

  override protected void StartAnimEnemyInfoOpen()
  {
  }

  override protected void StartHitAnimEnemyInfoOpen()
  {
  }

  override protected IEnumerator SkillEndEnemyInfoOpen()
  {
    foreach (btlOpeBase opeBase in m_listOpeBaseTarget)
    {
      btlOpePlayer opePlayer = opeBase as btlOpePlayer;
      if (opePlayer == null) continue;

      // Every player target gets val0 as its enemy-info-open count, replacing any earlier value.
      opePlayer.EnemyInfoOpenCount = m_deckSkillData.val0;
    }
    yield break;
  }

  override protected void StartAnimCardExchange()
  {
  }

  override protected void StartHitAnimCardExchange()
  {
    cCARD_CTRL cardCtrl = m_btl.GetCardCtrl();
    sbyte weakCarNo, starCardNo;
    // When the exchange fails, nothing in the hand UI changes.
    if (!cardCtrl.ExchangeWeakHandCardStrongStackCard(m_opePlayer.CardCtrlOwner, out weakCarNo, out starCardNo))
    {
      return;
    }

    // After the exchange, the card found under the weak card's number is the one redrawn into the
    // hand slot.
    cCARD_CTRL.cCARD newCard = cardCtrl.GetCard(weakCarNo);
    UIPlayerCard uiPCard = cardCtrl.GetPlayerHand(newCard.m_nIdx);
    if (uiPCard == null)
    {
      Debug.LogError("");
      return;
    }

    // カード画像変更.
    uiPCard.SetCard(uiPCard.Index, newCard);
  }

  override protected IEnumerator SkillEndCardExchange()
  {
    yield break;
  }

  override protected void StartAnimEnemyAdd()
  {
  }

  override protected void StartHitAnimEnemyAdd()
  {
  }

  override protected IEnumerator SkillEndEnemyAdd()
  {
    yield break;
  }

  override protected void StartAnimDispelBuffDebuff()
  {
  }

  override protected void StartHitAnimDispelBuffDebuff()
  {
  }

  override protected IEnumerator SkillEndDispelBuffDebuff()
  {
    yield return m_btl.StartCoroutine(PlayTargetSkillRemoveBuffDebuffAnim());
    PlaySkillTargetIdleAnim();
  }

  override protected void StartAnimDebuff()
  {
  }

  override protected void StartHitAnimDebuff()
  {
  }

  override protected IEnumerator SkillEndDebuff()
  {
    // デバフ演出.
    yield return m_btl.StartCoroutine(PlayTargetSkillDebuffAnim());
    PlaySkillTargetIdleAnim();
  }

  override protected void StartAnimBurst()
  {
  }

  override protected void StartHitAnimBurst()
  {
  }

  override protected IEnumerator SkillEndBurst()
  {
    // カードバーストを作る.
    cCARD_CTRL cardCtrl = m_btl.GetCardCtrl();
    // The burst animation finishes before the player's absolute-invoke-turn flag is set.
    yield return m_btl.StartCoroutine(cardCtrl.SkillBurstAnim(m_opePlayer.CardCtrlOwner));

    m_opePlayer.IsAbsoluteInvokeTurn = true;
  }
}
