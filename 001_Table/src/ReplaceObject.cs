/*
 * After delay seconds, spawns a copy of dest at this object's position, rotation and parent, then
 * destroys this object, starting from Start unless isExecStart is cleared.
 */
using UnityEngine;

public class ReplaceObject : MonoBehaviour
{
	GameObject go;
	
	public GameObject dest;
	
	public float delay = 0;
	
	bool doExec = false;
	
	public bool isExecStart = true;
	
	// Use this for initialization
	void Awake () {
		go = gameObject;
	}
	
	void Start () {
		if (isExecStart) {
			Execute();
		}
	}
	
	void Execute () {
		// Takes the method name from a delegate so Invoke can schedule ExecuteInternal after delay
		// seconds.
		Invoke(new System.Action(ExecuteInternal).Method.Name, delay);
	}
	
	void ExecuteInternal () {
		
		// Without dest, nothing is spawned and this object stays.
		if (dest == null)
		{
			return;
		}
		
		Transform t = transform;

		GameObject g = (GameObject) Instantiate(dest);
		g.transform.position = t.position;
		g.transform.rotation = t.rotation;
		g.transform.SetParent(transform.parent);
		
		Destroy(go);
	}
}
