/*
 * Subtitle bar of the deck screens, which works in one of two modes chosen by whether main is a
 * UIDeckBoardSelect. In edit mode it shows the page-button grid, wiring each button to
 * main.OnTapPageButton. There its button cycles the status shown on unit icons and calls
 * main.UpdateIconStatus. In board-select mode the grid is hidden, and the same button cycles the
 * board sort order and calls SortBoard. The bar also shows the deck's used and maximum cost and
 * reports whether that cost is exceeded.
 */
using System.Collections.Generic;
using UnityEngine;
using Table;

public class UIDeckEditSubtitle : UISubtitle
{
	///////////////////////////////////////////////////////
	// define 

	public enum IconStatusDisplay
	{
		// ユニットの簡易ステータス表示
		[bsEnumLabel("レベル", "")] Level,
		[bsEnumLabel("コスト", "")] Cost,
		[bsEnumLabel("HP", "unit_parts_st_ic02")] Hp,
		[bsEnumLabel("攻撃力", "unit_parts_st_ic00")] Atk,
		[bsEnumLabel("防御力", "unit_parts_st_ic01")] Def,
		/// <summary>
		/// Max is only an end marker: the cycling code wraps back to Level on reaching it. The
		/// second attribute string is the status sprite name, which is empty for Level and Cost.
		/// </summary>
		Max,
	}

	public enum DeckBoardSort
	{
		[bsEnumLabel("入手順")]   Get,
		[bsEnumLabel("レアリティ順")]   Rarity,
		[bsEnumLabel("レベル順")]   Level,
		[bsEnumLabel("ＨＰ順")] Hp,
		/// <summary>
		/// End marker: the sort cycle wraps back to Get on reaching it.
		/// </summary>
		Max,
	}

	///////////////////////////////////////////////////////
	// variable

	List<UIDeckEditPageButton> buttons = new List<UIDeckEditPageButton>();

	public UIDeckEditMain main;

	UIGrid grid;
	UILabel costLabel;
	UIButtonEx dispChangeBtn;
	UILabel dispTypeLabel;
	UILabel titleLabel00;
	UILabel titleLabel01;
	
	int _usedCost;
	int _maxCost;

	///////////////////////////////////////////////////////
	// property

	static public IconStatusDisplay dispStatusType { get; set; }
	/// <summary>
	/// Both settings are static, so the last choice is shared by all instances and carries over to
	/// later openings of the screen.
	/// </summary>
	static public DeckBoardSort deckBoardSort { get; set; }
	override public int WinNum{ get { return 1;} }
	// ページ下部グリッドの親Transform
	public Transform pageButtonParentTF
	{
		get { return grid.transform; }
	}
	///////////////////////////////////////////////////////
	// function
	/// <summary>
	/// 初期登録
	/// </summary>
	protected override List<Data> GetInitialData()
	{
		List<Data> data = base.GetInitialData();
		// private::
		data.AddRange(new List<Data>
		{
			new Data(windowName + "/uigrid", "grid", typeof(UIGrid), Data.Mode.Get, false),
			new Data(windowName + "/sub_title_win/Label_cost_num", "costLabel", typeof(UILabel), Data.Mode.Get, false),
			new Data(windowName + "/btn_00", "dispChangeBtn", typeof(UIButtonEx), Data.Mode.Get, false),
			new Data(windowName + "/btn_00/Label_btn_txt00", "dispTypeLabel", typeof(UILabel), Data.Mode.Get, false),
			new Data(windowName + "/sub_title_win/Label_txt00", "titleLabel00", typeof(UILabel), Data.Mode.Get, false),
			new Data(windowName + "/sub_title_win/Label_txt01", "titleLabel01", typeof(UILabel), Data.Mode.Get, false),
		});

		return data;
	}

	/// <summary>
	/// Awake
	/// </summary>
	protected override void OnAwake()
	{
		base.OnAwake();
	}

	/// <summary>
	/// Start
	/// </summary>
	protected override void OnStart()
	{
		base.OnStart();

		Init();
	}

	/// <summary>
	/// Update
	/// </summary>
	protected override void OnUpdate()
	{
		base.OnUpdate();
	}

