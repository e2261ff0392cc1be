// Stands in for NGUI's value controls: UIToggle (on/off, exclusive groups), UIProgressBar / UISlider /
// UIScrollBar (a 0..1 value), UIInput (a text value, submit) and UIPopupList (its font only). Each keeps its
// value and runs its onChange / onSubmit list when the value changes or is submitted.
using System.Collections.Generic;
using UnityEngine;

public class UIToggle : UIWidgetContainer
{
	/// <summary>Every enabled toggle, for the exclusive groups.</summary>
	public static List<UIToggle> list = new List<UIToggle>();
	/// <summary>The toggle whose onChange is running.</summary>
	public static UIToggle current;

	/// <summary>Toggles of the same non-zero group are exclusive: turning one on turns the others off.</summary>
	public int group = 0;
	/// <summary>Whether a click may turn off the last toggle of a group that is on.</summary>
	public bool optionCanBeNone = false;
	public List<EventDelegate> onChange = new List<EventDelegate>();

	[SerializeField] bool mIsActive = false;

	public bool value { get { return mIsActive; } set { Set(value); } }

	void OnEnable() { if (!list.Contains(this)) list.Add(this); }
	void OnDisable() { list.Remove(this); }

	/// <summary>A click turns it over; in a group, a toggle that is on stays on unless optionCanBeNone.</summary>
	void OnClick()
	{
		if (!enabled) return;
		if (mIsActive && group != 0 && !optionCanBeNone) return;
		Set(!mIsActive);
	}

	public void Set(bool state)
	{
		if (mIsActive == state) return;
		mIsActive = state;
		if (state && group != 0)
			foreach (UIToggle other in list.ToArray())
				if (other != this && other.group == group) other.Set(false);
		UIToggle before = current;
		current = this;
		try { EventDelegate.Execute(onChange); }
		finally { current = before; }
	}
}

public class UIProgressBar : UIWidgetContainer
{
	public delegate void OnDragFinished();

	/// <summary>The bar whose onChange is running.</summary>
	public static UIProgressBar current;

	/// <summary>Called when a drag of the thumb ends.</summary>
	public OnDragFinished onDragFinished;
	public List<EventDelegate> onChange = new List<EventDelegate>();

	[SerializeField] protected UIWidget mFG;
	[SerializeField] protected float mValue = 1f;

	/// <summary>The widget that shows the filled part.</summary>
	public UIWidget foregroundWidget { get { return mFG; } set { mFG = value; } }

	public float value { get { return mValue; } set { Set(value, true); } }

	protected void Set(float input, bool notify)
	{
		float val = Mathf.Clamp01(input);
		if (mValue == val) return;
		mValue = val;
		UIBasicSprite sp = mFG as UIBasicSprite;
		if (sp != null) sp.fillAmount = val;
		if (!notify) return;
		UIProgressBar before = current;
		current = this;
		try { EventDelegate.Execute(onChange); }
		finally { current = before; }
	}
}

public class UISlider : UIProgressBar
{
	/// <summary>The older name of value.</summary>
	public float sliderValue { get { return value; } set { this.value = value; } }
}

public class UIScrollBar : UISlider { }

public class UIInput : MonoBehaviour
{
	public enum Validation { None, Integer, Float, Alphanumeric, Username, Name, Filename }

	/// <summary>The input whose onSubmit / onChange is running.</summary>
	public static UIInput current;

	/// <summary>The label that shows the text (or defaultText when empty).</summary>
	public UILabel label;
	/// <summary>Most characters a player may type; 0 = no limit.</summary>
	public int characterLimit = 0;
	/// <summary>Which characters a player may type.</summary>
	public Validation validation = Validation.None;
	public List<EventDelegate> onSubmit = new List<EventDelegate>();
	public List<EventDelegate> onChange = new List<EventDelegate>();

	[SerializeField] string mValue = "";
	[SerializeField] string mDefaultText = "";

	public string defaultText { get { return mDefaultText; } set { mDefaultText = value ?? ""; UpdateLabel(); } }

	public string value
	{
		get { return mValue; }
		set
		{
			value = value ?? "";
			if (mValue == value) return;
			mValue = value;
			UpdateLabel();
			Run(onChange);
		}
	}

	/// <summary>Ends typing. There is no on-screen keyboard here, so nothing is left to close.</summary>
	public void RemoveFocus() { }

	/// <summary>Submits the text, as the return key does.</summary>
	public void Submit() { Run(onSubmit); }

	void UpdateLabel()
	{
		if (label != null) label.text = string.IsNullOrEmpty(mValue) ? mDefaultText : mValue;
	}

	void Run(List<EventDelegate> list)
	{
		UIInput before = current;
		current = this;
		try { EventDelegate.Execute(list); }
		finally { current = before; }
	}
}

public class UIPopupList : UIWidgetContainer
{
	[SerializeField] Font mTrueTypeFont;
	/// <summary>Name of the font the game loads for this list when it has none.</summary>
	public string trueTypeFontName = "";
	public Font trueTypeFont { get { return mTrueTypeFont; } set { mTrueTypeFont = value; } }
}
