/*
 * Tracks per-owner player state used while enemies pick attack targets: whether an owner is
 * already targeted, its HP, its hit and reflection counts, and a defence value per character.
 * SelectAttackTarget shuffles a copy of the candidates and prefers owners that no other card has
 * picked. It clears all flags and tries again when every candidate is taken. Every accessor
 * range-checks the owner, logs an empty error and returns 0 or does nothing when it is out of
 * range.
 */
using System.Collections.Generic;

public class btlTargetPlayer
{
	/// <summary>
	/// プレイヤー攻撃目標データ.
	/// </summary>
	private class Data
	{
		public bool isTarget;					// 他のカードから攻撃目標になっている.
		public int playerHp;					// キャラクタHP.
		public int damageCount;					// こうげきを受けた回数.
		public int reflectionCount;				// 反射回数.
		public Dictionary<int,int> dicCharaDef = new Dictionary<int,int>();	// <charaIndex,def>キャラ防御状態.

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
			isTarget		= false;
			playerHp		= 0;
			damageCount		= 0;
			reflectionCount	= 0;
			dicCharaDef.Clear();
		}
	}

	/// <summary>
	/// Indexed by the integer value of cCARD_CTRL.eOWNER; values 0 to 6 are accepted.
	/// </summary>
	private Data[]	m_data = new Data[ 7 ];

	public btlTargetPlayer()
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
	/// 攻撃する対象プレイヤーをランダムに決める.
	/// </summary>
	public btlOpePlayer SelectAttackTarget( List<btlOpePlayer> listOpePlayerCandidate, btlRand rand )
	{
		// 候補一覧を複製.
		List<btlOpePlayer>	listOpePlayer	= new List<btlOpePlayer>();
		// Shuffling a copy leaves the caller's candidate list order untouched.
		listOpePlayer.AddRange( listOpePlayerCandidate );
		if( listOpePlayer.Count <= 0 )
		{
			return null;
		}
		if( listOpePlayer.Count == 1 )
		{ // 攻撃する対象が1人しかいないため決め打ち.
			return listOpePlayer[ 0 ];
		}

		// 順番をランダムに入れ替える.
		battleCommon.Shuffle<btlOpePlayer>( listOpePlayer, rand );

		// 2段階で対象を決める.
		for( int loop = 0; loop < 2; loop++ )
		{
			// Pass 0 takes the first untargeted owner in shuffled order. If every candidate was
			// taken, the flags are cleared and pass 1 takes the first one in the list.
			foreach( btlOpePlayer opePlayer in listOpePlayer )
			{
				// 他のカードの攻撃対象になっている.
				if( m_data[ ( int )opePlayer.CardCtrlOwner ].isTarget ) continue;

				// 攻撃対象として確定.
				m_data[ ( int )opePlayer.CardCtrlOwner ].isTarget	= true;
				return opePlayer;
			}

			// 対象フラグを一旦初期化.
			int i;
			// Clears flags for all seven owners, not only the candidates, so owners outside this
			// list also become selectable again for later cards.
			for( i = 0; i < m_data.Length; i++ )
			{
				m_data[ i ].isTarget	= false;
			}
		}

		// 攻撃対象がいない.
		return null;
	}

	/// <summary>
	/// プレイヤーキャラ現在HP設定.
	/// </summary>
	/// <param name="eOwner"></param>
	/// <param name="hp"></param>
	public void SetPlayerHp( cCARD_CTRL.eOWNER eOwner, int hp )
	{
		// Any owner value cast outside 0 to 6, for example a negative one, is rejected here and in
		// every other accessor below.
		if( ( ( int )eOwner < 0 )||( ( int )eOwner >= m_data.Length ) )
		{
			NativeLog.nPrintE( "" );
			return;
		}
		m_data[ ( int )eOwner ].playerHp	= hp;
	}

	/// <summary>
	/// プレイヤーキャラ現在HP取得.
	/// </summary>
	/// <param name="eOwner"></param>
	/// <returns></returns>
	public int GetPlayerHp( cCARD_CTRL.eOWNER eOwner )
	{
		if( ( ( int )eOwner < 0 )||( ( int )eOwner >= m_data.Length ) )
		{
			NativeLog.nPrintE( "" );
			return 0;
		}
		return m_data[ ( int )eOwner ].playerHp;
	}

	/// <summary>
	/// 攻撃うけた回数を加算.
	/// </summary>
	/// <param name="eOwner"></param>
	public void AddDamageCount( cCARD_CTRL.eOWNER eOwner )
	{
		if( ( ( int )eOwner < 0 )||( ( int )eOwner >= m_data.Length ) )
		{
			NativeLog.nPrintE( "" );
			return;
		}
		m_data[ ( int )eOwner ].damageCount++;
	}

	/// <summary>
	/// 攻撃うけた回数取得.
	/// </summary>
	/// <param name="eOwner"></param>
	/// <returns></returns>
	public int GetDamageCount( cCARD_CTRL.eOWNER eOwner )
	{
		if( ( ( int )eOwner < 0 )||( ( int )eOwner >= m_data.Length ) )
		{
			NativeLog.nPrintE( "" );
			return 0;
		}
		return m_data[ ( int )eOwner ].damageCount;
	}

	/// <summary>
	/// 反射回数を加算.
	/// </summary>
	/// <param name="eOwner"></param>
	public void AddReflectionCount( cCARD_CTRL.eOWNER eOwner )
	{
		if( ( ( int )eOwner < 0 )||( ( int )eOwner >= m_data.Length ) )
		{
			NativeLog.nPrintE( "" );
			return;
		}
		m_data[ ( int )eOwner ].reflectionCount++;
	}

	/// <summary>
	/// 反射回数取得.
	/// </summary>
	/// <param name="eOwner"></param>
	/// <returns></returns>
	public int GetReflectionCount( cCARD_CTRL.eOWNER eOwner )
	{
		if( ( ( int )eOwner < 0 )||( ( int )eOwner >= m_data.Length ) )
		{
			NativeLog.nPrintE( "" );
			return 0;
		}
		return m_data[ ( int )eOwner ].reflectionCount;
	}

	/// <summary>
	/// 防御状態設定.
	/// </summary>
	/// <param name="eOwner"></param>
	/// <param name="charaIndex"></param>
	/// <param name="def"></param>
	public void SetCharaDef( cCARD_CTRL.eOWNER eOwner, int charaIndex, int def )
	{
		if( ( ( int )eOwner < 0 )||( ( int )eOwner >= m_data.Length ) )
		{
			NativeLog.nPrintE( "" );
			return;
		}
		// The indexer adds or overwrites, so setting the same character twice keeps only the last
		// value.
		m_data[ ( int )eOwner ].dicCharaDef[ charaIndex ]	= def;
	}

	/// <summary>
	/// 防御状態取得.
	/// </summary>
	/// <param name="eOwner"></param>
	/// <param name="charaIndex"></param>
	/// <returns></returns>
	public int GetCharaDef( cCARD_CTRL.eOWNER eOwner, int charaIndex )
	{
		if( ( ( int )eOwner < 0 )||( ( int )eOwner >= m_data.Length ) )
		{
			NativeLog.nPrintE( "" );
			return 0;
		}
		// An unregistered character returns 0 after logging, the same value as an out-of-range
		// owner.
		if( !m_data[ ( int )eOwner ].dicCharaDef.ContainsKey( charaIndex ) )
		{ // 登録されていない.
			NativeLog.nPrintE( "" );
			return 0;
		}
		return m_data[ ( int )eOwner ].dicCharaDef[ charaIndex ];
	}
}
