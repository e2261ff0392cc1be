/*
 * Builds the friend top menu from the ButtonMenu rows whose view_id equals this ViewId. Each row
 * becomes a menu button with a label, a list index, a callback that changes to the row's
 * destination view and, for the friend-wait destination, a notice count. If there are more than 4
 * buttons, a placeholder is appended. The wrap's index range is then set from the grid's child
 * count.
 */
using System;
using UniLinq;
using UnityEngine;

public class UIFriendTopList : UIMenuButtonList
{
	protected override void OnAwake()
	{
		base.OnAwake();
	}

	protected override void OnStart()
	{
		base.OnStart();
	}

	protected override void InitializeItem()
	{
		// Counts position in the filtered order and becomes ListIdx, while object names use the
		// row's own sort value.
		int sortNum = 0;
		foreach (Table.ButtonMenuTable.Param item in (from p in bsSingleton<gdTable>.Instance.ButtonMenu.EnumerateNum()
		where p.view_id == this.ViewId
		select p).ToList<Table.ButtonMenuTable.Param>())
		{
			GameObject gameObject = cmnUIUtility.CreatePrefab(Table.eResourceTable.menu_btn_parts, false, gdResource.SCOPE.SCENE);
			cmnUtilities.InitGameObject(gameObject, this.grid.transform);
			gameObject.name = string.Format("menu_btn_parts{0:D2}", item.sort);
			UIMenuButton uIMenuButton = gameObject.AddComponent<UIMenuButton>();
			uIMenuButton.Label = item.label;
			uIMenuButton.ListIdx = sortNum;
			// A per-iteration copy, so each callback changes to its own row's destination.
			int destViewId = item.dest_view;
			uIMenuButton.SetCallback(delegate()
			{
				this.ViewHolder.ChangeView(destViewId);
			});
			this.SetBatchNum(item, uIMenuButton);
			this.buttons.Add(item.selfId, uIMenuButton);
			sortNum++;
		}
		if (sortNum > 4)
		{
			this.AddDummyItem();
		}
		this.wrap.minIndex = 0;
		// Counts every grid child, including the placeholder. For example, 5 buttons plus the
		// placeholder give maxIndex -6.
		this.wrap.maxIndex = -this.grid.GetChildList().Count;
		this.grid.Reposition();
	}

	private void AddDummyItem()
	{
		GameObject gameObject = cmnUIUtility.CreatePrefab(Table.eResourceTable.menu_btn_parts_null, false, gdResource.SCOPE.SCENE);
		cmnUtilities.InitGameObject(gameObject, this.grid.transform);
		gameObject.name = string.Format("menu_btn_parts_null_last", new object[0]);
	}

	private void SetBatchNum(Table.ButtonMenuTable.Param menu, UIMenuButton btn)
	{
		if (menu.dest_view == Table.eViewSettingsTable.UIFriendWaitView)
		{
			// The badge on the friend-wait button shows the number of entries in FriendApplyList.
			btn.NoticeCount = gdUserData.Friend.FriendApplyList.Count<gdFriend>();
		}
	}
}
