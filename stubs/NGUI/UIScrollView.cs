// Stands in for NGUI's scrolling: UIScrollView (its panel, direction, start position), UIDragScrollView,
// UICenterOnChild / UICenterOnClick (spring a child to the view's centre), UIDragObject, and the springs
// SpringPanel (moves a panel, shifting its clip offset) and SpringPosition (moves an object). Springs run in
// game time and call onFinished when they arrive.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
	public delegate void OnDragNotification();

	public enum Movement { Horizontal, Vertical, Unrestricted, Custom }

	public Movement movement = Movement.Horizontal;
	public Vector2 customMovement = new Vector2(1f, 0f);
	public OnDragNotification onDragStarted;

	protected UIPanel mPanel;
	protected bool mDragStarted = false;
	bool mStartKept = false;
	Vector3 mStartPos;
	Vector2 mStartOffset;

	public UIPanel panel { get { if (mPanel == null) mPanel = GetComponent<UIPanel>(); return mPanel; } }

	public bool canMoveHorizontally
	{
		get { return movement == Movement.Horizontal || movement == Movement.Unrestricted || (movement == Movement.Custom && customMovement.x != 0f); }
	}

	public bool canMoveVertically
	{
		get { return movement == Movement.Vertical || movement == Movement.Unrestricted || (movement == Movement.Custom && customMovement.y != 0f); }
	}

	/// <summary>Whether a finger is dragging the content now.</summary>
	public bool isDragging { get { return mDragStarted; } }

	protected virtual void Awake() { KeepStart(); }

	void KeepStart()
	{
		if (mStartKept) return;
		mStartKept = true;
		mStartPos = transform.localPosition;
		mStartOffset = panel != null ? panel.clipOffset : Vector2.zero;
	}

	/// <summary>Puts the content back where it started (its first position and clip offset).</summary>
	public virtual void ResetPosition()
	{
		KeepStart();
		SpringPanel sp = GetComponent<SpringPanel>();
		if (sp != null) sp.enabled = false;
		transform.localPosition = mStartPos;
		if (panel != null) panel.clipOffset = mStartOffset;
	}
}

public class UIDragScrollView : MonoBehaviour
{
	public UIScrollView scrollView;
}

public class UIDragObject : MonoBehaviour
{
	public Transform target;
}

public class SpringPanel : MonoBehaviour
{
	public delegate void OnFinished();

	/// <summary>The spring running its onFinished.</summary>
	public static SpringPanel current;

	public Vector3 target = Vector3.zero;
	public float strength = 10f;
	public OnFinished onFinished;

	UIPanel mPanel;

	/// <summary>Springs the panel on go to pos (local position) with the given strength.</summary>
	public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPanel sp = go.GetComponent<SpringPanel>();
		if (sp == null) sp = go.AddComponent<SpringPanel>();
		sp.target = pos;
		sp.strength = strength;
		sp.onFinished = null;
		sp.enabled = true;
		return sp;
	}

	void Start() { mPanel = GetComponent<UIPanel>(); }

	void Update()
	{
		Transform trans = transform;
		Vector3 before = trans.localPosition;
		Vector3 after = NGUIMath.SpringLerp(before, target, strength, Time.unscaledDeltaTime);
		bool done = (after - target).sqrMagnitude < 0.01f;
		if (done) after = target;
		trans.localPosition = after;
		// the content moves, the clip region stays where it is on screen
		Vector3 offset = after - before;
		if (mPanel == null) mPanel = GetComponent<UIPanel>();
		if (mPanel != null)
		{
			Vector2 co = mPanel.clipOffset;
			co.x -= offset.x;
			co.y -= offset.y;
			mPanel.clipOffset = co;
		}
		if (!done) return;
		enabled = false;
		if (onFinished != null)
		{
			current = this;
			try { onFinished(); }
			finally { current = null; }
		}
	}
}

public class SpringPosition : MonoBehaviour
{
	public delegate void OnFinished(SpringPosition spring);

	/// <summary>The spring running its onFinished.</summary>
	public static SpringPosition current;

	public Vector3 target = Vector3.zero;
	public float strength = 10f;
	public bool worldSpace = false;
	public OnFinished onFinished;

	/// <summary>Springs go to pos (local position) with the given strength.</summary>
	public static SpringPosition Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPosition sp = go.GetComponent<SpringPosition>();
		if (sp == null) sp = go.AddComponent<SpringPosition>();
		sp.target = pos;
		sp.strength = strength;
		sp.onFinished = null;
		sp.enabled = true;
		return sp;
	}

	void Update()
	{
		Transform trans = transform;
		Vector3 before = worldSpace ? trans.position : trans.localPosition;
		Vector3 after = NGUIMath.SpringLerp(before, target, strength, Time.unscaledDeltaTime);
		bool done = (after - target).sqrMagnitude < 0.01f;
		if (done) after = target;
		if (worldSpace) trans.position = after; else trans.localPosition = after;
		if (!done) return;
		enabled = false;
		if (onFinished != null)
		{
			current = this;
			try { onFinished(this); }
			finally { current = null; }
		}
	}
}

public class UICenterOnChild : MonoBehaviour
{
	public delegate void OnCenterCallback(GameObject centeredObject);
	public delegate bool IsWrapContentEnds(int dir);

	public float springStrength = 8f;
	/// <summary>How far a drag must go to move on to the next page.</summary>
	public float nextPageThreshold = 0f;
	/// <summary>Called when the spring has brought the child to the centre.</summary>
	public SpringPanel.OnFinished onFinished;
	/// <summary>Called when a child is chosen to be centred.</summary>
	public OnCenterCallback onCenter;
	/// <summary>Asked whether the wrapped content has no more pages in direction dir (-1 back, 1 on).</summary>
	public IsWrapContentEnds onIsWrapContentEnds;

	GameObject mCenteredObject;

	public GameObject centeredObject { get { return mCenteredObject; } }

	/// <summary>Springs the scroll view's panel so that target sits at the centre of the view.</summary>
	public void CenterOn(Transform target)
	{
		UIScrollView sv = NGUITools.FindInParents<UIScrollView>(gameObject);
		UIPanel panel = sv != null ? sv.panel : NGUITools.FindInParents<UIPanel>(gameObject);
		if (panel == null || target == null) return;
		Transform panelTrans = panel.cachedTransform;
		Vector3[] corners = panel.worldCorners;
		Vector3 panelCenter = (corners[2] + corners[0]) * 0.5f;
		Vector3 cp = panelTrans.InverseTransformPoint(target.position);
		Vector3 cc = panelTrans.InverseTransformPoint(panelCenter);
		Vector3 localOffset = cp - cc;
		if (sv != null)
		{
			if (!sv.canMoveHorizontally) localOffset.x = 0f;
			if (!sv.canMoveVertically) localOffset.y = 0f;
		}
		localOffset.z = 0f;
		mCenteredObject = target.gameObject;
		SpringPanel.Begin(panel.cachedGameObject, panelTrans.localPosition - localOffset, springStrength).onFinished = onFinished;
		if (onCenter != null) onCenter(mCenteredObject);
	}
}

public class UICenterOnClick : MonoBehaviour
{
	/// <summary>A click centres this object in its scroll view.</summary>
	void OnClick()
	{
		UICenterOnChild center = NGUITools.FindInParents<UICenterOnChild>(gameObject);
		if (center != null && center.enabled) center.CenterOn(transform);
	}
}
