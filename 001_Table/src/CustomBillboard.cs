/*
 * Turns this object toward a camera every frame, with per-axis options to ignore camera position
 * components and to keep, copy or accept each Euler angle.
 */
using UnityEngine;

public class CustomBillboard : MonoBehaviour {
	
	public Camera targetCamera;
	
	public bool disableX;
	
	public bool disableY;
	
	public bool disableZ;
	
	public bool lockRotateX;
	
	public bool lockRotateY;
	
	public bool lockRotateZ;
	
	public bool traceCamRotX;
	
	public bool traceCamRotY;
	
	public bool traceCamRotZ;

	// Use this for initialization
	void Start () {
		
		if (targetCamera == null) {
			targetCamera = Camera.main;
		}
	}
	
	// Update is called once per frame
	void Update () {
		UpdateLookAt();
	}
	
	public void UpdateLookAt() {
		Vector3 rufRot = transform.eulerAngles;
		Vector3 targetCamPos = targetCamera.transform.position;
		
		// A disabled axis uses this object's own coordinate; for example, disableY keeps the look
		// direction level.
		targetCamPos.x = (disableX) ? transform.position.x : targetCamPos.x;
		targetCamPos.y = (disableY) ? transform.position.y : targetCamPos.y;
		targetCamPos.z = (disableZ) ? transform.position.z : targetCamPos.z;
		
		transform.LookAt(targetCamPos);
		
		// Lock keeps the angle from before LookAt and wins over trace, which copies the camera's
		// angle; otherwise the LookAt result stays.
		rufRot.x = (lockRotateX) ? rufRot.x : (traceCamRotX) ? targetCamera.transform.eulerAngles.x : transform.eulerAngles.x;
		rufRot.y = (lockRotateY) ? rufRot.y : (traceCamRotY) ? targetCamera.transform.eulerAngles.y : transform.eulerAngles.y;
		rufRot.z = (lockRotateZ) ? rufRot.z : (traceCamRotZ) ? targetCamera.transform.eulerAngles.z : transform.eulerAngles.z;
		
		transform.eulerAngles = rufRot;
	}
}
