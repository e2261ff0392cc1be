/*
 * Plays one sound as an optional intro followed by a main clip, using two AudioSource components
 * added in Start: index 0 is the intro and index 1 the main clip. Play starts the intro at once
 * and schedules the main clip to begin when the intro ends. Pause keeps that hand-over by saving
 * the intro position and rescheduling the main clip. A null main clip marks the object as idle,
 * which is how the pool in bsAudioControllerBase tells lent objects from free ones. Start must run
 * before any instance method, since they all use aryAS.
 */
using UnityEngine;
using UnityEngine.UI;                 // UIを使用する
using UnityEngine.Audio;

public class bsAudioObject : MonoBehaviour
{
    private AudioSource[] aryAS;
	
	/// <summary>
	/// Values follow AudioSource.priority, with 0 the most important and 256 the least; sound
	/// effects get 1, one step after both BGM tracks.
	/// </summary>
	public static readonly int PRIORITY_HIGEST = 0;
	public static readonly int PRIORITY_LOWEST = 256;

	public static readonly int PRIORITY_HIGEST_BGM_TRACK_A = PRIORITY_HIGEST;
	public static readonly int PRIORITY_HIGEST_BGM_TRACK_B = PRIORITY_HIGEST;
	public static readonly int PRIORITY_HIGEST_SE = PRIORITY_HIGEST_BGM_TRACK_B+1;

    private static readonly int idxIntro = 0;
    private static readonly int idxMain = 1;
    private static readonly int dataNum = 2;
    
    
    private float currentIntroTime;

    [SerializeField]
	private bool Paused;
	
    // Use this for initialization
    void Start()
    {
        aryAS = new AudioSource[ dataNum ];
        for (int i = 0; i < dataNum; i++)
        {
            aryAS[ i ] = gameObject.AddComponent<AudioSource>();
        }
    }

