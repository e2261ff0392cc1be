/*
 * Loads and plays background music bgmId delay seconds after Start, then destroys this component
 * but not its GameObject.
 */
using UnityEngine;

/// <summary>
/// Animation BGM.
/// </summary>
public class Debug_AnimationSoundBGM : MonoBehaviour {

    public float delay;
    public int bgmId;

	void Start () {
        this.Invoke( new System.Action( this.PlaySound).Method.Name, this.delay);
	}

    void PlaySound()
    {
        bsSingleton<bsAudioManager>.Instance.BGM_LoadPlay( this.bgmId,false );

        GameObject.Destroy( this);

    }
		
}
