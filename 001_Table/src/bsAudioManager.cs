/*
 * Builds the scene object that holds bsAudioRoot and forwards BGM, sound effect, volume and effect
 * calls to that component. Create looks for the root under the object found through bs.sys. Only
 * when it has to create the root does it add the bsAudioRoot component and route button tap sounds
 * to SE_Play. The playback, volume and effect methods use audioCompo without a null check, so they
 * need a Create that built the root.
 */
using UnityEngine;
using System.Collections.Generic;

public class bsAudioManager : bsSingleton<bsAudioManager> {
    
    private static GameObject goAudioSrcRoot;
	private static readonly string SOUND_OBJECT_ROOT_NAME = "AudioRoot";
    private static bsAudioRoot audioCompo;

    public void Create()
    {
        goAudioSrcRoot = GameObject.Find ("/" + bs.sys + SOUND_OBJECT_ROOT_NAME);
        if ( null == goAudioSrcRoot )
        {
            // 親があるか
            GameObject go = GameObject.Find("/" + bs.sys);
            if ( null != go )
            {
                // If the parent is missing too, nothing is created and audioCompo keeps its
                // previous value.
                goAudioSrcRoot = new GameObject( SOUND_OBJECT_ROOT_NAME );
                goAudioSrcRoot.transform.parent = go.transform;
                audioCompo = goAudioSrcRoot.AddComponent<bsAudioRoot>();
                // A button's tap sound: its SoundSEID on the UI SE pool.
                UIButtonEx.onTapSe = ( seID ) => { SE_Play( seID ); };
            }
        }
    }
    
    public void Destroy()
    {
        if ( null != goAudioSrcRoot )
        {
            // Destroying the root GameObject also removes its components and children.
            GameObject.Destroy( goAudioSrcRoot );
            goAudioSrcRoot = null;
        }
    }

    public void Update()
    {
    }

    public void BGM_LoadPlayFade(int bgmID, float fade, bool isForce = false)
    {
        // 同じIDで再生中
        if (!isForce && audioCompo.IsPlaying() && audioCompo.BgmId == bgmID)
        {
            NativeLog.nPrintD("BGM_LoadPlayFade already. bgmID="+bgmID );
            return;
        }
        
        audioCompo.PlayBgm( bgmID, fade );
    }
    
    public void BGM_LoadPlay( int bgmID, bool isForce)
    {
        BGM_LoadPlayFade( bgmID, 0.0f, isForce);
    }
    
    public uint SE_Play(int seID)
    {
		uint h = audioCompo.playUiSE( seID );

		return h;
    }
    
    public uint GameSE_Play(int seID)
    {
		uint h = audioCompo.playGameSE( seID );

		return h;
    }
    
    public void SetVolume( bsAudioMixerController.eMixierGroup e, float volume, float time=0.0f)
    {
		NativeLog.nPrintD("SetVolume "+e+" "+volume+" t="+time );
        // The requested volume is reshaped by the easeOutCubic function of bsEasing over the range
        // 0 to 1 before it reaches bsAudioRoot.
        volume = bsEasing.GetFunction( bsEasing.Curve.easeOutCubic )(0.0f, 1.0f, volume);
		NativeLog.nPrintD("SetVolume(Easing) "+e+" "+volume+" t="+time );

		audioCompo.SetVolume( e, volume, time );
    }
    
    /// <summary>
    /// 音声停止
    /// </summary>
    /// <param name="fade">停止時のフェード秒</param>
    public void BGM_Stop( float fade = 0.0f )
    {
       audioCompo.Stop( fade );
    }
    
    public void SE_Stop()
    {
       audioCompo.SE_Stop();
    }
    
    public void UiSE_Stop( uint handle )
    {
       audioCompo.UiSE_Stop( handle );
    }
    
    public void GameSE_Stop( uint handle )
    {
       audioCompo.GameSE_Stop( handle );
    }

    public bool BGM_IsPlaying()
    {
        return audioCompo.IsPlaying();
    }

    public void BGM_Pause( bool pauseEnable )
    {
        audioCompo.Pause( pauseEnable );
    }
    
    // 設定データを再取得する
    public void ReloadBGMSettingData()
    {
        audioCompo.LoadBGMSettingData( true );
    }
    
    /// <summary>
    /// Appends, without clearing, the table row index i of each SoundSE row whose group_id equals
    /// groupID; this is the row position, not a field of the row. A null list returns at once.
    /// </summary>
    public void SE_GetDataList( List<int> listSeID, int groupID )
    {
        if ( null == listSeID )
        {
            return;
        }
        
        // テーブル取得(IDのみ使用)
		for( int i=0; i<bsSingleton<gdTable>.Instance.SoundSE.Count(); i++ )
		{
			Table.SoundSETable.Param p = bsSingleton<gdTable>.Instance.SoundSE.Item(i);
			
			// groupが違ったらリストに追加しない
			if ( groupID != p.group_id )
			{
			    continue;
			}
			
			listSeID.Add( i );
		}
    }
	
	public void SetSFX( string name, float param )
	{
		audioCompo.SetSFX ( name, param );
	}
}
