/// <summary>
/// Keeps a vertical list of quest buttons scrollable with a fixed pool of button objects rather
/// than one per data item. OnAwake swaps the scroll view for a UIScrollViewEx and builds the pool,
/// top and bottom spacers and a holder for hidden buttons. ChangeList supplies data and forces a
/// rebind. Every OnUpdate, ScrollUpdate works out which rows the clip offset shows, moves each
/// pooled button by whole pool heights into that window and binds its data item. Taps go from each
/// button through OnButtonTapped to onTapButton.
/// </summary>
public abstract class UIQuestList_ScrollGrid<TData, TButton> : UIComponentBase where TButton : UIQuestList_QuestButtonBase<TData>
{
	protected abstract int ButtonResId { get; }

	protected abstract int ButtonResIdNull { get; }

	protected abstract int ScrollEnableLine { get; }

	protected abstract int ScrollEnableLineBoost { get; }

	protected override System.Collections.Generic.List<UIComponentBase.Data> GetInitialData()
	{
		// Each entry pairs a child path with a field name and component type; the scroll view
		// extension uses Mode.Add, which lets OnAwake copy into it.
		System.Collections.Generic.List<UIComponentBase.Data> list = new System.Collections.Generic.List<UIComponentBase.Data>();
		list.Add(new UIComponentBase.Data("scrollview", "_scrollPanel", typeof(UIPanel), UIComponentBase.Data.Mode.Get, false));
		list.Add(new UIComponentBase.Data("scrollview/uigrid", "_scrollGrid", typeof(UIGrid), UIComponentBase.Data.Mode.Get, false));
		list.Add(new UIComponentBase.Data("scrollview", "_scroll", typeof(UIScrollView), UIComponentBase.Data.Mode.Get, false));
		list.Add(new UIComponentBase.Data("scrollview", "_scrollEx", typeof(UIScrollViewEx), UIComponentBase.Data.Mode.Add, false));
		list.Add(new UIComponentBase.Data("scrollbar", "_scrollBar", typeof(UIScrollBar), UIComponentBase.Data.Mode.Get, false));
		return list;
	}

	private int _listCount
	{
		get
		{
			return this._dataList.Count;
		}
	}

	private float ButtonSize { get; set; }

	protected virtual int MaxObjects
	{
		get
		{
			// One spare button beyond the visible lines, so a row entering view can be filled
			// while another is still leaving.
			return this.ScrollEnableLine + 1;
		}
	}

	public System.Action<TData> onTapButton { get; set; }

	protected override void Awake()
	{
		base.Awake();
	}

	protected override void OnAwake()
	{
		base.OnAwake();
		this._scroll.gameObject.AddComponent<SpringPanel>();
		// The settings are copied before the original is destroyed; afterwards _scroll and
		// _scrollEx refer to the same component.
		this._scrollEx.CopyFromScrollView(this._scroll);
		cmnUtilities.SetScrollPower(this._scrollEx);
		UnityEngine.Object.DestroyImmediate(this._scroll);
		this._scroll = this._scrollEx;
		this.CreateList();
	}

	protected override void OnStart()
	{
		base.OnStart();
	}

