/*
 * Plays a player summon's card skills as a chain of coroutines. Start casts both characters to
 * btlCharaSummon, puts the invoker into the skill-animation state, starts the invoke effect and
 * sets the combi ratio. Invoke then waits for that effect to end and runs InvokeOne once per card
 * skill in the invoker's list. At the end it restores the idle state and a ratio of 1. InvokeOne
 * repeats a skill, rebuilds the targets on each repetition and sends each one to the special,
 * direct or melee/shoot/remote handler. The handlers share m_cardSkillInvoke, the two target lists
 * and m_invokeCount.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class btlSkillSequencePlayer : btlSkillSequenceBase
{
	/// <summary>
	/// The invoking summon, set by Start and returned by GetCharaBase; every later step
	/// dereferences it, so Start must have succeeded first.
	/// </summary>
	private btlCharaSummon m_charaSummonInvoke;

	/// <summary>
	/// The optional combi partner; when it is null there is no combi ratio, no attack-count
	/// multiplier and no whole-combi targeting.
	/// </summary>
	private btlCharaSummon m_charaSummonCombi;

	public override TYPE GetSeqType()
	{
		return TYPE.PLAYER;
	}

	protected override btlCharaBase GetCharaBase()
	{
		return m_charaSummonInvoke;
	}

	/// <summary>
	/// Returns false only when the invoker is not a btlCharaSummon; a combi character that fails
	/// the cast is simply treated as no combi.
	/// </summary>
	protected override bool Start(btlCharaBase charaBaseInvoke, btlCharaBase charaBaseCombi)
	{
		m_charaSummonInvoke = charaBaseInvoke as btlCharaSummon;
		m_charaSummonCombi = charaBaseCombi as btlCharaSummon;
		if (m_charaSummonInvoke == null)
		{
			return false;
		}
		m_charaSummonInvoke.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_SKILL_ANIM);
		btlSkillUtil.StartPlayerSkillInvokeEffect(m_charaSummonInvoke, m_charaSummonCombi, false);
		// The ratio defaults to 1 and changes only when a combi partner exists.
		m_charaSummonInvoke.SkillCombiRatio = 1f;
		if (m_charaSummonCombi != null)
		{
			m_charaSummonInvoke.SkillCombiRatio = m_charaSummonCombi.GetCombiSkillRatio();
			m_isSkillCombi = true;
		}
		return true;
	}

	protected override IEnumerator Invoke()
	{
		// Aborts the whole sequence, without invoking any skill, unless Start left the invoker in
		// the skill-animation state.
		if (m_charaSummonInvoke.GetState() != battleCommon.eCHARA_STATE.CHARA_STATE_SKILL_ANIM)
		{
			Debug.LogError(string.Empty);
			yield break;
		}
		yield return m_btl.StartCoroutine(WaitInvokeEffect());
		// Polls once per frame until the invoke effect reports it has ended, and only then closes
		// it.
		while (!btlSkillUtil.IsEndPlayerSkillInvokeEffect())
		{
			yield return null;
		}
		btlSkillUtil.EndPlayerSkillInvokeEffect(m_charaSummonInvoke, false);
		// Cleared before the loop so that the check after it reflects only the skills of this run.
		m_isSkillInvoked = false;
		foreach (battleCommon.cCardSkill cardSkillInvoke in m_charaSummonInvoke.ListCardSkillInvoke)
		{
			// Handlers read the skill from this shared field, so it must be assigned before each
			// InvokeOne starts.
			m_cardSkillInvoke = cardSkillInvoke;
			yield return m_btl.StartCoroutine(InvokeOne());
		}
		// If a skill was invoked and the player has a SKILL_LEVEL_UP buff, the combo rate rises;
		// otherwise the code waits until the card control has no effect animation playing.
		if (m_isSkillInvoked)
		{
			btlOpePlayer opeBase = m_charaSummonInvoke.OpeBase as btlOpePlayer;
			if (opeBase != null && opeBase.BuffData.IsExistBuffKind(Table.eBuffProcessTable_Kind.SKILL_LEVEL_UP))
			{
				opeBase.EventEvaluate.AddComboRate(btlPlayerEventEvaluate.COMBO_RATE_ACT_SKILL_LEVEL_UP);
			}
		}
		else
		{
			cCARD_CTRL cardCtrl = m_btl.GetCardCtrl();
			while (!cardCtrl.NoEffectAnim())
			{
				yield return null;
			}
		}
		m_charaSummonInvoke.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_IDLE);
		m_charaSummonInvoke.SkillCombiRatio = 1f;
	}

	protected IEnumerator InvokeOne()
	{
		// For example, AtkCount 2 with a combi multi count of 3 gives 6 repetitions; a multi count
		// of 0 or less leaves AtkCount unchanged.
		int loopCount = m_cardSkillInvoke.AtkCount;
		if (m_charaSummonCombi != null)
		{
			int combiMultiCount = m_charaSummonCombi.GetCombiMultiCount();
			if (combiMultiCount > 0)
			{
				loopCount *= combiMultiCount;
			}
		}
		for (int i = 0; i < loopCount; i++)
		{
			// Targets are rebuilt before every repetition, so each one works on a freshly filtered
			// list.
			CreateTargetCharaList();
			// The special skill type is checked before SkillInvokeType, so a special skill ignores
			// its invoke type.
			if (m_cardSkillInvoke.cSkillProcess0.SkillType == Table.eSkillTypeTable.TYPE_SPECIAL)
			{
				SetSkillInvokedTargetExist();
				yield return m_btl.StartCoroutine(InvokeSkillSpecial());
			}
			else if (m_cardSkillInvoke.SkillInvokeType == Table.eCardSkillTable_SkillType.DIRECT)
			{
				yield return m_btl.StartCoroutine(InvokeSkillTypeDirect());
			}
			else if (m_cardSkillInvoke.SkillInvokeType == Table.eCardSkillTable_SkillType.MELEE || m_cardSkillInvoke.SkillInvokeType == Table.eCardSkillTable_SkillType.SHOOT || m_cardSkillInvoke.SkillInvokeType == Table.eCardSkillTable_SkillType.REMOTE)
			{
				SetSkillInvokedTargetExist();
				yield return m_btl.StartCoroutine(InvokeSkillTypeMeleeShoot());
			}
			else
			{
				// An unhandled combination is logged, shows the enemy gauges and sets the effect
				// state without acting, yet still counts as a repetition.
				NativeLog.nPrintE("Invoke SkillType=" + m_cardSkillInvoke.cSkillProcess0.SkillType + ", SkillInvokeType=" + m_cardSkillInvoke.SkillInvokeType);
				btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;
				opeEnemy.SetHpGaugeVisibleAll(true);
				m_charaSummonInvoke.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_SKILL_EFF_ANIM);
			}
			// InvokeOne never resets this count, so it carries across card skills and reaches the
			// chase-attack calculation.
			m_invokeCount++;
		}
		// The group action count and the achievement are added once per card skill, not per
		// repetition; the achievement counts only for the local player.
		m_charaSummonInvoke.OpeBase.CardAI.AddSkillGroupActCnt(m_cardSkillInvoke.CardSkillGroup, 1);
		if (m_charaSummonInvoke.OpeBase.IsLocalPlayer())
		{
			m_btl.Achivement.AddCount(Table.eAchievementTable_Category.CARD_SKILL_ACTIVATED, m_cardSkillInvoke.CardSkillID, 1);
		}
	}

	protected IEnumerator InvokeSkillTypeDirect()
	{
		if (m_cardSkillInvoke.cSkillProcess0.SkillType == Table.eSkillTypeTable.TYPE_HEALING)
		{
			yield return m_btl.StartCoroutine(InvokeSkillHealing());
		}
		else if (m_cardSkillInvoke.cSkillProcess0.SkillType == Table.eSkillTypeTable.TYPE_ENHANCE)
		{
			yield return m_btl.StartCoroutine(InvokeSkillEnhance());
		}
		else if (m_cardSkillInvoke.cSkillProcess0.SkillType == Table.eSkillTypeTable.TYPE_BUFF)
		{
			yield return m_btl.StartCoroutine(InvokeSkillBuff());
		}
		else if (m_cardSkillInvoke.cSkillProcess0.SkillType == Table.eSkillTypeTable.TYPE_DISPEL_DEBUFF)
		{
			yield return m_btl.StartCoroutine(InvokeSkillDispelDebuff());
		}
		else
		{
			// An unknown direct type only logs, so that repetition passes without any effect.
			Debug.LogError("InvokeSkillTypeDirect SkillType=" + m_cardSkillInvoke.cSkillProcess0.SkillType);
		}
	}

	protected IEnumerator InvokeSkillTypeMeleeShoot()
	{
		btlOpePlayer opeBase = m_charaSummonInvoke.OpeBase as btlOpePlayer;
		if (opeBase == null)
		{
			Debug.LogError(string.Empty);
			yield break;
		}
		btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;
		opeEnemy.SetHpGaugeVisibleAll(true);
		btlDamage.AttackData atkData = new btlDamage.AttackData();
		// Builds the attack from the current target lists and the running invoke count, then waits
		// for the player's attack coroutine to finish.
		btlDamage.CalcPlayerSkillChaseAttack(atkData, m_charaSummonInvoke, m_listCharaTarget, m_listOpeBaseTarget, m_cardSkillInvoke, m_invokeCount);
		yield return m_btl.StartCoroutine(opeBase.StartAttack(atkData, true));
	}

	/// <summary>
	/// Starts the hit camera motion, plays the target animation, shows the enemy gauges and sets
	/// the effect state, then waits until the camera motion ends before returning the targets to
	/// idle; the enhance, buff and dispel handlers follow the same steps.
	/// </summary>
	protected IEnumerator InvokeSkillHealing()
	{
		btlOpeEnemy opeEnemy = m_btl.GetOpeEnemy();
		m_btl.BattleCamera.PlaySkillHitCameraMotion();
		PlayTargetSkillHealingAnim();
		opeEnemy.SetHpGaugeVisibleAll(true);
		m_charaSummonInvoke.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_SKILL_EFF_ANIM);
		while (m_btl.BattleCamera.IsPlaySkillHitMotion())
		{
			yield return null;
		}
		PlaySkillTargetIdleAnim();
	}

	protected IEnumerator InvokeSkillEnhance()
	{
		btlOpeEnemy opeEnemy = m_btl.GetOpeEnemy();
		m_btl.BattleCamera.PlaySkillHitCameraMotion();
		PlayTargetSkillEnhanceAnim();
		opeEnemy.SetHpGaugeVisibleAll(true);
		m_charaSummonInvoke.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_SKILL_EFF_ANIM);
		while (m_btl.BattleCamera.IsPlaySkillHitMotion())
		{
			yield return null;
		}
		PlaySkillTargetIdleAnim();
	}

	protected IEnumerator InvokeSkillBuff()
	{
		btlOpeEnemy opeEnemy = m_btl.GetOpeEnemy();
		m_btl.BattleCamera.PlaySkillHitCameraMotion();
		PlayTargetSkillBuffAnim();
		opeEnemy.SetHpGaugeVisibleAll(true);
		m_charaSummonInvoke.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_SKILL_EFF_ANIM);
		while (m_btl.BattleCamera.IsPlaySkillHitMotion())
		{
			yield return null;
		}
		PlaySkillTargetIdleAnim();
	}

	protected IEnumerator InvokeSkillDispelDebuff()
	{
		btlOpeEnemy opeEnemy = m_btl.GetOpeEnemy();
		m_btl.BattleCamera.PlaySkillHitCameraMotion();
		PlayTargetSkillRemoveDeBuffAnim();
		opeEnemy.SetHpGaugeVisibleAll(true);
		m_charaSummonInvoke.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_SKILL_EFF_ANIM);
		while (m_btl.BattleCamera.IsPlaySkillHitMotion())
		{
			yield return null;
		}
		PlaySkillTargetIdleAnim();
	}

	protected IEnumerator InvokeSkillSpecial()
	{
		// Only DECK_SKILL_GAUGE_UP is handled; any other process is logged and falls through to
		// the effect state without acting.
		if (m_cardSkillInvoke.cSkillProcess0.SkillProcessID == Table.eSkillProcessTable.DECK_SKILL_GAUGE_UP)
		{
			yield return m_btl.StartCoroutine(InvokeSkillDeckSkillGaugeUp());
			yield break;
		}
		Debug.LogError("InvokeSkillSpecial SkillProcessID=" + m_cardSkillInvoke.cSkillProcess0.SkillProcessID);
		btlOpeEnemy opeEnemy = m_btl.OpeHolder.OpeEnemy;
		opeEnemy.SetHpGaugeVisibleAll(true);
		m_charaSummonInvoke.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_SKILL_EFF_ANIM);
	}

	protected IEnumerator InvokeSkillDeckSkillGaugeUp()
	{
		btlOpeEnemy opeEnemy = m_btl.GetOpeEnemy();
		cCARD_CTRL cardCtrl = m_btl.GetCardCtrl();
		m_btl.BattleCamera.PlaySkillHitCameraMotion();
		btlOpePlayer opeBase = m_charaSummonInvoke.OpeBase as btlOpePlayer;
		// Without a player operator no gauge is added, but the camera wait still runs.
		if (opeBase != null)
		{
			int addSkillPow = btlSkillUtil.CalcDeckSkillGaugeRatio(m_charaSummonInvoke, m_cardSkillInvoke);
			opeBase.AddDeckSkillGauge(addSkillPow);
			cardCtrl.PlayDeckSkillGaugeAddAnim(0f);
		}
		opeEnemy.SetHpGaugeVisibleAll(true);
		m_charaSummonInvoke.SetState(battleCommon.eCHARA_STATE.CHARA_STATE_SKILL_EFF_ANIM);
		while (m_btl.BattleCamera.IsPlaySkillHitMotion())
		{
			yield return null;
		}
	}

	protected void CreateTargetCharaList()
	{
		// Whole-combi targeting uses only TargetType and skips sub-type filtering; otherwise the
		// list is built around the invoker and then filtered by sub type using m_rand.
		if (m_charaSummonCombi != null && m_charaSummonCombi.IsSkillCombiWhole())
		{
			btlSkillUtil.GetTargetCharaListSummonCombiWhole(m_cardSkillInvoke.TargetType, out m_listCharaTarget, out m_listOpeBaseTarget);
			return;
		}
		btlSkillUtil.GetTargetCharaListSummon(m_charaSummonInvoke, m_charaSummonInvoke.OpeBase as btlOpePlayer, m_cardSkillInvoke.TargetType, m_cardSkillInvoke.TargetTypeSub, out m_listCharaTarget, out m_listOpeBaseTarget);
		btlSkillUtil.TargetData targetData = new btlSkillUtil.TargetData(m_cardSkillInvoke);
		btlSkillUtil.FilterTargetTypeSub(m_charaSummonInvoke.OpeBase, targetData, m_rand, ref m_listCharaTarget, ref m_listOpeBaseTarget);
	}
}
