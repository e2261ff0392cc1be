/*
 * Shifts the delay of each UITweener on this object, or also on its children when isRecursive is
 * set, by adding a fixed amount to the delay each tween had when first recorded.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// TweenのDelayProperty。各Tweenの初期属性から指定した秒だけ遅延
/// </summary>
public class UITweenDelay : MonoBehaviour {
	public float delay = 1.0f;
	public bool isRecursive = true;

	// Tweenのオブジェクトをkeyにしてdelayを保持
	private Dictionary<int, float> delayList = new Dictionary<int, float>();

	void Awake()
	{
		// Recording must come before offsetting; calling UpdateDelayList after OnChangedUpdate
		// would capture already shifted delays, so the next offset would stack on them.
		UpdateDelayList ();
		OnChangedUpdate ();
	}

	void Start ()
	{

	}

	public void OnChangedUpdate()
	{
		var twList = (isRecursive) ? gameObject.GetComponentsInChildren<UITweener>() : gameObject.GetComponents<UITweener>();
		foreach (UITweener tw in twList) {
			var objectId = tw.GetInstanceID ();
			if (!delayList.ContainsKey (objectId)) {
				delayList.Add (objectId, tw.delay);
			}
			if (delayList.ContainsKey (objectId)) {
				// The initial value is recorded once, so delay is offset from it:
				// 0.5 becomes 1.5 with delay 1.0.
				tw.delay = delayList[objectId] + delay;
			}
		}
	}

	public void UpdateDelayList()
	{
		delayList.Clear ();
		var twList = (isRecursive) ? gameObject.GetComponentsInChildren<UITweener>() : gameObject.GetComponents<UITweener>();
		foreach (UITweener tw in twList) {
			delayList.Add (tw.GetInstanceID (), tw.delay);
		}
	}

}