	private void CreateList()
	{
		this._buttonList = new System.Collections.Generic.List<TButton>();
		UnityEngine.GameObject gameObject = cmnUtilities.CreateResource<UnityEngine.GameObject>(this.ButtonResId, false);
		// Row height comes from the prefab's first child collider, and ScrollUpdate converts
		// between positions and row indices with it.
		this.ButtonSize = gameObject.transform.GetChild(0).GetComponent<UnityEngine.BoxCollider>().size.y;
		for (int i = 0; i < this.MaxObjects; i++)
		{
			UnityEngine.GameObject gameObject2 = UnityEngine.Object.Instantiate<UnityEngine.GameObject>(gameObject);
			cmnUtilities.InitGameObject(gameObject2, this._scrollGrid.transform);
			gameObject2.name = string.Format("button", new object[]
			{
				i
			});
			TButton tbutton = gameObject2.AddComponent<TButton>();
			tbutton.SetButtonEvent(new System.Action<TData>(this.OnButtonTapped));
			this._buttonList.Add(tbutton);
		}
		this._topTF = cmnUIUtility.CreatePrefab(this.ButtonResIdNull, false, gdResource.SCOPE.SCENE).transform;
		this._topTF.GetComponent<UnityEngine.BoxCollider>().enabled = false;
		this._bottomTF = cmnUIUtility.CreatePrefab(this.ButtonResIdNull, false, gdResource.SCOPE.SCENE).transform;
		cmnUtilities.InitGameObject(this._topTF.gameObject, this._scrollGrid.transform);
		cmnUtilities.InitGameObject(this._bottomTF.gameObject, this._scrollGrid.transform);
		this._topTF.name = "_top";
		this._bottomTF.name = "_bottom";
		this._overTF = new UnityEngine.GameObject().transform;
		cmnUtilities.InitGameObject(this._overTF.gameObject, base.transform);
		this._overTF.parent = base.transform;
		this._overTF.name = "_over";
		// The grid spaces its children by ButtonSize, which the row arithmetic in ScrollUpdate
		// relies on.
		this._scrollGrid.cellHeight = this.ButtonSize;
		this._scrollGrid.Reposition();
	}

	public void ChangeList(System.Collections.Generic.List<TData> list, bool isBoost)
	{
		this._dataList = list;
		// This equals the item count, for example 7 for seven items.
		this._maxIndex = this._listCount - 1 + 1;
		this.SetTopAndBottom(isBoost);
		this._scrollEx.enabled = true;
		this._scrollEx.ResetPosition();
		if (isBoost)
		{
			// For example, with ScrollEnableLine 5 and four items, scrolling is turned off and the
			// scrollbar hidden.
			this._scrollEx.enabled = (this._maxIndex >= this.ScrollEnableLineBoost);
		}
		else
		{
			this._scrollEx.enabled = (this._maxIndex >= this.ScrollEnableLine);
		}
		this._scrollBar.gameObject.SetActive(this._scrollEx.enabled);
		this.ScrollUpdate(true);
	}

	protected override void OnUpdate()
	{
		base.OnUpdate();
		this.ScrollUpdate(false);
	}

