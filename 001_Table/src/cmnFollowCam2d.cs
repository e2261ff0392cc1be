/*
 * Each frame, copies the 2D UI camera's world position onto this object.
 */
using UnityEngine;

public class cmnFollowCam2d : MonoBehaviour
{
	private void Update()
	{
		base.transform.position = cmnUIManager.Cam2d.transform.position;
	}
}
