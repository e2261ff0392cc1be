/*
 * Runs one card skill activation as a coroutine and holds the effect helpers shared by its
 * subclasses. Execute seeds a per-activation random generator, waits one frame, calls the
 * subclass's Start, and runs the subclass's Invoke coroutine only when Start returns true.
 * IsFinish is set to true in either case. Before calling a helper, the subclass sets
 * m_cardSkillInvoke and the two target lists. The helpers roll success for each target with
 * m_rand, apply the effect to enemy characters and player operators, play hit or miss animations
 * and set m_isSkillInvoked when something landed. WaitInvokeEffect measures its delay from the
 * time Execute stores just before Invoke.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public abstract class btlSkillSequenceBase {
	/// <summary>
	/// Returned by GetSeqType; SetSkillLog writes a log only for PLAYER sequences.
	/// </summary>
	public enum TYPE {
		PLAYER,
		ENEMY
	}
	protected battleMain m_btl;
	/// <summary>
	/// Filled by the subclass before any helper runs; the Play* helpers iterate both lists without
	/// a null check, so each must be set, even if empty.
	/// </summary>
	protected List<btlCharaBase> m_listCharaTarget;
	protected List<btlOpeBase> m_listOpeBaseTarget;
	/// <summary>
	/// Recreated in every Execute from a seed tied to the invoker's owner and character index. Each
	/// success roll draws from it in target order, so the outcome depends on how many draws come
	/// before each one.
	/// </summary>
	protected btlRand m_rand;
	/// <summary>
	/// The skill whose effect the helpers apply; Execute clears it at the start and again after
	/// Invoke ends.
	/// </summary>
	protected battleCommon.cCardSkill m_cardSkillInvoke;
	/// <summary>
	/// Execute does not reset this flag; helpers set it when at least one effect landed, and the
	/// subclass clears it when it needs a fresh check.
	/// </summary>
	protected bool m_isSkillInvoked;
	/// <summary>
	/// Stamped just before Invoke starts, so any time Invoke spends before calling WaitInvokeEffect
	/// already counts toward the delay.
	/// </summary>
	private float m_effectStartTime;
	/// <summary>
	/// Reset to false by each Execute; when true, WaitInvokeEffect uses the combi delay constant
	/// instead.
	/// </summary>
	protected bool m_isSkillCombi;
	/// <summary>
	/// Reset to zero by each Execute, so it counts repetitions across every skill run within one
	/// activation.
	/// </summary>
	protected int m_invokeCount;

	public abstract btlSkillSequenceBase.TYPE GetSeqType();
	protected abstract btlCharaBase GetCharaBase();
	/// <summary>
	/// Returning false skips Invoke entirely, but Execute still marks the sequence finished.
	/// </summary>
	protected abstract bool Start( btlCharaBase charaBaseInvoke, btlCharaBase charaBaseCombi );
	protected abstract IEnumerator Invoke();

	public btlSkillSequenceBase() {
		IsFinish = false;
		m_btl = battleMain.GetInstance();
	}
	/// <summary>
	/// Polled by callers to learn that Execute has completed, including the case where Start
	/// failed.
	/// </summary>
	public bool IsFinish { get; private set; }

	/// <summary>
	/// State is reset before the seed is taken, so one instance can be executed again after
	/// IsFinish turns true.
	/// </summary>
	public IEnumerator Execute( btlCharaBase charaBaseInvoke, btlCharaBase charaBaseCombi ) {
		IsFinish = false;
		m_cardSkillInvoke = null;
		m_isSkillCombi = false;
		m_invokeCount = 0;

		//Skill用RND初期化
		int seed = m_btl.GetSeedForCardSkill( charaBaseInvoke.OpeBase.CardCtrlOwner, charaBaseInvoke.CharaIndex );
		m_rand = new btlRand( seed );

		// Start runs one frame after Execute begins.
		yield return null;

		bool isStart = Start( charaBaseInvoke, charaBaseCombi );

		// Start失敗時はイベント発生していないので発生を期待するIEnumeratorは呼ばない
		if( isStart ) {
			m_effectStartTime = Time.realtimeSinceStartup;
			// Runs Invoke on battleMain's coroutine host and resumes only after it has completed.
			yield return m_btl.StartCoroutine( Invoke() );
		}
		m_cardSkillInvoke = null;
		IsFinish = true;
	}

	/// <summary>
	/// A null list counts as empty; true if either the character list or the operator list has an
	/// entry.
	/// </summary>
	protected bool IsTargetExist() {
		if( m_listCharaTarget != null && m_listCharaTarget.Count > 0 ) return true;
		if( m_listOpeBaseTarget != null && m_listOpeBaseTarget.Count > 0 ) return true;
		return false;
	}

	// スキル効果発動対象がいるか
	protected void SetSkillInvokedTargetExist() {
		if( IsTargetExist() == false ) return;
		m_isSkillInvoked = true;
	}

	// スキル効果反映までのウエイト
	protected IEnumerator WaitInvokeEffect() {
		// The delay comes from the constant table in milliseconds. For example, 500 becomes 0.5 s,
		// and the loop yields frames until more than 0.5 s has passed since m_effectStartTime. A
		// delay of zero or less skips the wait.
		int delayMS = m_isSkillCombi ? 
			cmnConstProperty.Value( Table.eConstantPropertyTable.CARD_SKILL_INVOKE_COMBI_EFFECT_DELAY ) :
			cmnConstProperty.Value( Table.eConstantPropertyTable.CARD_SKILL_INVOKE_EFFECT_DELAY );
		if( delayMS > 0 ) {
			float delaySec = delayMS * 0.001f;
			while( true ) {
				float elapsed = Time.realtimeSinceStartup - m_effectStartTime;
				if( elapsed > delaySec ) break;
				yield return null;
			}
		}
	}

	// スキルターゲットのアニメーション設定
	protected void PlaySkillTargetIdleAnim() {
		// Returns every target to its freeze/idle pose and destroys the one-shot effect that the
		// hit helpers create.
		foreach( btlCharaBase charaBaseTarget in m_listCharaTarget ) {
			charaBaseTarget.PlayAnimation( "Unit_freeze", 1 );
			charaBaseTarget.PlayCharacterAnimation( "idle", charaBaseTarget.GetCharaSize(), 0 );
			charaBaseTarget.EffOnce.Destroy();
		}
	}

	// 攻撃アップダウンスキルか
	protected bool IsUpDownAtk() {
		// Only the first skill process decides this; any value other than ATK is treated as a DEF
		// change.
		bool ret = ( m_cardSkillInvoke.cSkillProcess0.UpDownType == Table.eSkillProcessTable_UpDownType.ATK );
		return ret;
	}

	/// <summary>
	/// Raises or lowers the attack or defence level of each target that passes its roll. Characters
	/// are tracked by owner and index, operators by owner, so everyone not hit gets a miss
	/// animation.
	/// </summary>
	protected void PlayTargetSkillEnhanceAnim() {
		btlCharaBase charaBaseInvoke = GetCharaBase();
		if( charaBaseInvoke == null ) return;
		int enhanceLevel = btlSkillUtil.CalcEnhanceLevel( charaBaseInvoke, m_cardSkillInvoke );
		int successRatio = btlSkillUtil.CalcEnhanceRatio( charaBaseInvoke, m_cardSkillInvoke );
		bool isAtk = IsUpDownAtk();
		UIStatusGuide.Operand operand = isAtk ? UIStatusGuide.Operand.Atk : UIStatusGuide.Operand.Def;
		int effId = btlEffUtil.GetEffectId( 
			Table.eBattleEffectTable_EffectType.SKILL_PASSIVE_BUFF, 
			Table.eAttackAttributeTable.NULL, 
			Table.eAttributeTable.NONE );

		bool isNoMiss = false;
		List<btlCharaBase> listTargetHit1 = new List<btlCharaBase>();
		foreach( btlCharaBase cb in m_listCharaTarget ) {
			btlCharaEnemy enemy = cb as btlCharaEnemy;
			// Only btlCharaEnemy targets draw a roll; other character types are skipped without
			// using m_rand.
			if( enemy == null ) continue;
			// A target is hit only when the roll is at most successRatio; with a ratio of 70, a
			// roll of 71 skips it.
			if( successRatio < m_rand.Range( 1, 100 + 1 ) ) continue;	// 発動率
			// The roll has already been drawn by this point, so a zero level still advances
			// m_rand.
			if( enhanceLevel <= 0 ) continue;							// ステージ

			if( isAtk )
				enemy.AtkLevel.Add( enhanceLevel );
			else
				enemy.DefLevel.Add( enhanceLevel );
			cb.PlayAnimation( "Unit_damage", 1 );
			cb.PlayCharacterAnimation( "freeze", cb.GetCharaSize(), 0 );
			cb.EffOnce.Create( effId, cb.GetCharaSize(), false );
			isNoMiss = true;

			cb.GetBattleUICharacter().PlayBuffEffectAnim( m_cardSkillInvoke.cSkillProcess0.SkillProcessID );
			listTargetHit1.Add( cb );
			m_isSkillInvoked = true;
		}

		// ヒットしなかった
		foreach( btlCharaBase charaBaseTarget in m_listCharaTarget ) {
			if( listTargetHit1.Exists( p => { return ( p.OpeBase.CardCtrlOwner == charaBaseTarget.OpeBase.CardCtrlOwner && p.CharaIndex == charaBaseTarget.CharaIndex ); } ) ) continue;
			charaBaseTarget.GetBattleUICharacter().PlayMissEffectAnim();
		}

		List<btlOpeBase> listOpeBaseTargetHit = new List<btlOpeBase>();
		foreach( btlOpeBase ob in m_listOpeBaseTarget ) {
			btlOpePlayer player = ob as btlOpePlayer;
			if( player == null ) continue;
			if( successRatio < m_rand.Range( 1, 100 + 1 ) ) continue;	// 発動率
			if( enhanceLevel <= 0 ) continue;							// ステージ

			if( isAtk )
				player.AtkLevel.Add( enhanceLevel );
			else
				player.DefLevel.Add( enhanceLevel );
			player.BuffEffectAnim( m_cardSkillInvoke.cSkillProcess0.SkillProcessID );
			m_isSkillInvoked = true;
			listOpeBaseTargetHit.Add( ob );
		}
		// ヒットしなかった
		foreach( btlOpeBase opeBase in m_listOpeBaseTarget ) {
			if( listOpeBaseTargetHit.Exists( p => { return ( p.CardCtrlOwner == opeBase.CardCtrlOwner ); } ) ) continue;
			btlOpePlayer player = opeBase as btlOpePlayer;
			if( player != null ) {
				player.PlayMissEffectAnim();
			}
		}


		// Only character hits set isNoMiss here, so an operator-only hit plays no sound effect.
		if( isNoMiss ) btlEffUtil.PlayEffectSE( effId );

		// スキルログ
		SetSkillLog( listTargetHit1 );
	}

	/// <summary>
	/// Applies the skill's buff through BuffData.SetBuff. A missing buff or buff-process table
	/// entry ends the method before any roll or animation.
	/// </summary>
	protected void PlayTargetSkillBuffAnim() {
		btlCharaBase charaBaseInvoke = GetCharaBase();
		if( charaBaseInvoke == null ) return;
		int buffId = m_cardSkillInvoke.cSkillProcess0.BuffID;
		Table.BuffTable.Param buffTable = gdTable.Instance.Buff.Item( buffId );
		if( buffTable == null ) return;
		Table.BuffProcessTable.Param buffProcessTable = gdTable.Instance.BuffProcess.Item( buffTable.buff_process_id );
		if( buffProcessTable == null ) return;
		int buffProcessKind = buffProcessTable.kind;
		int successRatio = btlSkillUtil.CalcBuffSuccessRatio( charaBaseInvoke, m_cardSkillInvoke );
		// color and turn are the skill's ratio values, passed unchanged to SetBuff for every
		// target.
		int color = charaBaseInvoke.GetSkillRatio45( m_cardSkillInvoke );
		int turn = charaBaseInvoke.GetSkillRatio67( m_cardSkillInvoke );
		int effId = btlEffUtil.GetEffectId(
			Table.eBattleEffectTable_EffectType.SKILL_PASSIVE_BUFF,
			Table.eAttackAttributeTable.NULL, 
			Table.eAttributeTable.NONE );
		bool isNoMiss = false;
		int evaluateBuff = 0;
		List<btlCharaBase> listTargetHit1 = new List<btlCharaBase>();
		foreach( btlCharaBase cb in m_listCharaTarget ) {
			btlCharaEnemy enemy = cb as btlCharaEnemy;
			if( enemy == null ) continue;
			if( successRatio < m_rand.Range( 1, 100 + 1 ) ) continue;

			bool isSetBuff = false;
			int table = buffId;
			// A passed roll still counts as a miss when SetBuff returns false.
			if( enemy.BuffData.SetBuff( table, color, turn ) == true ) {
				isSetBuff = true;
				// Counts character hits only; this count drives the combo bonus below.
				evaluateBuff ++;
				listTargetHit1.Add( cb );
			}
			if( isSetBuff ) {
				cb.PlayAnimation( "Unit_damage", 1 );
				cb.PlayCharacterAnimation( "freeze", cb.GetCharaSize(), 0 );
				cb.EffOnce.Create( effId, cb.GetCharaSize(), false );
				cb.GetBattleUICharacter().PlayBuffEffectAnim( m_cardSkillInvoke.cSkillProcess0.SkillProcessID );
				isNoMiss = true;
				m_isSkillInvoked = true;
			}
		}

		// ヒットしなかった
		foreach( btlCharaBase charaBaseTarget in m_listCharaTarget ) {
			if( listTargetHit1.Exists( p => { return ( p.OpeBase.CardCtrlOwner == charaBaseTarget.OpeBase.CardCtrlOwner && p.CharaIndex == charaBaseTarget.CharaIndex ); } ) ) continue;
			charaBaseTarget.GetBattleUICharacter().PlayMissEffectAnim();
		}

		List<btlOpeBase> listOpeBaseTargetHit = new List<btlOpeBase>();
		foreach( btlOpeBase ob in m_listOpeBaseTarget ) {
			btlOpePlayer player = ob as btlOpePlayer;
			if( player == null ) continue;
			if( successRatio < m_rand.Range( 1, 100 + 1 ) ) continue;

			int table = buffId;
			bool isSetBuff = player.BuffData.SetBuff( table, color, turn );
			if( isSetBuff ) {
				player.BuffEffectAnim( m_cardSkillInvoke.cSkillProcess0.SkillProcessID );
				m_isSkillInvoked = true;
				listOpeBaseTargetHit.Add( ob );
			}
		}
		// ヒットしなかった
		foreach( btlOpeBase opeBase in m_listOpeBaseTarget ) {
			if( listOpeBaseTargetHit.Exists( p => { return ( p.CardCtrlOwner == opeBase.CardCtrlOwner ); } ) ) continue;
			btlOpePlayer player = opeBase as btlOpePlayer;
			if( player != null ) {
				player.PlayMissEffectAnim();
			}
		}

		if( isNoMiss ) btlEffUtil.PlayEffectSE( effId );

		// レベルアップ効果
		if( evaluateBuff > 0 && buffProcessKind == Table.eBuffProcessTable_Kind.SKILL_LEVEL_UP ) {
			btlOpePlayer player = charaBaseInvoke.OpeBase as btlOpePlayer;
			if( player != null ) {
				int downPower = evaluateBuff * evaluateBuff;
				player.EventEvaluate.AddComboRate( downPower );
			}
		}

		// スキルログ
		SetSkillLog( listTargetHit1 );
	}

	/// <summary>
	/// Removes debuffs from targets that pass the roll. With no DispelBuffProcID set, every
	/// DEBUFF-type buff is removed; otherwise only buffs of that process ID are removed. A hit
	/// needs the removal call to report success.
	/// </summary>
	protected void PlayTargetSkillRemoveDeBuffAnim() {
		btlCharaBase charaBaseInvoke = GetCharaBase();
		if( charaBaseInvoke == null ) return;
		int removeRatio = btlSkillUtil.CalcRemoveDebuffRatio( charaBaseInvoke, m_cardSkillInvoke );
		int effId = btlEffUtil.GetEffectId(
			Table.eBattleEffectTable_EffectType.SKILL_PASSIVE_DISPEL_DEBUFF,
			Table.eAttackAttributeTable.NULL,
			Table.eAttributeTable.NONE );
		bool isNoMiss = false;
		List<btlCharaBase> listTargetHit1 = new List<btlCharaBase>();
		foreach( btlCharaBase cb in m_listCharaTarget ) {
			btlCharaEnemy enemy = cb as btlCharaEnemy;
			if( enemy == null ) continue;
			bool isRemoveBuff = false;
			if( removeRatio >= m_rand.Range( 1, 100 + 1 ) ) {
				if( m_cardSkillInvoke.DispelBuffProcID == Table.eBuffProcessTable.NULL ) {
					isRemoveBuff = enemy.BuffData.RemoveBuffAll( Table.eBuffProcessTable_Type.DEBUFF );
				} else {
					isRemoveBuff = enemy.BuffData.RemoveBuffByBuffProcId( m_cardSkillInvoke.DispelBuffProcID );
				}
			}
			if( isRemoveBuff ) {
				cb.PlayAnimation( "Unit_damage", 1 );
				cb.PlayCharacterAnimation( "freeze", cb.GetCharaSize(), 0 );
				cb.EffOnce.Create( effId, cb.GetCharaSize(), false );
				cb.GetBattleUICharacter().PlayBuffEffectAnim( m_cardSkillInvoke.cSkillProcess0.SkillProcessID );
				isNoMiss = true;

				m_isSkillInvoked = true;
				listTargetHit1.Add( cb );
			}
		}
		// ヒットしなかった
		foreach( btlCharaBase charaBaseTarget in m_listCharaTarget ) {
			if( listTargetHit1.Exists( p => { return ( p.OpeBase.CardCtrlOwner == charaBaseTarget.OpeBase.CardCtrlOwner && p.CharaIndex == charaBaseTarget.CharaIndex ); } ) ) continue;
			charaBaseTarget.GetBattleUICharacter().PlayMissEffectAnim();
		}

		List<btlOpeBase> listOpeBaseTargetHit = new List<btlOpeBase>();
		foreach( btlOpeBase ob in m_listOpeBaseTarget ) {
			btlOpePlayer player = ob as btlOpePlayer;
			if( player == null ) continue;
			if( removeRatio < m_rand.Range( 1, 100 + 1 ) ) continue;

			bool isRemoveBuff = false;
			if( m_cardSkillInvoke.DispelBuffProcID == Table.eBuffProcessTable.NULL ) {
				isRemoveBuff = player.BuffData.RemoveBuffAll( Table.eBuffProcessTable_Type.DEBUFF );
			} else {
				isRemoveBuff = player.BuffData.RemoveBuffByBuffProcId( m_cardSkillInvoke.DispelBuffProcID );
			}
			if( isRemoveBuff ) {
				player.BuffEffectAnim( m_cardSkillInvoke.cSkillProcess0.SkillProcessID );
				// Unlike the enhance and buff helpers, operator hits here also set isNoMiss, so
				// they alone can trigger the sound effect.
				isNoMiss = true;
				m_isSkillInvoked = true;
				listOpeBaseTargetHit.Add( ob );
			}
		}
		// ヒットしなかった
		foreach( btlOpeBase opeBase in m_listOpeBaseTarget ) {
			if( listOpeBaseTargetHit.Exists( p => { return ( p.CardCtrlOwner == opeBase.CardCtrlOwner ); } ) ) continue;
			btlOpePlayer player = opeBase as btlOpePlayer;
			if( player != null ) {
				player.PlayMissEffectAnim();
			}
		}

		if( isNoMiss ) btlEffUtil.PlayEffectSE( effId );
	}

	/// <summary>
	/// Heals by a share of max HP. The skill ratio is a percentage; for example, 20 with max HP
	/// 1500 gives round(300) = 300. No rolls or miss animations are used here.
	/// </summary>
	protected void PlayTargetSkillHealingAnim() {
		btlCharaBase charaBaseInvoke = GetCharaBase();
		if( charaBaseInvoke == null ) return;
		float hpRatio = btlSkillUtil.CalcHealingHPRatio( charaBaseInvoke, m_cardSkillInvoke ) * 0.01f;
		int effId = btlEffUtil.GetEffectId(
			Table.eBattleEffectTable_EffectType.SKILL_PASSIVE_HEALING,
			Table.eAttackAttributeTable.NULL,
			Table.eAttributeTable.NONE );
		bool isNoMiss = false;
		bool isHit = false;
		foreach( btlCharaBase charaBaseTarget in m_listCharaTarget ) {
			// SUMMON-type characters and characters that are not btlCharaEnemy receive no HP.
			if( charaBaseTarget.GetCharaType() != btlCharaBase.TYPE.SUMMON ) {
				btlCharaEnemy enemy = charaBaseTarget as btlCharaEnemy;
				if( enemy == null ) continue;

				int maxHp = enemy.GetMaxHP();
				int addHp = Mathf.RoundToInt( maxHp * hpRatio );
				enemy.AddHP( addHp );

				BattleUICharacter ui = charaBaseTarget.GetBattleUICharacter();
				if( ui != null ) {
					ui.SetHp( enemy.GetHP(), enemy.GetMaxHP() );
				}

				isNoMiss = true;
			}
			// isNoMiss is never reset inside the loop, so once one target is healed, every later
			// target, summons included, also plays the hit animation.
			if( isNoMiss ) {
				charaBaseTarget.PlayAnimation( "Unit_damage", 1 );
				charaBaseTarget.PlayCharacterAnimation( "freeze", charaBaseTarget.GetCharaSize(), 0 );
				charaBaseTarget.EffOnce.Create( effId, charaBaseTarget.GetCharaSize(), false );
	
				charaBaseTarget.GetBattleUICharacter().PlayBuffEffectAnim( m_cardSkillInvoke.cSkillProcess0.SkillProcessID );
				isHit = true;

				m_isSkillInvoked = true;
			}
		}

		foreach( btlOpeBase ob in m_listOpeBaseTarget ) {
			btlOpePlayer player = ob as btlOpePlayer;
			if( player == null ) continue;

			float healingPotionEf = player.m_cDeck.LeaderSkill.GetHPRecoveredRatio();
			int maxHp = player.GetHPMax();
			// The operator heal is also scaled by the leader skill's recovery ratio: 2000 × 0.2 ×
			// 1.5 gives 600.
			int addHp = Mathf.RoundToInt( maxHp * hpRatio * healingPotionEf );
			player.AddHP( addHp );

			if( player.IsLocalPlayer() ) {
				// The HP display coroutine is started without waiting for it, and only for the
				// local player.
				m_btl.StartCoroutine( btlSkillUtil.PlaySkillPlayerHpHealing( player, addHp ) );
			}
			m_isSkillInvoked = true;

			// HP回復評価
			btlOpePlayer pInvoke = charaBaseInvoke.OpeBase as btlOpePlayer;
			if( pInvoke != null ) {
				// The recovered amount is credited to the invoker's operator evaluation when that
				// operator is a btlOpePlayer.
				pInvoke.EventEvaluate.AddTotalHpRecover( addHp );
			}
		}
		if( isHit ) btlEffUtil.PlayEffectSE( effId );
	}

	/// <summary>
	/// Records hit targets for player sequences whose skill has LogFlag set. Targets are converted
	/// with `as`, so a non-summon target becomes a null entry. The card control receives the log
	/// only when the invoker is a btlCharaSummon.
	/// </summary>
	protected void SetSkillLog( List<btlCharaBase> listCharaBaseTarget ) {
		if( listCharaBaseTarget == null || listCharaBaseTarget.Count <= 0 ) return;
		if( m_cardSkillInvoke.LogFlag == false ) return;
		// エネミースキルを除く
		if( GetSeqType() != TYPE.PLAYER ) return;

		btlCharaBase charaBaseInvoke = GetCharaBase();
		if( charaBaseInvoke == null ) return;

		List<btlCharaSummon> listTarget = new List<btlCharaSummon>();
		foreach( btlCharaBase charaBase in listCharaBaseTarget ) {
			btlCharaSummon chara = charaBase as btlCharaSummon;
			listTarget.Add( chara );
		}
		NativeLog.nPrintD( "SetSkillLog owner=" + charaBaseInvoke.OpeBase.CardCtrlOwner + ", skillId=" + m_cardSkillInvoke.CardSkillID + ", target_count=" + listTarget.Count );
		if( charaBaseInvoke is btlCharaSummon ) {
			cCARD_CTRL ctrl = m_btl.GetCardCtrl();
			ctrl.SkillLogInit( charaBaseInvoke as btlCharaSummon );
			ctrl.SkillLogAdd( listTarget.ToArray() );
		}
	}
}
