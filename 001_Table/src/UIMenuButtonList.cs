using System.Collections.Generic;
using UnityEngine;
using UniLinq;
using Table;

/// <summary>
/// ButtonMenuテーブルのview_idがViewIdの行をボタンにして並べるメニューリスト(ui_cmn_menu_btn_list)
/// ChangeViewの行はdest_viewの画面へ、OpenDialogの行はdialog_idのダイアログを開く
/// </summary>
public class UIMenuButtonList : UIBase
{
	[SerializeField] private int viewId;
	protected UIScrollView scroll;
	protected UIScrollViewEx scrollEx;
	protected UIGrid grid;
	protected UIWrapContent wrap;

	/// <summary>ButtonMenuのselfId vs ボタン.</summary>
	protected Dictionary<int, UIMenuButton> buttons = new Dictionary<int, UIMenuButton>();

	public int ViewId
	{
		get { return this.viewId; }
		set { this.viewId = value; }
	}

	protected override List<UIComponentBase.Data> GetInitialData()
	{
		List<UIComponentBase.Data> l = new List<UIComponentBase.Data>();
		l.Add(new Data("list_scroll/scrollview",		"scroll",		typeof(UIScrollView),		Data.Mode.Get));
		l.Add(new Data("list_scroll/scrollview",		"scrollEx",		typeof(UIScrollViewEx),		Data.Mode.Add));
		l.Add(new Data("list_scroll/scrollview/uigrid",	"grid",			typeof(UIGrid),				Data.Mode.Get));
		l.Add(new Data("list_scroll/scrollview/uigrid",	"wrap",			typeof(UIWrapContent),		Data.Mode.Add));
		return l;
	}

	protected override void OnAwake()
	{
		// The Ex view takes over the settings before the plain one goes.
		this.scrollEx.CopyFromScrollView(this.scroll);
		cmnUtilities.SetScrollPower(this.scrollEx);
		DestroyImmediate(this.scroll);
		// One wrap step is one row.
		this.wrap.itemSize = (int)this.grid.cellHeight;
	}

	protected override void OnStart()
	{
		// The view sets ViewId after activating the list, before its first Start.
		if (this.ViewId == Table.eViewSettingsTable.NULL)
		{
			NativeLog.nPrintW("ViewId is not set. Set the ViewId");
			return;
		}
		this.InitializeItem();
	}

	/// <summary>
	/// ボタン生成
	/// </summary>
	protected virtual void InitializeItem()
	{
		int cnt = 0;
		foreach (ButtonMenuTable.Param menu in bsSingleton<gdTable>.Instance.ButtonMenu.EnumerateNum().Where(p => p.view_id == this.ViewId).ToList())
		{
			GameObject obj = cmnUIUtility.CreatePrefab(eResourceTable.menu_btn_parts, false, gdResource.SCOPE.SCENE);
			cmnUtilities.InitGameObject(obj, this.grid.transform);
			obj.name = string.Format("menu_btn_parts{0:D2}", menu.sort);

			UIMenuButton btn = obj.AddComponent<UIMenuButton>();
			btn.Label = menu.label;
			btn.ListIdx = cnt;
			// Copied into locals so each closure keeps its own row.
			int destViewId = menu.dest_view;
			int dialogId = menu.dialog_id;
			if (menu.act_type == eButtonMenuTable_ActionType.OpenDialog)
			{
				btn.SetCallback(() => { UIDialogHolder.Open(dialogId); });
			}
			else
			{
				btn.SetCallback(() => { this.ViewHolder.ChangeView(destViewId); });
			}
			this.buttons.Add(menu.selfId, btn);
			++cnt;
		}

		// More than four rows scroll, so a blank row ends the list.
		if (cnt > 4)
		{
			GameObject obj = cmnUIUtility.CreatePrefab(eResourceTable.menu_btn_parts_null, false, gdResource.SCOPE.SCENE);
			cmnUtilities.InitGameObject(obj, this.grid.transform);
			obj.name = "menu_btn_parts_null_last";
		}

		this.wrap.minIndex = 0;
		this.wrap.maxIndex = -this.grid.GetChildList().Count;
		this.grid.Reposition();
	}
}
