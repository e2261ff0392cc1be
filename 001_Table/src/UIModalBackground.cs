/*
 * Manages one modal background built from the dialog_bk prefab under the dialog holder, with a
 * UIModalBg added for tweens, depth and taps. Open shows it once and starts CheckClose, which
 * polls every frame. When the UIModalBase stack is empty, it waits ClosingWait seconds and closes
 * if the stack is still empty. Most methods build the background first if it does not exist.
 */
using System.Collections;
using UniLinq;
using UnityEngine;

public class UIModalBackground
{
	private const float ClosingWait = 0.1f;

	private GameObject _bk;

	private UIModalBg _bg;

	private bool _isShow;

	/// <summary>
	/// Requested depth, reapplied to the component on each Open.
	/// </summary>
	private int _depth = 252;

	public UIModalBackground()
	{
		Init();
	}

	public int Depth
	{
		get
		{
			if (_bg != null)
			{
				return _bg.Depth;
			}
			return 252;
		}
		set
		{
			_depth = value;
			if (_bg != null)
			{
				_bg.Depth = value;
			}
		}
	}

	public void Init()
	{
		_bk = cmnUIUtility.CreatePrefab(Table.eResourceTable.dialog_bk, false, gdResource.SCOPE.SCENE);
		if (_bk == null)
		{
			NativeLog.nPrintE("モーダル背景生成失敗");
		}
		cmnUtilities.InitGameObject(_bk, UIDialogHolder.HolderObject.transform);
		_bg = _bk.AddComponent<UIModalBg>();
	}

	public void Open()
	{
		if (_bk == null)
		{
			Init();
		}
		if (!_isShow)
		{
			_bg.Depth = _depth;
			_bg.Open();
			_isShow = true;
			bsCoroutine.StartCoroutine(CheckClose());
		}
	}

	public void Clear()
	{
		if (_bk == null)
		{
			Init();
		}
	}

	public void Close()
	{
		if (_bk == null)
		{
			Init();
		}
		_bg.Close();
		_isShow = false;
	}

	public void SetCallback(System.Action onTap)
	{
		if (_bk == null)
		{
			Init();
		}
		_bg.SetCallback(onTap);
	}

	public IEnumerator CheckClose()
	{
		if (_bk == null)
		{
			Init();
		}
		while (true)
		{
			if (!_isShow)
			{
				yield break;
			}
			if (UIModalBase._stack.Count <= 0)
			{
				yield return bsCoroutine.StartCoroutine(Closing());
			}
			yield return null;
		}
	}

	/// <summary>
	/// Checking again after the wait keeps the background if a new modal opens within 0.1 s of the
	/// last one closing.
	/// </summary>
	public IEnumerator Closing()
	{
		yield return new WaitForSeconds(ClosingWait);
		if (UIModalBase._stack.Count <= 0)
		{
			Close();
		}
	}

	public void OnTapEmulate()
	{
		_bg.OnTap();
	}

	public void SetBgEnabled(bool enabled)
	{
		_bk.SetActive(enabled);
	}
}
