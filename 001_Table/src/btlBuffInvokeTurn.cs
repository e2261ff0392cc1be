/*
 * Runs the slip-damage step of a turn as Unity coroutines hosted on battleMain. Start clears IsEnd
 * and launches InvokeBuff. InvokeBuff first applies the operator's own slip buff, which affects
 * players only and scales from player max HP. It then handles the characters the operator reports.
 * For those characters it computes every damage up front, plays all hit animations, optionally
 * waits for the camera, and then runs the end step for each target in list order. IsEnd becomes
 * true only when the whole sequence finishes, so callers poll it.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

/// <summary>
/// バフ継続ターン
/// </summary>
public class btlBuffInvokeTurn
{
	//--------------------------------------------------------------------------------
	//　@定数.
	//--------------------------------------------------------------------------------

	//--------------------------------------------------------------------------------
	//　@列挙体.
	//--------------------------------------------------------------------------------

	//--------------------------------------------------------------------------------
	//　@クラス定義.
	//--------------------------------------------------------------------------------

	/// <summary>
	/// スリップダメージデータ
	/// </summary>
	private class SlipDamageData
	{
		/// <summary>
		/// Snapshot taken in the collection pass, so the start and end animation passes share one
		/// precomputed damage per target.
		/// </summary>
		public btlCharaBase charaBase;
		public btlBuffData.Data buffData;
		public int damage;
	}

	//--------------------------------------------------------------------------------
	//　@変数.
	//--------------------------------------------------------------------------------

	//--------------------------------------------------------------------------------
	//　@参照.
	//--------------------------------------------------------------------------------

	private battleMain m_btl;	// バトルメイン

	//--------------------------------------------------------------------------------
	//　@プロパティ.
	//--------------------------------------------------------------------------------

	/// <summary>
	/// 終了判定
	/// </summary>
	public bool IsEnd { get; private set; }

	//--------------------------------------------------------------------------------
	//　@メソッド.
	//--------------------------------------------------------------------------------

	/// <summary>
	/// コンストラクタ
	/// </summary>
	public btlBuffInvokeTurn()
	{
		// Starts true so a caller polling IsEnd before Start sees nothing pending; Start sets it
		// to false until InvokeBuff completes.
		IsEnd = true;
	}

	/// <summary>
	/// 開始
	/// </summary>
	/// <param name="opeBase">操作キャラ</param>
	public void Start( btlOpeBase opeBase )
	{
		IsEnd = false;

		// The battleMain singleton is read again on each Start and hosts every nested coroutine,
		// so it must exist and be active before Start is called.
		m_btl = battleMain.Instance;

		// バフ処理開始
		m_btl.StartCoroutine( InvokeBuff( opeBase ) );
	}

	/// <summary>
	/// バフ処理
	/// </summary>
	/// <param name="opeBase">操作キャラ</param>
	/// <returns></returns>
	private IEnumerator InvokeBuff( btlOpeBase opeBase )
	{
		// 操作者のスリップダメージ処理
		btlBuffData.Data data = opeBase.BuffData.GetBuffByGroupId( Table.eBuffProcessTable_Group.SLIP_DAMAGE );

		// If the operator has no slip buff, this step is skipped and only the characters are
		// processed.
		if ( data != null )
		{
			// Waiting here lets the operator's damage and HP meter animation finish before any
			// character damage begins.
			yield return m_btl.StartCoroutine( InvokeSlipOpe( data, opeBase ) );
		}

		// 操作者のフレンド＋敵のスリップダメージ処理
		yield return m_btl.StartCoroutine( InvokeBuffChara( opeBase ) );

		// 終了
		IsEnd = true;

		// コルーチン終了
		yield break;
	}

	/// <summary>
	/// バフ処理
	/// </summary>
	/// <param name="opeBase"></param>
	/// <returns></returns>
	private IEnumerator InvokeBuffChara( btlOpeBase opeBase )
	{
		// Used only for camera handling below: the skill-hit camera motion is played and waited on
		// only when the operator is not the player type.
		bool isPlayer = ( opeBase.GetOpeType() == btlOpeBase.TYPE.PLAYER );

		// スリップデータのリスト化
		List<SlipDamageData> listSlipDamageData = new List<SlipDamageData>();

		// Each index from 0 to GetCharaNumMax - 1 is checked; empty slots, characters that do not
		// exist and characters without a slip buff are skipped.
		int charaNum = opeBase.GetCharaNumMax();
		for ( int i = 0; i < charaNum; i++ )
		{
			btlCharaBase charaBase = opeBase.GetCharaBase( i );
			if ( charaBase == null ) continue;
			if ( !charaBase.IsExist() ) continue;

			btlBuffData.Data data = charaBase.BuffData.GetBuffByGroupId( Table.eBuffProcessTable_Group.SLIP_DAMAGE );
			if ( data == null ) continue;

			// ダメージ計算
			int damage = CalcSlipDamage( data, charaBase );

			// Damage is fixed here from max HP, not current HP, so the later passes never
			// recompute it.
			SlipDamageData damageData = new SlipDamageData();
			damageData.charaBase = charaBase;
			damageData.buffData = data;
			damageData.damage = damage;
			listSlipDamageData.Add( damageData );
		}

		// スリップデータがなければ何もしない
		if ( listSlipDamageData.Count > 0 )
		{
			if ( !isPlayer )
			{
				// カメラ操作
				m_btl.BattleCamera.PlaySkillHitCameraMotion();
			}

			// スリップダメージ開始
			foreach ( var slipDamage in listSlipDamageData )
			{
				// All start animations run in list order before any end step, so summon damage is
				// recorded and hit effects begin for every target first.
				yield return m_btl.StartCoroutine( DamageCharaAnimStart( slipDamage ) );
			}

			// 空けで待つ
			if ( !isPlayer )
			{
				// カメラモーション終了を多少待つ
				while ( m_btl.BattleCamera.IsPlaySkillHitMotion() )
				{
					// Polls once per frame until the camera motion started above has finished.
					yield return null;
				}
			}

			// スリップダメージ終了
			foreach ( var slipDamage in listSlipDamageData )
			{
				// Enemy HP is reduced only in this second pass, after the camera wait.
				yield return m_btl.StartCoroutine( DamageCharaAnimEnd( slipDamage.charaBase, slipDamage.damage ) );
			}
		}

		// コルーチン終了
		yield break;
	}

	/// <summary>
	/// スリップオペーレーションダメージ
	/// </summary>
	/// <param name="data">バフデータ</param>
	/// <param name="opeBase">操作キャラ</param>
	/// <returns></returns>
	private IEnumerator InvokeSlipOpe( btlBuffData.Data data, btlOpeBase opeBase )
	{
		// A null buff ends the coroutine with no damage.
		if ( data == null ) yield break;

		// 操作者はプレイヤーのみ
		btlOpePlayer opePlayer = opeBase as btlOpePlayer;
		// Only btlOpePlayer operators take slip damage here; any other operator type logs an error
		// and deals nothing.
		if ( opePlayer == null )
		{
			Debug.LogError( string.Empty );
			yield break;
		}

		// プレイヤー属性
		int defAttr = opePlayer.GetAttribute();

		// プレイヤー最大ＨＰ
		int hpMax = opePlayer.GetHPMax();

		// 倍率属性
		int atkAttr = data.attribute;
		// A value of 100 leaves damage unchanged, and a NULL buff attribute skips the lookup.
		// Example: hpMax 1200, var_0 5, attrRate 100 gives 1200*5*100/10000 = 60. Integer division
		// truncates, so 999*1*100/10000 = 9.
		int attrRate = 100;
		if ( atkAttr != Table.eAttributeTable.NULL )
		{
			attrRate = battleCommon.GetAttrAtkRate( atkAttr, defAttr );
		}

		// ダメージ計算、hpMax * var * 属性倍率
		int damage = ( hpMax * data.var_0 * attrRate ) / 10000;

		// ダメージ終了まで待機
		yield return m_btl.StartCoroutine( DamagePlayer( opePlayer, damage, data ) );
	}

	/// <summary>
	/// プレイヤーダメージ
	/// </summary>
	/// <param name="opePlayer">操作キャラ</param>
	/// <param name="damage">ダメージ数値</param>
	/// <param name="data">バフデータ</param>
	/// <returns></returns>
	private IEnumerator DamagePlayer( btlOpePlayer opePlayer, int damage, btlBuffData.Data data )
	{
		// HP is subtracted for every player operator; the UI feedback below runs only for the
		// local player and only when damage is above zero.
		opePlayer.SubHP( damage, UIDamageNumber.DamageType.Normal );

		if ( opePlayer.IsLocalPlayer() && damage > 0 )
		{
			// 選択プレイヤーにダメージ演出
			m_btl.ProgRound.Event_EnemyCharAttackPlayerDamageUI();

			// 手札うけ表示
			m_btl.GetCardCtrl().SetPlayerDamageNum( damage, false, UIDamageNumber.DamageType.Normal );

			// スキル演出
			int skillProcId = battleCommon.GetSkillProcIdByBuffId( data.id );
			// A buff with no mapped skill process ID plays no buff effect animation.
			if ( skillProcId != Table.eSkillProcessTable.NULL )
			{
				// スキルのみ演出、ステータス表示はあとで
				opePlayer.BuffEffectAnim( skillProcId, false );
			}
		}

		// 少し待つ
		yield return null;

		// プレイヤーのＨＰゲージダウン終了待機
		while ( m_btl.ProgRound.IsPlayerHpMeterDownAnim )
		{
			// After one frame has passed, waits until the round's player HP meter animation ends,
			// so the caller resumes only after the meter settles.
			yield return null;
		}
		// コルーチン終了
		yield break;
	}

	/// <summary>
	/// スリップダメージ計算
	/// </summary>
	/// <param name="data">バフデータ</param>
	/// <param name="charaBase">標的</param>
	/// <returns></returns>
	private int CalcSlipDamage( btlBuffData.Data data, btlCharaBase charaBase )
	{
		// Returns 0 for a null buff, or when the character's type and class disagree; such a
		// target still stays in the list with zero damage.
		if ( data == null ) return 0;

		int maxHP = 0;

		// 標的タイプ
		btlCharaBase.TYPE charaType = charaBase.GetCharaType();
		// Summons scale from GetDefMax; every other type must be a btlCharaEnemy, which uses
		// GetMaxHP.
		switch ( charaType )
		{
			// サモン
			case btlCharaBase.TYPE.SUMMON:
			{
				btlCharaSummon summonCharaBase = charaBase as btlCharaSummon;
				if ( summonCharaBase == null )
				{
					Debug.LogError( string.Empty );
					return 0;
				}

				// サモンＨＰ
				maxHP = summonCharaBase.GetDefMax();
			}
			break;
			// 敵キャラ
			default:
			{
				btlCharaEnemy enemyCharaBase = charaBase as btlCharaEnemy;
				if ( enemyCharaBase == null )
				{
					Debug.LogError( string.Empty );
					return 0;
				}

				// 敵キャラＨＰ
				maxHP = enemyCharaBase.GetMaxHP();
			}
			break;
		}

		// 標的属性
		int defAttr = charaBase.GetAttrib();

		// バフ属性
		int atkAttr = data.attribute;

		// 属性補正、バフ属性が設定されていない時には等倍
		int attrRate = 100;
		// Same formula as for the operator, e.g. maxHP 3000, var_0 10, attrRate 150 gives
		// 3000*10*150/10000 = 450.
		if ( atkAttr != Table.eAttributeTable.NULL )
		{
			attrRate = battleCommon.GetAttrAtkRate( atkAttr, defAttr );
		}

		// ダメージ計算、maxHP * var * 属性倍率
		int damage = ( maxHP * data.var_0 * attrRate ) / 10000;

		return damage;
	}


	/// <summary>
	/// スリップダメージアニメーション開始
	/// </summary>
	/// <param name="slipDamage"></param>
	/// <returns></returns>
	private IEnumerator DamageCharaAnimStart( SlipDamageData slipDamage )
	{
		// スリップダメージ用エフェクトＩＤ
		int slipAttr = slipDamage.buffData.attribute;
		// A NULL buff attribute is mapped to NONE, so the effect lookup still receives a concrete
		// attribute.
		if ( slipAttr == Table.eAttributeTable.NULL ) slipAttr = Table.eAttributeTable.NONE;
		int hitEffId = btlEffUtil.GetEffectId( Table.eBattleEffectTable_EffectType.SKILL_PASSIVE_SLIP, Table.eAttackAttributeTable.NULL, slipAttr );

		// サモンダメージ処理
		btlCharaBase.TYPE charaType = slipDamage.charaBase.GetCharaType();
		switch ( charaType )
		{
			case btlCharaBase.TYPE.SUMMON:
			{
            // Summons take the damage here in the start pass, which is why DamageCharaAnimEnd does
            // nothing for them.
            btlCharaSummon charaSummon = slipDamage.charaBase as btlCharaSummon;
            if ( charaSummon == null )
            {
               Debug.LogError( string.Empty );
               yield break;
            }

            // 受けたダメージを加算
            charaSummon.AddDefDamage( slipDamage.damage );

            // 操作者取得
            btlOpePlayer opePlayer = charaSummon.OpeBase as btlOpePlayer;

            // プレイヤーなら、評価用にダメージ加算
            if (opePlayer != null)
            {
               // For a summon owned by a player operator, the damage is also added to that
               // player's evaluation totals.
               opePlayer.EventEvaluate.AddTotalDefDamege( slipDamage.damage );
            }
			} break;
		}

		if( slipDamage.charaBase == null )
		{
			Debug.LogError( string.Empty );
			yield break;
		}

		// スリップはダメージ数指定、ダメージ値演出は0
		int atkId = Table.eAttackAttributeTable.NULL;
		int attrId = Table.eAttributeTable.NULL;

		// ダメージデータ作成
		btlDamage.DamageData dmgData = new btlDamage.DamageData( slipDamage.damage, false, 0, false, false, btlDamage.CORRECT.NONE, btlDamage.CORRECT.NONE, false );

		// The hit animation gets the precomputed damage in dmgData, with no card owner, index -1,
		// and NULL attack and attribute IDs.
		m_btl.ProgRound.PlayCharaDamageAnim( cCARD_CTRL.eOWNER.OWNER_NONE, -1, slipDamage.charaBase, dmgData, hitEffId, atkId, attrId );

		// スキルエフェクト再生
		int skillProcId = battleCommon.GetSkillProcIdByBuffId( slipDamage.buffData.id );
		if ( skillProcId != Table.eSkillProcessTable.NULL )
		{
			// ステータス見る時はupdateでめくる
			slipDamage.charaBase.GetBattleUICharacter().PlayBuffEffectAnim( skillProcId, false );
		}

		yield break;
	}


	/// <summary>
	/// スリップダメージアニメーション終了
	/// </summary>
	/// <param name="charaBase"></param>
	/// <param name="damage"></param>
	/// <returns></returns>
	private IEnumerator DamageCharaAnimEnd( btlCharaBase charaBase, int damage )
	{
		// Summon targets fall through with nothing to do; every other type must be a
		// btlCharaEnemy, or an error is logged.
		switch ( charaBase.GetCharaType() )
		{
			case btlCharaBase.TYPE.SUMMON:
			{
			} break;
			default:
			{
				// 敵取得
				btlCharaEnemy charaEnemy = charaBase as btlCharaEnemy;
				if ( charaEnemy == null )
				{
					Debug.LogError( string.Empty );
					yield break;
				}

				// 演出ダメージリセットし、積む
				charaEnemy.InitReceiveDamageNow();
				// Because of the reset just above, the received-damage value holds only this slip
				// damage.
				charaEnemy.AddReceiveDamageNow( damage );

				// 死亡演出もコルーチンで待たれる
				m_btl.ProgRound.EnemyDamage( charaEnemy, damage, 0, 0 );
			} break;
		}

		yield break;
	}
	
}
