/*
 * Shows a subtitle bar for a friend list, with a sort name, a current/maximum friend count and a
 * sort button. GetInitialData adds four component entries to the base entries, and each entry's
 * second argument matches one of this class's fields. OnAwake sets the button caption. SetCallback
 * connects the button to a caller-supplied delegate. SetFriendLabel updates the text and shows or
 * hides the button.
 */
using System.Collections.Generic;

public class UIFriendListSubtitle : UISubtitle
{
	private UIFriendListSubtitle.SortBtnTap onSortBtnTap;

	private UICommonButton sortBtn;

	private UILabel friendNumLabel;

	private UILabel friendSort;

	private UILabel nextSort;

	public override int WinNum
	{
		get
		{
			return 3;
		}
	}

	protected override List<UIComponentBase.Data> GetInitialData()
	{
		// AddRange appends to the base entries, so returning initialData returns the combined list.
		List<UIComponentBase.Data> initialData = base.GetInitialData();
		List<UIComponentBase.Data> datas = new List<UIComponentBase.Data>();
		datas.Add(new UIComponentBase.Data(this.windowName + "/sub_title_win/Label_friend_num", "friendNumLabel", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data(this.windowName + "/sub_title_win/Label_txt00", "friendSort", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data(this.windowName + "/btn_00/Label_btn_txt00", "nextSort", typeof(UILabel), UIComponentBase.Data.Mode.Get));
		datas.Add(new UIComponentBase.Data(this.windowName + "/btn_00", "sortBtn", typeof(UICommonButton), UIComponentBase.Data.Mode.Add));
		initialData.AddRange(datas);
		return initialData;
	}

	protected override void OnAwake()
	{
		base.OnAwake();
		// The caption always comes from the description table, so it does not change with the
		// current sort.
		this.nextSort.text = cmnTableString.GetDescription(Table.eDescriptionTable.PG_SORTBUTTON);
	}

	protected override void OnStart()
	{
		base.OnStart();
	}

	protected override void OnUpdate()
	{
		base.OnUpdate();
	}

	private void OnDestroy()
	{
	}

	public void SortButton()
	{
	}

	/// <summary>
	/// onTap must be non-null, because the tap handler calls it without a check. If sortBtn is
	/// still null at this point, the delegate is stored but never connected to the button.
	/// </summary>
	public void SetCallback(UIFriendListSubtitle.SortBtnTap onTap)
	{
		this.onSortBtnTap = onTap;
		if (this.sortBtn != null)
		{
			// The closure reads onSortBtnTap at tap time, so the delegate stored by the latest
			// SetCallback call is the one invoked.
			this.sortBtn.SetCallback(delegate()
			{
				this.onSortBtnTap();
			});
		}
	}

	/// <summary>
	/// For example, sort "Level", num 12, max 50 and btn false show "Level", show "12/50" and hide
	/// the sort button.
	/// </summary>
	public void SetFriendLabel(string sort, int num, int max, bool btn = true)
	{
		this.friendSort.text = sort;
		this.friendNumLabel.text = num.ToString() + "/" + max.ToString();
		this.sortBtn.gameObject.SetActive(btn);
	}

	public delegate void SortBtnTap();
}
