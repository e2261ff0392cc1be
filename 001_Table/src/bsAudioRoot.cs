using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;

/// <summary>
/// The sound root under the system object. It holds the mixer controller and three pools: BGM, UI
/// sound effects and game sound effects, each a bsAudioControllerBase whose play ids are table rows.
/// BGM rows are registered from the SoundBGM table; SE rows are registered per group by LoadSeData.
/// One BGM plays at a time.
/// </summary>
public class bsAudioRoot : MonoBehaviour
{
	private const int BGM_OBJ_MAX		= 2;
	private const int UI_SE_OBJ_MAX		= 20;
	private const int GAME_SE_OBJ_MAX	= 20;

	private static bsAudioRoot _instance = null;

	private bsAudioMixerController	mixer;
	private bsAudioControllerBase	bgm;
	private bsAudioControllerBase	uiSE;
	private bsAudioControllerBase	gameSE;

	// 登録済みのSE (コントローラは重複登録をエラーにするため)
	private HashSet<int> loadedUiSE = new HashSet<int>();
	private HashSet<int> loadedGameSE = new HashSet<int>();

	private uint bgmHandle = bsAudioControllerBase.HANDLE_NULL;

	/// <summary>
	/// The SoundBGM row that plays, or last played; NONE before the first.
	/// </summary>
	public int BgmId { get; private set; }

	void Awake()
	{
		_instance = this;
		BgmId = Table.eSoundBGMTable.NONE;

		mixer = gameObject.AddComponent<bsAudioMixerController>();
		bgm = CreateController( "BGM", BGM_OBJ_MAX );
		uiSE = CreateController( "UiSE", UI_SE_OBJ_MAX );
		gameSE = CreateController( "GameSE", GAME_SE_OBJ_MAX );

		LoadBGMSettingData( false );
	}

	void OnDestroy()
	{
		if( _instance == this )
		{
			_instance = null;
		}
	}

	private bsAudioControllerBase CreateController( string name, int objMax )
	{
		GameObject go = new GameObject( name );
		go.transform.parent = transform;
		bsAudioControllerBase controller = go.AddComponent<bsAudioControllerBase>();
		controller.Create( go, name, objMax );
		return controller;
	}

	/// <summary>
	/// Path of a Resource table row, or an empty string for an id outside the table.
	/// </summary>
	public static string ResIdToResorceFullPathName( int resId )
	{
		if( Table.eResourceTable.NULL >= resId || Table.eResourceTable.MAX <= resId )
		{
			return string.Empty;
		}
		Table.ResourceTable.Param param = bsSingleton<gdTable>.Instance.Resource.Item( resId );
		if( param == null || param.path == null )
		{
			return string.Empty;
		}
		return param.path;
	}

	/// <summary>
	/// Registers the SoundSE rows in the list with the pool of the group (UiSE or GameSE). Rows
	/// already registered are skipped.
	/// </summary>
	public static void LoadSeData( bsAudioMixerController.eMixierGroup group, List<int> listSeID )
	{
		if( _instance == null || listSeID == null )
		{
			return;
		}

		bsAudioControllerBase controller = ( group == bsAudioMixerController.eMixierGroup.GameSE ) ? _instance.gameSE : _instance.uiSE;
		HashSet<int> loaded = ( group == bsAudioMixerController.eMixierGroup.GameSE ) ? _instance.loadedGameSE : _instance.loadedUiSE;
		AudioMixerGroup mixerGroup = _instance.GetMixerGroup( group );

		foreach( int id in listSeID )
		{
			if( loaded.Contains( id ) )
			{
				continue;
			}
			Table.SoundSETable.Param p = bsSingleton<gdTable>.Instance.SoundSE.Item( id );
			bool loop = ( p.play_type == Table.eSoundSETable_PlayType.LOOP );
			controller.AddPlayInfo( (uint)id, new bsAudioControllerBase.tagPlayInfo( Table.eResourceTable.NULL, p.resource_id, 1.0f, p.priority, loop, mixerGroup ) );
			loaded.Add( id );
		}
	}

