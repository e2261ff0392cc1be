using UnityEngine;

/// <summary>
/// ブーストガイド (the boosts in effect, shown while the battle waits)
/// </summary>
public class CommonUIBoostGuide : MonoBehaviour
{
	public enum Anim
	{
		In = 0
	}

	private UITweenManager tm = null;

	void Awake()
	{
		tm = gameObject.AddComponent<UITweenManager>();
		tm.InitFromObject(gameObject, true);
	}

	public void WindowIn()
	{
		tm.Play((int)Anim.In);
	}

	public void WindowOut()
	{
		tm.Play((int)Anim.In, UITweenManager.Dir.Reverse);
	}
}
