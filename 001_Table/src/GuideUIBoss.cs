/*
 * Boss guide whose child tweeners are split into a one-shot Playback group and a LoopTween group
 * built by ExclusionLoopTween.
 */
using System.Collections.Generic;
using UnityEngine;

class GuideUIBoss : GuideUISimple
{
	public enum Anim
	{
		Playback = 0,
		LoopTween = 100,
	}

	private UIPanel panel;

	private void Awake()
	{
	}

	private void OnDestroy()
	{
	}

	private void Start()
	{
		go = transform.gameObject;
		panel = go.GetComponent<UIPanel>();

		tm = go.AddComponent<UITweenManager>();
		UITweener[] t = go.GetComponentsInChildren<UITweener>();
		List<UITweener> playback = new List<UITweener>(t);
		// The full tweener list goes to ExclusionLoopTween, and the list it returns is registered
		// as the loop group.
		List<UITweener> loop = UITweenManager.ExclusionLoopTween(playback);
		tm.Add((int)Anim.Playback, playback);
		tm.Add((int)Anim.LoopTween, loop);

		go.SetActive(false);
	}

	private void Update()
	{
	}

	public override void Play(float waitTime = 0.0f, UITweenManager.ResetType resetType = UITweenManager.ResetType.Playback, cCARD_CTRL.eOWNER owner = cCARD_CTRL.eOWNER.OWNER_NONE)
	{
		// resetType and owner are ignored: the base Play always uses Playback and OWNER_NONE, then
		// the loop group starts.
		base.Play(waitTime, UITweenManager.ResetType.Playback, cCARD_CTRL.eOWNER.OWNER_NONE);
		tm.Play((int)Anim.LoopTween, UITweenManager.Dir.forward, 0f);
	}
}
