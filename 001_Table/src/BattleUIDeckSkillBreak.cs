/*
 * Plays the Open tween when the object starts, then destroys the object once that tween finishes.
 */
using UnityEngine;

public class BattleUIDeckSkillBreak : BattleUIBase
{
	public enum Anim
	{
		Open = 50
	}

	private UITweenManager _tm;

	protected override void OnAwake()
	{
		_tm = base.gameObject.AddComponent<UITweenManager>();
		_tm.InitFromObject(base.gameObject, true, false);
	}

	protected override void OnStart()
	{
		// The completion is registered before Play so it is in place when tween 50, matching
		// Anim.Open, ends.
		_tm.Queue.AddCompletion(50, new EventDelegate((EventDelegate.Callback)delegate
		{
			Object.Destroy(base.gameObject);
		}));
		_tm.Play(50);
	}

	protected override void OnUpdate()
	{
	}
}
