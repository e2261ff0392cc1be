using UnityEngine;

public class bsDebugSetRenderQueue : MonoBehaviour
{
	public int QueueId;

	/// <summary>
	/// Overrides any inspector value; use the field at runtime instead.
	/// </summary>
	void Awake()
	{
		QueueId = 1000;
	}
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Reapplied every frame; .material gives this renderer its own material instance.
		GetComponent<Renderer>().material.renderQueue = QueueId;
	}
}
