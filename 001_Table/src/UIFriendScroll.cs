/*
 * Shows a paged, scrollable list of friends, built on a fixed pool of item objects under a grid
 * that is refilled for each page from friendList. CreateScreen sets the call order: it gives the
 * page window its counts, registers ReCreateView as the page-change callback, builds the pool,
 * adds one trailing placeholder and fills the first page. CreateItem maps pool slot i to
 * friendList index i + 20 × PageNum and clears the slots beyond listNum. Subclasses react to taps
 * by overriding FriendListButton, and a long tap opens the unit detail view for that friend.
 */
using System;
using System.Collections.Generic;
using UniLinq;
using UnityEngine;

public class UIFriendScroll : UIBase
{
	public UIPageWindow window;

	public List<gdFriend> friendList;

	public bool restoreFlag;

	protected int viewid;

	protected UIScrollView scroll;

	protected UIScrollViewEx scrollEx;

	protected UIGrid grid;

	protected UICenterOnChild coc;

	protected UIScrollBar bar;

	public int listNum;

	public int listMax;

	public string selName;

	protected gdFriend target;

	protected UIFriendListButton.Status dispStatus;

	/// <summary>
	/// Trailing placeholder created once by AddDummyItem; CreateItem moves it to the grid's last
	/// row on every refill.
	/// </summary>
	private GameObject _nullObj;

	public int ViewId
	{
		get
		{
			return this.viewid;
		}
		set
		{
			this.viewid = value;
		}
	}

	/// <summary>
	/// Items per page, used both as the pool size and as the page stride in CreateItem.
	/// </summary>
	public int ListMaxNum
	{
		get
		{
			return 20;
		}
	}

