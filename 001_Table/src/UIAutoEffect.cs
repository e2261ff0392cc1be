using UnityEngine;

/// <summary>
/// An effect that plays its tweens once, follows an object meanwhile, and destroys itself when all
/// its tweens have finished.
/// </summary>
public class UIAutoEffect : MonoBehaviour
{
	private UITweenManager tm = null;
	private GameObject follow = null;
	private bool isPlaying = false;

	void Awake()
	{
		tm = gameObject.AddComponent<UITweenManager>();
		tm.InitFromObject(gameObject, true);
	}

	public void SetFollowObject(GameObject target)
	{
		follow = target;
	}

	public void Play(int group, UITweenManager.ResetType resetType)
	{
		tm.Play(group, UITweenManager.Dir.Forward, resetType);
		isPlaying = true;
	}

	void LateUpdate()
	{
		if (!isPlaying) return;
		if (follow != null)
		{
			transform.position = follow.transform.position;
		}
		foreach (UITweener tw in GetComponentsInChildren<UITweener>())
		{
			if (tw.enabled) return;
		}
		isPlaying = false;
		Destroy(gameObject);
	}
}