	/// <summary>
	/// Registers every SoundBGM row. A row with the intro flag plays its own clip once and then the
	/// next row's clip as the loop. With reload the earlier rows are dropped first (new master data).
	/// </summary>
	public void LoadBGMSettingData( bool reload )
	{
		if( reload )
		{
			bgm.ClearPlayInfo();
		}
		if( bsSingleton<gdTable>.Instance == null || bsSingleton<gdTable>.Instance.SoundBGM == null )
		{
			return;
		}

		Table.SoundBGMTable table = bsSingleton<gdTable>.Instance.SoundBGM;
		AudioMixerGroup mixerGroup = GetMixerGroup( bsAudioMixerController.eMixierGroup.TrackA );
		int count = table.Count();
		for( int i = 0; i < count; i++ )
		{
			Table.SoundBGMTable.Param p = table.Item( i );
			int introResId = Table.eResourceTable.NULL;
			int mainResId = p.resource_id;
			if( p.intro_flag != 0 && i + 1 < count )
			{
				introResId = p.resource_id;
				mainResId = table.Item( i + 1 ).resource_id;
			}
			bgm.AddPlayInfo( (uint)i, new bsAudioControllerBase.tagPlayInfo( introResId, mainResId, 1.0f, bsAudioObject.PRIORITY_HIGEST_BGM_TRACK_A, true, mixerGroup ) );
		}
	}

	/// <summary>
	/// Stops the BGM that plays and starts the row bgmId. The fade is in seconds. The rows are
	/// registered here if the tables were not there yet when this root woke.
	/// </summary>
	public void PlayBgm( int bgmId, float fade )
	{
		NativeLog.nPrintD( "PlayBgm " + bgmId + " fade=" + fade );
		if( bgm.DicPlayInfoCount == 0 )
		{
			LoadBGMSettingData( false );
		}
		Stop( fade );
		BgmId = bgmId;
		bgmHandle = bgm.Play( (uint)bgmId );
	}

	public bool IsPlaying()
	{
		return bgm.IsPlaying( bgmHandle );
	}

	public void Stop( float fade )
	{
		if( bgmHandle != bsAudioControllerBase.HANDLE_NULL )
		{
			bgm.Stop( bgmHandle );
			bgmHandle = bsAudioControllerBase.HANDLE_NULL;
		}
	}

	public void Pause( bool pauseEnable )
	{
		bgm.Pause( bgmHandle, pauseEnable );
	}

	public uint playUiSE( int seId )
	{
		return uiSE.Play( (uint)seId );
	}

	public uint playGameSE( int seId )
	{
		return gameSE.Play( (uint)seId );
	}

	public void UiSE_Stop( uint handle )
	{
		uiSE.Stop( handle );
	}

	public void GameSE_Stop( uint handle )
	{
		gameSE.Stop( handle );
	}

	public void SE_Stop()
	{
		uiSE.Stop();
		gameSE.Stop();
	}

	/// <summary>
	/// Passes the level of the group to the mixer, reached over time seconds.
	/// </summary>
	public void SetVolume( bsAudioMixerController.eMixierGroup group, float volume, float time )
	{
		if( GetMixerGroup( group ) != null )
		{
			mixer.SetVolume( group, volume, time );
		}
	}

	public void SetSFX( string name, float param )
	{
		if( GetMixerGroup( bsAudioMixerController.eMixierGroup.Master ) != null )
		{
			mixer.SetSFX( bsAudioMixerController.eMixierGroup.Master, name, param );
		}
	}

	/// <summary>
	/// The mixer controller finds its groups in its Start; before that, or when the mixer asset is
	/// missing, there is no group and sounds go straight out.
	/// </summary>
	private AudioMixerGroup GetMixerGroup( bsAudioMixerController.eMixierGroup group )
	{
		try
		{
			bsAudioMixerGroupsObject obj = mixer.GetGroup( group );
			return ( obj != null ) ? obj.Group : null;
		}
		catch( System.NullReferenceException )
		{
			return null;
		}
	}
}
