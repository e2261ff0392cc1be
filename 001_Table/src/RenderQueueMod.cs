/*
 * Writes rQueue into the material render queue of this object's renderer, or of every renderer in
 * its hierarchy, on Awake, Start, child changes and editor changes.
 */
using UnityEngine;

public class RenderQueueMod : MonoBehaviour {
	
	public int rQueue = 3000;
	
	public bool isRecursive = true;
	
	// Use this for initialization
	void Awake () {
		UpdateRenderQueue();
	}
		
	void Start () {
		UpdateRenderQueue();
	}
	
	void OnTransformChildrenChanged () {
		UpdateRenderQueue();
	}
	
	private void UpdateRenderQueue () {
		if (isRecursive) {
			Renderer[] renderers = base.GetComponentsInChildren<Renderer>();
			foreach(Renderer r in renderers) {
				// Skips renderers without a shared material; r.material gives each renderer its
				// own instance.
				if(r != null && r.sharedMaterial != null) {
					r.material.renderQueue = rQueue;
				}
			}
		}
		else {
			Renderer r = base.GetComponent<Renderer>();
			if (r == null)
				return;
			r.material.renderQueue = rQueue;
		}
	}
	public void OnEditorChanged(){
		UpdateRenderQueue();
	}
}
