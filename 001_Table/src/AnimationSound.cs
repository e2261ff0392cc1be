/*
 * Plays sound effect soundId delay seconds after Start, then destroys this component, leaving the
 * GameObject.
 */
using UnityEngine;

/// <summary>
/// Animation sound.
/// </summary>
public class AnimationSound : MonoBehaviour {

    public float delay;
    public int soundId;

	void Start () {
        this.Invoke( new System.Action( this.PlaySound).Method.Name, this.delay);
	}

    void PlaySound()
    {
        bsSingleton<bsAudioManager>.Instance.SE_Play( this.soundId);

        GameObject.Destroy( this);

    }
		
}
