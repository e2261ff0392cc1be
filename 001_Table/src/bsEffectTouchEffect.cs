/*
 * Destroys its GameObject once its particle system stops playing, and applies a layer and a render
 * queue to itself and all children.
 */
using UnityEngine;

public class bsEffectTouchEffect : MonoBehaviour {
	int layer = 0;
	
	public int				renderQueueId;

	// Use this for initialization
	void Start () {
		layer = 0;
		// Resets only the field; materials already given a queue by SetRenderQueue keep it.
		renderQueueId = 4001;
	}
	
	void Update () {
		if(GetComponent<ParticleSystem>() != null) {
			if(GetComponent<ParticleSystem>().isPlaying) {
				return;
			}
			Destroy(gameObject);
		}
	}
	
	// レイヤーの設定
	public void SetLayer(int _layer){
		layer = _layer;
		foreach(Transform t in this.transform.GetComponentsInChildren<Transform>()){
			t.gameObject.layer = layer;
		}
	}
	
	// レンダーキューの設定
	public void SetRenderQueue(int queue){
		
		this.renderQueueId = queue;
		
		foreach(Renderer r in this.transform.GetComponentsInChildren<Renderer>()){
			r.material.renderQueue = this.renderQueueId;
		}
		
	}

}
