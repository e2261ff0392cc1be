/*
 * Each frame it raycasts every touch that has just begun from the main camera. If the nearest hit
 * is this object's collider, it sends "Explode" to the object and its children and then destroys
 * the object.
 */
using UnityEngine;

[RequireComponent (typeof (Collider))]
public class ClickOrTapToExplode : MonoBehaviour {
	// Update is called once per frame
	void Update () {
		Collider _collider = GetComponent<Collider>();
		
		foreach (Touch t in Input.touches){
			if (t.phase == TouchPhase.Began){
				RaycastHit hit;
				if (Physics.Raycast(Camera.main.ScreenPointToRay(t.position), out hit)){
					if(hit.collider == _collider){
						StartExplosion();
						return;
					}
				}
			}
		}
	}
	
	void StartExplosion(){
		BroadcastMessage("Explode");
		Destroy(gameObject);
	}
}
