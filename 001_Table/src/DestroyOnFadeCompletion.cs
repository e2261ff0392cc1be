/*
 * Destroys this object when FadeCompleted runs and then calls the optional callback, which still
 * runs because Unity delays destruction until the end of the frame.
 */
using UnityEngine;

public class DestroyOnFadeCompletion : MonoBehaviour {

    public delegate void OnFadeCompleted();

    public OnFadeCompleted onFadeCompleted;
    
    void FadeCompleted () {

        Destroy(this.gameObject);

        if (onFadeCompleted != null)
        {
            onFadeCompleted();
        }
	}
}
