/*
 * Runs one deck skill as a coroutine and holds the state that the derived sequences share. Execute
 * seeds a btlRand from the battle for this owner and invoke count, clears the damage records,
 * marks the stage's deck skill owner and asks the subclass's Start whether to go on. If Start
 * agrees, Execute waits for Invoke and then counts the use on the card AI.
 * Event_TurnDeckSkillStartAnim, Event_TurnDeckSkillAnimEnemyHit and SkillEnd each pick one of ten
 * abstract hooks by the skill's type. The dispel and debuff helpers read the two target lists and
 * draw every roll from m_rand, so both lists must be assigned before those helpers run.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Table;

public abstract class btlDeckSkillSequenceBase
{
	/// <summary>
	/// Kind of sequence reported by GetSeqType.
	/// </summary>
	public enum TYPE
	{
		PLAYER,
		ENEMY,
	}

	protected battleMain m_btl;
	/// <summary>
	/// Row data for the running skill; the dispatchers and helpers read its type, ratios and effect
	/// ids.
	/// </summary>
	protected DeckSkillData m_deckSkillData = null;
	/// <summary>
	/// Character targets; the dispel, debuff, wait and idle helpers iterate this list without a
	/// null check.
	/// </summary>
	protected List<btlCharaBase> m_listCharaTarget = null;
	/// <summary>
	/// Operator targets; only btlOpePlayer entries are acted on by the dispel and debuff helpers.
	/// </summary>
	protected List<btlOpeBase> m_listOpeBaseTarget = null;
	protected int m_animPlayCount = 0;
	/// <summary>
	/// Start effect created in Event_TurnDeckSkillStartAnim and destroyed at the start of SkillEnd.
	/// </summary>
	private GameObject m_goDeckSkillEff = null;
	/// <summary>
	/// Replaced on every Execute; all success rolls draw from it in a fixed order, so the same seed
	/// gives the same outcomes.
	/// </summary>
	protected btlRand m_rand;

	/// <summary>
	/// Copy of one deck skill table row. When the id is NULL or the row is missing, isEnable stays
	/// false and every other property keeps its default of 0 or null.
	/// </summary>
	public class DeckSkillData
	{
		public  bool isEnable     { get; private set; }
		public  int deckSkillID   { get; private set; }
		public  int needGauge     { get; private set; }
		public  int type          { get; private set; }
		public  int targetType    { get; private set; }
		public  int targetTypeSub { get; private set; }
		public  int targetSubParam0 { get; private set; }
		public  int targetSubAttribute { get; private set; }
		public  int targetSubBuffProc { get; private set; }
		public  int attribute     { get; private set; }
		public  int atkType       { get; private set; }
		public  int atkCount      { get; private set; }
		public  int deckCharaSlotNo { get; private set; }
		public  int deckCharaAttribute { get; private set; }
		public  int deckCharaSkillAttribute { get; private set; }
		public  string camMotionName { get; private set; }
		public  int spEffId { get; private set; }
		public  int spEffHitId { get; private set; }
		public  int skillProcIdForEff { get; private set; }
		public  int spUIResId { get; private set; }
		public	int val0 { get; private set; }
		public	int val1 { get; private set; }
		public	int val2 { get; private set; }
		public	int val3 { get; private set; }
		public	int val4 { get; private set; }

		public DeckSkillData(int id)
		{
			isEnable = false;

			if (id == eDeckSkillTable.NULL)
			{
				Debug.LogError("id == Table.eDeckSkillTable.NULL");
				return;
			}

			DeckSkillTable.Param tableParam = bsSingleton<gdTable>.Instance.DeckSkill.Item(id);
			if (tableParam == null)
			{
				Debug.LogError("deckSkill null id=" + id);
				return;
			}

			deckSkillID          = tableParam.selfId;
			needGauge            = tableParam.need_gauge;
			type                 = tableParam.type;
			targetType           = tableParam.target_type;
			targetTypeSub        = tableParam.target_type_sub;
			targetSubParam0      = tableParam.target_sub_param0;
			targetSubAttribute   = tableParam.target_sub_attribute;
			targetSubBuffProc    = tableParam.target_sub_buff_proc;
			attribute            = tableParam.attribute;
			atkType              = tableParam.atk_type;
			// At least one attack: a table value of 0 becomes 1, while 3 stays 3.
			atkCount             = Mathf.Max(tableParam.atk_count, 1);
			deckCharaSlotNo      = tableParam.deck_chara_slot_no;
			deckCharaAttribute   = tableParam.deck_chara_attribute;
			deckCharaSkillAttribute = tableParam.deck_chara_skill_attribute;
			camMotionName        = tableParam.cam_motion_name;
			spEffId              = tableParam.sp_eff_id;
			spEffHitId           = tableParam.sp_eff_hit_id;
			skillProcIdForEff    = tableParam.skill_process_id_for_eff;
			spUIResId            = tableParam.sp_ui_res_id;
			val0                 = tableParam.val_0;
			val1                 = tableParam.val_1;
			val2				 = tableParam.val_2;
			val3				 = tableParam.val_3;
			val4				 = tableParam.val_4;

			// Set last, so only a row that was fully copied counts as enabled.
			isEnable = true;
		}
	}

	/// <summary>
	/// Caches the battle instance, which later runs the coroutines and destroys the effects.
	/// </summary>
	public btlDeckSkillSequenceBase()
	{
		IsFinish = false;
		m_btl = battleMain.GetInstance();
	}

	/// <summary>
	/// False while Execute runs and true once it ends, including when Start declines.
	/// </summary>
	public	bool IsFinish { get; private set; }

	public abstract TYPE GetSeqType();

	/// <summary>
	/// Prepares the skill for this operator; the return value decides whether Invoke runs.
	/// </summary>
	protected abstract bool Start(btlOpeBase opeBase);

	/// <summary>
	/// Coroutine run for each use of the skill; invokeCount feeds the random seed.
	/// </summary>
	public IEnumerator Execute(btlOpeBase opeBase, int invokeCount)
	{
		IsFinish = false;

		{
			// The same owner and invoke count give the same seed, so the later rolls repeat; one
			// frame passes after seeding.
			int seed = m_btl.GetSeedForDeckSkill(opeBase.CardCtrlOwner, invokeCount);
			m_rand = new btlRand(seed);
			yield return null;
		}

		// Drops damage records left over from the previous run.
		m_listDamageData.Clear();

		// The stage sees this owner as the active deck skill user until the reset below.
		m_btl.ProgStage.DeckSkillOwner = opeBase.CardCtrlOwner;
		if (Start(opeBase))
		{
			// Invoke runs on the battle's coroutine host, and the use is counted only after it
			// finishes.
			yield return m_btl.StartCoroutine(Invoke());
			opeBase.CardAI.AddDeckSkillActCnt(m_deckSkillData.deckSkillID, 1);
		}

		// Cleared whether or not Start accepted the skill.
		opeBase.UseDeckSkill.Clear();

		// Damage records are valid only while Execute runs; GetDamage returns 0 after this point.
		m_listDamageData.Clear();
		m_btl.ProgStage.DeckSkillOwner = cCARD_CTRL.eOWNER.OWNER_NONE;

		IsFinish = true;
		yield break;
	}

	protected abstract IEnumerator Invoke();

	/// <summary>
	/// Destroys the start effect at once and nulls the field, so a second call does nothing.
	/// </summary>
	private void DestroyDeckSkillStartAnim()
	{
		if (m_goDeckSkillEff != null)
		{
			m_btl.DestroyGO(m_goDeckSkillEff, 0.0f);
			m_goDeckSkillEff = null;
		}
	}

	/// <summary>
	/// Starts the map colour animation without waiting for it, spawns the special effect and its
	/// sound when spEffId is set, plays the UI effect when spUIResId is set, and then calls the
	/// type's start hook. A type that matches none of the ten constants gets only these common
	/// effects.
	/// </summary>
	public void Event_TurnDeckSkillStartAnim()
	{
		m_btl.StartCoroutine( m_btl.ProgStage.Map.PlayDeckSkillColorAnim() );

		if (m_deckSkillData.spEffId != eBattleEffectTable.NULL)
		{
			GameObject goTmp = m_btl.ProgStage.GoBattle;
			// The created instance comes back through the ref so that SkillEnd can destroy it.
			btlEffUtil.InstantiateEFFECTSP(ref goTmp, ref m_goDeckSkillEff, m_deckSkillData.spEffId);
			btlEffUtil.PlayEffectSE(m_deckSkillData.spEffId);
		}
		
		if (m_deckSkillData.spUIResId != eResourceTable.NULL)
		{
			m_btl.GetCardCtrl().PlayUIEffectAuto(m_deckSkillData.spUIResId, 0.0f);
		}

		if (m_deckSkillData.type == eDeckSkillTable_Type.DAMAGE)
		{
			StartAnimDamage();
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.DAMAGE_PENETRATE)
		{
			StartAnimDamagePenetrate();
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.HP_RECOVER)
		{
			StartAnimHPRecover();
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.DISPEL_DEBUFF)
		{
			StartAnimDispelDebuff();
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.ENEMY_INFO_OPEN)
		{
			StartAnimEnemyInfoOpen();
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.CARD_EXCHANGE)
		{
			StartAnimCardExchange();
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.ENEMY_ADD)
		{
			StartAnimEnemyAdd();
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.DISPEL_BUFF_DEBUFF)
		{
			StartAnimDispelBuffDebuff();
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.DEBUFF)
		{
			StartAnimDebuff();
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.BURST)
		{
			StartAnimBurst();
		}
	}

	/// <summary>
	/// Calls only the type's hit hook; an unmatched type does nothing here.
	/// </summary>
	public void Event_TurnDeckSkillAnimEnemyHit()
	{
		if (m_deckSkillData.type == eDeckSkillTable_Type.DAMAGE)
		{
			StartHitAnimDamage();
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.DAMAGE_PENETRATE)
		{
			StartHitAnimDamagePenetrate();
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.HP_RECOVER)
		{
			StartHitAnimHPRecover();
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.DISPEL_DEBUFF)
		{
			StartHitAnimDispelDebuff();
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.ENEMY_INFO_OPEN)
		{
			StartHitAnimEnemyInfoOpen();
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.CARD_EXCHANGE)
		{
			StartHitAnimCardExchange();
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.ENEMY_ADD)
		{
			StartHitAnimEnemyAdd();
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.DISPEL_BUFF_DEBUFF)
		{
			StartHitAnimDispelBuffDebuff();
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.DEBUFF)
		{
			StartHitAnimDebuff();
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.BURST)
		{
			StartHitAnimBurst();
		}
	}

	/// <summary>
	/// Every type needs three overrides: a start animation, a hit animation and an end coroutine.
	/// </summary>
	protected abstract void StartAnimDamage();
	protected abstract void StartHitAnimDamage();
	protected abstract IEnumerator SkillEndDamage();

	protected abstract void StartAnimDamagePenetrate();
	protected abstract void StartHitAnimDamagePenetrate();
	protected abstract IEnumerator SkillEndDamagePenetrate();

	protected abstract void StartAnimHPRecover();
	protected abstract void StartHitAnimHPRecover();
	protected abstract IEnumerator SkillEndHPRecover();

	protected abstract void StartAnimDispelDebuff();
	protected abstract void StartHitAnimDispelDebuff();
	protected abstract IEnumerator SkillEndDispelDebuff();

	protected abstract void StartAnimEnemyInfoOpen();
	protected abstract void StartHitAnimEnemyInfoOpen();
	protected abstract IEnumerator SkillEndEnemyInfoOpen();

	protected abstract void StartAnimCardExchange();
	protected abstract void StartHitAnimCardExchange();
	protected abstract IEnumerator SkillEndCardExchange();

	protected abstract void StartAnimEnemyAdd();
	protected abstract void StartHitAnimEnemyAdd();
	protected abstract IEnumerator SkillEndEnemyAdd();

	protected abstract void StartAnimDispelBuffDebuff();
	protected abstract void StartHitAnimDispelBuffDebuff();
	protected abstract IEnumerator SkillEndDispelBuffDebuff();

	protected abstract void StartAnimDebuff();
	protected abstract void StartHitAnimDebuff();
	protected abstract IEnumerator SkillEndDebuff();

	protected abstract void StartAnimBurst();
	protected abstract void StartHitAnimBurst();
	protected abstract IEnumerator SkillEndBurst();

	/// <summary>
	/// Removes the start effect before the type's end coroutine runs, then waits for that
	/// coroutine. An unmatched type ends right after the removal.
	/// </summary>
	protected IEnumerator SkillEnd()
	{
		DestroyDeckSkillStartAnim();

		if (m_deckSkillData.type == eDeckSkillTable_Type.DAMAGE)
		{
			yield return m_btl.StartCoroutine( SkillEndDamage() );
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.DAMAGE_PENETRATE)
		{
			yield return m_btl.StartCoroutine( SkillEndDamagePenetrate() );
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.HP_RECOVER)
		{
			yield return m_btl.StartCoroutine( SkillEndHPRecover() );
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.DISPEL_DEBUFF)
		{
			yield return m_btl.StartCoroutine( SkillEndDispelDebuff() );
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.ENEMY_INFO_OPEN)
		{
			yield return m_btl.StartCoroutine( SkillEndEnemyInfoOpen() );
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.CARD_EXCHANGE)
		{
			yield return m_btl.StartCoroutine( SkillEndCardExchange() );
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.ENEMY_ADD)
		{
			yield return m_btl.StartCoroutine( SkillEndEnemyAdd() );
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.DISPEL_BUFF_DEBUFF)
		{
			yield return m_btl.StartCoroutine( SkillEndDispelBuffDebuff() );
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.DEBUFF)
		{
			yield return m_btl.StartCoroutine( SkillEndDebuff() );
		}
		else if (m_deckSkillData.type == eDeckSkillTable_Type.BURST)
		{
			yield return m_btl.StartCoroutine( SkillEndBurst() );
		}
	}

	/// <summary>
	/// Values recorded for a single hit.
	/// </summary>
	protected class DamageOne
	{
		public int damage;
		public int attrRate;
		public int atkTypeRate;
		public int reflectionDamage;
		public int hpRecover;
	}
	/// <summary>
	/// Hits recorded for one target. AddDamageData sets either opeBase or charaBase on each entry,
	/// which decides which lookup finds it.
	/// </summary>
	protected class DamageData
	{
		public btlOpeBase opeBase = null;
		public btlCharaBase charaBase = null;
		public List<DamageOne> listDamage = new List<DamageOne>();	// atkCountなど

		/// <summary>
		/// Adds up only the damage field; hpRecover and reflectionDamage are left out. Three hits
		/// of 120 give 360.
		/// </summary>
		public int GetDamageTotal()
		{
			int dmg = 0;
			if (listDamage != null)
			{
				foreach (var val in listDamage)
				{
					dmg += val.damage;
				}
			}
			return dmg;
		}
	}

	protected List<DamageData> m_listDamageData = new List<DamageData>();
	/// <summary>
	/// Returns 0 when nothing is recorded or the character has no entry.
	/// </summary>
	public int GetDamage(btlCharaBase charaBase)
	{
		if (m_listDamageData == null || m_listDamageData.Count <= 0)
		{
			return 0;
		}

		DamageData pData = GetDamageData(charaBase);
		if (pData == null)
		{
			return 0;
		}

		return pData.GetDamageTotal();
	}

	/// <summary>
	/// Matches on CardCtrlOwner alone and returns the first hit. Entries keyed by a character are
	/// skipped, because their opeBase is null.
	/// </summary>
	protected DamageData GetDamageData(btlOpeBase opeBase)
	{
		if (m_listDamageData == null || m_listDamageData.Count <= 0)
		{
			return null;
		}
		return m_listDamageData.Find(p => { return (p.opeBase != null && p.opeBase.CardCtrlOwner == opeBase.CardCtrlOwner); });
	}

	/// <summary>
	/// Matches on the owner of the character's operator plus CharaIndex, so another object in the
	/// same slot shares the entry.
	/// </summary>
	protected DamageData GetDamageData(btlCharaBase charaBase)
	{
		if (m_listDamageData == null || m_listDamageData.Count <= 0)
		{
			return null;
		}
		return m_listDamageData.Find(p => { return (p.charaBase != null && p.charaBase.OpeBase.CardCtrlOwner == charaBase.OpeBase.CardCtrlOwner && p.charaBase.CharaIndex == charaBase.CharaIndex); });
	}

	/// <summary>
	/// Appends Mathf.Max(count, 1) identical hits to this operator's entry, creating the entry if
	/// needed. A count of 0 stores one hit; a count of 3 with damage 50 adds 150 to the total.
	/// Repeated calls add to the entry instead of replacing it, and hpRecover is stored as 0.
	/// </summary>
	protected void AddDamageData(btlOpeBase opeBase, int damage, int count, int attrRate, int atkTypeRate, int reflectionDamage)
	{
		int atkCount = Mathf.Max(count, 1);
		DamageData pData = GetDamageData(opeBase);
		if (pData == null)
		{
			pData = new DamageData();
			pData.opeBase = opeBase;
			m_listDamageData.Add(pData);
		}

		for (int i = 0; i < atkCount; i++)
		{
			DamageOne pDamageOne = new DamageOne();
			pDamageOne.damage            = damage;
			pDamageOne.attrRate          = attrRate;
			pDamageOne.atkTypeRate       = atkTypeRate;
			pDamageOne.reflectionDamage  = reflectionDamage;
			pDamageOne.hpRecover         = 0;
			pData.listDamage.Add(pDamageOne);
		}
	}

	/// <summary>
	/// Works the same way for a character target, and also stores hpRecover on each hit.
	/// </summary>
	protected void AddDamageData(btlCharaBase charaBase, int damage, int count, int attrRate, int atkTypeRate, int reflectionDamage, int hpRecover)
	{
		int atkCount = Mathf.Max(count, 1);
		DamageData pData = GetDamageData(charaBase);
		if (pData == null)
		{
			pData = new DamageData();
			pData.charaBase = charaBase;
			m_listDamageData.Add(pData);
		}

		for (int i = 0; i < atkCount; i++)
		{
			DamageOne pDamageOne = new DamageOne();
			pDamageOne.damage            = damage;
			pDamageOne.attrRate          = attrRate;
			pDamageOne.atkTypeRate       = atkTypeRate;
			pDamageOne.reflectionDamage  = reflectionDamage;
			pDamageOne.hpRecover         = hpRecover;
			pData.listDamage.Add(pDamageOne);
		}
	}

	/// <summary>
	/// Dispels buffs or debuffs from the targets. Existing enemy characters are handled first and
	/// player operators after them, and each one draws a roll. A dispel is tried only when
	/// dispelRatio is at least the roll: with a ratio of 30, a roll of 25 tries and a roll of 31
	/// does not. Non-enemy and missing characters are skipped without drawing, so changing the loop
	/// order changes which roll each target gets.
	/// </summary>
	protected void StartRemoveBuffDebuffAnimCommon(int dispelRatio, int skillProcIdForEff, bool isBuff)
	{
		int skillTypeEff = (isBuff) ? eBattleEffectTable_EffectType.SKILL_PASSIVE_DISPEL_BUFF : eBattleEffectTable_EffectType.SKILL_PASSIVE_DISPEL_DEBUFF;
		int effId = btlEffUtil.GetEffectId(skillTypeEff, eAttackAttributeTable.NULL, eAttributeTable.NONE);
		int buffProcType = (isBuff) ? eBuffProcessTable_Type.BUFF : eBuffProcessTable_Type.DEBUFF;

		bool isPlay = false;
		foreach (btlCharaBase charaBaseTarget in m_listCharaTarget)
		{
			btlCharaEnemy charaEnemy = charaBaseTarget as btlCharaEnemy;
			if (charaEnemy == null)
			{
				continue;
			}
			if (!charaBaseTarget.IsExist())
			{
				continue;
			}

			bool isSuccess = false;
			// The roll is drawn even when the target has nothing to remove.
			if (dispelRatio >= m_rand.Range(1, 100+1))
			{
				isSuccess = charaEnemy.BuffData.RemoveBuffAll(buffProcType);
			}
			if (isSuccess)
			{
				charaBaseTarget.PlayAnimation("Unit_damage", 1.0f, false);
				charaBaseTarget.PlayCharacterAnimation("freeze", charaBaseTarget.GetCharaSize());
				
				// Only character successes create a one-shot effect, and the wait loops check only
				// these effects.
				charaBaseTarget.EffOnce.Create(effId, charaBaseTarget.GetCharaSize(), false);
				charaBaseTarget.GetBattleUICharacter().PlayBuffEffectAnim(skillProcIdForEff, false);
				
				isPlay = true;
			}
		}
		foreach (btlOpeBase opeBaseTarget in m_listOpeBaseTarget)
		{
			btlOpePlayer opePlayer = opeBaseTarget as btlOpePlayer;
			if (opePlayer == null)
			{
				continue;
			}
			if (dispelRatio >= m_rand.Range(1, 100+1))
			{
				bool isSuccess = false;
				isSuccess = opePlayer.BuffData.RemoveBuffAll(buffProcType);
				if (isSuccess)
				{
					opePlayer.BuffEffectAnim(skillProcIdForEff, false);
					isPlay = true;
				}
			}
		}
		// The sound plays once, however many targets succeeded.
		if (isPlay)
		{
			btlEffUtil.PlayEffectSE(effId);
		}
	}

	/// <summary>
	/// Dispels buffs using val0 as the ratio. It then checks every frame until no existing
	/// character target has a playing one-shot effect, and returns without yielding if none was
	/// playing.
	/// </summary>
	protected IEnumerator PlayTargetSkillRemoveBuffAnim()
	{
		int dispelRatio = m_deckSkillData.val0;
		int skillProcIdForEff = m_deckSkillData.skillProcIdForEff;
		bool isBuff = true;

		StartRemoveBuffDebuffAnimCommon(dispelRatio, skillProcIdForEff, isBuff);

		while (true)
		{
			bool isPlay = false;
			foreach (btlCharaBase charaBaseTarget in m_listCharaTarget)
			{
				if (!charaBaseTarget.IsExist())
				{
					continue;
				}
				if (charaBaseTarget.EffOnce.IsPlay())
				{
					isPlay = true;
				}
			}
			if (!isPlay)
			{
				break;
			}
			yield return null;
		}
	}
	/// <summary>
	/// The same as the buff version, but removes debuffs.
	/// </summary>
	protected IEnumerator PlayTargetSkillRemoveDebuffAnim()
	{
		int dispelRatio = m_deckSkillData.val0;
		int skillProcIdForEff = m_deckSkillData.skillProcIdForEff;
		bool isBuff = false;

		StartRemoveBuffDebuffAnimCommon(dispelRatio, skillProcIdForEff, isBuff);

		while (true)
		{
			bool isPlay = false;
			foreach (btlCharaBase charaBaseTarget in m_listCharaTarget)
			{
				if (!charaBaseTarget.IsExist())
				{
					continue;
				}
				if (charaBaseTarget.EffOnce.IsPlay())
				{
					isPlay = true;
				}
			}
			if (!isPlay)
			{
				break;
			}
			yield return null;
		}
	}
	/// <summary>
	/// Removes buffs with val0 first and debuffs with val1 second. It uses the fixed DISPEL_BUFF
	/// and DISPEL_DEBUFF process ids instead of the row's skillProcIdForEff.
	/// </summary>
	protected IEnumerator PlayTargetSkillRemoveBuffDebuffAnim()
	{
		{
			int dispelRatio = m_deckSkillData.val0;
			int skillProcIdForEff = eSkillProcessTable.DISPEL_BUFF;
			bool isBuff = true;
			StartRemoveBuffDebuffAnimCommon(dispelRatio, skillProcIdForEff, isBuff);
		}
		{
			// The constant is in milliseconds: 500 becomes 0.5 s, and zero or less skips the wait.
			float delay = cmnConstProperty.Value(eConstantPropertyTable.DECK_SKILL_DISPEL_BUFF_DEBUFF_DELAY) / 1000.0f;
			if (delay > 0.0f)
			{
				yield return new WaitForSeconds(delay);
			}
		}
		{
			int dispelRatio = m_deckSkillData.val1;
			int skillProcIdForEff = eSkillProcessTable.DISPEL_DEBUFF;
			bool isBuff = false;
			StartRemoveBuffDebuffAnimCommon(dispelRatio, skillProcIdForEff, isBuff);
		}

		while (true)
		{
			bool isPlay = false;
			foreach (btlCharaBase charaBaseTarget in m_listCharaTarget)
			{
				if (!charaBaseTarget.IsExist())
				{
					continue;
				}
				if (charaBaseTarget.EffOnce.IsPlay())
				{
					isPlay = true;
				}
			}
			if (!isPlay)
			{
				break;
			}
			yield return null;
		}
	}

	/// <summary>
	/// Applies buffId to existing enemy characters and player operators that pass the roll,
	/// following the same order as the dispel helper. Returns true when any SetBuff succeeds, but
	/// the hit sound plays only for character successes.
	/// </summary>
	protected bool StartDebuffAnim(int buffId, int successRatio, int skillProcIdForEff, int hitEffId, int skillRatio0, int skillRatio1)
	{
		bool isAnimPlay = false;
		bool isEffPlay = false;

		foreach (btlCharaBase charaBaseTarget in m_listCharaTarget)
		{
			btlCharaEnemy charaEnemy = charaBaseTarget as btlCharaEnemy;
			if (charaEnemy == null)
			{
				continue;
			}
			if (!charaBaseTarget.IsExist())
			{
				continue;
			}
			// Passes when successRatio is at least the roll, as in the dispel helper.
			if (successRatio >= m_rand.Range(1, 100+1))
			{
				bool isSuccess = charaEnemy.BuffData.SetBuff(buffId, skillRatio0, skillRatio1);
				if (isSuccess)
				{
					isAnimPlay = true;
					charaBaseTarget.PlayAnimation("Unit_damage", 1.0f, false);
					charaBaseTarget.PlayCharacterAnimation("freeze", charaBaseTarget.GetCharaSize());
					charaBaseTarget.EffOnce.Create(hitEffId, charaBaseTarget.GetCharaSize(), false);
					charaBaseTarget.GetBattleUICharacter().PlayBuffEffectAnim(skillProcIdForEff, false);
					isEffPlay = true;
				}
			}
		}
		foreach (btlOpeBase opeBaseTarget in m_listOpeBaseTarget)
		{
			btlOpePlayer opePlayer = opeBaseTarget as btlOpePlayer;
			if (opePlayer == null)
			{
				continue;
			}
			if (successRatio >= m_rand.Range(1, 100+1))
			{
				bool isSuccess = false;
				isSuccess = opePlayer.BuffData.SetBuff(buffId, skillRatio0, skillRatio1);
				if (isSuccess)
				{
					isAnimPlay = true;
					opePlayer.BuffEffectAnim(skillProcIdForEff, false);
				}
			}
		}
		if (isEffPlay)
		{
			btlEffUtil.PlayEffectSE(hitEffId);
		}

		return isAnimPlay;
	}
	/// <summary>
	/// Reads the buff id from the skill process row. If that row is missing, buffId stays NULL and
	/// is still passed on. val0 is the success ratio, and val1 and val2 are the two ratios handed
	/// to SetBuff.
	/// </summary>
	protected IEnumerator PlayTargetSkillDebuffAnim()
	{
		int buffId = eBuffTable.NULL;
		{
			SkillProcessTable.Param skillProc = bsSingleton<gdTable>.Instance.SkillProcess.Item(m_deckSkillData.skillProcIdForEff);
			if (skillProc != null)
			{
				 buffId = skillProc.buff_id;
			}
		}
		int successRatio = m_deckSkillData.val0;
		int skillProcIdForEff = m_deckSkillData.skillProcIdForEff;
		int hitEffId = m_deckSkillData.spEffHitId;
		int skillRatio0 = m_deckSkillData.val1;
		int skillRatio1 = m_deckSkillData.val2;

		bool isSuccess = StartDebuffAnim(buffId, successRatio, skillProcIdForEff, hitEffId, skillRatio0, skillRatio1);

		// Waits frame by frame until no existing character target still plays its one-shot effect.
		while (true)
		{
			bool isPlay = false;
			foreach (btlCharaBase charaBaseTarget in m_listCharaTarget)
			{
				if (!charaBaseTarget.IsExist())
				{
					continue;
				}
				if (charaBaseTarget.EffOnce.IsPlay())
				{
					isPlay = true;
				}
			}
			if (!isPlay)
			{
				break;
			}
			yield return null;
		}
	}

	/// <summary>
	/// Puts each existing character target back into its idle animations.
	/// </summary>
	protected void PlaySkillTargetIdleAnim()
	{
		foreach (btlCharaBase charaBase in m_listCharaTarget)
		{
			if (!charaBase.IsExist())
			{
				continue;
			}
			charaBase.PlayAnimation("Unit_freeze", 1.0f, false);
			charaBase.PlayCharacterAnimation("idle", charaBase.GetCharaSize());
			//エフェクト削除
			charaBase.EffOnce.Destroy();
		}
	}

	/// <summary>
	/// Returns false when the skill data is missing or disabled, or when no slots are given. Each
	/// attribute filter applies only when the row's value is not NULL. Otherwise the result is true
	/// when at least one slot passes IsSlotNoConditionEnable against deckCharaSlotNo: with both
	/// attributes NULL and slots [2, 4], the slot check alone decides.
	/// </summary>
	protected bool IsCharaConditionEnable(List<int> listSlotNo, int attribute, int skillAttribute)
	{
		if (m_deckSkillData == null || !m_deckSkillData.isEnable || listSlotNo == null || listSlotNo.Count <= 0)
		{
			return false;
		}

		if (m_deckSkillData.deckCharaAttribute == eAttributeTable.NULL)
		{
			//条件無指定
		}
		else
		{
			if (m_deckSkillData.deckCharaAttribute != attribute)
			{
				return false;
			}
		}
		
		if (m_deckSkillData.deckCharaSkillAttribute == eAttackAttributeTable.NULL)
		{
			//条件無指定
		}
		else
		{
			if (m_deckSkillData.deckCharaSkillAttribute != skillAttribute)
			{
				return false;
			}
		}

		bool isEnable = false;
		// The loop does not stop at the first match; any passing slot is enough.
		foreach (int slotNo in listSlotNo)
		{
			if (btlSkillUtil.IsSlotNoConditionEnable(m_deckSkillData.deckCharaSlotNo, slotNo))
			{
				isEnable = true;
			}
		}
		if (!isEnable)
		{
			return false;
		}

		return true;
	}
}
