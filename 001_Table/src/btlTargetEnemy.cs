/*
 * Picks which enemy, out of six slots, each attacking card targets, spreading attacks across
 * enemies. It also tallies damage per enemy slot. A card's lock index is used when that enemy
 * exists; otherwise a shuffled list of existing enemies is searched in up to three passes. Enemies
 * already chosen by another card are skipped, and enemies dead or expected to die from pending
 * damage are skipped in the first two passes. The isTarget flags persist between calls until Init
 * or a failed pass resets them.
 */
using System.Collections.Generic;

public class btlTargetEnemy
{
	/// <summary>
	/// エネミー攻撃目標データ.
	/// </summary>
	private class Data
	{
		public bool isTarget;
		public int damage;
		public int damageCount;

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public Data()
		{

		}

		/// <summary>
		/// 初期化.
		/// </summary>
		public void Init()
		{
			isTarget	= false;
			damage		= 0;
			damageCount	= 0;
		}
	}

	/// <summary>
	/// Indexed by enemy CharaIndex; indices 0 to 5 are accepted by the range checks.
	/// </summary>
	private Data[]	m_data = new Data[ 6 ];

	public btlTargetEnemy()
	{
		Init();
	}

	/// <summary>
	/// 攻撃目標データ初期化.
	/// </summary>
	public void Init()
	{
		for( int i = 0; i < m_data.Length; i++ )
		{
			m_data[ i ]	= new Data();
			m_data[ i ].Init();
		}
	}

	/// <summary>
	/// ダメージ量加算.
	/// </summary>
	/// <param name="enemyIndex"></param>
	/// <param name="damage"></param>
	public void AddDamage( int enemyIndex, int damage )
	{
		if( ( enemyIndex < 0 )||( enemyIndex >= m_data.Length ) )
		{
			NativeLog.nPrintE( "" );
			return;
		}
		// Damage accumulates with no cap; IsCharaEnemyDead compares the total with current HP to
		// treat an enemy as already defeated.
		m_data[ enemyIndex ].damage += damage;
		m_data[ enemyIndex ].damageCount++;
	}

	/// <summary>
	/// ダメージを受けた回数取得.
	/// </summary>
	/// <param name="enemyIndex"></param>
	/// <returns></returns>
	public int GetDamageCount( int enemyIndex )
	{
		if( ( enemyIndex < 0 )||( enemyIndex >= m_data.Length ) )
		{
			NativeLog.nPrintE( "" );
			return 0;
		}
		return m_data[ enemyIndex ].damageCount;
	}

	/// <summary>
	/// 攻撃する対象エネミーをランダムに決める.
	/// </summary>
	public btlCharaEnemy SelectAttackTargetEnemy( sbyte nLockIdx, btlRand rand )
	{
		btlOpeEnemy	opeEnemy	= battleMain.Instance.OpeHolder.OpeEnemy;

		// カードの指定がある場合は指定されたエネミーを狙う.
		int charaIndex	= nLockIdx;
		// A lock on a slot whose enemy no longer exists falls back to random selection instead of
		// returning null.
		if( charaIndex >= 0 )
		{
			if( !IsCharaEnemyExist( charaIndex ) )
			{
				charaIndex	= -1;
			}
		}
		if( charaIndex < 0 )
		{
			charaIndex = SelectAttackTargetEnemy( rand );
		}
		// Returns null when the random selection found no enemy (-1) or an index outside the enemy
		// array.
		if( ( charaIndex < 0 )||( charaIndex >= opeEnemy.m_charaEnemy.Length ) )
		{
			return null;
		}

		return opeEnemy.m_charaEnemy[ charaIndex ];
	}

	/// <summary>
	/// 攻撃する対象エネミーをランダムに決める.
	/// </summary>
	/// <returns>攻撃対象となったエネミーindex</returns>
	private int SelectAttackTargetEnemy( btlRand rand )
	{
		btlOpeEnemy	opeEnemy	= battleMain.Instance.OpeHolder.OpeEnemy;

		// 存在しているエネミー一覧を収集.
		List<btlCharaEnemy>	listCharaEnemy	= new List<btlCharaEnemy>();
		// Only existing enemies are candidates; dead but existing ones remain in the list, because
		// the third pass may still choose them.
		foreach( btlCharaEnemy chara in opeEnemy.m_charaEnemy )
		{
			if( !chara.IsExist() ) continue;
			listCharaEnemy.Add( chara );
		}
		if( listCharaEnemy.Count <= 0 )
		{ // 存在しているエネミーがいない.
			return -1;
		}
		if( listCharaEnemy.Count == 1 )
		{ // 存在している対象が1体しかいないため決め打ち.
			return listCharaEnemy[ 0 ].CharaIndex;
		}

		// 順番をランダムに入れ替える.
		battleCommon.Shuffle<btlCharaEnemy>( listCharaEnemy, rand );

		// 3段階で対象を決める.
		for( int loop = 0; loop < 3; loop++ )
		{
			// Pass 0 takes the first enemy in shuffled order that is neither already targeted nor
			// dead. After a failed pass all flags are cleared, so pass 1 takes any living one and
			// pass 2 accepts dead ones too.
			foreach( btlCharaEnemy chara in listCharaEnemy )
			{
				// 他のカードの攻撃対象になっている.
				if( m_data[ chara.CharaIndex ].isTarget ) continue;

				if( loop != 2 )
				{
					// 既に倒している対象は候補から外す.
					if( IsCharaEnemyDead( chara.CharaIndex ) ) continue;
				}

				// 攻撃対象として確定.
				m_data[ chara.CharaIndex ].isTarget	= true;
				return chara.CharaIndex;
			}

			// 対象フラグを一旦初期化.
			int i;
			// Clearing every flag lets enemies targeted by earlier cards be chosen again in the
			// next pass.
			for( i = 0; i < m_data.Length; i++ )
			{
				m_data[ i ].isTarget	= false;
			}
		}

		// 攻撃対象見つからず.
		return -1;
	}

	/// <summary>
	/// 
	/// </summary>
	/// <param name="charaIndex"></param>
	/// <returns></returns>
	private bool IsCharaEnemyDead( int charaIndex )
	{
		btlOpeEnemy	opeEnemy	= battleMain.Instance.OpeHolder.OpeEnemy;
		if( ( charaIndex < 0 )||( charaIndex >= opeEnemy.m_charaEnemy.Length ) )
		{
			return true;
		}
		// An enemy counts as dead if it is, or if accumulated damage already covers its HP: with
		// 30 damage recorded against 25 HP it is skipped.
		btlCharaEnemy chara = opeEnemy.m_charaEnemy[ charaIndex ];

		// 死亡.
		if( chara.IsEnemyDead() ) return true;

		// 予告こうげきでのダメージ分を倒した扱いにする.
		if( m_data[ chara.CharaIndex ].damage >= chara.GetHP() ) return true;

		return false;
	}

	/// <summary>
	/// 
	/// </summary>
	/// <param name="charaIndex"></param>
	/// <returns></returns>
	private bool IsCharaEnemyExist( int charaIndex )
	{
		btlOpeEnemy	opeEnemy	= battleMain.Instance.OpeHolder.OpeEnemy;
		if( ( charaIndex < 0 )||( charaIndex >= opeEnemy.m_charaEnemy.Length ) )
		{
			return false;
		}
		btlCharaEnemy	chara	= opeEnemy.m_charaEnemy[ charaIndex ];

		// A locked index outside the enemy array counts as non-existent, which sends selection
		// down the random path.
		return chara.IsExist();
	}
}
