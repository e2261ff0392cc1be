/*
 * A vertically scrolling grid of unit icons that reuses a fixed pool of icon rows instead of
 * creating one per unit. Init builds AlignmentLineCount row grids, each with its own UIPanel and
 * MaxPerLine icons. UpdateDataList pulls a sorted list from the parent and works out the last line
 * index. Every frame ScrollUpdate moves any row that has left the visible window by whole
 * multiples of AlignmentLineCount lines and rebinds its icons through the parent. Layout values
 * come from the parent on every read, so they are expected to stay fixed after Init. Icon taps
 * mark the unit as seen and are then forwarded to the parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UIUnitListScroll : UIBase
{
	private UIUnitList parent;

	private UIPanel scrollPanel;

	private UIScrollView scroll;

	private UIScrollViewEx scrollEx;

	private UIGrid scrollGrid;

	private UICenterOnChild coc;

	private UIScrollBar bar;

	private Transform topTF;

	private Transform bottomTF;

	/// <summary>
	/// Index of the last line, padding lines included, in units of IconSize downward from the top
	/// marker.
	/// </summary>
	private int maxIndex;

	/// <summary>
	/// Panel of each row grid, keyed by the grid's instance ID, so UpdatePanelDepth can restack the
	/// rows.
	/// </summary>
	private Dictionary<int, UIPanel> alignmentPanelList;

	private int TopEmptyCount
	{
		get
		{
			return this.parent.TopEmptyCount;
		}
	}

	private int BottomEmptyCount
	{
		get
		{
			return this.parent.BottomEmptyCount;
		}
	}

	private int MaxPerLine
	{
		get
		{
			return this.parent.MaxPerLine;
		}
	}

	private int AlignmentLineCount
	{
		get
		{
			return this.parent.AlignmentLineCount;
		}
	}

	private int IconSize
	{
		get
		{
			return this.parent.IconSize;
		}
	}

	private int ScrollEnableLine
	{
		get
		{
			return this.parent.ScrollEnableLine;
		}
	}

	public Dictionary<UIGrid, List<UIUnitListIcon>> alignmentList
	{
		get;
		private set;
	}

	public List<UIUnitListIcon> iconList
	{
		get;
		private set;
	}

	public List<UIUnitList.CharacterData> dataList
	{
		get;
		private set;
	}

	public UIPanel panel
	{
		get
		{
			return this.scrollPanel;
		}
	}

	protected override List<UIComponentBase.Data> GetInitialData()
	{
		return new List<UIComponentBase.Data>
		{
			new UIComponentBase.Data("scrollview", "scrollPanel", typeof(UIPanel), UIComponentBase.Data.Mode.Get, false),
			new UIComponentBase.Data("scrollview", "scroll", typeof(UIScrollView), UIComponentBase.Data.Mode.Get, false),
			new UIComponentBase.Data("scrollview", "scrollEx", typeof(UIScrollViewEx), UIComponentBase.Data.Mode.Add, false),
			new UIComponentBase.Data("scrollview/uigrid", "scrollGrid", typeof(UIGrid), UIComponentBase.Data.Mode.Get, false),
			new UIComponentBase.Data("scrollview/uigrid", "coc", typeof(UICenterOnChild), UIComponentBase.Data.Mode.Get, false),
			new UIComponentBase.Data("scrollbar", "bar", typeof(UIScrollBar), UIComponentBase.Data.Mode.Get, false)
		};
	}

	protected override void OnAwake()
	{
		base.OnAwake();
	}

	public void Init(UIUnitList parent)
	{
		this.parent = parent;
		// Setup runs only on the first call; later calls just replace the parent.
		if (this.alignmentList == null)
		{
			// The original UIScrollView is copied into the UIScrollViewEx and then destroyed, so
			// afterwards `scroll` must not be used; all scrolling goes through `scrollEx`.
			this.scroll.gameObject.AddComponent<SpringPanel>();
			this.scrollEx.CopyFromScrollView(this.scroll);
			cmnUtilities.SetScrollPower(this.scrollEx);
			cmnUtilities.SetScrollPower(this.scrollEx);
			global::UnityEngine.Object.DestroyImmediate(this.scroll);
			cmnUIUtility.ClearGrid(this.scrollGrid);
			this.scrollGrid.arrangement = UIGrid.Arrangement.Vertical;
			this.scrollGrid.sorting = UIGrid.Sorting.Alphabetic;
			this.scrollGrid.maxPerLine = 0;
			this.dataList = new List<UIUnitList.CharacterData>();
			this.alignmentPanelList = new Dictionary<int, UIPanel>();
			this.InitUnitIcons();
		}
	}

	private void InitUnitIcons()
	{
		this.alignmentList = new Dictionary<UIGrid, List<UIUnitListIcon>>();
		this.iconList = new List<UIUnitListIcon>();
		GameObject prefab = cmnUtilities.CreateResource<GameObject>(Table.eResourceTable.unit_ic_parts, false);
		for (int i = 0; i < this.AlignmentLineCount; i++)
		{
			UIGrid alignmentGrid = this.GetAlignmentGrid(i);
			this.alignmentList.Add(alignmentGrid, new List<UIUnitListIcon>());
			for (int j = 0; j < this.MaxPerLine; j++)
			{
				GameObject gameObject = UnityEngine.Object.Instantiate<GameObject>(prefab);
				cmnUtilities.InitGameObject(gameObject, alignmentGrid.transform);
				gameObject.name = string.Format("unit_icon_{0:D4}", j);
				UIUnitListIcon icon = gameObject.AddComponent<UIUnitListIcon>();
				// Every pooled icon starts inactive and routes its taps through this class;
				// ScrollUpdate activates only the icons that have data.
				icon.onTapUnit = new UIUnitListIcon.OnTapUnit(this.OnUnitTapped);
				icon.onLongTapUnit = new UIUnitListIcon.OnTapUnit(this.OnUnitLongTapped);
				icon.cachedGameObject.SetActive(false);
				this.iconList.Add(icon);
				this.alignmentList[alignmentGrid].Add(icon);
			}
			alignmentGrid.Reposition();
		}
		// Two placeholder markers are set at the first and last lines; UpdateDataList centers the
		// view on them to snap to the ends.
		this.topTF = cmnUIUtility.CreatePrefab(Table.eResourceTable.unit_ic_parts_null, false, gdResource.SCOPE.SCENE).transform;
		this.bottomTF = cmnUIUtility.CreatePrefab(Table.eResourceTable.unit_ic_parts_null, false, gdResource.SCOPE.SCENE).transform;
		cmnUtilities.InitGameObject(this.topTF.gameObject, this.scrollGrid.transform);
		cmnUtilities.InitGameObject(this.bottomTF.gameObject, this.scrollGrid.transform);
		this.topTF.GetComponentInChildren<UISprite>().depth = -1;
		this.bottomTF.GetComponentInChildren<UISprite>().depth = -1;
		this.scrollGrid.Reposition();
	}

	private UIGrid GetAlignmentGrid(int line)
	{
		GameObject gameObject = cmnUtilities.CreateGameObject("line_" + line.ToString(), this.scrollGrid.transform);
		UIGrid uIGrid = gameObject.AddComponent<UIGrid>();
		uIGrid.cellWidth = this.IconSize;
		uIGrid.cellHeight = this.IconSize;
		uIGrid.maxPerLine = this.MaxPerLine;
		UIPanel uIPanel = gameObject.AddComponent<UIPanel>();
		uIPanel.depth = 2;
		uIPanel.cullWhileDragging = false;
		// Each row gets its own panel starting at depth 2, and UpdatePanelDepth later reorders
		// these depths by row position.
		this.alignmentPanelList.Add(uIGrid.GetInstanceID(), uIPanel);
		gameObject.layer = 8;
		return uIGrid;
	}

	public void ResetPanel()
	{
		// Turning the panel off and on again makes it go through its disable and enable handling.
		this.scrollPanel.enabled = false;
		this.scrollPanel.enabled = true;
	}

	public void ResetPosition()
	{
		this.scrollEx.ResetPosition();
	}

	public void UpdateDataList(UIUnitListSortMenu.Filter filter)
	{
		this.dataList = this.parent.GetSortedList(filter);
		// For example, 25 units with MaxPerLine 5 and one empty line at the top and one at the
		// bottom give 24 / 5 = 4, plus 2, so 6. An empty list gives -1 / 5 = 0 under integer
		// truncation, which leaves only the padding lines.
		this.maxIndex = (this.dataList.Count - 1) / this.MaxPerLine + this.TopEmptyCount + this.BottomEmptyCount;
		// Scrolling and the scroll bar are turned on only when the last line reaches
		// ScrollEnableLine lines past the top padding.
		this.scrollEx.enabled = (this.maxIndex >= this.ScrollEnableLine + this.TopEmptyCount);
		this.bar.gameObject.SetActive(this.scrollEx.enabled);
		this.SetTopAndBottom();
		// The forced reload rebinds every row to the new data, even rows that do not move.
		this.ScrollUpdate(true);
		int num = Mathf.RoundToInt(-this.scrollPanel.clipOffset.y / (float)this.IconSize);
		int num2 = num + this.AlignmentLineCount;
		bool flag = !this.scrollEx.enabled;
		bool flag2 = !flag && num2 > this.maxIndex;
		// When the list cannot scroll, the top marker is pushed down by half the panel height less
		// half an icon, the view is centered on it and the marker is put back. This leaves the
		// first line at the top of the view.
		if (flag)
		{
			Transform transform = this.topTF;
			transform.localPosition -= new Vector3(0f, this.scrollPanel.height / 2f - (float)(this.IconSize / 2), 0f);
			this.CenterOn(transform.position);
			transform.localPosition += new Vector3(0f, this.scrollPanel.height / 2f - (float)(this.IconSize / 2), 0f);
		}
		// When scrolling is on and the visible window runs past the last line, the same trick is
		// done upward with the bottom marker, so the view springs back to show the end of the
		// list.
		if (flag2)
		{
			Transform transform2 = this.bottomTF;
			transform2.localPosition += new Vector3(0f, this.scrollPanel.height / 2f - (float)(this.IconSize / 2), 0f);
			this.CenterOn(transform2.position);
			transform2.localPosition -= new Vector3(0f, this.scrollPanel.height / 2f - (float)(this.IconSize / 2), 0f);
		}
	}

	protected override void OnUpdate()
	{
		base.OnUpdate();
		this.ScrollUpdate(false);
	}

	private void ScrollUpdate(bool reload = false)
	{
		// Gives the first visible line (num) and the line just past the pooled window (num2);
		// clipOffset.y turns negative as the content scrolls down.
		int num = Mathf.RoundToInt(-this.scrollPanel.clipOffset.y / (float)this.IconSize);
		int num2 = num + this.AlignmentLineCount;
		bool flag = false;
		foreach (KeyValuePair<UIGrid, List<UIUnitListIcon>> item in this.alignmentList)
		{
			UIGrid key = item.Key;
			Transform transform = key.transform;
			int num3 = Mathf.RoundToInt(-transform.localPosition.y / (float)this.IconSize);
			int num4 = 0;
			while (num3 < num && num3 + this.AlignmentLineCount <= this.maxIndex)
			{
				num3 += this.AlignmentLineCount;
				num4++;
			}
			while (num3 >= num2 && num3 - this.AlignmentLineCount >= 0)
			{
				num3 -= this.AlignmentLineCount;
				num4--;
			}
			if (reload || num4 != 0)
			{
				transform.localPosition -= new Vector3(0f, (float)(this.IconSize * this.AlignmentLineCount * num4), 0f);
				// Padding lines give negative data indices, and lines after the data give indices
				// past the end; both hide the icon.
				int num5 = num3 - this.TopEmptyCount;
				List<UIUnitListIcon> value = item.Value;
				for (int i = 0; i < this.MaxPerLine; i++)
				{
					int num6 = num5 * this.MaxPerLine + i;
					if (num6 >= this.dataList.Count || num6 < 0)
					{
						value[i].cachedGameObject.SetActive(false);
					}
					else
					{
						value[i].cachedGameObject.SetActive(true);
						this.parent.OnScrollChangeIcon(num6, value[i], this.dataList[num6]);
					}
				}
				flag = true;
			}
		}
		if (flag)
		{
			this.UpdatePanelDepth();
		}
	}

	private void UpdatePanelDepth()
	{
		int num = 0;
		List<UIGrid> list = Enumerable.ToList<UIGrid>(this.alignmentList.Keys);
		// Sorts by descending y, so the top row is first; the ×100 and the int cast treat gaps
		// under 0.01 as equal, which is fine because rows sit IconSize apart.
		list.Sort(delegate(UIGrid g, UIGrid g2)
		{
			Vector3 localPosition = g2.transform.localPosition;
			float num2 = (localPosition.y - g.transform.localPosition.y) * 100f;
			return (int)num2;
		});
		foreach (UIGrid current in list)
		{
			// Lower rows get higher depths and so draw over the rows above them.
			this.alignmentPanelList[current.GetInstanceID()].depth = 2 + num++;
		}
	}

	private void SetTopAndBottom()
	{
		this.topTF.localPosition = Vector3.zero;
		// Rows run downward, so line n sits at y = -n × IconSize.
		this.bottomTF.localPosition = new Vector3(0f, (float)(-this.maxIndex * this.IconSize), 0f);
	}

	private void CenterOn(Vector3 target)
	{
		UIScrollViewEx uIScrollViewEx = this.scrollEx;
		Vector3[] worldCorners = uIScrollViewEx.panel.worldCorners;
		// Opposite corners of the panel are averaged to get its center in world space.
		Vector3 panelCenter = (worldCorners[2] + worldCorners[0]) * 0.5f;
		Transform cachedTransform = uIScrollViewEx.panel.cachedTransform;
		Vector3 targetLocal = cachedTransform.InverseTransformPoint(target);
		Vector3 centerLocal = cachedTransform.InverseTransformPoint(panelCenter);
		// The offset is taken in panel-local space, and the axes the view cannot scroll on, plus
		// z, are zeroed, so the spring only moves along the scroll direction.
		Vector3 localOffset = targetLocal - centerLocal;
		if (!uIScrollViewEx.canMoveHorizontally)
		{
			localOffset.x = 0f;
		}
		if (!uIScrollViewEx.canMoveVertically)
		{
			localOffset.y = 0f;
		}
		localOffset.z = 0f;
		// Springs the panel by the opposite of the offset, at strength 8, which brings the target
		// to the panel center.
		SpringPanel.Begin(uIScrollViewEx.panel.cachedGameObject, cachedTransform.localPosition - localOffset, 8f);
	}

	private void OnUnitTapped(UIUnitListIcon icon)
	{
		// Icons without data skip the seen marking but are still passed to the parent.
		if (icon.CharaData != null)
		{
			bsSingleton<gdUserData>.Instance.Local.CheckCharacter(new long[]
			{
				icon.CharaData.id
			});
			icon.IsNewIcon = false;
		}
		this.parent.OnUnitTapped(icon);
	}

	private void OnUnitLongTapped(UIUnitListIcon icon)
	{
		if (icon.CharaData != null)
		{
			bsSingleton<gdUserData>.Instance.Local.CheckCharacter(new long[]
			{
				icon.CharaData.id
			});
			icon.IsNewIcon = false;
		}
		this.parent.OnUnitLongTapped(icon);
	}
}
