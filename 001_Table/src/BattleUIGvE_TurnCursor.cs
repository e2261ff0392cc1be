using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 手番カーソル (points at whose turn it is, in the order the owners were given)
/// </summary>
public class BattleUIGvE_TurnCursor : MonoBehaviour
{
	public enum Anim
	{
		In = 0
	}

	private UITweenManager tm = null;
	private List<cCARD_CTRL.eOWNER> owners = new List<cCARD_CTRL.eOWNER>();

	void Awake()
	{
		tm = gameObject.AddComponent<UITweenManager>();
		tm.InitFromObject(gameObject, true);
	}

	public void Init(List<cCARD_CTRL.eOWNER> list)
	{
		owners = new List<cCARD_CTRL.eOWNER>(list);
	}

	/// <summary>
	/// Index into the owners given to Init.
	/// </summary>
	public int Cursor { get; set; }

	public cCARD_CTRL.eOWNER Owner
	{
		get { return (0 <= Cursor && Cursor < owners.Count) ? owners[Cursor] : cCARD_CTRL.eOWNER.OWNER_NONE; }
	}

	public bool isVisible
	{
		get { return gameObject.activeSelf; }
		set { gameObject.SetActive(value); }
	}

	public void WindowIn()
	{
		tm.Play((int)Anim.In);
	}
}
