/*
 * Provides static helpers that turn battle effect table records into effect ids and spawned,
 * playing particle objects. CreateEffectIdArray must run before GetEffectId, which otherwise
 * returns NULL. The instantiate methods load the prefab through the battle resource manager and
 * attach it to goPar with a zero local offset, except InstantiatePostEffect. They then raise
 * render queues to the table value and restart the root "parent" particle system.
 * InstantiateEFFECT and InstantiateEFFECTSP also schedule that child's destruction after its
 * duration.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 
/// </summary>
public static class btlEffUtil
{
	/// <summary>
	/// 
	/// </summary>
	private static int[,,]	s_effectIdArray	= null;

	/// <summary>
	/// 
	/// </summary>
	public static void CreateEffectIdArray()
	{
		// Builds a lookup cube indexed by effect type, attack type and attribute, sized by each
		// table's MAX, mapping each combination to a battle effect id. Cells with no table record
		// keep int's default of 0.
		s_effectIdArray	= new int[ Table.eBattleEffectTable_EffectType.MAX, Table.eAttackAttributeTable.MAX, Table.eAttributeTable.MAX ];

		List<Table.BattleEffectTable.Param>	listBattleEffect	= bsSingleton<gdTable>.Instance.BattleEffect.GetList();
		foreach( Table.BattleEffectTable.Param param in listBattleEffect )
		{
			// Records whose indices are negative or beyond the cube's size are skipped without
			// logging. If two records share a combination, the later one in list order overwrites
			// the earlier.
			if(	( param.effect_type < 0 )||( param.attack_type < 0 )||( param.attribute < 0 )
				||( param.effect_type >= s_effectIdArray.GetLength( 0 ) )||( param.attack_type >= s_effectIdArray.GetLength( 1 ) )||( param.attribute >= s_effectIdArray.GetLength( 2 ) ) )
			{
				continue;
			}

			s_effectIdArray[ param.effect_type, param.attack_type, param.attribute ]	= param.selfId;
		}
	}

	/// <summary>
	/// 
	/// </summary>
	public static void DestroyEffectIdArray()
	{
		// After this call GetEffectId logs an error and returns NULL until CreateEffectIdArray
		// runs again.
		s_effectIdArray	= null;
	}

	/// <summary>
	/// マスタデータから、対応のエフェクトに変換する.
	/// </summary>
	/// <param name="effType"></param>
	/// <param name="atkType"></param>
	/// <param name="attribute"></param>
	/// <returns></returns>
	public static int GetEffectId( int effType, int atkType, int attribute )
	{
		if( s_effectIdArray == null ){
			NativeLog.nPrintE( "s_effectIdArray == null" );
			return Table.eBattleEffectTable.NULL;
		}

		// Each index is checked against its own dimension, so for example attribute equal to
		// eAttributeTable.MAX is rejected rather than wrapping into another cell.
		if(	( effType < 0 )||( atkType < 0 )||( attribute < 0 )
			||( effType >= s_effectIdArray.GetLength( 0 ) )||( atkType >= s_effectIdArray.GetLength( 1 ) )||( attribute >= s_effectIdArray.GetLength( 2 ) ) )
		{
			NativeLog.nPrintE( "GetEffectId effType=" + effType + ", atkType=, attribute=" + attribute );
			return Table.eBattleEffectTable.NULL;
		}
		return s_effectIdArray[ effType, atkType, attribute ];
	}

	/// <summary>
	/// 
	/// </summary>
	/// <param name="effId"></param>
	public static void PlayEffectSE( int effId )
	{
		Table.BattleEffectTable.Param	btlEffEffect	= bsSingleton<gdTable>.Instance.BattleEffect.Item( effId );

		if( btlEffEffect == null ) return;

		// se0 and se1 are each played when set, so one effect can trigger zero, one or two sound
		// effects in that order.
		if( btlEffEffect.se0 != Table.eSoundSETable.NONE )
		{
			bsSingleton<bsAudioManager>.Instance.SE_Play( btlEffEffect.se0 );
		}

		if( btlEffEffect.se1 != Table.eSoundSETable.NONE )
		{
			bsSingleton<bsAudioManager>.Instance.SE_Play( btlEffEffect.se1 );
		}
	}

	/// <summary>
	/// 攻撃Particleプレハブを取得し指定したゲームオブジェクトへ生成.
	/// </summary>
	/// <param name="goPar">プレハブを生成先となるゲームオブジェクト</param>
	/// <param name="goCharEff">再生するエフェクト</param>
	public static void InstantiateEFFECT( ref GameObject goPar, ref GameObject goCharEff, int eEff, sbyte nSize, bool isSe )
	{
		// Maps the requested size onto a prefab variant index: nSize 0 or 1 asks for variant 0,
		// and 2 or 3 for variant 1. nSize must be 0 to 3, since other values index outside this
		// array.
		sbyte[]	convSize	= new sbyte[]{ 0, 0, 1, 1 };

		if( eEff == Table.eBattleEffectTable.NULL )
		{
			NativeLog.nPrintE( "InstantiateEFFECT eEff Table.eBattleEffectTable.NULL." );
			return;
		}
		GameObject	effPrefab	= battleMain.GetInstance().ResManager.GetEffPrefab( eEff, convSize[ ( int )nSize ] );
		if( effPrefab == null )
		{
			string resPath	= GetResPath( eEff );
			NativeLog.nPrintE( "InstantiateEFFECT effPrefab null. eEff=" + eEff + ", nSize=" + nSize + ", resPath=" + resPath );
			return;
		}
		goCharEff	= ( GameObject )Object.Instantiate( effPrefab, Vector3.zero, Quaternion.identity );
		// The instance is reparented and then reset to zero local position and rotation, so it
		// sits exactly at goPar whatever the world transform.
		goCharEff.transform.parent			= goPar.transform;
		goCharEff.transform.localPosition	= Vector3.zero;
		goCharEff.transform.localRotation	= Quaternion.identity;

		// The sound plays only after the prefab has been found and spawned; a failed load returns
		// earlier and stays silent even with isSe true.
		InstantiateEFFECTPlay( ref goCharEff, eEff );

		// SE.
		if( isSe )
		{
			PlayEffectSE( eEff );
		}
	}

	/// <summary>
	/// エフェクトを後ろに再生する.
	/// </summary>
	/// <param name="goPar"></param>
	/// <param name="goCharEff"></param>
	/// <param name="eEff"></param>
	public static void InstantiatePostEffect( ref GameObject goPar, ref GameObject goCharEff, int eEff )
	{
		sbyte	nSize		= 0;
		// nSize is fixed at 0, so this path always loads variant 0.
		sbyte[]	convSize	= new sbyte[]{ 0, 0, 1, 1 };

		if( eEff == Table.eBattleEffectTable.NULL )
		{
			NativeLog.nPrintE( "InstantiatePostEffect eEff Table.eBattleEffectTable.NULL." );
			return;
		}
		GameObject	effPrefab	= battleMain.GetInstance().ResManager.GetEffPrefab( eEff, convSize[ ( int )nSize ] );
		if( effPrefab == null )
		{
			string resPath	= GetResPath( eEff );
			NativeLog.nPrintE( "InstantiatePostEffect effPrefab null. eEff=" + eEff + ", nSize=" + nSize + ", resPath=" + resPath );
			return;
		}
		goCharEff	= ( GameObject )Object.Instantiate( effPrefab, Vector3.zero, Quaternion.identity );
		goCharEff.transform.parent			= goPar.transform;
		// Puts the effect 1.5 units along goPar's local z axis instead of at its origin; nothing
		// else differs from InstantiateEFFECT except that no sound is played.
		goCharEff.transform.localPosition	= new Vector3( 0f,0f,1.5f );
		goCharEff.transform.localRotation	= Quaternion.identity;

		InstantiateEFFECTPlay( ref goCharEff, eEff );

		// SEは再生しない.
	}

	/// <summary>
	/// 
	/// </summary>
	/// <param name="goCharEff"></param>
	/// <param name="eEff"></param>
	private static void InstantiateEFFECTPlay( ref GameObject goCharEff, int eEff )
	{
		// Everything below works on the child named "parent". When that child is missing, the root
		// is only deactivated and reactivated, with no queue changes, no scheduled destruction and
		// no particle playback.
		GameObject			goParent	= goCharEff.FindInChildren( "parent" );
		ParticleSystem		ptsParent	= ( goParent != null )? goParent.GetComponent<ParticleSystem>(): null;

		// RenderQueue設定.
		int	renderQueue	= GetRenderQueue( eEff );
		// GetRenderQueue returns -1 when the table record is missing, which skips all queue
		// changes.
		if( renderQueue >= 0 )
		{
			if( ptsParent != null )
			{
				Renderer	ptsrender	= ptsParent.GetComponent<Renderer>();
				if( ( ptsrender != null )&&( ptsrender.material != null ) )
				{
					// The queue is only raised, never lowered: a material at 3000 with a table
					// value of 3100 becomes 3100, while one at 3200 stays 3200.
					ptsrender.material.renderQueue	= Mathf.Max( ptsParent.GetComponent<Renderer>().material.renderQueue, renderQueue );
				}
			}

			if( goParent != null )
			{
				// GetComponentsInChildren includes goParent itself, so its renderer is checked a
				// second time here, which leaves the same result because of Mathf.Max.
				Renderer[]	aryRenderer = goParent.GetComponentsInChildren<Renderer>();
				if( aryRenderer != null )
				{
					foreach( Renderer chiled in aryRenderer )
					{
						if( chiled.material == null )
						{
							continue;
						}
						chiled.material.renderQueue	= Mathf.Max( chiled.material.renderQueue, renderQueue );
					}
				}
			}
		}

		// 再生時間分の料のParticleEmitterを生成.
		goCharEff.SetActive( false );
		// Clearing and stopping while the object is inactive removes leftover particles from the
		// prefab, so Play further down restarts the effect from the beginning.
		if( ptsParent != null )
		{
			ptsParent.Clear();
			ptsParent.Stop();
		}
		if( goParent != null )
		{
			// 一定時間立つと削除.
			CT01_DeadTime_IgnoreTimeScale	deadTime	= goCharEff.GetComponent<CT01_DeadTime_IgnoreTimeScale>();
			// Automatic destruction is scheduled only when the root has no
			// CT01_DeadTime_IgnoreTimeScale component. It targets the "parent" child after
			// ptsParent.duration seconds, not the spawned root.
			if( ( deadTime == null )&&( ptsParent != null ) )
			{
				battleMain	btlMan	= battleMain.GetInstance();
				btlMan.DestroyGO( goParent, ptsParent.duration );
			}
		}

		if( ptsParent != null )
		{
			ptsParent.Stop();
		}
		// The object is reactivated before Play, so playback starts on an active hierarchy.
		goCharEff.SetActive( true );
		if( ptsParent != null )
		{
			ptsParent.Play();
		}
	}

	/// <summary>
	/// 攻撃Particleプレハブを取得し指定したゲームオブジェクトへ生成.
	/// </summary>
	/// <param name="goPar">プレハブを生成先となるゲームオブジェクト</param>
	/// <param name="goCharEff">再生するエフェクト</param>
	public static void InstantiateEFFECTSP( ref GameObject goPar, ref GameObject goCharEff, int eEff )
	{
		Vector3		vSetPos	= Vector3.zero;
		Vector3		vSetRot	= Vector3.zero;

		battleMain	btlMan	= battleMain.Instance;

		if( eEff == Table.eBattleEffectTable.NULL )
		{
			NativeLog.nPrintE( "InstantiateEFFECTSP eEff Table.eBattleEffectTable.NULL." );
			return;
		}
		// Always loads prefab variant 0 and plays no sound.
		GameObject	effPrefab	= btlMan.ResManager.GetEffPrefab( eEff, 0 );
		if( effPrefab == null )
		{
			string resPath	= GetResPath( eEff );
			NativeLog.nPrintE( "InstantiateEFFECTSP effPrefab null. eEff=" + eEff + ", resPath=" + resPath );
			return;
		}
		goCharEff	= ( GameObject )Object.Instantiate( effPrefab, Vector3.zero, Quaternion.identity );
		goCharEff.transform.parent			= goPar.transform;
		goCharEff.transform.localPosition	= Vector3.zero;
		goCharEff.transform.localRotation	= Quaternion.identity;

		GameObject			goParent	= goCharEff.FindInChildren( "parent" );
		ParticleSystem		ptsParent	= ( goParent != null )? goParent.GetComponent<ParticleSystem>(): null;

		// RenderQueue設定.
		int	renderQueue	= GetRenderQueue( eEff );
		if( renderQueue >= 0 )
		{
			if( ptsParent != null )
			{
				Renderer	ptsrender	= ptsParent.GetComponent<Renderer>();
				if( ( ptsrender != null )&&( ptsrender.material != null ) )
				{
					ptsrender.material.renderQueue = Mathf.Max( ptsParent.GetComponent<Renderer>().material.renderQueue, renderQueue );
				}
			}

			if( goParent != null )
			{
				Renderer[]	aryRenderer = goParent.GetComponentsInChildren<Renderer>();
				if( aryRenderer != null )
				{
					foreach( Renderer chiled in aryRenderer )
					{
						if( chiled.material == null )
						{
							continue;
						}
						chiled.material.renderQueue	= Mathf.Max( chiled.material.renderQueue, renderQueue );
					}
				}
			}
		}

		// 再生時間分の寿命を送ったら削除.
		goCharEff.SetActive( false );
		if( ptsParent != null )
		{
			ptsParent.Clear();
			ptsParent.Stop();

			// Unlike InstantiateEFFECTPlay, destruction of the "parent" child is scheduled
			// whenever a particle system exists, regardless of any CT01_DeadTime_IgnoreTimeScale
			// component on the root.
			btlMan.DestroyGO( goParent, ptsParent.duration );

			ptsParent.Stop();
		}

		goCharEff.SetActive( true );
		if( ptsParent != null )
		{
			ptsParent.Play();
		}
	}

	/// <summary>
	/// 
	/// </summary>
	/// <param name="go"></param>
	public static void SetIgnoreTimeScale( GameObject go )
	{
		if( go == null ) return;
		// Skips near-zero time scales, where 1 / timeScale would become huge or infinite.
		if( Time.timeScale <= 0.0001f ) return;

		// Cancels the global time scale for every particle system under go: at timeScale 0.5 the
		// speed becomes 2.0, so the effect plays at real-time pace.
		float	speed	= 1.0f / Time.timeScale;
		ParticleSystem[]	aryPts	= go.GetComponentsInChildren<ParticleSystem>();
		if( aryPts != null )
		{
			foreach( ParticleSystem pts in aryPts )
			{
				pts.playbackSpeed	= speed;
			}
		}
	}

	/// <summary>
	/// バトルエフェクトのデータを取得しレンダーキューを取得する
	/// </summary>
	/// <param name="btlEffId"></param>
	/// <returns></returns>
	public static int GetRenderQueue( int btlEffId )
	{
		Table.BattleEffectTable.Param	effectData	= bsSingleton<gdTable>.Instance.BattleEffect.Item( btlEffId );
		if( effectData == null )
		{
			// -1 makes callers skip render queue changes.
			return	-1;
		}

		return	effectData.render_queue;
	}

	/// <summary>
	/// バトルエフェクトのデータを取得しPATHを取得する
	/// </summary>
	/// <param name="btlEffId"></param>
	/// <returns></returns>
	public static string GetResPath( int btlEffId )
	{
		Table.BattleEffectTable.Param	effectData	= bsSingleton<gdTable>.Instance.BattleEffect.Item( btlEffId );
		if( effectData == null )
		{
			// Both a missing effect record and a missing resource record give an empty string; the
			// instantiate methods use it only in error logs.
			return	string.Empty;
		}
		Table.ResourceTable.Param		resourceData	= bsSingleton<gdTable>.Instance.Resource.Item( effectData.resource );
		if( resourceData == null )
		{
			return	string.Empty;
		}
		return	resourceData.path;
	}
}
