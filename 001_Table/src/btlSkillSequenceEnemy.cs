/*
 * Drives one enemy character's skill activation. Start accepts only a btlCharaEnemy, puts it into
 * the skill-animation state and starts the invoke effect keyed by its first skill ID. Invoke waits
 * for the configured delay and for that effect to end, then runs each queued skill through
 * InvokeOne. InvokeOne rebuilds the targets for each repetition and dispatches by skill type to a
 * direct effect, an attack or a special branch. The enemy then returns to idle, first waiting for
 * card effect animations if nothing landed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class btlSkillSequenceEnemy : btlSkillSequenceBase {
	/// <summary>
	/// Set by Start; it is null when the invoker is not an enemy, and in that case Start returns
	/// false and Invoke never runs.
	/// </summary>
	private btlCharaEnemy m_charaEnemyInvoke;

	public btlSkillSequenceEnemy() {
	}

	public override btlSkillSequenceBase.TYPE GetSeqType() {
		return btlSkillSequenceBase.TYPE.ENEMY;
	}

	protected override btlCharaBase GetCharaBase() {
		return m_charaEnemyInvoke;
	}

	protected override bool Start( btlCharaBase charaBaseInvoke, btlCharaBase charaBaseCombi ) {
		m_charaEnemyInvoke = charaBaseInvoke as btlCharaEnemy;
		if( m_charaEnemyInvoke == null ) {
			return false;
		}
		m_charaEnemyInvoke.SetState( battleCommon.eCHARA_STATE.CHARA_STATE_SKILL_ANIM );

		// 敵パッシブスキルは最初のスキルIDを入力する
		int effectSkillId = m_charaEnemyInvoke.ListCardSkillInvoke.Count <= 0 ? Table.eCardSkillTable.NULL : m_charaEnemyInvoke.ListCardSkillInvoke[ 0 ].CardSkillID;

        btlSkillUtil.StartEnemySkillInvokeEffect(m_charaEnemyInvoke, false, effectSkillId);

		return true;
	}

	protected override IEnumerator Invoke() {
		// Proceeds only if the state set in Start is still in place; otherwise Invoke ends early
		// and leaves the state unchanged.
		if( m_charaEnemyInvoke.GetState() != battleCommon.eCHARA_STATE.CHARA_STATE_SKILL_ANIM ) {
			Debug.LogError( "" );
			yield break;
		}

		// スキル効果発動演出
		yield return m_btl.StartCoroutine( WaitInvokeEffect() );
		while (btlSkillUtil.IsEndEnemySkillInvokeEffect() == false)
        {
			yield return null;
		}
		btlSkillUtil.EndEnemySkillInvokeEffect(m_charaEnemyInvoke);

		// Cleared here so the check after the loop reflects only this enemy's skills.
		m_isSkillInvoked = false;
		foreach( battleCommon.cCardSkill cardSkill in m_charaEnemyInvoke.ListCardSkillInvoke ) {
			// The helpers read m_cardSkillInvoke, so it must point to the current skill before
			// InvokeOne starts.
			m_cardSkillInvoke = cardSkill;
			yield return m_btl.StartCoroutine( InvokeOne() );
		}

		// スキル未発動対策
		if( m_isSkillInvoked == false ) {
			cCARD_CTRL cardCtrl = m_btl.GetCardCtrl();
			while( cardCtrl.NoEffectAnim() == false ) { yield return null; }
		}

		m_charaEnemyInvoke.SetState( battleCommon.eCHARA_STATE.CHARA_STATE_IDLE );
	}

	protected IEnumerator InvokeOne() {
		// An AtkCount of zero runs no repetitions, but the skill group's action count is still
		// incremented below.
		for( int idx = 0; idx < m_cardSkillInvoke.AtkCount; idx ++ ) {
			// Targets are rebuilt on every repetition; the filter draws from m_rand, so the
			// targets can differ each time.
			CreateTargetCharaList();
			// 特殊スキル
			if( m_cardSkillInvoke.cSkillProcess0.SkillType == Table.eSkillTypeTable.TYPE_SPECIAL ) {
				// 予めターゲットが居るかチェックできないのでターゲットが居ない場合でもスキル効果発動を設定することになる
				SetSkillInvokedTargetExist();
				yield return m_btl.StartCoroutine( InvokeSkillSpecial() );
			}
			else if( m_cardSkillInvoke.SkillInvokeType == Table.eCardSkillTable_SkillType.DIRECT ) {
				yield return m_btl.StartCoroutine( InvokeSkillTypeDirect() );
			}
			else if( m_cardSkillInvoke.SkillInvokeType == Table.eCardSkillTable_SkillType.MELEE 
					|| m_cardSkillInvoke.SkillInvokeType == Table.eCardSkillTable_SkillType.SHOOT
					|| m_cardSkillInvoke.SkillInvokeType == Table.eCardSkillTable_SkillType.REMOTE
					|| m_cardSkillInvoke.SkillInvokeType == Table.eCardSkillTable_SkillType.SHOOT_PENETRATE
					|| m_cardSkillInvoke.SkillInvokeType == Table.eCardSkillTable_SkillType.REMOTE_PENETRATE ) {
				// 予めターゲットが居るかチェックできないのでターゲットが居ない場合でもスキル効果発動を設定することになる
				SetSkillInvokedTargetExist();
				yield return m_btl.StartCoroutine( InvokeSkillTypeMeleeShoot() );
			}
			else {
				Debug.LogError( "Invoke SkillType=" + m_cardSkillInvoke.cSkillProcess0.SkillType );
				// An unknown invoke type only moves the enemy to the effect-animation state.
				m_charaEnemyInvoke.SetState( battleCommon.eCHARA_STATE.CHARA_STATE_SKILL_EFF_ANIM );

			}
			// Not reset between skills, so the damage calculation receives a running repetition
			// index for the whole activation.
			m_invokeCount ++;
		}
		m_charaEnemyInvoke.OpeBase.CardAI.AddSkillGroupActCnt( m_cardSkillInvoke.CardSkillGroup, 1 );
	}
	/// <summary>
	/// Picks the direct effect from the first process's skill type; an unknown type logs an error
	/// and does nothing.
	/// </summary>
	protected IEnumerator InvokeSkillTypeDirect () {
		// 回復系
		if( m_cardSkillInvoke.cSkillProcess0.SkillType == Table.eSkillTypeTable.TYPE_HEALING ) {
			yield return m_btl.StartCoroutine( InvokeSkillHealing() );
		}
		// 上昇
		else if( m_cardSkillInvoke.cSkillProcess0.SkillType == Table.eSkillTypeTable.TYPE_ENHANCE ) {
			yield return m_btl.StartCoroutine( InvokeSkillEnhance() );
		}
		// 付与、バフ
		else if( m_cardSkillInvoke.cSkillProcess0.SkillType == Table.eSkillTypeTable.TYPE_BUFF ) {
			yield return m_btl.StartCoroutine( InvokeSkillBuff() );
		}
		// ディスペル
		else if( m_cardSkillInvoke.cSkillProcess0.SkillType == Table.eSkillTypeTable.TYPE_DISPEL_DEBUFF ) {
			yield return m_btl.StartCoroutine( InvokeSkillDispelDebuff() );
		}
		else {
			Debug.LogError( "InvokeSkillTypeDirect SkillType=" + m_cardSkillInvoke.cSkillProcess0.SkillType );
		}
	}
	protected IEnumerator InvokeSkillTypeMeleeShoot() {
		btlOpeEnemy opeEnemy = m_charaEnemyInvoke.OpeBase as btlOpeEnemy;
		if( opeEnemy == null ) {
			Debug.LogError( "" );
			yield break;
		}
		// ダメージ計算
		btlDamage.AttackData atkData = new btlDamage.AttackData();
		// Fills atkData with damage for the current targets; StartAttack then plays it.
		btlDamage.CalcEnemySkillChaseAttack( atkData, m_charaEnemyInvoke, m_listCharaTarget, m_listOpeBaseTarget, m_cardSkillInvoke, m_invokeCount );

		// 演出
		yield return m_btl.StartCoroutine( opeEnemy.StartAttack( atkData ) );
	}
	/// <summary>
	/// As in the enhance, buff and dispel variants, the effect is applied as soon as the hit camera
	/// motion starts. The poses are reset only after that motion ends.
	/// </summary>
	protected IEnumerator InvokeSkillHealing() {
		btlOpeEnemy opeEnemy = m_btl.GetOpeEnemy();
		m_btl.BattleCamera.PlayEnemySkillHitCameraMotion();
		PlayTargetSkillHealingAnim();
		opeEnemy.SetHpGaugeVisibleAll( true );

		m_charaEnemyInvoke.SetState( battleCommon.eCHARA_STATE.CHARA_STATE_SKILL_EFF_ANIM );

		while( m_btl.BattleCamera.IsPlayEnemySkillHitMotion() == true ) yield return null;
		PlaySkillTargetIdleAnim();
	}
	protected IEnumerator InvokeSkillEnhance() {
		btlOpeEnemy opeEnemy = m_btl.GetOpeEnemy();
		m_btl.BattleCamera.PlayEnemySkillHitCameraMotion();
		PlayTargetSkillEnhanceAnim();
		opeEnemy.SetHpGaugeVisibleAll( true );

		m_charaEnemyInvoke.SetState( battleCommon.eCHARA_STATE.CHARA_STATE_SKILL_EFF_ANIM );

		while( m_btl.BattleCamera.IsPlayEnemySkillHitMotion() == true ) yield return null;
		PlaySkillTargetIdleAnim();
	}
	protected IEnumerator InvokeSkillBuff() {
		btlOpeEnemy opeEnemy = m_btl.GetOpeEnemy();
		m_btl.BattleCamera.PlayEnemySkillHitCameraMotion();
		PlayTargetSkillBuffAnim();
		opeEnemy.SetHpGaugeVisibleAll( true );

		m_charaEnemyInvoke.SetState( battleCommon.eCHARA_STATE.CHARA_STATE_SKILL_EFF_ANIM );

		while( m_btl.BattleCamera.IsPlayEnemySkillHitMotion() == true ) yield return null;
		PlaySkillTargetIdleAnim();
	}
	protected IEnumerator InvokeSkillDispelDebuff() {
		btlOpeEnemy opeEnemy = m_btl.GetOpeEnemy();
		m_btl.BattleCamera.PlayEnemySkillHitCameraMotion();
		PlayTargetSkillRemoveDeBuffAnim();
		opeEnemy.SetHpGaugeVisibleAll( true );

		m_charaEnemyInvoke.SetState( battleCommon.eCHARA_STATE.CHARA_STATE_SKILL_EFF_ANIM );

		while( m_btl.BattleCamera.IsPlayEnemySkillHitMotion() == true ) yield return null;
		PlaySkillTargetIdleAnim();
	}
	/// <summary>
	/// No effect is applied; the method logs an error and sets the effect-animation state so the
	/// sequence can continue.
	/// </summary>
	protected IEnumerator InvokeSkillSpecial() {
		Debug.LogError( "InvokeSkillSpecial SkillProcessID=" + m_cardSkillInvoke.cSkillProcess0.SkillProcessID );
		m_charaEnemyInvoke.SetState( battleCommon.eCHARA_STATE.CHARA_STATE_SKILL_EFF_ANIM );
		yield break;
	}

	/// <summary>
	/// Builds the raw target lists for the skill's TargetType, then narrows them with the skill's
	/// target data and m_rand.
	/// </summary>
	protected void CreateTargetCharaList() {
		btlSkillUtil.GetTargetCharaListEnemy( m_charaEnemyInvoke, m_charaEnemyInvoke.OpeBase as btlOpeEnemy, m_cardSkillInvoke.TargetType, out m_listCharaTarget, out m_listOpeBaseTarget );

		btlSkillUtil.TargetData targetData = new btlSkillUtil.TargetData( m_cardSkillInvoke );
		btlSkillUtil.FilterTargetTypeSub( m_charaEnemyInvoke.OpeBase, targetData, m_rand, ref m_listCharaTarget, ref m_listOpeBaseTarget );
	}
}
