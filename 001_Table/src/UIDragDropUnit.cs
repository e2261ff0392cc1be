/*
 * An NGUI drag item raises its own UIPanel depth while dragged and reparents into the container it
 * is dropped on, or back to its previous parent. It then springs to local zero and restores its
 * depth. Start records whether a panel already existed. If none did, OnDragDropStart adds one, and
 * SpringFinish destroys it after the spring. The onDragStart, onDragEnd and onChangeContainer
 * delegates let owners react to each drag.
 */
using UnityEngine;

public class UIDragDropUnit : UIDragDropItem
{
    public const float SPRING_POWER = 8f;

    public delegate void OnChangeContainer(UIDragDropContainer container);
    public delegate void OnEvent();

    public OnChangeContainer onChangeContainer;

    public OnEvent onDragStart;
    public OnEvent onDragEnd;

    UIPanel mPanel;
    bool instantPanel = false;
    int defaultDepth = 0;

    protected override void Awake()
    {
        base.Awake();
        // Press-and-hold dragging starts after half a second.
        pressAndHoldDelay = 0.5f;
    }

    protected override void Start()
    {
        base.Start();
        mPanel = GetComponent<UIPanel>();
        // instantPanel marks that any panel added at drag start is temporary and must be removed
        // afterwards.
        if (mPanel == null) instantPanel = true;
    }

    protected override void OnPress(bool isPressed)
    {
        base.OnPress(isPressed);
        // Under PressAndHold, releasing the press while dragging ends the drag on whatever object
        // the pointer is over.
        if (!isPressed && mDragging && restriction == Restriction.PressAndHold)
        {
            StopDragging(UICamera.hoveredObject);
        }
    }

    protected override void OnDragStart()
    {
        base.OnDragStart();
        // Under PressAndHold, a drag gesture that begins before dragging has started clears
        // mPressed.
        if (!mDragging && restriction == Restriction.PressAndHold) mPressed = false;
    }

    public override void StartDragging()
    {
        base.StartDragging();
    }

    protected override void OnDrag(Vector2 delta)
    {
        base.OnDrag(delta);
    }

    protected override void OnDragEnd()
    {
        base.OnDragEnd();
    }

    protected override void OnDragDropStart()
    {
        if (mPanel == null)
            mPanel = gameObject.AddComponent<UIPanel>();

        defaultDepth = mPanel.depth;
        // Depth 1000 draws the dragged item above the rest; defaultDepth is restored in
        // SpringFinish.
        mPanel.depth = 1000;

        base.OnDragDropStart();
        if (onDragStart != null) onDragStart();
    }

    protected override void OnDragDropMove(Vector2 delta)
    {
        base.OnDragDropMove(delta);
    }

    protected override void OnDragDropRelease(GameObject surface)
    {
        // A cloned drag item is destroyed on release instead of being placed.
        if (!cloneOnDrag)
        {
            if (mButton != null) mButton.isEnabled = true;
            else if (mCollider != null) mCollider.enabled = true;
            else if (mCollider2D != null) mCollider2D.enabled = true;

            // A null surface gives no container, so the item returns to its previous parent.
            UIDragDropContainer container = surface ? NGUITools.FindInParents<UIDragDropContainer>(surface) : null;

            if (container != null)
            {
                mTrans.parent = (container.reparentTarget != null) ? container.reparentTarget : container.transform;
                Vector3 pos = mTrans.localPosition;
                // Only z is zeroed here; x and y are left to the spring below.
                pos.z = 0f;
                mTrans.localPosition = pos;

                if (onChangeContainer != null) onChangeContainer(container);

                // The item springs to the new parent's local origin at SPRING_POWER 8, and
                // SpringFinish then restores the panel.
                SpringPosition.Begin(this.gameObject, Vector3.zero, SPRING_POWER).onFinished = SpringFinish;
            }
            else
            {
                mTrans.parent = mParent;
                SpringPosition.Begin(this.gameObject, Vector3.zero, SPRING_POWER).onFinished = SpringFinish;
            }
            // The recorded parent moves with the item, so a later drop outside any container
            // returns it here.
            mParent = mTrans.parent;
            mGrid = NGUITools.FindInParents<UIGrid>(mParent);
            mTable = NGUITools.FindInParents<UITable>(mParent);

            if (mDragScrollView != null)
                StartCoroutine(EnableDragScrollView());

            // Set new parent
            NGUITools.MarkParentAsChanged(this.gameObject);
            // The grid or table found above repositions to fit the item it gained.
            if (mTable != null) mTable.repositionNow = true;
            if (mGrid != null) mGrid.repositionNow = true;
            OnDragDropEnd();
        }
        else
        {
            NGUITools.Destroy(this.gameObject);
        }
    }

    protected override void OnDragDropEnd()
    {
        base.OnDragDropEnd();
        if (onDragEnd != null) onDragEnd();
    }

    void SpringFinish(SpringPosition spring)
    {
        // A temporary panel is destroyed. A panel that existed before the drag gets its original
        // depth back.
        if (mPanel != null)
        {
            if (instantPanel)
            {
                Object.Destroy(mPanel);
                mPanel = null;
            } else
            {
                mPanel.depth = defaultDepth;
            }
        }
    }
}
