/*
 * Base class for UI components. It gives subclasses the view holder found under the "_exe" object,
 * a parent view that defaults to the holder's current view, a coroutine that fades out before a
 * scene change, a null check that logs, and an active-state toggle.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using Table;

public class UIBase : UIComponentBase
{
	public UIView ParentView 
	{ 
		get
		{
			// Filled on first read and then cached, so later changes to the holder's current view
			// are not followed unless assigned.
			if (_parentView == null)
			{
				_parentView = ViewHolder.Current;
			}		
			return _parentView; 
		} 
		set
		{
			_parentView = value;
		}
	}
	UIView _parentView;

	protected UIViewHolder ViewHolder 
	{ 
		get
		{
			if (holder == null)
			{
				// Static, so every UIBase shares the holder found by the first lookup.
				holder = GameObject.Find("_exe").GetComponentInChildren<UIViewHolder>();
			}
			return holder;
		}
	}
	static UIViewHolder holder;

	protected static IEnumerator NextScene(bsScene.ID sceneId)
	{
		// The scene is requested only after the fade panel is fully shown, so the switch happens
		// behind it.
		bsSingleton<bsAudioManager>.Instance.BGM_Stop(1.0f);
		bsSingleton<bsFadeManager>.Instance.Play(false, 0);
	
		for (; ; )
		{
			// フェードパネルが表示しきるまで待つ
			if (bsSingleton<bsFadeManager>.Instance.IsFinish())
			{
				break;
			}
			
			yield return null;	
		}

		bsSingleton<bsSceneManager>.Instance.Request(sceneId);
	}

	/// <summary> ヌルチェック </summary>
	/// <returns><c>true</c>, if null was ised, <c>false</c> otherwise.</returns>
	/// <param name="obj">Object.</param>
	/// <param name="error">Error.</param>
	public bool IsNull(object obj, string error)
	{
		// Returns true and logs the error when obj is null, so callers can return early.
		if (obj == null)
		{
			NativeLog.nPrintE(error);
			return true;
		}
		return false;
	}

	//! アクティブ状態変更
	public void SetActive(bool active)
	{
		this.gameObject.SetActive(active);
	}
}
