using UnityEngine;
using System.Collections;

/// <summary>
/// The slot unlock effect (deck_unlock prefab) shown over a deck slot once the server opened it.
/// It is placed on the slot and removes itself when its animations and tweens have ended.
/// </summary>
public class UIUnsealEffect : MonoBehaviour
{
	public void SetPosition(Transform target)
	{
		transform.position = target.position;
	}

	private IEnumerator Start()
	{
		// One frame first, so animations and tweens started on creation count as playing.
		yield return null;
		while (IsPlaying())
		{
			yield return null;
		}
		Destroy(gameObject);
	}

	private bool IsPlaying()
	{
		foreach (var anim in GetComponentsInChildren<Animation>())
		{
			if (anim.isPlaying) { return true; }
		}
		foreach (var tween in GetComponentsInChildren<UITweener>())
		{
			if (tween.enabled) { return true; }
		}
		return false;
	}
}
