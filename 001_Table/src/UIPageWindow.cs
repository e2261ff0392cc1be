using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// リストのページ切り替えウィンドウ(ui_cmn_page_win)
/// 
/// ListItemNum個の項目をListItemMaxNum個ずつのページに分けて、ページボタンを並べる
/// ボタンは子の"btn_page_01"～"btn_page_05"(UIPageButton)、ページが多い時は
/// 現在のページの前後を表示する
/// ページが変わるとSetCallbackの処理が呼ばれる
/// </summary>
public class UIPageWindow : MonoBehaviour
{
	public delegate void OnPageChange();

	/// <summary>
	/// 一度に表示するページボタンの数
	/// </summary>
	private const int ButtonMax = 5;

	private int pageNum = 0;
	private int listItemNum = 0;
	private int listItemMaxNum = 1;
	private OnPageChange onPageChange = null;
	private List<UIPageButton> buttons = new List<UIPageButton>();

	/// <summary>
	/// 現在のページ(0から)
	/// </summary>
	public int PageNum
	{
		get { return pageNum; }
		set { pageNum = value; }
	}

	/// <summary>
	/// リストの項目数
	/// </summary>
	public int ListItemNum
	{
		get { return listItemNum; }
		set { listItemNum = value; }
	}

	/// <summary>
	/// 1ページの項目数
	/// </summary>
	public int ListItemMaxNum
	{
		get { return listItemMaxNum; }
		set { listItemMaxNum = value; }
	}

	/// <summary>
	/// ページ数. An empty list still has one page.
	/// </summary>
	public int PageMax
	{
		get
		{
			if (listItemMaxNum <= 0) {
				return 1;
			}
			return Mathf.Max(1, (listItemNum + listItemMaxNum - 1) / listItemMaxNum);
		}
	}

	public void SetCallback(OnPageChange callback)
	{
		onPageChange = callback;
	}

	/// <summary>
	/// ページボタンを用意して表示を更新する
	/// </summary>
	public void CreateButtonWindow()
	{
		if (buttons.Count == 0) {
			for (int i = 0; i < ButtonMax; i++) {
				// UIPageButton reads its label names from this object name.
				Transform t = transform.Find(string.Format("btn_page_{0:D2}", i + 1));
				if (t == null) {
					continue;
				}
				UIPageButton btn = t.GetComponent<UIPageButton>();
				if (btn == null) {
					btn = t.gameObject.AddComponent<UIPageButton>();
				}
				UIPageButton target = btn;
				btn.SetCallback(() => OnTapPage(target.PageNum));
				buttons.Add(btn);
			}
		}
		PageChangeReView();
	}

	/// <summary>
	/// 項目数と現在のページからボタンの表示を更新する
	/// </summary>
	public void PageChangeReView()
	{
		int max = PageMax;
		// Removing items can leave the current page past the end.
		pageNum = Mathf.Clamp(pageNum, 0, max - 1);
		int first = Mathf.Clamp(pageNum - ButtonMax / 2, 0, Mathf.Max(0, max - ButtonMax));
		for (int i = 0; i < buttons.Count; i++) {
			int page = first + i;
			buttons[i].PageNum = page;
			buttons[i].Number = (page + 1).ToString();
			buttons[i].gameObject.SetActive(page < max);
		}
	}

	private void OnTapPage(int page)
	{
		if (page == pageNum) {
			return;
		}
		pageNum = page;
		PageChangeReView();
		if (onPageChange != null) {
			onPageChange();
		}
	}
}
