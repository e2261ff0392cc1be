// Stands in for NGUI's buttons and triggers: UIWidgetContainer, UIButtonColor (press state), UIButton (onClick,
// state sprites), UIButtonScale, UIImageButton, UIEventTrigger and UIPlayTween. They react to the messages that
// UICamera sends (OnPress, OnClick, OnHover, OnDragOut).
using System.Collections.Generic;
using UnityEngine;

public class UIWidgetContainer : MonoBehaviour { }

public class UIButtonColor : UIWidgetContainer
{
	public enum State { Normal, Hover, Pressed, Disabled }

	/// <summary>The object whose look follows the button state (this one when not set).</summary>
	public GameObject tweenTarget;

	protected State mState = State.Normal;
	protected bool mInitDone = false;

	public State state { get { return mState; } set { SetState(value, false); } }

	/// <summary>Enabled and, when the object has a collider, with the collider on (a touch can hit it).</summary>
	public virtual bool isEnabled
	{
		get
		{
			if (!enabled) return false;
			Collider col = GetComponent<Collider>();
			return col == null || col.enabled;
		}
		set { enabled = value; }
	}

	protected virtual void Awake()
	{
		if (!mInitDone) OnInit();
	}

	protected virtual void OnInit()
	{
		mInitDone = true;
		if (tweenTarget == null) tweenTarget = gameObject;
	}

	protected virtual void OnHover(bool isOver)
	{
		if (!isEnabled) return;
		if (!mInitDone) OnInit();
		SetState(isOver ? State.Hover : State.Normal, false);
	}

	protected virtual void OnPress(bool isPressed)
	{
		if (!isEnabled) return;
		if (!mInitDone) OnInit();
		SetState(isPressed ? State.Pressed : State.Normal, false);
	}

	public virtual void SetState(State state, bool instant)
	{
		if (!mInitDone) OnInit();
		mState = state;
	}
}

public class UIButton : UIButtonColor
{
	/// <summary>The button whose onClick is running.</summary>
	public static UIButton current;

	public List<EventDelegate> onClick = new List<EventDelegate>();

	public string normalSprite;
	public string hoverSprite;
	public string pressedSprite;
	public string disabledSprite;

	[System.NonSerialized] protected UISprite mSprite;

	/// <summary>Setting it turns the collider (or, with none, the component) on or off and shows the
	/// disabled or normal state.</summary>
	public override bool isEnabled
	{
		get { return base.isEnabled; }
		set
		{
			Collider col = GetComponent<Collider>();
			if (col != null) col.enabled = value;
			else enabled = value;
			SetState(value ? State.Normal : State.Disabled, false);
		}
	}

	protected override void OnInit()
	{
		base.OnInit();
		mSprite = tweenTarget != null ? tweenTarget.GetComponent<UISprite>() : null;
		if (mSprite != null && string.IsNullOrEmpty(normalSprite)) normalSprite = mSprite.spriteName;
	}

	protected virtual void OnClick()
	{
		if (current != null || !isEnabled) return;
		current = this;
		try { EventDelegate.Execute(onClick); }
		finally { current = null; }
	}

	public override void SetState(State state, bool instant)
	{
		base.SetState(state, instant);
		if (mSprite == null) return;
		string sp = state == State.Hover ? hoverSprite : state == State.Pressed ? pressedSprite : state == State.Disabled ? disabledSprite : normalSprite;
		if (!string.IsNullOrEmpty(sp)) mSprite.spriteName = sp;
	}
}

public class UIButtonScale : MonoBehaviour
{
	public Transform tweenTarget;
	public Vector3 pressed = new Vector3(1.05f, 1.05f, 1.05f);
	public float duration = 0.2f;

	Vector3 mScale;
	bool mStarted = false;

	void Start()
	{
		if (mStarted) return;
		mStarted = true;
		if (tweenTarget == null) tweenTarget = transform;
		mScale = tweenTarget.localScale;
	}

	void OnPress(bool isPressed)
	{
		if (!enabled) return;
		if (!mStarted) Start();
		TweenScale.Begin(tweenTarget.gameObject, duration, isPressed ? Vector3.Scale(mScale, pressed) : mScale).method = UITweener.Method.EaseInOut;
	}
}

public class UIImageButton : MonoBehaviour
{
	public UISprite target;
	public string normalSprite;
	public string hoverSprite;
	public string pressedSprite;
	public string disabledSprite;

	/// <summary>Whether a touch can hit it: the collider (or, with none, the component) is on. Setting it
	/// shows the normal or disabled sprite.</summary>
	public bool isEnabled
	{
		get
		{
			if (!enabled) return false;
			Collider col = GetComponent<Collider>();
			return col == null || col.enabled;
		}
		set
		{
			Collider col = GetComponent<Collider>();
			if (col != null) col.enabled = value;
			else enabled = value;
			SetSprite(value ? normalSprite : disabledSprite);
		}
	}

	void Awake() { if (target == null) target = GetComponentInChildren<UISprite>(); }

	void OnPress(bool pressed) { if (isEnabled) SetSprite(pressed ? pressedSprite : normalSprite); }

	void SetSprite(string sp)
	{
		if (target != null && !string.IsNullOrEmpty(sp)) target.spriteName = sp;
	}
}

public class UIEventTrigger : MonoBehaviour
{
	/// <summary>The trigger whose list is running.</summary>
	public static UIEventTrigger current;

	/// <summary>Seconds a press must be held before onLongTap runs.</summary>
	public float longTapTime = 1f;

	public List<EventDelegate> onHoverOver = new List<EventDelegate>();
	public List<EventDelegate> onHoverOut = new List<EventDelegate>();
	public List<EventDelegate> onPress = new List<EventDelegate>();
	public List<EventDelegate> onRelease = new List<EventDelegate>();
	public List<EventDelegate> onClick = new List<EventDelegate>();
	public List<EventDelegate> onLongTap = new List<EventDelegate>();
	public List<EventDelegate> onDragOut = new List<EventDelegate>();

	bool mPressed;
	float mPressTime;

	void Run(List<EventDelegate> list)
	{
		if (current != null) return;
		current = this;
		try { EventDelegate.Execute(list); }
		finally { current = null; }
	}

	void OnHover(bool isOver) { Run(isOver ? onHoverOver : onHoverOut); }

	void OnPress(bool pressed)
	{
		mPressed = pressed;
		mPressTime = Time.realtimeSinceStartup;
		Run(pressed ? onPress : onRelease);
	}

	void OnClick() { Run(onClick); }

	void OnDragOut(GameObject go) { Run(onDragOut); }

	void Update()
	{
		if (mPressed && Time.realtimeSinceStartup - mPressTime >= longTapTime)
		{
			mPressed = false;
			Run(onLongTap);
		}
	}
}

public class UIPlayTween : MonoBehaviour
{
	/// <summary>The object whose tweens play (this one when not set).</summary>
	public GameObject tweenTarget;
	public int tweenGroup = 0;
	public bool includeChildren = false;

	/// <summary>A click plays the tweens forward while this component is enabled.</summary>
	void OnClick() { if (enabled) Play(true); }

	/// <summary>Plays every tween of tweenGroup on the target, forward or back.</summary>
	public void Play(bool forward)
	{
		GameObject go = tweenTarget != null ? tweenTarget : gameObject;
		UITweener[] tweens = includeChildren ? go.GetComponentsInChildren<UITweener>() : go.GetComponents<UITweener>();
		foreach (UITweener tw in tweens)
			if (tw.tweenGroup == tweenGroup) tw.Play(forward);
	}
}
