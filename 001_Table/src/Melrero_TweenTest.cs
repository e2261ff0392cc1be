/*
 * Adds a tween manager at start; setting play resets and replays the chosen tween group forward
 * once.
 */
using UnityEngine;

public class Melrero_TweenTest : MonoBehaviour
{
	private UITweenManager tween;
	
	public bool play = false;
	public int group;

	void Start()
	{
		tween = gameObject.AddComponent<UITweenManager>();
		tween.InitFromObject(gameObject, true, false);
	}

	void Update()
	{
		if (!play) return;
		play = false;
		tween.Reset(group);
		tween.Play(group, UITweenManager.Dir.Forward, 0f);
	}

}