	/// <summary>
	/// 廃棄
	/// </summary>
	private void OnDestroy()
	{
	}

	private void InitPageButtons()
	{
		bool is_tutorial = gdUserData.Common.TutorialStep.IsTutorial;
		// Every child of the grid gets a UIDeckEditPageButton added at run time, so each child's
		// name must end in two digits for that component to parse. During the tutorial every page
		// button is disabled.
		foreach (Transform neighbor in grid.GetChildList())
		{
			UIDeckEditPageButton button = neighbor.gameObject.AddComponent<UIDeckEditPageButton>();

			buttons.Add(button);
			if (is_tutorial)
			{
				button.isEnabled = false;
			}
		}
	}
	// 初期化
	private void Init()
	{
		// Any main that is not a UIDeckBoardSelect, including null, is treated as edit mode.
		bool is_edit = !(main is UIDeckBoardSelect);
		// デッキ編編成orデッキ一覧 で表示変更
		grid.gameObject.SetActive(is_edit);
		titleLabel00.cachedGameObject.SetActive(is_edit);
		titleLabel01.cachedGameObject.SetActive(!is_edit);
		// デッキ編成
		if (is_edit)
		{
			// ページボタンの取得
			InitPageButtons();
			// ページ切り替えボタン
			foreach (var node in buttons)
			{
				// The lambda ignores the button and forwards its index to main with true as the
				// second argument.
				node.SetCallback((int idx) => { main.OnTapPageButton(idx, true); });
			}
			// ユニットステータス切り替えボタン
			EventDelegate.Set(dispChangeBtn.onClick, () =>
			{
				// Incrementing the enum steps through its values, for example Def becomes Max,
				// which is then wrapped to Level.
				++dispStatusType;	// 表示切替
				if (dispStatusType == IconStatusDisplay.Max)
				{
					dispStatusType = IconStatusDisplay.Level;
				}
				dispTypeLabel.text = dispStatusType.ToLabel();

				main.UpdateIconStatus();
			});
			// 最初に表示する簡易ステータスを選択
			dispTypeLabel.text = dispStatusType.ToLabel();
		}
		else
		{
			EventDelegate.Set(dispChangeBtn.onClick, () =>
			{
				// Same wrap as the status cycle: Hp becomes Max, which is reset to Get.
				++deckBoardSort;
				if (deckBoardSort == DeckBoardSort.Max)
				{
					deckBoardSort = DeckBoardSort.Get;
				}
				dispTypeLabel.text = cmnTableString.GetDescription(eDescriptionTable.PG_SORTBUTTON);
				titleLabel01.text = deckBoardSort.ToLabel();
				(main as UIDeckBoardSelect).SortBoard();
			});
			dispTypeLabel.text = cmnTableString.GetDescription(eDescriptionTable.PG_SORTBUTTON);
			titleLabel01.text = deckBoardSort.ToLabel();
		}
	}

	/// <summary>
	/// ページ遷移からスクロールパネルの中央位置になった時のコールバック
	/// </summary>
	public void OnCenterFinished(int idx)
	{
		if (main is UIDeckBoardSelect)
		{
			return;
		}

		// Keeps the index inside the button list, so idx 7 with five buttons lights button 4.
		idx = Mathf.Clamp(idx, 0, buttons.Count - 1);
		// 指定ページを表示
		buttons[idx].Set(true);
	}

	/// <summary>
	/// デッキに設定されているコストのセット
	/// </summary>
	/// <param name="used"></param>
	/// <param name="max"></param>
	public void SetCost(int used, int max)
	{
		_usedCost = used;
		_maxCost = max;

		// Shows used over max, for example 40 and 45 give the fraction 40/45.
		cmnUIUtility.SetFractionString(costLabel, used, max, 1);
	}

	/// <summary>
	/// 現在のデッキのコストがコスト上限を超えているかどうか
	/// </summary>
	public bool IsCostOver
	{
		// Over means strictly greater, so a deck using exactly its maximum cost is not over.
		get { return _usedCost > _maxCost; }
	}
}
