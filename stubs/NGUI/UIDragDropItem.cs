// Stands in for NGUI's drag and drop: UIDragDropItem (an item that can be picked up, moved and dropped; its
// steps are virtual for subclasses) and UIDragDropContainer (where a dropped item goes). The steps follow the
// messages UICamera sends: OnPress, OnDragStart, OnDrag, OnDragEnd.
using System.Collections;
using UnityEngine;

public class UIDragDropItem : MonoBehaviour
{
	public enum Restriction { None, Horizontal, Vertical, PressAndHold }

	public Restriction restriction = Restriction.None;
	/// <summary>Drag a copy and leave the item where it is.</summary>
	public bool cloneOnDrag = false;
	/// <summary>Seconds a press must be held before a PressAndHold drag starts.</summary>
	public float pressAndHoldDelay = 1f;

	protected Transform mTrans;
	protected Transform mParent;
	protected Collider mCollider;
	protected Collider2D mCollider2D;
	protected UIButton mButton;
	protected UIGrid mGrid;
	protected UITable mTable;
	protected UIDragScrollView mDragScrollView;
	protected float mDragStartTime = 0f;
	protected bool mPressed = false;
	protected bool mDragging = false;

	protected virtual void Awake()
	{
		mTrans = transform;
		mCollider = GetComponent<Collider>();
		mCollider2D = GetComponent<Collider2D>();
	}

	protected virtual void Start()
	{
		mButton = GetComponent<UIButton>();
		mDragScrollView = GetComponent<UIDragScrollView>();
	}

	protected virtual void OnPress(bool isPressed)
	{
		mPressed = isPressed;
		if (isPressed) mDragStartTime = Time.realtimeSinceStartup + pressAndHoldDelay;
	}

	/// <summary>A press held for pressAndHoldDelay starts a PressAndHold drag.</summary>
	protected virtual void Update()
	{
		if (restriction == Restriction.PressAndHold && mPressed && !mDragging && mDragStartTime < Time.realtimeSinceStartup)
			StartDragging();
	}

	protected virtual void OnDragStart()
	{
		if (!enabled) return;
		// a PressAndHold drag starts from Update once the press has been held long enough
		if (restriction == Restriction.PressAndHold) return;
		StartDragging();
	}

	/// <summary>Picks the item (or, with cloneOnDrag, a copy of it) up.</summary>
	public virtual void StartDragging()
	{
		if (mDragging) return;
		if (cloneOnDrag)
		{
			GameObject clone = (GameObject)Object.Instantiate(gameObject, mTrans.parent);
			clone.transform.localPosition = mTrans.localPosition;
			clone.transform.localRotation = mTrans.localRotation;
			clone.transform.localScale = mTrans.localScale;
			UIDragDropItem item = clone.GetComponent<UIDragDropItem>();
			if (item == null) return;
			item.cloneOnDrag = true;
			item.mDragging = true;
			item.OnDragDropStart();
			return;
		}
		mDragging = true;
		OnDragDropStart();
	}

	protected virtual void OnDrag(Vector2 delta)
	{
		if (!mDragging || !enabled) return;
		OnDragDropMove(delta);
	}

	protected virtual void OnDragEnd()
	{
		if (!enabled) return;
		StopDragging(UICamera.hoveredObject);
	}

	/// <summary>Drops the item on go (the object under the touch, or null).</summary>
	public void StopDragging(GameObject go)
	{
		if (!mDragging) return;
		mDragging = false;
		OnDragDropRelease(go);
	}

	/// <summary>Picked up: no longer touchable itself, and out of its grid or table.</summary>
	protected virtual void OnDragDropStart()
	{
		if (mTrans == null) Awake();
		if (mButton != null) mButton.isEnabled = false;
		else if (mCollider != null) mCollider.enabled = false;
		else if (mCollider2D != null) mCollider2D.enabled = false;
		if (mDragScrollView != null) mDragScrollView.enabled = false;
		mParent = mTrans.parent;
		mGrid = NGUITools.FindInParents<UIGrid>(mParent);
		mTable = NGUITools.FindInParents<UITable>(mParent);
		NGUITools.MarkParentAsChanged(gameObject);
		if (mGrid != null) mGrid.repositionNow = true;
		if (mTable != null) mTable.repositionNow = true;
	}

	protected virtual void OnDragDropMove(Vector2 delta)
	{
		mTrans.localPosition += (Vector3)delta;
	}

	/// <summary>Dropped on surface: into its container if it has one, else back where it came from.</summary>
	protected virtual void OnDragDropRelease(GameObject surface)
	{
		if (cloneOnDrag)
		{
			NGUITools.Destroy(gameObject);
			return;
		}
		if (mButton != null) mButton.isEnabled = true;
		else if (mCollider != null) mCollider.enabled = true;
		else if (mCollider2D != null) mCollider2D.enabled = true;
		UIDragDropContainer container = surface ? NGUITools.FindInParents<UIDragDropContainer>(surface) : null;
		if (container != null) mTrans.parent = container.reparentTarget != null ? container.reparentTarget : container.transform;
		else mTrans.parent = mParent;
		Vector3 pos = mTrans.localPosition;
		pos.z = 0f;
		mTrans.localPosition = pos;
		mParent = mTrans.parent;
		mGrid = NGUITools.FindInParents<UIGrid>(mParent);
		mTable = NGUITools.FindInParents<UITable>(mParent);
		if (mDragScrollView != null) StartCoroutine(EnableDragScrollView());
		NGUITools.MarkParentAsChanged(gameObject);
		if (mTable != null) mTable.repositionNow = true;
		if (mGrid != null) mGrid.repositionNow = true;
		OnDragDropEnd();
	}

	protected virtual void OnDragDropEnd() { }

	/// <summary>Lets the scroll view be dragged again once the drop has settled.</summary>
	protected IEnumerator EnableDragScrollView()
	{
		yield return new WaitForEndOfFrame();
		if (mDragScrollView != null) mDragScrollView.enabled = true;
	}
}

public class UIDragDropContainer : MonoBehaviour
{
	/// <summary>Where dropped items are put (this object when not set).</summary>
	public Transform reparentTarget;
}