    void OnDestroy()
    {
        Debug.Log("OnDestroy bsAudioObject" );

        for (int i = 0; i < aryAS.Length; i++)
        {
            Debug.Log("Destroy aryAS:"+i );
            Destroy( aryAS[ i ] );
        }
        aryAS = null;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    
    
    public bool IsPlaying()
    {
		// A paused object reports playing, so the pool never hands it out; with no main clip, as
		// after Stop, it is idle.
		if ( Paused ) return true;
		
	    if ( null == aryAS[ idxMain ].clip ) return false;
	    
	    {
	        bool f = aryAS[ idxIntro ].isPlaying;	// tureだと再生中
	        if ( f == true ) return true;
	    }
        bool f2 = aryAS[ idxMain ].isPlaying;	// tureだと再生中
        if ( f2 == true ) return true;
        
        return false;
    }
    
    
    /// <summary>
    /// イントロとメインの音声を設定して再生する
    /// </summary>
    public bool Play( AudioClip _introAC, AudioClip _mainAC, float volume, int priority, bool loop, AudioMixerGroup MixerGroup )
    {
	    debugTextOut("F");
	    
	    // 不正回避のために一度クリアしておく
        Stop();
		Paused = false;
        currentIntroTime = 0;

		float introLen = 0.0f;
		if ( null == _mainAC ) return false;
	    
	    debugTextOut("G");
        // メインよりまず先にイントロ
        if ( null != _introAC )
        {
            aryAS[ idxIntro ].outputAudioMixerGroup =  MixerGroup;
            aryAS[ idxIntro ].clip = _introAC;
            aryAS[ idxIntro ].priority = priority;
            aryAS[ idxIntro ].volume = volume;
            aryAS[ idxIntro ].Play();
            
            introLen = aryAS[ idxIntro ].clip.length;
        }

        aryAS[ idxMain ].outputAudioMixerGroup = MixerGroup;
        aryAS[ idxMain ].clip = _mainAC;
        aryAS[ idxMain ].priority = priority;
        aryAS[ idxMain ].volume = volume;
        aryAS[ idxMain ].loop = loop;
        // The delay equals the intro length, so with a 3.5 s intro the main clip starts 3.5 s
        // after it; without an intro the delay is 0 and the main clip starts at once.
        aryAS[ idxMain ].PlayDelayed ( introLen );

        string s = aryAS[ idxMain ].ToString() +"\n";
        s += aryAS[ idxMain ].clip.ToString() +"\n";
        s += aryAS[ idxMain ].priority.ToString() +"\n";
        s += aryAS[ idxMain ].volume.ToString() +"\n";
        s += aryAS[ idxMain ].loop.ToString() +"\n";
	    debugTextOut(s);
        return true;
    }
    
    public static void debugTextOut( string tx )
    {
    }
    
	
    /// <summary>
    /// 再生停止
    /// </summary>
    public void Stop()
    {
		// Clearing the clips is what makes IsPlaying return false, so the pool can reuse this
		// object.
		Paused = false;
		
		// それぞれ独立して停止で良い
		aryAS[ idxIntro ].Stop();
		aryAS[ idxMain ].Stop();
		
        // クリップ破棄
        aryAS[ idxIntro ].clip=null;
        aryAS[ idxMain ].clip=null;
    }

    /// <summary>
    /// 再生ポーズ
    /// </summary>
    /// <param name="pauseEnable">trueで停止する</param>
    public void Pause( bool pauseEnable )
    {
        // Ignored when idle or when the pause state would not change.
        if ( null == aryAS[ idxMain ].clip ) return;
		if ( Paused == pauseEnable ) return;
        
        Paused = pauseEnable;
    
        if ( null != aryAS[ idxIntro ].clip )
        {
            if ( pauseEnable )
            {
				// 0秒からになっている(よくわからないけどこういうのもある)
				// もういちど停止させるとちゃんとなる、基本的にほぼあり得ないけれど保険
                if ( 0==aryAS[ idxIntro ].time && false==aryAS[ idxIntro ].isPlaying )
                {
					// ポーズ後休止時にIntroが 0 から止まっていたら
					// PauseになってしまいPlayMainが前奏なしで歌がスタートしてしまうため
					// 0で止まった時は最初にPlayMainがつくられたときの状態に戻していただきたい。
					aryAS[ idxIntro ].clip=null;
				}
				else
				{
                	// The saved position lets the resume step work out how long the main clip must
                	// wait.
                	currentIntroTime = aryAS[ idxIntro ].time;
                	aryAS[ idxIntro ].Pause();
				}
            }
            else
            {
                aryAS[ idxIntro ].Play();
            }
        }
        
        if ( pauseEnable )
        {
            // While an intro clip is set, the main clip is only scheduled, so it is stopped
            // instead of paused and scheduled again on resume.
            if ( null != aryAS[ idxIntro ].clip )
            {
                // なぜかpause中の処理に止めがない場合
                // ループしている歌がずっと再生されている
                // なのでPause時にイントロだけ打ち消すのは
                // メインにすると挙動は不自然ではないんですよね
                aryAS[ idxMain ].Stop();
            }
            else
            {
                aryAS[ idxMain ].Pause();
            }
        }
        else
        {
            float lenI;
            if ( null != aryAS[ idxIntro ].clip )
            {
                // Example: a 4 s intro paused at 1.5 s gives a 2.5 s delay, so the main clip again
                // starts as the intro ends.
                lenI = aryAS[ idxIntro ].clip.length - currentIntroTime;
            }
            else
            {
                lenI = 0.0f;
            }

            if ( lenI > 0.0f )
            {
                aryAS[ idxMain ].PlayDelayed( lenI );
            }
            else
            {
                aryAS[ idxMain ].Play();
            }
        }
        
        if ( null == aryAS[ idxIntro ].clip )
        {
            // Without an intro, a main source at time 0 that is not playing, such as a finished
            // non-looping clip, is fully stopped so the object becomes free.
            bool b = (( 0==aryAS[ idxMain ].time ) && (false==aryAS[ idxMain ].isPlaying));
            
            if ( b ) Stop();
        }	
    }
    
    public void SetVolume( float volume )
    {
        aryAS[ idxIntro ].volume = volume;
        aryAS[ idxMain ].volume = volume;
    }
    
    public int GetPriority()
    {
	   // Read from the main source; the pool's priority search compares this value.
	   return aryAS[ idxMain ].priority;
    }

    public void GetOutputData( ref float[] samples, int channel )
    {
        int idx = -1;
        // The intro source is preferred while it plays; with neither playing, samples is left
        // unchanged.
        if ( aryAS[ idxIntro ].isPlaying ) idx = idxIntro; else if ( aryAS[ idxMain ].isPlaying ) idx = idxMain;
        if ( 0 > idx ) return;
        
        aryAS[ idx ].GetOutputData ( samples, channel );
    }
}
