/*
 * Drives one AudioMixerGroup through the mixer's exposed float named "vol" plus the group name,
 * which Init sets. SetVolume with a time stores a target and a duration that Update closes frame
 * by frame. With zero or negative time the value is written at once.
 */
using UnityEngine;
using UnityEngine.UI;                 // UIを使用する
using UnityEngine.Audio;

public class bsAudioMixerGroupsObject : MonoBehaviour
{
	private string accessName = string.Empty;
	AudioMixer Mixer;
	public AudioMixerGroup Group;
	private float m_minVolume = -40.0f;     // 音量の最低値(実質再生しません)

	float m_volumeTarget;
	float m_volumeRemainingTime;
	// Use this for initialization
	void Start()
	{
		m_volumeTarget        = 1.0f;
		m_volumeRemainingTime = 0.0f;
	}

	// Update is called once per frame
	void Update()
	{
		if ( 0 >= m_volumeRemainingTime  ) return;
		
		float dt = Time.deltaTime;
		
		// On the last frame the target is written exactly instead of stepping past it.
		if ( dt >= m_volumeRemainingTime  )
		{
            // ターゲットボルームになるまでの残り時間がdtより小さい
            // なので強制ターゲットボリュームセット
            SetVolume(m_volumeTarget);
		    m_volumeRemainingTime = 0;
		}
		else 
		{	// ボリューム減算値計算
		    // Moves linearly toward the target: at -20 with target 0, 2 s left and a 0.5 s frame,
		    // the step is 10 per second, so the value becomes -15 and 1.5 s remain.
		    float v = GetVolume();
		    
		    // 残り時間から計算して1秒あたりのボリューム減算幅計算
		    float gensan = ( m_volumeTarget - v ) / m_volumeRemainingTime;

            SetVolume( v + ( gensan * dt ) );
		    m_volumeRemainingTime -= dt;
		}
		
	}
	
	void OnDestroy()
	{
        if ( null != Mixer )
		{
			Mixer = null;
		}
		
		if ( null != Group )
		{
			Group = null;
		}
	}

	public void Init( AudioMixerGroup _Group, AudioMixer _Mixer )
	{
		// 初期化
		Group = _Group;
		Mixer = _Mixer;
		
		accessName = "vol"+Group.name;
	}

    public void SetVolume(float volume, float time)
	{
        m_volumeTarget = volume;
        m_volumeRemainingTime = time;
        if ( 0 >= m_volumeRemainingTime  ) 
		{
            SetVolume(volume);
		    m_volumeRemainingTime = 0;
		}
	}

    public void SetVolume(float volume)
	{
		if ( null == Mixer ) return;
		
		Mixer.SetFloat(accessName, volume );
	}
	
	private float GetVolume( )
	{
		if ( null == Mixer ) return 0.0f;
		
		float volume;
		Mixer.GetFloat(accessName, out volume );
		return volume;
	}
	
	public bool IsPlaying()
	{
		if ( null == Mixer ) return false;
		
        // The group counts as audible while its volume parameter is above -40.
        bool ret = ( GetVolume() > m_minVolume );
			 
		return ret;
	}
	// フェード中か
	public bool IsFade()
	{
		if ( null == Mixer ) return false;
		
        bool ret = ( 0.0f < m_volumeRemainingTime );
			 
		return ret;
	}
	
	
	public void SetSFX( string s, float param )
	{
		if ( null == Mixer ) return;
		
		// Effect parameters are named "sfx", then s, then the group name.
		string accessName = "sfx" + s + Group.name;
		
		Mixer.SetFloat(accessName, param );
	}
}
