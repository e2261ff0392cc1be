using UnityEngine;

/// <summary>
/// メニューリストのボタン(menu_btn_parts). Caption, badge and tap come from
/// UINoticeLabelButton; this adds the place in the list.
/// </summary>
public class UIMenuButton : UINoticeLabelButton
{
	private int listIdx;

	/// <summary>
	/// リスト内のインデックス
	/// </summary>
	public int ListIdx
	{
		get { return listIdx; }
		set { listIdx = value; }
	}
}