	private void ScrollUpdate(bool reload = false)
	{
		UnityEngine.Vector2 clipOffset = this._scrollPanel.clipOffset;
		// Index of the first visible row, offset by a fixed 212 and by half the spare rows. With
		// ButtonSize 100, MaxObjects 6, ScrollEnableLine 5 and clipOffset.y -762, the result is
		// round(500/100) = 5, so rows 5 to 10 are shown.
		int num = UnityEngine.Mathf.RoundToInt(-(clipOffset.y + 212f + this.ButtonSize * (float)(this.MaxObjects - this.ScrollEnableLine) * 0.5f) / this.ButtonSize);
		int num2 = num + this.MaxObjects;
		// Hidden buttons are parented here, so it follows the grid and they move with it while
		// scrolling.
		this._overTF.position = this._scrollGrid.transform.position;
		using (System.Collections.Generic.List<TButton>.Enumerator enumerator = this._buttonList.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				TButton tbutton = enumerator.Current;
				UnityEngine.Transform transform = tbutton.transform;
				UnityEngine.Vector3 localPosition = transform.localPosition;
				int num3 = UnityEngine.Mathf.RoundToInt(-localPosition.y / this.ButtonSize);
				int num4 = 0;
				// Jumps a button forward by whole pool heights; a button on row 0 with _maxIndex
				// 20 moves to row 6 for the window above. The _maxIndex bound keeps it from
				// passing the list end.
				while (num3 < num && num3 + this.MaxObjects < this._maxIndex)
				{
					num3 += this.MaxObjects;
					num4++;
				}
				// The reverse jump for scrolling up; it stops at row 0.
				while (num3 >= num2 && num3 - this.MaxObjects >= 0)
				{
					num3 -= this.MaxObjects;
					num4--;
				}
				// Buttons that stayed put keep their data unless a reload is forced after
				// ChangeList.
				if (reload || num4 != 0)
				{
					transform.localPosition -= new UnityEngine.Vector3(0f, this.ButtonSize * (float)this.MaxObjects * (float)num4, 0f);
					int num5 = num3;
					// Rows outside the data list are hidden and taken out of the grid's children.
					if (num5 >= this._listCount || num5 < 0)
					{
						tbutton.gameObject.SetActive(false);
						transform.parent = this._overTF;
					}
					else
					{
						if (transform.parent == this._overTF)
						{
							transform.parent = this._scrollGrid.transform;
						}
						tbutton.gameObject.SetActive(true);
						tbutton.SetData(this._dataList[num5]);
					}
				}
			}
		}
	}

	private void SetTopAndBottom(bool isBoost)
	{
		this._topTF.localPosition = UnityEngine.Vector3.zero;
		// The bottom spacer sits one row below the last item and a further 100 units down, which
		// sets the scrollable length.
		this._bottomTF.localPosition = new UnityEngine.Vector3(0f, -this._maxIndex * this.ButtonSize, 0f);
		this._bottomTF.localPosition += new UnityEngine.Vector3(0f, -100f, 0f);
	}

	private void CenterOn(UnityEngine.Vector3 target)
	{
		UIScrollViewEx scrollViewEx = this._scrollEx;
		UnityEngine.Vector3[] worldCorners = scrollViewEx.panel.worldCorners;
		// Midpoint of the panel's opposite corners, used as the point the target is brought to.
		UnityEngine.Vector3 panelCenter = (worldCorners[2] + worldCorners[0]) * 0.5f;
		UnityEngine.Transform cachedTransform = scrollViewEx.panel.cachedTransform;
		UnityEngine.Vector3 targetLocal = cachedTransform.InverseTransformPoint(target);
		UnityEngine.Vector3 centerLocal = cachedTransform.InverseTransformPoint(panelCenter);
		UnityEngine.Vector3 localOffset = targetLocal - centerLocal;
		if (!scrollViewEx.canMoveHorizontally)
		{
			localOffset.x = 0f;
		}
		if (!scrollViewEx.canMoveVertically)
		{
			localOffset.y = 0f;
		}
		localOffset.z = 0f;
		// Springs the panel so the target ends at the centre, using the SpringPanel added in
		// OnAwake.
		SpringPanel.Begin(scrollViewEx.panel.cachedGameObject, cachedTransform.localPosition - localOffset, 8f);
	}

	public void Reflesh()
	{
		// Every pooled button is refreshed, including hidden ones.
		using (System.Collections.Generic.List<TButton>.Enumerator enumerator = this._buttonList.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				TButton tbutton = enumerator.Current;
				tbutton.RefleshTexture();
			}
		}
	}

	private void OnButtonTapped(TData data)
	{
		// onTapButton must be assigned before any button is tapped.
		this.onTapButton(data);
	}

	private const int TopEmptyCount = 0;

	private const int BottomEmptyCount = 1;

	protected UIPanel _scrollPanel;

	protected UIGrid _scrollGrid;

	protected UIScrollView _scroll;

	protected UIScrollViewEx _scrollEx;

	protected UIScrollBar _scrollBar;

	private System.Collections.Generic.List<TButton> _buttonList;

	private System.Collections.Generic.List<TData> _dataList;

	private UnityEngine.Transform _topTF;

	private UnityEngine.Transform _bottomTF;

	private UnityEngine.Transform _overTF;

	/// <summary>
	/// Set by ChangeList and used as the upper bound when buttons are moved forward.
	/// </summary>
	private int _maxIndex;
}
