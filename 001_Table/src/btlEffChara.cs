/*
 * Creates particle effects attached to one battle character and tracks them so they can be checked
 * or removed later. Create and CreateDamage both go through CreateCommon, which looks up the
 * effect's table record and picks the character's marker parent or front parent. It then has
 * btlEffUtil instantiate and start the prefab and stores the result in m_listData. Damage effects
 * also record the attacker's owner and character index. The Destroy and IsPlay overloads use that
 * tag to act on every effect or only on those from one attacker.
 */
using System.Collections.Generic;
using UnityEngine;

public class btlEffChara
{
	public enum EFF_PARENT
	{
		CHAR_PAR,
		CHAR_FRONT,
	}

	/// <summary>
	/// Pairs an effect wrapper with the attacker that caused it, so the filtered Destroy and IsPlay
	/// overloads can find it. The defaults OWNER_NONE and -1 are the same values Create passes, so
	/// untagged effects match a filter on those values.
	/// </summary>
	private class EffData
	{
		public btlEffGo			effGo;
		public cCARD_CTRL.eOWNER	eAtkOwner	= cCARD_CTRL.eOWNER.OWNER_NONE;
		public int				atkCharaIndex	= -1;
	}

	private battleMain							m_btl;
	private btlCharaBase						m_chara;
	/// <summary>
	/// Holds every effect created for this character until a Destroy overload removes it; IsPlay
	/// and IsPlayEffOnceParticle only read it.
	/// </summary>
	private List<EffData>						m_listData	= new List<EffData>();

	/// <summary>
	/// 
	/// </summary>
	/// <param name="chara"></param>
	public btlEffChara( btlCharaBase chara )
	{
		m_btl	= battleMain.GetInstance();
		m_chara	= chara;
	}

	/// <summary>
	/// 
	/// </summary>
	/// <param name="eEff"></param>
	/// <param name="nSize"></param>
	/// <param name="isSe"></param>
	public void Create( int eEff,  sbyte nSize, bool isSe )
	{
		// Tags the effect with OWNER_NONE and -1, so only Destroy(OWNER_NONE, -1) or
		// IsPlay(OWNER_NONE, -1) pick it out among tagged effects.
		CreateCommon( eEff, nSize, cCARD_CTRL.eOWNER.OWNER_NONE, -1, isSe );
	}

	/// <summary>
	///
	/// </summary>
	/// <param name="eEff"></param>
	/// <param name="nSize"></param>
	/// <param name="eAtkOwner"></param>
	/// <param name="atkCharaIndex"></param>
	/// <param name="isSe"></param>
	public void CreateDamage( int eEff, sbyte nSize, cCARD_CTRL.eOWNER eAtkOwner, int atkCharaIndex, bool isSe )
	{
		CreateCommon( eEff, nSize, eAtkOwner, atkCharaIndex, isSe );
	}

	/// <summary>
	/// 
	/// </summary>
	/// <param name="eEff"></param>
	/// <param name="nSize"></param>
	/// <param name="eAtkOwner"></param>
	/// <param name="atkCharaIndex"></param>
	/// <param name="isSe"></param>
	private void CreateCommon( int eEff, sbyte nSize = 0, cCARD_CTRL.eOWNER eAtkOwner = cCARD_CTRL.eOWNER.OWNER_NONE, int atkCharaIndex = -1, bool isSe = false )
	{
		GameObject	goPar	= null;
		// The NULL id is rejected before any table lookup, so nothing is created or added to the
		// list.
		if( eEff == Table.eBattleEffectTable.NULL )
		{
			NativeLog.nPrintW( "btlEffChara eEff NULL" );
			return;
		}
		Table.BattleEffectTable.Param	btlEffect	= bsSingleton<gdTable>.Instance.BattleEffect.Item( eEff );
		if( btlEffect == null )
		{
			NativeLog.nPrintE( "btlEffect == null" );
			return;
		}

		bool	bMarkBase	= true;
		if( btlEffect.attach_point == Table.eBattleEffectTable_AttackPoint.MARKER )
		{
			bMarkBase	= true;
		}
		else if( btlEffect.attach_point == Table.eBattleEffectTable_AttackPoint.CHARA_FRONT )
		{
			bMarkBase	= false;
		}
		else
		{
			// Any attach point other than CHARA_FRONT leaves bMarkBase true, so an unknown value
			// is logged and still attached under GoCharPar.
			NativeLog.nPrintE( "btlEffect.attach_point=" + btlEffect.attach_point
				+ ", id=" + btlEffect.selfId );
		}

		if( bMarkBase )
		{
			goPar	= m_chara.GoCharPar;
		}
		else
		{
			goPar	= m_chara.GoCharFront;
		}

		if( goPar == null )
		{
			NativeLog.nPrintE( "goPar == null" );
			return;
		}

		GameObject	goCharEff	= null;
		// If the prefab cannot be loaded, goCharEff stays null and a wrapper around null is still
		// added; btlEffGo checks for null in each of its methods, so that entry never reports
		// playing.
		btlEffUtil.InstantiateEFFECT( ref goPar, ref goCharEff, eEff, nSize, isSe );

		// 追加.
		EffData	eff	= new EffData();
		eff.effGo	= new btlEffGo( goCharEff );
		eff.eAtkOwner	= eAtkOwner;
		eff.atkCharaIndex	= atkCharaIndex;
		m_listData.Add( eff );
	}

