/*
 * Shows a detail panel for either one deck slot's unit or the deck disk as a whole, laid out as a
 * horizontally scrolled strip of pages. UpdateInformation is the entry point: it stores the slot
 * and board, destroys the previous pages, then builds unit pages (status, leader skill, card
 * skill, heat number) when a slot is given, or deck skill pages otherwise. It then repositions and
 * sorts the strip and restores the scroll offset. The cursor buttons and the switch button step
 * infoIdx around the pages with wraparound and center on that page. OnCenterFinished writes back
 * the page that actually ended up centered. infoIdx and prevType survive between UpdateInformation
 * calls, so the same page stays in view while the kind of information shown does not change.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class UIDeckStatusWindow : UIBase {

	/// <summary>
	/// Set by UpdateInformation; a non-null _slot selects the unit view, otherwise the view is
	/// built from _board's disk.
	/// </summary>
	private UIDeckSlot		_slot		= null;
	private UIDeckEditBoard	_board		= null;

	private UIScrollView	infoScrollView;
	private UIPanel			infoScrollPanel;
	private UIWrapContent	infoWrap;
	private UICenterOnChild	infoCoc;
	private UIGrid			infoScrollGrid;
	private UICommonButton	infoRightBtn;
	private UICommonButton	infoLeftBtn;
	
	private UISprite		lineSprite;
	private UILabel			nameLabel;
	private UISprite		unitRaritySprite;
	private UIGrid			deckRarityGrid;
	private UICommonButton	switchBtn;
	private UILabel			levelLabel;
	private UILabel			nextExpLabel;
	private UISlider		expGauge;

	private Transform		unitRarityWin;
	private Transform		deckRarityWin;
	private Transform		levelWin;
	
	private Transform		emptyLabelWin;

	/// <summary>
	/// Exactly one of these two is active at a time: params_slot for a unit, params_deck for the
	/// deck, toggled in SetSlotInfo.
	/// </summary>
	private UIDeckStatusWindow_Params	params_slot;
	private UIDeckStatusWindow_Params	params_deck;
	/// <summary>
	/// Index of the centered child of infoScrollGrid. Kept across UpdateInformation calls;
	/// ResetScrollView sets it back to 0 when the info type changes or it no longer fits the page
	/// count.
	/// </summary>
	private int							infoIdx		= 0;

	public	enum Dir
	{
		Right,
		Left,
	}
	public enum InfoType
	{
		None,
		UnitInfo,
		DeckInfo
	}
	/// <summary>
	/// Type shown by the previous UpdateInformation call, compared with the current one in
	/// ResetScrollView to decide whether the scroll position is kept.
	/// </summary>
	private InfoType prevType = InfoType.None;

	public UIScrollView scrollView { get { return infoScrollView; } }

	/// <summary>
	/// Each entry pairs a child path under this object with a component type and, as its second
	/// argument, the name of the field of this class it is meant for.
	/// </summary>
	protected override List<UIComponentBase.Data> GetInitialData()
	{
		var	result	= new List<UIComponentBase.Data>();

		result.Add		(new UIComponentBase.Data(	"deck_status/list_scroll/scrollview",
													"infoScrollView",
													typeof(UIScrollView),
													UIComponentBase.Data.Mode.Get, false));

		result.Add		(new UIComponentBase.Data(	"deck_status/list_scroll/scrollview",
													"infoScrollPanel",
													typeof(UIPanel),
													UIComponentBase.Data.Mode.Get, false));

		result.Add		(new UIComponentBase.Data(	"deck_status/list_scroll/scrollview/uigrid",
													"infoScrollGrid",
													typeof(UIGrid),
													UIComponentBase.Data.Mode.Get, false));

		result.Add		(new UIComponentBase.Data(	"deck_status/list_scroll/scrollview/uigrid",
													"infoCoc",
													typeof(UICenterOnChild),
													UIComponentBase.Data.Mode.Get, false));
		
		result.Add		(new UIComponentBase.Data(	"deck_status/list_scroll/scrollview/uigrid",
													"infoWrap",
													typeof(UIWrapContent),
													UIComponentBase.Data.Mode.Add, false));

		result.Add		(new UIComponentBase.Data(	"deck_status_cur/btn_cur_r",
													"infoRightBtn",
													typeof(UICommonButton),
													UIComponentBase.Data.Mode.Add, false));

		result.Add		(new UIComponentBase.Data(	"deck_status_cur/btn_cur_l",
													"infoLeftBtn",
													typeof(UICommonButton),
													UIComponentBase.Data.Mode.Add, false));

		result.Add		(new UIComponentBase.Data(	"deck_status_win_base/status_win/cap_header_win00",
													"lineSprite",
													typeof(UISprite),
													UIComponentBase.Data.Mode.Get, false));

		result.Add		(new UIComponentBase.Data(	"deck_status_win_base/status_win/Label_chara_name",
													"nameLabel",
													typeof(UILabel),
													UIComponentBase.Data.Mode.Get, false));

		result.Add		(new UIComponentBase.Data(	"deck_status_win_base/unit_rarity_ic/unit_rarity_ic",
													"unitRaritySprite",
													typeof(UISprite),
													UIComponentBase.Data.Mode.Get, false));

		result.Add		(new UIComponentBase.Data(	"deck_status_win_base/deck_rarity_ic/uigrid",
													"deckRarityGrid",
													typeof(UIGrid),
													UIComponentBase.Data.Mode.Get, false));
		
		result.Add		(new UIComponentBase.Data(	"deck_status_win_base/btn_chr_change",
													"switchBtn",
													typeof(UICommonButton),
													UIComponentBase.Data.Mode.Add, false));

		result.Add		(new UIComponentBase.Data(	"deck_status_win_base/lv_win/Label_lv_num",
													"levelLabel",
													typeof(UILabel),
													UIComponentBase.Data.Mode.Get, false));

		result.Add		(new UIComponentBase.Data(	"deck_status_win_base/lv_win/exp_gauge_base/Label_next_exp",
													"nextExpLabel",
													typeof(UILabel),
													UIComponentBase.Data.Mode.Get, false));

		result.Add		(new UIComponentBase.Data(	"deck_status_win_base/lv_win/exp_gauge",
													"expGauge",
													typeof(UISlider),
													UIComponentBase.Data.Mode.Get, false));

		result.Add		(new UIComponentBase.Data(	"deck_status_win_base/unit_rarity_ic",
													"unitRarityWin",
													typeof(Transform),
													UIComponentBase.Data.Mode.Get, false));

		result.Add		(new UIComponentBase.Data(	"deck_status_win_base/deck_rarity_ic",
													"deckRarityWin",
													typeof(Transform),
													UIComponentBase.Data.Mode.Get, false));

		result.Add		(new UIComponentBase.Data(	"deck_status_win_base/lv_win",
													"levelWin",
													typeof(Transform),
													UIComponentBase.Data.Mode.Get, false));

		result.Add		(new UIComponentBase.Data(	"deck_status_win00",
													"emptyLabelWin",
													typeof(Transform),
													UIComponentBase.Data.Mode.Get, false));

		result.Add		(new UIComponentBase.Data(	"deck_status_win_base/HP_AT_DF_win",
													"params_slot",
													typeof(UIDeckStatusWindow_Params),
													UIComponentBase.Data.Mode.Add, false));

		result.Add		(new UIComponentBase.Data(	"deck_status_win_base/HP_AT_DF_win01",
													"params_deck",
													typeof(UIDeckStatusWindow_Params),
													UIComponentBase.Data.Mode.Add, false));
		return result;
	}

	protected override void OnAwake()
	{
		// The wrap spacing is taken from the grid cell width, so wrapping, centering and the
		// offset math in ResetScrollView all step by the same distance.
		infoWrap.itemSize				= (int)infoScrollGrid.cellWidth;
		infoCoc.onFinished				= OnCenterFinished;
		InitInfoCursor();
	}
	protected override void OnStart()
	{
	}

	protected override void OnUpdate()
	{
	}

	void OnDestroy()
	{
	}


	/// <summary>
	/// Walks from the last child to the first, so removing one child does not shift the indices
	/// still to be visited. DestroyImmediate takes the old pages out at once, so the child counts
	/// read later in the same UpdateInformation see only the new pages.
	/// </summary>
	private void ClearGrid(UIGrid grid)
	{
		int count = grid.transform.childCount;
		for (int i = count - 1; i >= 0; i--)
		{
			var tran = grid.transform.GetChild(i);
			grid.	RemoveChild(tran);
			UnityEngine.Object.	DestroyImmediate(tran.gameObject);
		}
	}

	private static SpringPanel.OnFinished	bus;


	/// <summary>
	/// The switch button gets the same handler as the right cursor, so it also advances one page to
	/// the right.
	/// </summary>
	private void InitInfoCursor()
	{
		infoRightBtn.SetCallback(() => OnTapInfoCursor(Dir.Right));
		infoLeftBtn. SetCallback(() => OnTapInfoCursor(Dir.Left));

		switchBtn.SetCallback(() => OnTapInfoCursor(Dir.Right));
	}

	private void OnTapInfoCursor(Dir dir)
	{
		int childCount = infoScrollGrid.transform.childCount;
		// With no pages there is nothing to center, and the modulo below would divide by zero.
		if (childCount == 0)
		{
			return;
		}

		switch (dir)
		{
		case Dir.Left:
			// 0未満は最後のスロットにする
			infoIdx = (infoIdx - 1 + childCount) % childCount;
			break;
		case Dir.Right:
			// N以上は最初のスロットにする
			infoIdx = (infoIdx + 1 + childCount) % childCount;
			break;
		}
		infoCoc.CenterOn(infoScrollGrid.transform.GetChild(infoIdx));
	}

	/// <summary>
	/// Registered as the centering callback in OnAwake. It finds the centered object's index among
	/// the grid's children by comparing transform instance ids. If nothing is centered or no child
	/// matches, it logs a warning and falls back to index 0.
	/// </summary>
	private void OnCenterFinished()
	{
		// ラップ関連の現象で、Centerから移動してしまうことがあるので、実際に中央にいるものをキャッチして更新する
		var	obj = infoCoc.centeredObject;
		int	tmp = -1;
		int	counter = infoScrollGrid.transform.childCount;
		for (int i = 0; i < counter; ++i)
		{
			if (obj == null)
			{
				break;
			}
			if (infoScrollGrid.transform.GetChild(i).GetInstanceID() == obj.transform.GetInstanceID())
			{
				tmp = i;
				break;
			}
		}
		if (tmp == -1)
		{
			NativeLog.nPrintW("Error: centerIdx not found.");
			infoIdx = 0;
			return;
		}

		infoIdx = tmp;
	}

	/// <summary>
	/// The order matters. Old pages are cleared before new ones are built. The arrow visibility is
	/// based on the new page count. Sorting comes before ResetScrollView, so infoIdx refers to the
	/// final order. prevType is written last, so ResetScrollView still compares against the
	/// previous call's type.
	/// </summary>
	public void UpdateInformation(UIDeckEditBoard board, UIDeckSlot slot)
	{
		_slot = slot;
		_board = board;
		ClearInformationWindow();

		if (_slot != null)
		{
			SetUnitInformation();
		}
		else
		{
			SetDeckDiskInformation();
		}
		
		// The arrows are shown only with two or more pages; with one page, stepping would land on
		// the same page.
		infoRightBtn.SetActive(infoScrollGrid.transform.childCount >= 2);
		infoLeftBtn. SetActive(infoScrollGrid.transform.childCount >= 2);

		infoScrollGrid.Reposition();

		// Sorting by name is why every page gets a numeric name prefix such as "000_" or "001_":
		// the prefix fixes the page order in the strip.
		infoWrap.SortAlphabetically();

		ResetScrollView();

		prevType = GetCurrentInfoType();
	}

	/// <summary>
	/// A slot takes priority over a board. With both null the result is None.
	/// </summary>
	private InfoType GetCurrentInfoType()
	{
		if (_slot != null)
		{
			return InfoType.UnitInfo;
		}
		else if (_board != null)
		{
			return InfoType.DeckInfo;
		}
		return InfoType.None;
	}

	// information windowの削除
	private void ClearInformationWindow()
	{
		ClearGrid(infoScrollGrid);
	}

	// ユニット情報ウィンドウ
	private void SetUnitInformation()
	{
		// The unit params are set up before the empty check, so an empty slot still shows them
		// next to the empty label. No pages are built in that case, so the page count is 0 and
		// both arrows are hidden.
		SetSlotInfo(false);

		SetEmpty(_slot.isEmpty);
		// スロットが空だったら以下の処理は行わない
		if (_slot.isEmpty)
			return;


		// ウィンドウ構成する①
		// ベース・キャラ名、レア度
		SetBaseWindow_Unit();

		// ウィンドウ構成する②
		// ステータス（HP・コスト・攻撃力・ラックなど）
		SetUnitStatusWindow();

		// ウィンドウ構成する③
		// スロットのリーダースキル
		SetUnitLeaderSkillWindow();

		// ウィンドウ構成する④
		// スロットのカードスキル
		SetUnitCardSkillWindow();

		// ウィンドウ構成する⑤
		// スロットのヒートナンバー
		SetUnitHeatNumberWindow();
	}

	// deck情報ウィンドウ
	private void SetDeckDiskInformation()
	{
		// Needs a non-null _board: SetSlotInfo and SetDeckSkillWindow both read _board and its
		// Disk, and SetDeckSkillWindow does so outside any try block.
		SetEmpty(false);
		SetSlotInfo(true);

		// ウィンドウ構成する①
		// ベース・デッキ名、レア度、レベル、次のレベルまでの経験値ゲージ
		SetBaseWindow_Deck();

		// ウィンドウ構成する②
		// デッキスキル
		SetDeckSkillWindow();
	}

	// ウィンドウを空の状態にするかどうか。（各種ウィンドウを表示しない）
	private void SetEmpty(bool bEmpty)
	{
		// The empty label is shown exactly when everything else here is hidden. SetBaseWindow_Unit
		// and SetBaseWindow_Deck then hide the parts that do not apply to their view.
		lineSprite			.gameObject.SetActive(!bEmpty);
		nameLabel			.gameObject.SetActive(!bEmpty);
		unitRaritySprite	.gameObject.SetActive(!bEmpty);
		switchBtn			.gameObject.SetActive(!bEmpty);
		nextExpLabel		.gameObject.SetActive(!bEmpty);
		expGauge			.gameObject.SetActive(!bEmpty);
		unitRarityWin		.gameObject.SetActive(!bEmpty);
		deckRarityWin		.gameObject.SetActive(!bEmpty);
		levelWin			.gameObject.SetActive(!bEmpty);
		emptyLabelWin		.gameObject.SetActive(bEmpty);
	}

	private void SetSlotInfo(bool bFocus)
	{
		params_deck.gameObject.SetActive(bFocus);
		params_slot.gameObject.SetActive(!bFocus);
		if (bFocus)
		{
			params_deck.SetDeckInfo(_board);
		}
		else
		{
			params_slot.SetSlotInfo(_slot.Slot);
		}
	}

	// UnitInformationWindowベース、情報は、
	//	キャラ名、いわゆるキャラテーブル利用のレア度
	private void SetBaseWindow_Unit()
	{
		// The deck rarity and level parts are hidden here because a unit has no deck rarity or
		// level display in this view. The try block below logs failed table lookups, so a missing
		// entry leaves the window partly filled instead of stopping UpdateInformation.
		deckRarityWin	.gameObject.SetActive(false);
		
		levelWin		.gameObject.SetActive(false);

		try
		{
			gdCharacter			chara	= _slot.Chara;
			Table.CharaTable.Param		master	= chara.Master;
			// 名前
			nameLabel.text			= cmnTableString.GetName(master.name_id);
			// リアリティ
			Table.RarityTable.Param		rarity			= bsSingleton<gdTable>.Instance.Rarity.Item(master.rarity_id);
			// The sprite index is the rarity id minus one, padded to two digits: a rarity with
			// selfId 3 selects "unit_infor_rarity_ic02".
			unitRaritySprite.spriteName	= string.Format("unit_infor_rarity_ic{0:D2}", rarity.selfId - 1);
			
		}
		catch(Exception e)
		{
			NativeLog.nPrintE("[UnitInformationWindow] initialize failed. \n" + e.Message + "\n\n" + e.StackTrace);
		}
	}
	// DeckInformationWindowベース、情報は、
	//	デッキ名、いわゆるディスクテーブル利用のレア度、レベル、次のレベルまでの経験値ゲージなど
	private void SetBaseWindow_Deck()
	{
		// A deck view has no unit rarity and no page-switch button; both are hidden before the
		// deck data is filled in.
		unitRarityWin	.gameObject.SetActive(false);

		switchBtn.gameObject.SetActive(false);

		try
		{
			gdDeckDisk	disk	= _board.Disk;
			Table.DeckDiskTable.Param	master	= disk.Master;
			// 名前
			nameLabel.text = cmnTableString.GetName(master.name_id);
			// リアリティ
			Table.RarityTable.Param		rarity			= bsSingleton<gdTable>.Instance.Rarity.Item(master.rarity);
			SetDeckRarity(rarity.category);

			// レベルと経験値
			ExpData	expData	= new ExpData(disk.exp, disk.exp, cmnUtilities.GetLevelGrowthTable(master.level_growth_type, master.max_level));
			levelLabel.text		= string.Format("Lv.{0}/{1}", disk.level, master.max_level);
			nextExpLabel.text	= "あと " + expData._restExp;
			expGauge.value		= expData._gaugePer00;
		}
		catch (Exception e)
		{
			NativeLog.nPrintE("[DeckDiskInformationWindow] initialize failed. \n" + e.Message + "\n\n" + e.StackTrace);
		}
	}

	/// <summary>
	/// Shows the first rarity + 1 rarity icons and hides the rest. rema counts down as the loop
	/// walks back from the last child. For example, with 5 children and rarity 2, rema starts at 2:
	/// children 4 and 3 are hidden, and children 2, 1 and 0 are shown. A rarity of 0 shows one
	/// icon; a rarity of count - 1 or more shows all of them.
	/// </summary>
	private void SetDeckRarity(int rarity)
	{
		int	count	= deckRarityGrid.transform.childCount;
		int	rema	= count - rarity - 1;

		for (int i = count - 1; i >= 0; --i)
		{
			bool	act	= rema <= 0;
			deckRarityGrid.transform.GetChild(i).gameObject.SetActive(act);
			--rema;
		}
	}

	// ① ユニットのステータスを描画
	private void SetUnitStatusWindow()
	{
		// Every page is created the same way: instantiate the prefab, parent it under the grid,
		// and name it with its sort prefix. The data is handed over right after AddComponent.
		// UIDeckUnitStatus reads _slot in its OnStart, so SetSlotData must come before that runs.
		GameObject baseObj = cmnUIUtility.CreatePrefab(Table.eResourceTable.deck_status_win02, false, gdResource.SCOPE.SCENE);
		cmnUtilities.InitGameObject(baseObj, infoScrollGrid.transform);
		baseObj.name = "000_unit_status_win";
	
		UIDeckUnitStatus st = baseObj.AddComponent<UIDeckUnitStatus>();
		st.SetSlotData(_slot);
	}
	// ② ユニットのリーダースキルを描画
	private void SetUnitLeaderSkillWindow()
	{
		GameObject baseObj = cmnUIUtility.CreatePrefab(Table.eResourceTable.deck_status_win01, false, gdResource.SCOPE.SCENE);
		cmnUtilities.InitGameObject(baseObj, infoScrollGrid.transform);
		baseObj.name = "001_unit_leader_skill_win";
		
		UIDeckUnitLeaderSkill st = baseObj.AddComponent<UIDeckUnitLeaderSkill>();
		st.SetSkillData(_slot.Chara.Master.selfId, _slot.Chara.leader_skill_level);
	}
	// ③ ユニットのカードスキルを描画
	private void SetUnitCardSkillWindow()
	{
		GameObject baseObj = cmnUIUtility.CreatePrefab(Table.eResourceTable.deck_status_win01, false, gdResource.SCOPE.SCENE);
		cmnUtilities.InitGameObject(baseObj, infoScrollGrid.transform);
		baseObj.name = "002_unit_card_skill_win";
		
		UIDeckUnitCardSkill st = baseObj.AddComponent<UIDeckUnitCardSkill>();
		st.SetSkillData(_slot.Chara.Master.selfId, _slot.Chara.skill_level);
	}
	// ４ ヒートナンバー表示
	private void SetUnitHeatNumberWindow()
	{
		// DeckStatusWin03
		GameObject baseObj = cmnUIUtility.CreatePrefab(Table.eResourceTable.deck_status_win03, false, gdResource.SCOPE.SCENE);
		cmnUtilities.InitGameObject(baseObj, infoScrollGrid.transform);
		baseObj.name = "003_unit_heat_number_win";

		baseObj.transform.FindChild("settable_win/Label_settable_txt").GetComponent<UILabel> (). text = "ヒートナンバー";
		// The caption is fixed text. The number text comes from the character's heat number
		// object.
		baseObj.transform.FindChild("Label_settable_num")		     .GetComponent<UILabel>().text = _slot.Chara._heatNum.CreateSettingNumberText();
	}

	// ① ディスクの詳細情報を表示
	private void SetDeckSkillWindow()
	{
		// The first deck skill always gets a page, even when its id is 0 or below; the second and
		// third are skipped in that case. For example, ids {5, 0, 7} build pages "000" and "002".
		// The condition arrays hold three entries, so the loop limit DECK_SKILL_COUNT must not
		// exceed 3. Each page is marked with whether the disk's level already meets that skill's
		// required level.
		gdDeckDisk	disk		= _board.Disk;
		int[]		levelNeed	= new[]
		{
			disk.Master.deck_skill_cond_level1,
			disk.Master.deck_skill_cond_level2,
			disk.Master.deck_skill_cond_level3
		};

		int[]		skillIds	= new[]
		{
			disk.Master.deck_skill_id1,
			disk.Master.deck_skill_id2,
			disk.Master.deck_skill_id3
		};

		for (int i = 0; i < gdDeckDisk.DECK_SKILL_COUNT; ++i)
		{
			if (i != 0		&&
				skillIds[i] <= 0)
			{
				continue;
			}

			// DeckStatus_Win01 panel ... スキルを描くinfo部品を生成
			GameObject root = cmnUIUtility.CreatePrefab(Table.eResourceTable.deck_status_win01, false, gdResource.SCOPE.SCENE);
			cmnUtilities.InitGameObject(root, infoScrollGrid.transform);
			root.name = string.Format("{0:D3}_unit_deck_skill_win", i);

			UIDeckSkillInfo	info	= root.AddComponent<UIDeckSkillInfo>();
			info.SetSkillData(disk.GetSkillId(i), disk.GetSkillLevel(i));
			info.NeedLevel(levelNeed[i], levelNeed[i] <= disk.level);
			info.Idx	= i;
		}
	}

	/// <summary>
	/// Jumps straight to page infoIdx without animation. The scroll view is moved left by pos, and
	/// the panel's clip offset is moved right by the same amount, which is the state the view would
	/// be in after scrolling there. For example, with cellWidth 600 and infoIdx 2, the view's x
	/// becomes -1200 and the clip offset becomes 1200.
	/// </summary>
	private void ResetScrollView()
	{
		if (prevType != GetCurrentInfoType())
		{
			infoIdx = 0;
		}
		if (infoIdx >= infoScrollGrid.transform.childCount)
		{
			infoIdx = 0;
		}

		var		wp	= infoScrollView.transform.localPosition;
		float	pos	= infoScrollGrid.cellWidth * infoIdx;
		infoScrollView.transform.localPosition	= new Vector3(-pos, wp.y, wp.z);
		infoScrollPanel.clipOffset				= new Vector2(pos, 0);
		
		// Any spring still running from an earlier centering would pull the view away from the
		// position just set. Disabling it and replacing its callback with a no-op also drops any
		// pending finish callback.
		var _spring = infoScrollPanel.GetComponent<SpringPanel>();
		if (_spring)
		{
			_spring.enabled = false;
			_spring.onFinished = () => { };
		}
	}
}
