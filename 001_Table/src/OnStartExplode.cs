/*
 * After delay seconds, sends Explode to this object and its children, then destroys the object.
 */
using UnityEngine;

public class OnStartExplode : MonoBehaviour
{
	public float delay;
	
	void Start ()
	{
		Invoke (nameof(StartExplosion), delay);
	}
	
	void Update ()
	{
	
	}
	
	void StartExplosion()
	{
		BroadcastMessage ("Explode");
		Destroy(gameObject);
	}
}
