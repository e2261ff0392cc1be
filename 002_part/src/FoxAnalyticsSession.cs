/*
 * Sends a session start on Awake and each resume from pause.
 */
using UnityEngine;

public class FoxAnalyticsSession : MonoBehaviour {

	void Awake () {
		FoxPlugin.sendStartSession ();
		return;
	}
	
	void OnApplicationPause(bool pause) {
		if ( ! pause ) {
			FoxPlugin.sendStartSession ();
		}
	}
}
