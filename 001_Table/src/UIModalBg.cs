/*
 * Modal background component whose GetInitialData wiring adds a tween manager and reads the
 * UIPanel on its root, and adds a click trigger on the child named bk. Open and Close play tween 0
 * forward or back, Depth reads or writes the panel depth, and taps run stacked callbacks.
 */
using System;
using System.Collections.Generic;

public class UIModalBg : UIBase
{
	public enum Anim
	{
		Fade
	}

	private UITweenManager _tm;

	private UIEventTrigger _trigger;

	private UIPanel _panel;

	private Stack<Action> _callback = new Stack<Action>();

	public int Depth
	{
		get
		{
			if (_panel != null)
			{
				return _panel.depth;
			}
			return 252;
		}
		set
		{
			if (_panel != null)
			{
				_panel.depth = value;
			}
			else
			{
				NativeLog.nPrintI("UIModalBg Not Initialized.");
			}
		}
	}

	protected override List<Data> GetInitialData()
	{
		List<Data> list = new List<Data>();
		list.Add(new Data(string.Empty, "_tm", typeof(UITweenManager), Data.Mode.Add, false));
		list.Add(new Data(string.Empty, "_panel", typeof(UIPanel), Data.Mode.Get, false));
		list.Add(new Data("bk", "_trigger", typeof(UIEventTrigger), Data.Mode.Add, false));
		return list;
	}

	protected override void OnAwake()
	{
		EventDelegate.Set(_trigger.onClick, delegate
		{
			OnTap();
		});
		_tm.InitFromObject(base.gameObject, true, false);
	}

	protected override void OnStart()
	{
	}

	protected override void OnUpdate()
	{
	}

	public void Open()
	{
		_tm.Play(0, UITweenManager.Dir.OPEN);
	}

	public void Close()
	{
		_tm.Play(0, UITweenManager.Dir.CLOSE);
	}

	public void SetCallback(Action callback)
	{
		_callback.Push(callback);
	}

	public void ClearCallback()
	{
		_callback.Clear();
	}

	/// <summary>
	/// Pops callbacks newest first, discarding nulls, and runs only the first non-null one.
	/// Example: after pushing A and then null, one tap drops null and runs A; a second tap finds
	/// the stack empty and does nothing.
	/// </summary>
	public void OnTap()
	{
		while (_callback.Count > 0)
		{
			Action action = _callback.Pop();
			if (action != null)
			{
				action();
				break;
			}
		}
	}
}
