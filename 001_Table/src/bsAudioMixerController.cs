/*
 * Finds the AudioMixer named by audioMixerName among loaded objects and, in Start, wraps each
 * group listed in aryGroupName with a bsAudioMixerGroupsObject added to this GameObject. GetGroup,
 * SetVolume and SetSFX index aryGroup by the eMixierGroup value, so the enum and aryGroupName must
 * keep the same order. They also need Start to have found every group.
 */
using UnityEngine;
using UnityEngine.UI;                 // UIを使用する
using UnityEngine.Audio;
using System;

public class bsAudioMixerController : MonoBehaviour
{
    public enum eMixierGroup
	{
		Master,
		BGMmaster,
		BGM,
		TrackA,
		TrackB,
		UiSE,
		GameSE,
	};

	AudioMixer Mixer;

	bsAudioMixerGroupsObject[] aryGroup;
	
	/// <summary>
	/// Same order as eMixierGroup: entry i is the group name matched for enum value i.
	/// </summary>
	string[]	aryGroupName = 
	{
		"Master",
		"BGMmaster",
    	"BGM",		         
		"TrackA",		       
    	"TrackB",		      
    	"UiSE",
    	"GameSE",
	};
	
	// Use this for initialization
	void Start()
	{
		// いきなりscriptableObjectからロードしようとすると失敗するかもしれない
		// リソースファイルのロードを試します。
		
		UnityEngine.Object[] all = Resources.FindObjectsOfTypeAll( typeof( AudioMixer ) );
		// Resources.FindObjectsOfTypeAll also returns loaded assets that are not in a scene, so
		// the mixer asset can be found by name.
		foreach (UnityEngine.Object _o in all )
		{
			AudioMixer _a = (AudioMixer)_o;
			
			if ( _a.name == audioMixerName )
			{
				Mixer = _a;
				break;
			}
		}

		if ( null == Mixer )
		{
			Debug.LogError("Error NotFound AudioMixer:"+audioMixerName);
			return;
		}
		
		// グループ取得
		aryGroup = new bsAudioMixerGroupsObject[ aryGroupName.Length ];
		AudioMixerGroup[] mixerGroupAry = Mixer.FindMatchingGroups( string.Empty );
		{	// grouAryの分だけループ(オーディオミキサーの必要数)
			for ( int i=0; i<aryGroup.Length; i++ )
			{
				bool b = false;
				
				// ミキサーに設定された分だけループ
				foreach (AudioMixerGroup ag in mixerGroupAry )
				{
					if ( ag.name == aryGroupName[i] )
					{
						// 一致確認
						aryGroup[i] = gameObject.AddComponent<bsAudioMixerGroupsObject>();
						aryGroup[i].Init( ag, Mixer );
						
						b = true;
						break;
					}
				}
				
				// A missing group ends Start, leaving that entry and all later ones null.
				if ( !b ) 
				{
					Debug.LogError("Error NotFoud Group:"+aryGroupName[i] );
					return;
				}
			}			
		}
	}
	
	
	void OnDestroy()
	{
		Debug.Log("OnDestroy bsAudioMixerController" );
		
		if ( null != aryGroup )
		{
			for ( int i=0; i<aryGroup.Length; i++ )
			{
				if ( null != aryGroup[i] )
				{
					Destroy( aryGroup[i] );
				}
			}
		}
		aryGroup = null;
		
		Mixer = null;
	}

	// Update is called once per frame
	void Update()
	{
    }
	
	
	private string audioMixerName = "sgfAudioMixer";

	public bsAudioMixerGroupsObject GetGroup( eMixierGroup e )
	{
		int n = (int)e;
		return aryGroup[n];
	}

	public void SetVolume( eMixierGroup e, float vol, float time )
	{
		aryGroup[ (int)e ].SetVolume( vol, time );
	}
	
	public void SetSFX( eMixierGroup e, string s, float param )
	{
		aryGroup[ (int)e ].SetSFX( s, param );
	}
}