	protected override List<UIComponentBase.Data> GetInitialData()
	{
		List<UIComponentBase.Data> datas = new List<UIComponentBase.Data>();
		datas.Add(new UIComponentBase.Data("list_scroll/scrollview", "scroll", typeof(UIScrollView), UIComponentBase.Data.Mode.Get));
		// This entry targets the same object as the scroll entry above, so OnAwake can copy from
		// one to the other.
		datas.Add(new UIComponentBase.Data("list_scroll/scrollview", "scrollEx", typeof(UIScrollViewEx), UIComponentBase.Data.Mode.Add));
		datas.Add(new UIComponentBase.Data("list_scroll/scrollview/uigrid", "grid", typeof(UIGrid), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data("list_scroll/scrollview/uigrid", "coc", typeof(UICenterOnChild), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data("list_scroll/scrollbar", "bar", typeof(UIScrollBar), UIComponentBase.Data.Mode.Get));
		return datas;
	}

	protected override void OnAwake()
	{
		// Settings are copied before DestroyImmediate removes the source component; from then on
		// only scrollEx is used.
		this.scrollEx.CopyFromScrollView(this.scroll);
		cmnUtilities.SetScrollPower(this.scrollEx);
		UnityEngine.Object.DestroyImmediate(this.scroll);
	}

	protected override void OnStart()
	{
		// An unset ViewId only logs a warning; this class does no other work in OnStart.
		if (this.ViewId == Table.eViewSettingsTable.NULL)
		{
			NativeLog.nPrintW("ViewId is not set. Set the ViewId");
			return;
		}
	}

	protected override void OnUpdate()
	{
	}

	protected void OnDestroy()
	{
	}

	/// <summary>
	/// Creates the 20 pool objects named friend_item00 to friend_item19. CreateItem finds slots by
	/// exactly these names, so this must run before it.
	/// </summary>
	protected void InitializeItem()
	{
		Transform transform = this.grid.transform;
		for (int i = 0; i < this.ListMaxNum; i++)
		{
			GameObject gameObject = cmnUIUtility.CreatePrefab(Table.eResourceTable.cmn_list_parts_01, false, gdResource.SCOPE.SCENE);
			cmnUtilities.InitGameObject(gameObject, transform);
			gameObject.name = string.Format("friend_item{0:D2}", i);
		}
	}

	protected virtual void CreateItem()
	{
		Transform grid = this.grid.transform;
		List<gdFriend> list = this.friendList.ToList<gdFriend>();
		for (int i = 0; i < this.ListMaxNum; i++)
		{
			// Example: with PageNum 2, slot 5 maps to friend index 5 + 20 × 2 = 45.
			int num = i + this.ListMaxNum * this.window.PageNum;
			GameObject gameObject = grid.FindChild(string.Format("friend_item{0:D2}", i)).gameObject;
			UIFriendListButton uIFriendListButton = gameObject.GetComponent<UIFriendListButton>();
			if (uIFriendListButton == null)
			{
				uIFriendListButton = gameObject.AddComponent<UIFriendListButton>();
			}
			uIFriendListButton.SetCallback(new Action<UIFriendListButton>(this.FriendListButton));
			uIFriendListButton.SetLongTapCallback(new Action<UIFriendListButton>(this.FriendListLongTap));
			// Slots whose index is at or beyond listNum get null. listNum must therefore not
			// exceed friendList.Count, or list[num] throws.
			uIFriendListButton.ChangeItem((this.listNum <= num) ? null : list[num], this.dispStatus, false);
		}
		// Number of friends on the current page. For example, 45 friends on PageNum 2 gives Skip
		// 40, Take 20, so count is 5.
		int count = (from x in this.friendList.Skip(this.ListMaxNum * this.window.PageNum).Take(this.ListMaxNum)
		select x).ToList<gdFriend>().Count;
		// With count 5, maxPerLine becomes 8, and the placeholder below goes to row 7, at y = -7 ×
		// cellHeight.
		this.grid.maxPerLine = count + 3;
		this.grid.Reposition();
		this.scrollEx.ResetPosition();
		if (this._nullObj)
		{
			this._nullObj.transform.localPosition = new Vector3(0f, -this.grid.cellHeight * (float)(this.grid.maxPerLine - 1), 0f);
		}
		// The scroll bar and dragging are turned on only when the page holds more than 4 items.
		this.bar.gameObject.SetActive(count > 4);
		this.scrollEx.enabled = (count > 4);
	}

	protected void AddDummyItem()
	{
		// The early return keeps exactly one placeholder even if CreateScreen runs more than once.
		if (this._nullObj)
		{
			return;
		}
		GameObject gameObject = cmnUIUtility.CreatePrefab(Table.eResourceTable.cmn_list_parts_null, false, gdResource.SCOPE.SCENE);
		cmnUtilities.InitGameObject(gameObject, this.grid.transform);
		gameObject.name = string.Format("cmn_list_parts_null_last", new object[0]);
		this._nullObj = gameObject;
	}

	protected virtual void CreateScreen()
	{
		// The window's counts are set before CreateButtonWindow builds its page buttons.
		this.window.ListItemNum = this.listNum;
		this.window.ListItemMaxNum = this.ListMaxNum;
		this.window.CreateButtonWindow();
		this.window.SetCallback(delegate()
		{
			// A page change refills the same pool with the new PageNum through CreateItem.
			this.ReCreateView();
		});
		this.InitializeItem();
		this.AddDummyItem();
		this.CreateItem();
	}

	public virtual void ReCreateView()
	{
		// Call this after friendList changes, so listNum and the window's count match the list
		// before the slots are refilled.
		this.listNum = this.friendList.Count<gdFriend>();
		this.window.ListItemNum = this.listNum;
		this.window.PageChangeReView();
		this.CreateItem();
	}

	public virtual void FriendListButton(UIFriendListButton btn)
	{
	}

	public virtual void FriendListLongTap(UIFriendListButton btn)
	{
		// restoreFlag is set before leaving this view. The friend is converted to a character for
		// the detail screen.
		this.restoreFlag = true;
		gdCharacter gdCharacter = btn.friendData.convertCharacter();
		UIUnitDetailMain.SetData(gdCharacter);
		this.ViewHolder.ChangeView(Table.eViewSettingsTable.UIUnitDetailView);
	}
}
