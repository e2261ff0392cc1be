/*
 * Base for modals: on awake, each instance pushes itself onto a shared static stack, creates the
 * shared background on first use, gives it its Depth and opens it. On destroy, the top is popped
 * and the background takes the new top's depth.
 */
using System.Collections.Generic;
using UniLinq;

public class UIModalBase : UIBase
{
	public const int DefaultBgDepth = 252;

	public static UIModalBackground _bg;

	public static Stack<UIModalBase> _stack;

	public virtual int Depth => DefaultBgDepth;

	protected override void OnAwake()
	{
		if (_stack == null)
		{
			_stack = new Stack<UIModalBase>();
		}
		_stack.Push(this);
		if (_bg == null)
		{
			_bg = new UIModalBackground();
		}
		_bg.Depth = Depth;
		_bg.Open();
	}

	protected override void OnStart()
	{
	}

	protected override void OnUpdate()
	{
	}

	protected virtual void OnDestroy()
	{
		// Pops whatever is on top, so modals are expected to be destroyed in reverse order of
		// creation.
		_stack.Pop();
		_bg.Clear();
		if (_stack.Any())
		{
			_bg.Depth = _stack.Peek().Depth;
		}
	}

	public static void SetBgEnabled(bool enabled)
	{
		_bg.SetBgEnabled(enabled);
	}
}
