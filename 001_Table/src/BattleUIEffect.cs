using UnityEngine;

/// <summary>
/// バトルUI演出の基底 (cut-ins and the like): plays the prefab's Playback tweens once; finished
/// turns true when none of its tweens is running any more.
/// </summary>
public class BattleUIEffect : MonoBehaviour
{
	public enum Anim
	{
		Playback
	}

	private readonly string skillNameLabel = "skill_name";
	private readonly string userNameLabel = "user_name";

	protected UITweenManager tm = null;
	protected UILabel skillName = null;
	protected UILabel userName = null;
	protected bool playing = false;
	protected bool finished = false;

	public bool isFinished { get { return finished; } }

	/// <summary>
	/// Finds the skill and user name labels among the active children, by name.
	/// </summary>
	protected virtual void Awake()
	{
		tm = gameObject.AddComponent<UITweenManager>();
		tm.InitFromObject(gameObject, true);

		foreach (UILabel label in GetComponentsInChildren<UILabel>())
		{
			if (skillName == null && label.name.Contains(skillNameLabel)) skillName = label;
			if (userName == null && label.name.Contains(userNameLabel)) userName = label;
		}
	}

	public void Play()
	{
		playing = true;
		finished = false;
		gameObject.SetActive(true);
		tm.Play((int)Anim.Playback, UITweenManager.Dir.Forward);
	}

	public void Reset()
	{
		playing = false;
		finished = false;
	}

	void LateUpdate()
	{
		if (!playing) return;
		foreach (UITweener tw in GetComponentsInChildren<UITweener>())
		{
			if (tw.enabled) return;
		}
		playing = false;
		finished = true;
	}
}
