using UnityEngine;

/// <summary>
/// フィールド状態 (the field's attack and defence levels, and the round's card count and put type)
/// </summary>
public class CommonUIFieldState : MonoBehaviour
{
	public enum Anim
	{
		In = 0
	}

	private UITweenManager tm = null;

	public int AtkLevel { get; private set; }
	public int DefLevel { get; private set; }
	public int PutCardNum { get; private set; }
	public cCARD_CTRL.ePUT_TYPE PutType { get; private set; }

	void Awake()
	{
		tm = gameObject.AddComponent<UITweenManager>();
		tm.InitFromObject(gameObject, true);
	}

	public void Set(int atkLevel, int defLevel)
	{
		AtkLevel = atkLevel;
		DefLevel = defLevel;
		tm.Play((int)Anim.In);
	}

	public void Set(int atkLevel, int defLevel, int num, cCARD_CTRL.ePUT_TYPE putType)
	{
		PutCardNum = num;
		PutType = putType;
		Set(atkLevel, defLevel);
	}

	public void WindowOut()
	{
		tm.Play((int)Anim.In, UITweenManager.Dir.Reverse);
	}
}
