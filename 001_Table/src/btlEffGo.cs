/*
 * Wraps one spawned effect GameObject and the ParticleSystem on its child named "parent", which is
 * what is checked for playback and stopped.
 */
using UnityEngine;

/// <summary>
/// エフェクトPARTICLE管理.
/// </summary>
public class btlEffGo
{
	private	GameObject			m_goEff;
	private	ParticleSystem		m_pts;

	/// <summary>
	/// コンストラクタ.
	/// </summary>
	/// <param name="go"></param>
	public btlEffGo( GameObject go )
	{
		m_goEff	= go;
		if( m_goEff != null )
		{
			// Only the "parent" child's ParticleSystem is looked up; if there is no such child,
			// m_pts stays null and IsPlay reports false.
			GameObject	goParent	= m_goEff.FindInChildren( "parent" );
			if( goParent != null )
			{
				m_pts	= goParent.GetComponent<ParticleSystem>();
			}
		}
	}

	/// <summary>
	/// 削除.
	/// </summary>
	public	void Destroy()
	{
		if( m_goEff == null ) return;	// もう削除済み.

		battleMain	btlManager	= battleMain.Instance;
		// Without a battleMain instance nothing is destroyed and the references are kept, so a
		// later call can still destroy the object.
		if( btlManager != null )
		{
			btlManager.DestroyGO( m_goEff, 0f );
			m_pts		= null;
			m_goEff	= null;
		}
	}

	/// <summary>
	/// 再生中フラグ.
	/// </summary>
	/// <param name="isDestroy">再生終了したら削除する場合はTrue.</param>
	/// <returns></returns>
	public bool IsPlay( bool isDestroy )
	{
		// With isDestroy true, a finished effect is destroyed the first time this is checked.
		if( ( m_pts != null )&&( m_pts.isPlaying ) )
		{
			return	true;
		}
		if( isDestroy )
		{
			Destroy();
		}
		return false;
	}

	/// <summary>
	/// 
	/// </summary>
	public void Stop()
	{
		if( m_pts == null ) return;
		m_pts.Stop();
	}
}
