using UnityEngine;
using UnityEngine.Audio;

// このスクリプトはどこにもアタッチ必要なし
public class bsAudioMixer : MonoBehaviour
{
	/// <summary>
	/// Holds only a mixer reference and has no behaviour of its own.
	/// </summary>
	public AudioMixer Mixer;
	
	// Use this for initialization
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{
    }
}
