/*
 * Destroys the object after deadTime, lengthened when timeScale exceeds 1, and sets it to ignore
 * time scale.
 */
using UnityEngine;

public class CT01_DeadTime_IgnoreTimeScale : MonoBehaviour
{
	public float deadTime;
	
	private void Awake ()
	{
		var time = deadTime;
		
		// Example: deadTime 2 at timeScale 3 gives 6.
		if (Time.timeScale > 1.0f)
			time = deadTime * Time.timeScale;
		
		Destroy(gameObject, time);
	}
	
	private void Start ()
	{
		btlEffUtil.SetIgnoreTimeScale (gameObject);
	}
}
