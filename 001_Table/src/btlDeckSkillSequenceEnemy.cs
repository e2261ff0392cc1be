/*
 * Runs a deck skill chosen by an enemy operator. Start checks the skill and builds and filters the
 * target lists, and Invoke waits for the camera motion before running SkillEnd. The damage hooks
 * first compute a list of DamageData from a PlayerDamageTemp snapshot holding each living player's
 * summon defense, hit count and reflection count. SkillEndDamageCommon then plays that list back,
 * lowering HP and sending reflected damage to the enemy that used the skill. The heal, enemy-add
 * and debuff hooks run their own animation coroutines, and several hooks do nothing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class btlDeckSkillSequenceEnemy : btlDeckSkillSequenceBase
{
	/// <summary>
	/// Set in Start from the operator passed in. The damage calculation and GetInvokeEnemy read it
	/// afterwards.
	/// </summary>
	private btlOpeEnemy m_opeEnemy;

	/// <summary>
	/// Created in StartAnimEnemyAdd only when the enemy-add table has a row for this skill. While
	/// it is null, the enemy-add hit and end hooks do nothing. Start and SkillEndEnemyAdd both
	/// reset it to null.
	/// </summary>
	private btlSkillEnemyAdd m_skillEnemyAdd;

	/// <summary>
	/// SequenceType取得.
	/// </summary>
	public override btlDeckSkillSequenceBase.TYPE GetSeqType() { return TYPE.ENEMY; }

	/// <summary>
	/// スキル開始
	/// </summary>
	protected override bool Start(btlOpeBase opeBase)
	{
		// Any operator that is not an enemy gives a null cast, and Start then fails.
		m_opeEnemy = opeBase as btlOpeEnemy;
		if (m_opeEnemy == null)
			return false;

		// Clears an enemy-add object left over from an earlier run of this sequence.
		m_skillEnemyAdd = null;

		// スキル情報
		if (m_opeEnemy.UseDeckSkill.deckSkillId == Table.eDeckSkillTable.NULL)
		{
			Debug.LogError("deckSkillId null");
			return false;
		}

		// Skill data is built from the id the enemy chose. If it reports isEnable false, the error
		// is logged and Start returns false, so the skill does not run.
		m_deckSkillData = new DeckSkillData(m_opeEnemy.UseDeckSkill.deckSkillId);
		if (m_deckSkillData.isEnable == false)
		{
			Debug.LogError("m_deckSkillData.isEnable false deckSkillId="+m_opeEnemy.UseDeckSkill.deckSkillId);
			return false;
		}

		// ターゲット情報
		btlSkillUtil.GetTargetCharaListEnemy(null, m_opeEnemy, m_deckSkillData.targetType,
											 out m_listCharaTarget, out m_listOpeBaseTarget);

		// ターゲットを絞り込む
		btlSkillUtil.TargetData targetData = new btlSkillUtil.TargetData(m_deckSkillData);
		// Narrows the target lists in place, using the sequence's random source.
		btlSkillUtil.FilterTargetTypeSub(m_opeEnemy, targetData, m_rand, ref m_listCharaTarget, ref m_listOpeBaseTarget);

		// UIエフェクト.
		cCARD_CTRL cardCtrl = m_btl.GetCardCtrl();
		// Plays the enemy deck skill banner with no delay.
		cardCtrl.PlayUIEffectDeckSkillEnemy(m_deckSkillData.deckSkillID, m_opeEnemy.CardCtrlOwner, 0f);
		cardCtrl.CharaInfoOut();

		// SE
		bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_011);

		return true;
	}

	/// <summary>
	/// スキル発動
	/// </summary>
	protected override IEnumerator Invoke()
	{
		cCARD_CTRL cardCtrl = m_btl.GetCardCtrl();
		battleCamera btlCam = m_btl.BattleCamera;
		btlCam.PlaySpecialCameraMotion(m_deckSkillData.camMotionName); // カメラ演出.
		// Waits one frame first, then polls every frame until the special camera motion reports
		// that it has finished.
		yield return null;
		while (btlCam.IsPlaySpecialMotion(m_deckSkillData.camMotionName) == true)
		{
			yield return null;
		}

		// デッキスキル終わり.
		yield return m_btl.StartCoroutine(SkillEnd());
		// Adds a short 0.25 s pause after the skill's end processing.
		yield return new WaitForSeconds(0.25f); // 少し待つ.

		yield break;
	}

	/// <summary>
	/// 技発動したエネミー
	/// </summary>
	private btlCharaEnemy GetInvokeEnemy()
	{
		// Returns null when there is no operator or no skill data.
		if (m_opeEnemy == null)
			return null;
		if (m_deckSkillData == null)
			return null;
		// Returns the first existing enemy character whose deck skill list holds this skill id. If
		// none matches, it logs and returns null, and SkillEndDamageCommon then skips all
		// reflected damage.
		foreach (btlCharaEnemy chara in m_opeEnemy.m_charaEnemy)
		{
			if (chara.IsExist() == false)
				continue;
			if (chara.ListDeckSkillInfo.Exists(p=>p.deckSkillId == m_deckSkillData.deckSkillID) == false)
				continue;
			return chara;
		}
		NativeLog.nPrintE("GetInvokeEnemy not found.");
		return null;
	}

	// ------------------------------------------------
	// ダメージ
	// ------------------------------------------------
	/// <summary>
	/// 通常ダメージ開始
	/// </summary>
	protected override void StartAnimDamage()
	{
		CreateDamageNormal();
	}

	/// <summary>
	/// 通常ダメージ発動ダメージ計算
	/// </summary>
	private void CreateDamageNormal()
	{
		// Only damage data is built here; HP does not change until playback. The defense snapshot
		// covers summons of players who are alive, so hits earlier in the same calculation wear
		// down defense seen by later ones.
		m_listDamageData.Clear();

		// 計算.
		int atkBase = CalcDamageBase();
		PlayerDamageTemp playerDamageTemp = new PlayerDamageTemp();
		foreach (btlOpePlayer ope in m_btl.OpeHolder.ListOpePlayer)
		{
			if (ope.IsDead())
				continue;
			foreach (btlCharaSummon chara in ope.m_charaSummon)
			{
				playerDamageTemp.SetCharaDef(ope.CardCtrlOwner, chara.CharaIndex, chara.GetDefCur());
			}
		}

		// キャラ.
		foreach (btlCharaBase charaBase in m_listCharaTarget)
		{
			if (charaBase.IsExist() == false)
				continue;

			// Each target takes atkCount separate hits, and an atkCount of 0 produces no entries.
			// A target that is not a summon casts to null and produces nothing.
			for (int i = 0; i < m_deckSkillData.atkCount; ++i)
			{
				// The attack is copied fresh for every hit because the summon calculation consumes
				// it by ref. In normal damage the leftover is thrown away and does not carry on to
				// the player.
				int atkBaseStart = atkBase;
				bool isReflectioned = false;
				CreateDamageDataCharaSummon(charaBase as btlCharaSummon, playerDamageTemp, false, ref atkBaseStart, ref isReflectioned);
				// Counts at most one reflection per hit for the owner. Later hits pass this count
				// to GetReflectionRate.
				if (isReflectioned == true)
					playerDamageTemp.AddReflectionCount(charaBase.OpeBase.CardCtrlOwner);
			}
		}
		
		// プレイヤー.
		foreach (btlOpeBase opeBase in m_listOpeBaseTarget)
		{
			for (int i = 0; i < m_deckSkillData.atkCount; ++i)
			{
				int atkBaseStart = atkBase;
				bool isReflectioned = false;
				// Player hits ignore summon defense and always start from the full base attack.
				CreateDamageDataPlayer(opeBase as btlOpePlayer, playerDamageTemp, atkBaseStart, ref isReflectioned);
				if (isReflectioned == true)
					playerDamageTemp.AddReflectionCount(opeBase.CardCtrlOwner);
			}
		}
	}

	/// <summary>
	/// 通常ダメージ開始
	/// </summary>
	protected override void StartHitAnimDamage()
	{
	}

	/// <summary>
	/// 通常ダメージ終了
	/// </summary>
	protected override IEnumerator SkillEndDamage()
	{
		yield return m_btl.StartCoroutine(SkillEndDamageCommon());
		yield break;
	}

	// ------------------------------------------------
	// ダメージ貫通
	// ------------------------------------------------
	protected override void StartAnimDamagePenetrate()
	{
		// Penetrating damage differs from normal damage: each hit passes through the player's
		// summons before it reaches the player.
		CreateDamageDataPenetrate();
	}

	/// <summary>
	/// 貫通ダメージ発動ダメージ計算
	/// </summary>
	private void CreateDamageDataPenetrate()
	{
		// For each player target and each hit, the attack runs through that player's existing
		// summons in order. Each summon's remaining defense takes away part of the attack, and
		// whatever is left hits the player. For example, attack 100 against a summon with defense
		// 30 at rate 1.0 deals 100 to the summon and passes 70 on.
		m_listDamageData.Clear();

		// 計算.
		int atkBase = CalcDamageBase();
		PlayerDamageTemp playerDamageTemp = new PlayerDamageTemp();
		foreach (btlOpePlayer ope in m_btl.OpeHolder.ListOpePlayer)
		{
			if (ope.IsDead())
				continue;
			foreach (btlCharaSummon chara in ope.m_charaSummon)
			{
				playerDamageTemp.SetCharaDef(ope.CardCtrlOwner, chara.CharaIndex, chara.GetDefCur());
			}
		}

		// プレイヤー.
		foreach (btlOpeBase opeBase in m_listOpeBaseTarget)
		{
			// Only player operators can take penetrating damage; any other operator is skipped.
			btlOpePlayer ope = opeBase as btlOpePlayer;
			if (ope == null)
				continue;

			for (int i = 0; i < m_deckSkillData.atkCount; ++i)
			{
				// キャラ.
				int atkCur = atkBase;
				// One flag covers every summon and the player within a single hit, so a hit
				// reflects at most once.
				bool isReflectioned = false;
				foreach (btlCharaSummon chara in ope.m_charaSummon)
				{
					if (chara.IsExist() == false)
						continue;

					// Summons with zero remaining defense are skipped here, because
					// isDefenceZeroReturn is true.
					CreateDamageDataCharaSummon(chara, playerDamageTemp, true, ref atkCur, ref isReflectioned);
					// Once the attack is fully used up, later summons and the player take nothing
					// from this hit.
					if (atkCur <= 0)
						break;
				}

				// プレイヤー.
				if (atkCur > 0)
				{
					CreateDamageDataPlayer(opeBase as btlOpePlayer, playerDamageTemp, atkCur, ref isReflectioned);
				}

				if (isReflectioned == true)
					playerDamageTemp.AddReflectionCount(opeBase.CardCtrlOwner);
			}
		}
	}

	/// <summary>
	/// 貫通ダメージ開始
	/// </summary>
	protected override void StartHitAnimDamagePenetrate()
	{
	}

	/// <summary>
	/// 貫通ダメージ終了
	/// </summary>
	protected override IEnumerator SkillEndDamagePenetrate()
	{
		yield return m_btl.StartCoroutine(SkillEndDamageCommon());
		yield break;
	}

	/// <summary>
	/// ダメージ基礎値計算.
	/// </summary>
	private int CalcDamageBase()
	{
		// The skill's val0 is the base attack, clamped to at least 1; for example, a val0 of 0
		// gives 1.
		int atkBase = m_deckSkillData.val0;
		atkBase = Mathf.Max(atkBase, 1);
		return atkBase;
	}

	/// <summary>
	/// 召喚キャラダメージ計算
	/// </summary>
	/// <param name="charaSummon">召喚キャラ</param>
	/// <param name="isDefenceZeroReturn">防御力0でリターンするかどうか</param>
	/// <param name="atkBase">攻撃力※消費して残りが戻る</param>
	/// <param name="isReflectioned">反射が発生したかどうか</param>
	private void CreateDamageDataCharaSummon(btlCharaSummon charaSummon, PlayerDamageTemp playerDamageTemp,
							 bool isDefenceZeroReturn, ref int atkBase, ref bool isReflectioned)
	{
		if (charaSummon == null)
			return;
		if (charaSummon.IsExist() == false)
			return;

		// 防御力が0ならスルー.
		// 防御力は一時保持値を使う
		int def = playerDamageTemp.GetCharaDef(charaSummon.OpeBase.CardCtrlOwner, charaSummon.CharaIndex);
		if (def <= 0)
		{
			if (isDefenceZeroReturn == true)
				return;
		}

		// 防御力比で貫通ダメージを計算
		int atkBaseTemp = atkBase;
		// The attribute rate is a percentage turned into a factor, so 150 becomes 1.5.
		float attrRate = battleCommon.GetAttrAtkRate(m_deckSkillData.attribute, charaSummon.GetAttrib()) * 0.01f;
		int damage = 0;
		float damageTemp = 0f;
		float damageSum = 0f;
		
		// Here the attack fits inside the defense. Damage is the attack times the rate, capped at
		// the defense, and the whole attack is used up. For example, attack 40, defense 100 and
		// rate 1.5 deal 60 and leave 40 defense.
		if (atkBase <= def)
		{
			damageTemp = atkBase * attrRate;
			damageTemp = Mathf.Min(damageTemp, def);
			damage = Mathf.FloorToInt(damageTemp);
			def -= damage;
			atkBase = 0;
		}
		else
		{
			// Here the attack exceeds the defense. Damage is the defense plus the excess times the
			// rate, and the attack left over is scaled by the excess's share of that total. For
			// example, attack 100, defense 30 and rate 1.5 give 105 + 30 = 135 damage and
			// floor(100*105/135) = 77 left over.
			damageTemp = (atkBase - def) * attrRate;
			damageSum = damageTemp + def;

			damage = Mathf.FloorToInt(damageSum);
			def = 0;
			atkBase = Mathf.FloorToInt(atkBase * damageTemp / damageSum);
		}

		// キャラカードにダメージを与える
		// 反射.
		int cardDamageReflection = 0;
		// Reflection is checked only if this hit has not already reflected. The amount is a
		// percentage of the attack before it was used up, with a minimum of 1; for example, attack
		// 100 at rate 30 reflects 30.
		if(isReflectioned == false)
		{
			btlOpePlayer opePlayer = charaSummon.OpeBase as btlOpePlayer;
			if(opePlayer != null)
			{
				btlBuffData.Data reflectionBuff = opePlayer.BuffData.GetBuffByKindId(Table.eBuffProcessTable_Kind.REFLECTION);
				if(reflectionBuff != null)
				{
					int reflectionCount = playerDamageTemp.GetReflectionCount(charaSummon.OpeBase.CardCtrlOwner);
					int reflectionRate = reflectionBuff.GetReflectionRate(reflectionCount);
					if(reflectionRate > 0)
					{
						// Integer math: the product is divided by 100 with truncation.
						cardDamageReflection = atkBaseTemp * reflectionRate / 100;
						cardDamageReflection = Mathf.Max(cardDamageReflection, 1);
					}
				}
			}
		}
		
		if(cardDamageReflection > 0)
			isReflectioned = true;

		// The attribute rate is stored back as a rounded percentage, so 1.5 becomes 150.
		AddDamageData(charaSummon, damage, 1, Mathf.RoundToInt(attrRate * 100f), 100, cardDamageReflection, 0);
		
		// 残りの防御力を再設定.
		playerDamageTemp.SetCharaDef(charaSummon.OpeBase.CardCtrlOwner, charaSummon.CharaIndex, def);
	}

	
	/// <summary>
	/// プレイヤーダメージ計算
	/// </summary>
	/// <param name="opePlayer">プレイヤー</param>
	/// <param name="atkBase">攻撃力</param>
	/// <param name="isReflectioned">反射が発生したかどうか</param>
	private void CreateDamageDataPlayer(btlOpePlayer opePlayer, PlayerDamageTemp playerDamageTemp, int atkBase, ref bool isReflectioned)
	{
		// Damage is floor(attack × leader-skill cut × attribute rate × defense buff rate), never
		// below 0. For example, attack 200 with a 25 cut gives 0.75, and at rates of 1.0 the
		// damage is 150.
		if (opePlayer == null)
			return;
		if (opePlayer.IsDead())
			return;

		// ダメージ数.
		int damageCount = playerDamageTemp.GetDamageCount(opePlayer.CardCtrlOwner);

		// 反射数.
		int reflectionCount = playerDamageTemp.GetReflectionCount(opePlayer.CardCtrlOwner);

		// ダメージ補正.
		float damageCorrect = 1.0f;
		
		int cutAttrRate = 0;
		cutAttrRate = opePlayer.m_cDeck.LeaderSkill.GetDamageCutRatio(m_deckSkillData.attribute, m_deckSkillData.atkType);
		if (cutAttrRate > 0)
		{
			// A cut ratio of 25 becomes a factor of 0.75. A ratio of 0 or less leaves the damage
			// unchanged.
			damageCorrect = (100 - cutAttrRate) * 0.01f;
		}

		// 属性倍率.
		float attrRate = battleCommon.GetAttrAtkRate(m_deckSkillData.attribute, opePlayer.GetAttribute()) * 0.01f;

		// 防御力バフ倍率.
		float defRate = opePlayer.GetBuffDefDamageRate(btlBuffData.DAMAGE_TYPE.DECK_SKILL, damageCount, reflectionCount, null);

		// ダメージ.
		float dmgSum = atkBase * damageCorrect * attrRate * defRate;
		int damage = Mathf.FloorToInt(dmgSum);
		damage = Mathf.Max(damage, 0);

		// 反射.
		int buffReflection = 0;
		if(isReflectioned == false)
		{
			// 反射計算.
			btlBuffData.Data reflectionBuff = opePlayer.BuffData.GetBuffByKindId(Table.eBuffProcessTable_Kind.REFLECTION);
			if (reflectionBuff != null)
			{
				int rate = reflectionBuff.GetReflectionRate(reflectionCount);
				if (rate > 0)
				{
					// Unlike the summon path, this reflection has no minimum of 1, so a small
					// product can become 0 and no reflection occurs.
					buffReflection = atkBase * rate / 100;
				}
			}
		}

		// The hit count goes up only after the defense buff rate has been read, so that rate sees
		// the count from before this hit.
		playerDamageTemp.AddDamageCount(opePlayer.CardCtrlOwner);

		if (buffReflection > 0)
			isReflectioned = true;

		AddDamageData(opePlayer, damage, 1, Mathf.RoundToInt(attrRate * 100f), 100, buffReflection);
	}

	/// <summary>
	/// スキル発動ダメージ終了
	/// </summary>
	private IEnumerator SkillEndDamageCommon()
	{
		// 挙動開始.
		yield return m_btl.StartCoroutine(StartDamageAnim());

		// Shows the enemy characters before reflected hits play on the enemy that used the skill.
		m_opeEnemy.SetCharaVisible(true);

		btlCharaEnemy charaEnemy = GetInvokeEnemy();

		// 呼び出しに使ったエネミーを表示して反射攻撃を行う.
		foreach (DamageData dmgData in m_listDamageData)
		{
			foreach (DamageOne dmgOne in dmgData.listDamage)
			{
				// 反射攻撃.
				if (dmgOne.reflectionDamage > 0 && charaEnemy != null)
				{
					// Each reflected hit waits 0.3 s, then plays the damage animation and applies
					// the damage to the enemy that used the skill.
					yield return new WaitForSeconds(0.3f);

					// 反射エフェクトを表示.
					btlDamage.DamageData btlDmgData = new btlDamage.DamageData(dmgOne.reflectionDamage, false, 0, false, false, btlDamage.CORRECT.NONE, btlDamage.CORRECT.NONE, false);
					int eEff = Table.eBattleEffectTable.NULL; 
					int iAtkTypeID = Table.eAttackAttributeTable.NULL;
					int iAttrTypeID = Table.eAttributeTable.NULL;
					m_btl.ProgRound.PlayCharaDamageAnim(cCARD_CTRL.eOWNER.OWNER_NONE, -1, charaEnemy, btlDmgData, eEff, iAtkTypeID, iAttrTypeID);
					m_btl.ProgRound.EnemyDamage(charaEnemy, dmgOne.reflectionDamage, 0, 0);
				}
			}

			// sumon.
			btlCharaSummon charaSummon = dmgData.charaBase as btlCharaSummon;
			if (charaSummon == null)
				continue;
			charaSummon.PlayAnimation("Unit_freeze", 1f, false);
			charaSummon.PlayCharacterAnimation("idle", charaSummon.GetCharaSize(), 0);

			// ダメージ演出が終わったらエフェクトを終了.
			charaSummon.EffDamage.Destroy();
			charaSummon.EffCritical.Destroy();
		}
	}

	/// <summary>
	/// ダメージ挙動開始
	/// </summary>
	private IEnumerator StartDamageAnim()
	{
		// Starts one coroutine per entry, all running at once, and waits until the shared counter
		// returns to 0. StartCoroutine runs each child up to its first yield, so the counter is
		// already raised before the wait loop checks it. Children whose cast fails exit before
		// raising the counter and do not hold up the wait.
		m_animPlayCount = 0;
		foreach(DamageData dmgData in m_listDamageData)
		{
			if (dmgData.charaBase != null)
			{
				m_btl.StartCoroutine(StartDamageAnimChara(dmgData));
			}
			else
			{
				m_btl.StartCoroutine(StartDamageAnimOpe(dmgData));
			}
		}
		while (m_animPlayCount > 0)
		{
			yield return null;
		}
	}

	/// <summary>
	/// ダメージ挙動キャラ
	/// </summary>
	private IEnumerator StartDamageAnimChara(DamageData deckDmgData)
	{
		// キャラチェック.
		btlCharaSummon charaSummon = deckDmgData.charaBase as btlCharaSummon;
		if (charaSummon == null)
			yield break;

		// ダメージアニメ.
		m_animPlayCount++;
		
		// Owner NONE and index -1 mean there is no attacking character.
		cCARD_CTRL.eOWNER eAtkOwner = cCARD_CTRL.eOWNER.OWNER_NONE;
		sbyte atkCharaIndex = -1;

		bool isFirst = true;
		foreach (DamageOne dmg in deckDmgData.listDamage)
		{
			if (isFirst == false)
			{
				// Hits after the first are spaced 0.25 s apart.
				yield return new WaitForSeconds(0.25f); // 少し待つ.
			}

			// ヒットエフェクト.
			int hitEffId = m_deckSkillData.spEffHitId;
			btlDamage.CORRECT attrCorrect = btlDamage.GetCorrectType(dmg.attrRate);
			btlDamage.CORRECT atkTypeCorrect = btlDamage.GetCorrectType(dmg.atkTypeRate);
			btlDamage.DamageData dmgData = new btlDamage.DamageData(dmg.damage, false, 1, false, false, attrCorrect, atkTypeCorrect, true);
			m_btl.ProgRound.PlaySummonCharaDamageAnim(eAtkOwner, atkCharaIndex, charaSummon, dmgData, hitEffId, false);

			// 反射.
			btlOpePlayer opePlayer = charaSummon.OpeBase as btlOpePlayer;
			if (opePlayer != null)
			{
				// Records the reflection on the player's buffs and adds the hit to the total
				// defense damage.
				if(dmg.reflectionDamage > 0)
					opePlayer.BuffData.DamageReflection(1);

				// タイムチャージスキル用の防御力ダメージ計算.
				opePlayer.EventEvaluate.AddTotalDefDamege(dmg.damage);
			}

			isFirst = false;
		}

		// HPメーターが終わるまで待つ. (カードだからエフェクト特殊)
		while (true)
		{
			bool isPlay = false;
			foreach (DamageOne dmg in deckDmgData.listDamage)
			{
				btlOpePlayer opePlayer = charaSummon.OpeBase as btlOpePlayer;
				if (opePlayer != null && opePlayer.IsPlayEffDamage(eAtkOwner, atkCharaIndex) == true)
					isPlay = true;
			}

			if (isPlay == false)
				break;
			yield return null;
		}

		// ダメージアニメ終了.
		m_animPlayCount--;
	}

	/// <summary>
	/// ダメージ挙動キャラ
	/// </summary>
	private IEnumerator StartDamageAnimOpe(DamageData deckDeckDmgData)
	{
		// オペチェック.
		btlOpePlayer opePlayer = deckDeckDmgData.opeBase as btlOpePlayer;
		if (opePlayer == null)
			yield break;

		// ダメージアニメ.
		m_animPlayCount++;

		// 1件毎に演出と減算.
		bool isFirst = true;
		foreach (DamageOne dmg in deckDeckDmgData.listDamage)
		{
			if (isFirst == false)
			{
				yield return new WaitForSeconds(0.25f); // 少し待つ.
			}

			// プレイヤーHPメーター演出
			UIDamageNumber.DamageType uiDamageType = btlDamage.GetDamageType(dmg.attrRate, dmg.atkTypeRate);

			// 割合バリアの場合、実際ダメージを先に計算.
			int playerHpStore = opePlayer.GetHP();
			// The reraise HP is computed from the HP before damage. It is applied only if this hit
			// took the player from alive to 0 or below and the value is positive.
			int playerHpReraise = opePlayer.m_cDeck.LeaderSkill.CalcPlayerHp(playerHpStore, opePlayer.GetHPMax(), dmg.damage);

			opePlayer.SubHP(dmg.damage, uiDamageType);

			// バフのダメージ回数記録.
			opePlayer.BuffData.Damage(1);
			if (dmg.reflectionDamage > 0)
				opePlayer.BuffData.DamageReflection(1);

			// ダメージ演出.
			if (opePlayer.IsLocalPlayer() == true)
			{
				// ダメージUIエフェクトとカード下HP減少演出
				if (dmg.damage > 0)
				{
					m_btl.ProgRound.Event_EnemyCharAttackPlayerDamageUI();
					cCARD_CTRL cardCtrl = m_btl.GetCardCtrl();
					cardCtrl.SetPlayerDamageNum(dmg.damage, false, uiDamageType);
				}
			}

			// リレイズ.
			if (playerHpStore > 0 && opePlayer.GetHP() <= 0 && playerHpReraise > 0)
			{
				opePlayer.SetHP(playerHpReraise);
				NativeLog.nPrintD("<color=blue>Player DSG Damage Reraise" + playerHpReraise + "</color>");
			}

			// Adds this hit's damage to the player's battle result totals.
			opePlayer.BtlEndParam.AddParam1(dmg.damage);
			isFirst = false;
		}

		// HPメーターが終わるまで待つ.
		while (m_btl.ProgRound.IsPlayerHpMeterDownAnim == true)
		{
			yield return null;
		}

		// ダメージアニメ終了.
		m_animPlayCount--;
	}

	// ------------------------------------------------
	// HP回復.
	// ------------------------------------------------
	/// <summary>
	/// HP回復挙動開始
	/// </summary>
	protected override void StartAnimHPRecover()
	{
	}

	/// <summary>
	/// HP回復挙動開始ヒット
	/// </summary>
	protected override void StartHitAnimHPRecover()
	{
	}

	/// <summary>
	/// HP回復挙動終了
	/// </summary>
	protected override IEnumerator SkillEndHPRecover()
	{
		yield return m_btl.StartCoroutine(StartHPRecoverAnim());
		yield break;
	}

	/// <summary>
	/// HP回復挙動開始
	/// </summary>
	private IEnumerator StartHPRecoverAnim()
	{
		// The heal is round(max HP × val0% + missing HP × val1%). For example, max 1000, HP 600,
		// val0 10 and val1 50 give 100 + 200 = 300.
		float healingHpMaxRate		= m_deckSkillData.val0 * 0.01f;
		float healingHpDecreaseRate	= m_deckSkillData.val1 * 0.01f;

		// エフェクト.
		int effId = btlEffUtil.GetEffectId(Table.eBattleEffectTable_EffectType.SKILL_PASSIVE_HEALING, Table.eAttackAttributeTable.NULL, Table.eAttributeTable.NONE);

		// The sound effect plays once, and only if at least one enemy was healed.
		bool isPlaySE = false;

		// 生存している敵を回復.
		foreach(btlCharaBase charaBase in m_listCharaTarget)
		{
			// Only living enemy targets are healed; any other target is skipped.
			btlCharaEnemy targetEnemy = charaBase as btlCharaEnemy;
			if (targetEnemy == null)
				continue;

			// 生きていない.
			if (targetEnemy.IsEnemyDead() == true)
				continue;

			// 回復値.
			int hpMax = targetEnemy.GetMaxHP();
			int hpDecrease = Mathf.Max(hpMax - targetEnemy.GetHP(), 0);
			int hpRecover = Mathf.RoundToInt(hpMax * healingHpMaxRate + hpDecrease * healingHpDecreaseRate);

			// 回復.
			targetEnemy.AddHP(hpRecover);

			// HPメーター.
			BattleUICharacter uiChara = targetEnemy.GetBattleUICharacter();
			if (uiChara != null)
			{
				uiChara.SetHp(targetEnemy.GetHP(), targetEnemy.GetMaxHP());
			}
			
			targetEnemy.PlayAnimation("Unit_damage", 1f, false);
			targetEnemy.PlayCharacterAnimation("freeze", targetEnemy.GetCharaSize(), 0);
			targetEnemy.EffOnce.Create(effId, targetEnemy.GetCharaSize(), false);
			// GetBattleUICharacter is checked for null here as above.
			if (uiChara != null)
				uiChara.PlayBuffEffectAnim(m_deckSkillData.skillProcIdForEff, false);

			isPlaySE = true;
		}

		if(isPlaySE == true)
		{
			btlEffUtil.PlayEffectSE(effId);
		}

		// エフェクト終了まで待つ.
		while(true)
		{
			bool isPlay = false;
			foreach(btlCharaBase charaBase in m_listCharaTarget)
			{
				btlCharaEnemy targetEnemy = charaBase as btlCharaEnemy;
				if (targetEnemy == null)
					continue;

				if (targetEnemy.EffOnce.IsPlay() == true)
					isPlay = true;
			}

			if (isPlay == false)
				break;
			yield return null;
		}
	}

	// ------------------------------------------------
	// デバフ解除.
	// ------------------------------------------------
	/// <summary>
	/// デバフ解除挙動開始
	/// </summary>
	protected override void StartAnimDispelDebuff()
	{
	}

	/// <summary>
	/// デバフ解除挙動開始ヒット
	/// </summary>
	protected override void StartHitAnimDispelDebuff()
	{
	}

	/// <summary>
	/// デバフ解除挙動終了
	/// </summary>
	protected override IEnumerator SkillEndDispelDebuff()
	{
		// デバフ解除挙動.
		yield return m_btl.StartCoroutine(PlayTargetSkillRemoveDebuffAnim());

		// ターゲットのバフ・デバフ消滅.
		PlaySkillTargetIdleAnim();
	}

	// ------------------------------------------------
	// 情報開示
	// ------------------------------------------------
	/// <summary>
	/// 情報開示挙動開始
	/// </summary>
	protected override void StartAnimEnemyInfoOpen()
	{
	}

	/// <summary>
	/// 情報開示挙動開始ヒット
	/// </summary>
	protected override void StartHitAnimEnemyInfoOpen()
	{
	}

	/// <summary>
	/// 情報開示挙動終了
	/// </summary>
	protected override IEnumerator SkillEndEnemyInfoOpen()
	{
		// The info-open skill has no effect on the enemy side.
		yield break;
	}

	// ------------------------------------------------
	// 強制交換
	// ------------------------------------------------
	/// <summary>
	/// カード強制交換.
	/// </summary>
	protected override void StartAnimCardExchange()
	{
	}

	/// <summary>
	/// カード強制交換開始ヒット
	/// </summary>
	protected override void StartHitAnimCardExchange()
	{
	}

	protected override IEnumerator SkillEndCardExchange()
	{
		yield break;
	}

	// ------------------------------------------------
	// 敵増援
	// ------------------------------------------------
	/// <summary>
	/// 敵増援開始.
	/// </summary>
	protected override void StartAnimEnemyAdd()
	{
		// Takes the first enemy-add row whose skill id matches. If there is none, it logs and
		// leaves m_skillEnemyAdd null.
		List<Table.DeckSkillEnemyAddTable.Param> enemyAddList = bsSingleton<gdTable>.Instance.DeckSkillEnemyAdd.GetList();
		Table.DeckSkillEnemyAddTable.Param enemyAddData = enemyAddList.Find(p => p.deck_skill_id == m_deckSkillData.deckSkillID);

		if(enemyAddData == null)
		{
			NativeLog.nPrintE("StartAnimEnemyAdd deckSkillEnemyAdd null. deckSkillID=" + m_deckSkillData.deckSkillID);
			return;
		}
		
		m_skillEnemyAdd = new btlSkillEnemyAdd();
		m_skillEnemyAdd.CreateData(m_rand, enemyAddData.enemy_add_id);
	}

	/// <summary>
	/// 敵増援ヒット.
	/// </summary>
	protected override void StartHitAnimEnemyAdd()
	{
		if (m_skillEnemyAdd == null)
			return;

		// Started without waiting; SkillEndEnemyAdd waits for it through IsEnemyAddAnim.
		m_btl.StartCoroutine(m_skillEnemyAdd.StartEnemyAddAnim(m_deckSkillData.spEffHitId));
	}

	/// <summary>
	/// 敵増援終了.
	/// </summary>
	protected override IEnumerator SkillEndEnemyAdd()
	{
		// A null object ends the wait at once.
		while(m_skillEnemyAdd != null && m_skillEnemyAdd.IsEnemyAddAnim)
		{
			yield return null;
		}

		m_skillEnemyAdd = null;
	}

	// ------------------------------------------------
	// バフ・デバフ解除
	// ------------------------------------------------
	/// <summary>
	/// バフ・デバフ解除挙動開始.
	/// </summary>
	protected override void StartAnimDispelBuffDebuff()
	{
	}

	/// <summary>
	/// バフ・デバフ解除挙動開始ヒット.
	/// </summary>
	protected override void StartHitAnimDispelBuffDebuff()
	{
	}

	/// <summary>
	/// バフ・デバフ解除挙動終了.
	/// </summary>
	protected override IEnumerator SkillEndDispelBuffDebuff()
	{
		// デバフ解除挙動.
		yield return m_btl.StartCoroutine(PlayTargetSkillRemoveBuffDebuffAnim());

		// ターゲットのバフ・デバフ消滅.
		PlaySkillTargetIdleAnim();
	}

	// ------------------------------------------------
	// デバフ付与.
	// ------------------------------------------------
	/// <summary>
	/// デバフ付与挙動開始.
	/// </summary>
	protected override void StartAnimDebuff()
	{
	}

	/// <summary>
	/// デバフ付与挙動開始ヒット.
	/// </summary>
	protected override void StartHitAnimDebuff()
	{
	}

	/// <summary>
	/// デバフ付与挙動開始終了.
	/// </summary>
	protected override IEnumerator SkillEndDebuff()
	{
		// Waits for the debuff animation, then returns the targets to idle.
		yield return m_btl.StartCoroutine(PlayTargetSkillDebuffAnim());

		// ターゲットのバフ・デバフ消滅.
		PlaySkillTargetIdleAnim();
	}

	// ------------------------------------------------
	// バースト
	// ------------------------------------------------
	/// <summary>
	/// バースト挙動開始.
	/// </summary>
	protected override void StartAnimBurst()
	{
	}

	/// <summary>
	/// バースト挙動開始ヒット.
	/// </summary>
	protected override void StartHitAnimBurst()
	{
	}

	/// <summary>
	/// バースト挙動開始終了.
	/// </summary>
	protected override IEnumerator SkillEndBurst()
	{
		yield break;
	}

	/// <summary>
	/// データ
	/// </summary>
	protected class PlayerDamageTemp
	{
		/// <summary>
		/// Holds data per owner, created on first use by the set and add methods. The get methods
		/// log and return 0 for an owner that has never been set.
		/// </summary>
		Dictionary<cCARD_CTRL.eOWNER, Data> m_dicPlayerData = new Dictionary<cCARD_CTRL.eOWNER, Data>();

		#region データ管理
		private class Data
		{
			/// <summary>
			/// Remaining defense for each character index, written back after each hit.
			/// </summary>
			private Dictionary<int, int> m_dicCharaDef = new Dictionary<int, int>();
			private int m_damageCount;
			private int m_reflectionCount;

			public void Init()
			{
				m_dicCharaDef.Clear();
				m_damageCount = 0;
				m_reflectionCount = 0;
			}

			// 防御ダメージ
			public void SetCharaDef(int charaIndex, int def) { m_dicCharaDef[charaIndex] = def; }
			public int GetCharaDef(int charaIndex) 
			{
				int def;
				// A missing index is logged, and the default of 0 is returned.
				if(m_dicCharaDef.TryGetValue(charaIndex, out def) == false)
				{
					NativeLog.nPrintE("DS GetCharaDef failed. charaIndex=" + charaIndex);
				}
				return def;
			}

			// ダメージ回数
			public void AddDamageCount() { m_damageCount++; }
			public int GetDamageCount() { return m_damageCount; }

			// 反射回数
			public void AddReflectionCount() { m_reflectionCount++; }
			public int GetReflectionCount() { return m_reflectionCount; }
		}
		#endregion

		// オーナー設定.
		public void SetCharaDef(cCARD_CTRL.eOWNER eOwner, int charaIndex, int def)
		{
			// Adds the owner's entry the first time one of its characters is set.
			if(m_dicPlayerData.ContainsKey(eOwner) == false)
				m_dicPlayerData[eOwner] = new Data();

			m_dicPlayerData[eOwner].SetCharaDef(charaIndex, def);
		}

		// オーナー取得.
		public int GetCharaDef(cCARD_CTRL.eOWNER eOwner, int charaIndex)
		{
			if(m_dicPlayerData.ContainsKey(eOwner) == false)
			{
				NativeLog.nPrintE("DS GetCharaDef failed. eOwner=" + eOwner);
				return 0;
			}

			return m_dicPlayerData[eOwner].GetCharaDef(charaIndex);
		}

		// オーナーのダメージ回数を加算..
		public void AddDamageCount(cCARD_CTRL.eOWNER eOwner)
		{
			// Creates the owner's entry if needed, so the first hit counts from 0.
			if(m_dicPlayerData.ContainsKey(eOwner) == false)
				m_dicPlayerData[eOwner] = new Data();

			m_dicPlayerData[eOwner].AddDamageCount();
		}

		// オーナーのダメージ回数を取得.
		public int GetDamageCount(cCARD_CTRL.eOWNER eOwner)
		{
			if(m_dicPlayerData.ContainsKey(eOwner) == false)
			{
				NativeLog.nPrintE("DS GetDamageCount failed. eOwner=" + eOwner);
				return 0;
			}

			return m_dicPlayerData[eOwner].GetDamageCount();
		}

		// オーナーの反射回数を加算.
		public void AddReflectionCount(cCARD_CTRL.eOWNER eOwner)
		{
			// Creates the owner's entry if needed before counting the reflection.
			if(m_dicPlayerData.ContainsKey(eOwner) == false)
				m_dicPlayerData[eOwner] = new Data();

			m_dicPlayerData[eOwner].AddReflectionCount();
		}

		// オーナーの反射回数を取得.
		public int GetReflectionCount(cCARD_CTRL.eOWNER eOwner)
		{
			// An unknown owner has a reflection count of 0.
			if(m_dicPlayerData.ContainsKey(eOwner) == false)
			{
				NativeLog.nPrintE("DS GetDamageCount failed. eOwner=" + eOwner);
				return 0;
			}

			return m_dicPlayerData[eOwner].GetReflectionCount();
		}
	}
}