	/// <summary>
	/// 削除.
	/// </summary>
	public void Destroy()
	{
		foreach( EffData data in m_listData )
		{
			if( ( data == null )||( data.effGo == null ) ) continue;
			// Wrappers whose GameObject is already gone return at once, so calling this after
			// IsPlay(true) has cleaned up finished effects is harmless.
			data.effGo.Destroy();
		}
		m_listData.Clear();
	}

	/// <summary>
	/// 削除.
	/// </summary>
	/// <param name="eAtkOwner"></param>
	/// <param name="atkCharaIndex"></param>
	public void Destroy( cCARD_CTRL.eOWNER eAtkOwner, int atkCharaIndex )
	{
		// Matches need both owner and index to be equal: with owner PLAYER1 and index 2, an entry
		// tagged PLAYER1 with index 1 is kept.
		for( int i = 0; i < m_listData.Count; i++ )
		{
			if( ( m_listData[ i ] == null )||( m_listData[ i ].effGo == null )||( m_listData[ i ].eAtkOwner != eAtkOwner )
				||( m_listData[ i ].atkCharaIndex != atkCharaIndex ) ) continue;
			m_listData[ i ].effGo.Destroy();
			// Matching slots are nulled inside the loop and removed afterwards, so indices do not
			// shift while the loop is still walking the list.
			m_listData[ i ]	= null;

		}
		m_listData.RemoveAll( s => { return s == null; } );
	}

	/// <summary>
	/// 再生中かどうか.
	/// </summary>
	/// <returns></returns>
	public bool IsPlay()
	{
		bool	isPlay	= false;
		// The loop does not stop at the first playing effect, because IsPlay(true) also destroys
		// each effect that has finished; every finished entry is cleaned up in one call, though
		// its wrapper stays in the list.
		for( int i = 0; i < m_listData.Count; i++ )
		{
			EffData	data	= m_listData[ i ];
			if( ( data == null )||( data.effGo == null ) ) continue;
			if( data.effGo.IsPlay( true ) )
			{
				isPlay	= true;
			}
		}
		return isPlay;
	}

	/// <summary>
	/// 再生中かどうか.
	/// </summary>
	/// <returns></returns>
	public bool IsPlay( cCARD_CTRL.eOWNER eAtkOwner, int atkCharaIndex )
	{
		bool	isPlay	= false;
		for( int i = 0; i < m_listData.Count; i++ )
		{
			EffData	data	= m_listData[ i ];
			if( ( data == null )||( data.effGo == null )||( data.eAtkOwner != eAtkOwner )
				||( data.atkCharaIndex != atkCharaIndex ) ) continue;
			if( data.effGo.IsPlay( true ) )
			{
				isPlay	= true;
			}
		}
		return isPlay;
	}

	/// <summary>
	/// 
	/// </summary>
	/// <param name="bFin">再生中の都度削除するならTrue。</param>
	/// <returns>再生中ならTrue、再生終了時Falseを返す。</returns>
	public bool IsPlayEffOnceParticle( bool bFin )
	{
		// IsPlay(false) never destroys anything. With bFin false it returns true at the first
		// playing effect. With bFin true it stops every playing particle system and then returns
		// false.
		foreach( EffData data in m_listData )
		{
			if( ( data == null )||( data.effGo == null ) ) continue;
			if( data.effGo.IsPlay( false ) )
			{
				if( bFin )
				{
					data.effGo.Stop();
				}
				else
				{
					return	true;
				}
			}
		}
		return	false;
	}
}
