/*
 * Hosts the login bonus dialogs as children named login_bonus_dialog_NN, where NN is a two-digit
 * index. At runtime it attaches a concrete dialog component to the chosen child and activates that
 * child, or it looks up a dialog that is already attached.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// ログインボーナスホルダー.
/// </summary>
public class UILoginDialogHolder : UIModalBase
{
	protected Transform win = null;
	protected Transform disableWin00 = null;
	protected Transform disableWin01 = null;
	protected Transform disableWin02 = null;
	protected Transform disableWin03 = null;
	protected Transform disableWin04 = null;

	protected string windowName = string.Empty;

	protected override List<UIComponentBase.Data> GetInitialData()
	{
		List<UIComponentBase.Data> ret = new List<UIComponentBase.Data>();
		// With three children this builds requests for _00, _01 and _02, all aimed at win, and
		// leaves windowName as the last name.
		for(int ii = transform.childCount, i = 0; i < ii; i++)
		{
			UIComponentBase.Data data = null;
			var str = string.Format("login_bonus_dialog_{0:D2}", i);
			data = new UIComponentBase.Data(str, "win", typeof(Transform), UIComponentBase.Data.Mode.Get, false);
			windowName = str;
			ret.Add(data);
		}
		return ret;
	}

	protected override void OnAwake()
	{
		base.OnAwake();

		// 気休め.
		// シーンを開いたケースを考慮して無効にしておく.
		if (disableWin00 != null)
		{
			disableWin00.gameObject.SetActive(false);
		}
		if (disableWin01 != null)
		{
			disableWin01.gameObject.SetActive(false);
		}
		if (disableWin02 != null)
		{
			disableWin02.gameObject.SetActive(false);
		}
		if (disableWin03 != null)
		{
			disableWin03.gameObject.SetActive(false);
		}
		if (disableWin04 != null)
		{
			disableWin04.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Replaces the base start behaviour with no work.
	/// </summary>
	protected override void OnStart()
	{
	}

	/// <summary>
	/// ログインボーナスのコンポーネントを追加する.
	/// </summary>
	/// <returns>The login bonus.</returns>
	/// <param name="index">Index.</param>
	/// <typeparam name="T">The 1st type parameter.</typeparam>
	public UILoginDialog AddLoginBonus<T>(int index) where T : UILoginDialog
	{
		var str = string.Format("login_bonus_dialog_{0:D2}", index);
		// 生成.
		T dialog = transform.FindChild(str).gameObject.AddComponent<T>();
		dialog.gameObject.SetActive(true);
		return dialog;
	}

	public T GetLoginBonus<T>() where T : UILoginDialog
	{
		// Without includeInactive this finds only an active component on this object or its
		// children.
		T dialog = gameObject.GetComponentInChildren<T>();
		dialog.gameObject.SetActive(true);
		return dialog;
	}
}
