/*
 * Drives the deck editing screen, which shows every deck formation as a board in a horizontally
 * scrolling, centre-snapping list and is reused for edit, board selection and quest-start views.
 * Startup runs in order: OnAwake wires the atlas, subtitle and scroll callbacks, then OnStart
 * applies the mode and builds the boards before any tutorial hints run. The current deck index and
 * the dirty flag live in the shared user data rather than here, so both outlast this component.
 * Slot taps set a single focused slot, and each focus change refreshes the status window and
 * button states. Saving sends the edit buffer to the server and commits it only when the request
 * succeeds.
 */
using UniLinq;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Table;

using Random = UnityEngine.Random;

/// <summary>
/// デッキ編集
/// </summary>
public partial class UIDeckEditMain : UIBase
{
	
	/// <summary>
	/// Derived each time from the parent view id and the quest list mode; see viewMode.
	/// </summary>
	public enum Mode
	{
		Edit,
		Select,
		PvE,
		GvE,
	}

	public enum Dir
	{
		Right,
		Left,
	}

#region Static
		/// <summary>
		/// Set in Awake and cleared in OnDestroy, so it is null whenever no deck edit screen
		/// exists.
		/// </summary>
		public static UIDeckEditMain Instance{ get; protected set; }
		#endregion
	
	
#region Params
	private bool _isMoving = false;
	/// <summary>
	/// Set true while the deck list scrolls or snaps and false when centring finishes, so input
	/// cannot change the deck mid-move.
	/// </summary>
	public bool isMoving
	{
		get { return _isMoving; }
		private set
		{
			// Skips the work when the value is unchanged, because each change walks every button
			// in the hierarchy.
			if (_isMoving == value){ return; }
			
			_isMoving = value;
			
			var leftTF = deckLeftBtn.transform;
			var rightTF = deckRightBtn.transform;
			var pageParent = subtitle.pageButtonParentTF;
			Array.ForEach(this.GetComponentsInChildren<UIButtonEx>(true),
				v =>
				{
					var tf = v.transform;
					var parent = tf.parent;
					// The deck cursor arrows and the subtitle page buttons stay usable while
					// moving; every other button is toggled.
					if (tf == leftTF || tf == rightTF || tf.parent == pageParent){ return; }
					v.isEnabled = !value;
				});
				
			// Dragging units is only toggled in the free edit mode; other modes and the tutorial
			// leave the drag components alone.
			if (viewMode == Mode.Edit && !Tutorial.IsTutorial)
			{
				Array.ForEach(this.GetComponentsInChildren<UIDragDropUnit>(true), v => v.enabled = !value);
			}
			
			statusWindow.scrollView.enabled = !value;
			
			// Reapplies the state-based enable flags, such as save and revert following the dirty
			// flag, after the blanket re-enable above.
			if (value == false)
				UpdateButtonState();
		}
	}
	
	/// <summary>
	/// When true, tapping a non-sealed slot only moves the cursor; when false, it opens the unit
	/// list to replace that slot.
	/// </summary>
	public bool _isInfoMode;
	
	/// <summary>
	/// One board per formation, in the order returned by StartEditMode; a board's position here
	/// equals its Idx and is what FormIdx indexes.
	/// </summary>
	protected List<UIDeckEditBoard> deckEditBoards = new List<UIDeckEditBoard>();
	
	/// <summary>
	/// Redraws the status display of every placed unit on every board using the display type
	/// currently held by the subtitle.
	/// </summary>
	public void UpdateIconStatus()
	{
		foreach (var deckEditBoard in deckEditBoards) {
			foreach (var slot in deckEditBoard.Slots) {
				var unit = slot.Unit;
				if (unit != null) {
                    unit.DispStatus(UIDeckEditSubtitle.dispStatusType);
				}
			}
		}
	}
	
	#endregion
	
	
#region GameObject引き当て
	public       UIDeckEditSubtitle subtitle        ;

	protected UIPanel              panel         ;
	protected UIScrollView         deckScrollView;
	protected UIWrapContent        deckWrap      ;
	protected UICenterOnChild      deckCoc       ;
	protected UIGrid               deckScrollGrid;
	protected UICommonButton       deckRightBtn  ;
	protected UICommonButton       deckLeftBtn   ;
	
	protected UIDeckStatusWindow   statusWindow  ;
	
	protected Transform      editBtnsTF   ;
	protected UICommonButton autoEditBtn  ;
	protected UICommonButton revertBtn    ;
	protected UICommonButton saveBtn      ;
	protected UICommonButton replaceBtn   ;
	
	protected Transform      selectBtnsTF ;
	protected UICommonButton selectBackBtn;
	protected UICommonButton selectEnableBtn;
	
	protected Transform      questBtnsTF  ;
	protected UICommonButton questStartBtn;
	
	protected Transform      deckNumTF;
	protected UILabel        deckNumLabel;
	
	/// <summary>
	/// The one slot whose cursor is on, or null; set through FocusSlot so that every change
	/// refreshes the status window.
	/// </summary>
	private UIDeckSlot focusSlot = null;
	
	#endregion
	
	
#region Property
	
	/// <summary>
	/// Checked in order: the edit view gives Edit and the board select view gives Select; any other
	/// view is a quest start, PvE or else GvE.
	/// </summary>
	public Mode viewMode
	{
		get
		{
			if (base.ParentView.ViewId == Table.eViewSettingsTable.UIDeckEditView)       { return Mode.Edit; }
			if (base.ParentView.ViewId == Table.eViewSettingsTable.UIDeckBoardSelectView){ return Mode.Select; }
			if (gdOutGame.Instance.QuestList.mode == gdOutGameQuestContainer.GameMode.PvE)       { return Mode.PvE; }
			
			return Mode.GvE;
		}
	}
	
	public UIDeckSlot FocusSlot
	{
		get{ return focusSlot; }
		// Every assignment, even of the same slot, refreshes the status window and buttons through
		// OnFocusChanged.
		set
		{
			focusSlot = value;
			OnFocusChanged();
		}
	}
	
	protected gdTutorialStep Tutorial { get { return gdUserData.Common.TutorialStep; } }
	
	/// <summary>
	/// Stored in the shared deck data. A real change drops the focused slot, because it belongs to
	/// the previous board, and shows the new board's cost.
	/// </summary>
	public virtual int FormIdx
	{
		get{ return bsSingleton<gdUserData>.Instance.DeckDisk.FormIdx; }
		set
		{
			if (bsSingleton<gdUserData>.Instance.DeckDisk.FormIdx == value){ return; }
			
			bsSingleton<gdUserData>.Instance.DeckDisk.FormIdx = value;
			FocusRelease();
			UpdateDisplayCost();
		}
	}

	/// <summary>
	/// The server numbers decks from 1: index 0 is sent as 1.
	/// </summary>
	public int FormIdxNet
	{
		get { return bsSingleton<gdUserData>.Instance.DeckDisk.FormIdx + 1; }
	}
	
	/// <summary>
	/// Kept on the shared deck data, so unsaved edits still count when this screen is rebuilt.
	/// </summary>
	private bool isDirty
	{
		get { return bsSingleton<gdUserData>.Instance.DeckDisk.isDirtyBuffer; }
		set { bsSingleton<gdUserData>.Instance.DeckDisk.isDirtyBuffer = value; }
	}
	#endregion

	/// <summary>
	/// Each entry gives a child path, the name of one of the fields declared above and its
	/// component type; nothing else in this class assigns those fields. The three grid entries
	/// share a path because that one object carries the grid, centring and wrap components.
	/// </summary>
	protected override List<Data> GetInitialData()
	{
		var list = new List<Data>();

		list.Add(new Data(string.Empty                                , "panel"          , typeof(UIPanel)          , Data.Mode.Get, false));
		list.Add(new Data(string.Empty                                , "statusWindow"   , typeof(UIDeckStatusWindow), Data.Mode.Add, false));
		list.Add(new Data("deck_panel/list_scroll/scrollview"         , "deckScrollView" , typeof(UIScrollView)     , Data.Mode.Get, false));
		list.Add(new Data("deck_panel/list_scroll/scrollview/uigrid"  , "deckScrollGrid" , typeof(UIGrid)           , Data.Mode.Get, false));
		list.Add(new Data("deck_panel/list_scroll/scrollview/uigrid"  , "deckCoc"        , typeof(UICenterOnChild)  , Data.Mode.Get, false));
		list.Add(new Data("deck_panel/list_scroll/scrollview/uigrid"  , "deckWrap"       , typeof(UIWrapContent)    , Data.Mode.Add, false));
		list.Add(new Data("deck_edit_cur/btn_cur_r"                   , "deckRightBtn"   , typeof(UICommonButton)   , Data.Mode.Add, false));
		list.Add(new Data("deck_edit_cur/btn_cur_l"                   , "deckLeftBtn"    , typeof(UICommonButton)   , Data.Mode.Add, false));
		
		list.Add(new Data("btn_set/deck_edit_btn"                     , "editBtnsTF"     , typeof(Transform)        , Data.Mode.Get, false));
		list.Add(new Data("btn_set/deck_edit_btn/btn_deck_edit_00"    , "autoEditBtn"    , typeof(UICommonButton)   , Data.Mode.Add, false));
		list.Add(new Data("btn_set/deck_edit_btn/btn_deck_edit_01"    , "revertBtn"      , typeof(UICommonButton)   , Data.Mode.Add, false));
		list.Add(new Data("btn_set/deck_edit_btn/btn_deck_edit_02"    , "saveBtn"        , typeof(UICommonButton)   , Data.Mode.Add, false));
		list.Add(new Data("btn_set/deck_edit_btn/btn_deck_edit_03"    , "replaceBtn"     , typeof(UICommonButton)   , Data.Mode.Add, false));
		
		list.Add(new Data("btn_set/deck_select_btn"                   , "selectBtnsTF"   , typeof(Transform)        , Data.Mode.Get, false));
		list.Add(new Data("btn_set/deck_select_btn/btn_deck_select_00", "selectBackBtn"  , typeof(UICommonButton)   , Data.Mode.Add, false));
		list.Add(new Data("btn_set/deck_select_btn/btn_deck_select_01", "selectEnableBtn", typeof(UICommonButton)   , Data.Mode.Add, false));
		
		list.Add(new Data("btn_set/deck_quest_btn"                    , "questBtnsTF"    , typeof(Transform)        , Data.Mode.Get, false));
		list.Add(new Data("btn_set/deck_quest_btn/btn_deck_quest_00"  , "questStartBtn"  , typeof(UICommonButton)   , Data.Mode.Add, false));
		
		list.Add(new Data("deck_num"                                  , "deckNumTF"      , typeof(Transform)        , Data.Mode.Get, false));
		list.Add(new Data("deck_num/Label_txt00"                      , "deckNumLabel"   , typeof(UILabel)          , Data.Mode.Get, false));

		return list;
	}

	/// <summary>
	/// デッキボード画像などのデッキ編集すべてで使用するアトラスアクセサ
	/// </summary>
	public UIAtlas Atlas { get; private set; }
	

	public GameObject _srcHolder { get; private set; }

	/// <summary>
	/// Instance is published before base.Awake so that anything it starts can already reach this
	/// screen.
	/// </summary>
	protected override void Awake()
	{
		Instance = this;

		base.Awake();
	}

	protected override void OnAwake()
	{
		// Reuses the board atlas if another screen already created it, and builds it from its
		// dynamic atlas section only when missing.
		Atlas = UIAtlasManager.Instance.GetAtlas("DeckBoardAtlasD");
		if(Atlas == null)
		{
			var s = UIAtlasManager.AtlasParam.DynamicAtlas(eDynamicAtlasSectionTable.ui_deck_edit_atlas);
			Atlas = UIAtlasManager.Instance.Create("DeckBoardAtlasD", s,false);
		}
		
		subtitle = cmnUIUtility.CreatePrefab(eResourceTable.ui_cmn_sub_title_win, false, gdResource.SCOPE.SCENE).AddComponent<UIDeckEditSubtitle>();
		cmnUtilities.InitGameObject(subtitle.gameObject, this.transform);
		subtitle.name = "ui_cmn_sub_title_win";
		subtitle.main = this;

		_srcHolder = cmnUtilities.CreateGameObject("_srcHolder", this.transform);

		panel.depth = 5;

		// Matches the wrap spacing to the grid cell width, so wrapped boards line up with the
		// grid's layout.
		deckWrap.itemSize         = (int)deckScrollGrid.cellWidth;
		deckCoc.onFinished        = OnCenterFinished;
		// A drag beyond this distance makes the centring move on to the next board instead of
		// snapping back.
		deckCoc.nextPageThreshold = 70;
		
		// Dragging locks the screen like a page tap does; the sound is delayed until the mouse or
		// touch is released.
		deckScrollView.onDragStarted = () =>
		{
			isMoving = true;
			StartCoroutine(cmnUtilities.WaitFlag(() => Input.GetMouseButtonUp(0), () => {bsAudioManager.Instance.SE_Play(eSoundSETable.SE_090);}));
		};
	}

	protected override void OnStart()
	{
		base.OnStart();

		// Buttons must be grouped per mode before Connect wires them and sets their enabled state.
		ModeApply();

		// Connect contains no waiting yield, so it runs to the end inside this call and the boards
		// exist before the tutorial code below uses them.
		StartCoroutine(Connect());
		
		// チュートリアル処理
		if( Tutorial.IsTutorial )
		{
			// デッキ変更の場合
			if(Tutorial.nowStep == gdTutorialStep.Step.DECK_EDIT){
				// ユニット開放前
				if(Tutorial.StepSequence <= 2){
					// Moves the step on to 3, which is what OnTapDeckSlot and UpdateButtonState
					// test to allow editing only the leader slot.
					Tutorial.StepSequence = 3;
					
					// ユニットを編集して下さい
					var dialogParam = new UIDialogHolder.DialogReplaceText();
					dialogParam.AddFormatParam( cmnTableString.GetDescription(eDescriptionTable.OUTGAME_TUTORIAL002) );
					UIDialogHolder.Open(eDialogDataTable.BATTLE_TUTORIAL_COMMON, dialogParam, new UIDialogHolder.DialogCallback(
						(UIDialog.ButtonIdx idx) => {
							// Points at slot 0, the leader, of the board now shown.
							UITutorialArrow.ShowArrowAutoHeight(deckEditBoards[FormIdx].Slots[0].transform);
						}
					,null,null),252);
				// ユニット開放済み
				}else{
					// セーブボタンを押して下さい
					var dialogParam = new UIDialogHolder.DialogReplaceText();
					dialogParam.AddFormatParam( cmnTableString.GetDescription(eDescriptionTable.OUTGAME_TUTORIAL004) );
					UIDialogHolder.Open(eDialogDataTable.BATTLE_TUTORIAL_COMMON, dialogParam, new UIDialogHolder.DialogCallback(
						(UIDialog.ButtonIdx idx) => {
							UITutorialArrow.ShowArrowAutoHeight(saveBtn.transform);
						}
					,null,null),252);
				}
			}
			else if(Tutorial.nowStep ==gdTutorialStep.Step.CONST_PROLOGUE4 )
			{
				// 第一戦開始して下さい
				var dialogParam = new UIDialogHolder.DialogReplaceText();
				dialogParam.AddFormatParam( cmnTableString.GetDescription(eDescriptionTable.OUTGAME_TUTORIAL008) );
				UIDialogHolder.Open(eDialogDataTable.BATTLE_TUTORIAL_COMMON, dialogParam, new UIDialogHolder.DialogCallback(
					(UIDialog.ButtonIdx idx) => {
						var arrow = UITutorialArrow.GetArrow("defaultId");
						arrow.MoveArrowAutoHeight( questStartBtn.transform );
						// Lifts the arrow one level up in the hierarchy and resets its scale after
						// the move.
						arrow.transform.parent = arrow.transform.parent.parent;
						arrow.transform.localScale = Vector3.one;
					}
				,null,null),252);
			}
			
			// During any tutorial the deck cannot be changed by swiping or by the cursor arrows.
			deckScrollView.enabled	 = false;
			deckLeftBtn.SetActive(false);
			deckRightBtn.SetActive(false);
		}
	}

	private IEnumerator Connect()
	{
		// Boards must exist before OnFocusChanged and UpdateDisplayCost, which both index
		// deckEditBoards by FormIdx.
		InitDeckCursor();
		InitControllButton();
		InitDeckEditBoards();
		OnFocusChanged();
		UpdateDisplayCost();

		PopupSequence();

		yield break;
	}

	void OnDestroy()
	{
		Instance = null;
	}

	private void ModeApply()
	{
		// Every mode except Edit opens in info mode, so tapping a slot only moves the cursor (a sealed one
		// opens its unseal dialog).
		_isInfoMode = viewMode != Mode.Edit ? true : false;
		// Exactly one button group is visible per mode, and the deck number label is shown only
		// when selecting a board.
		editBtnsTF   .gameObject.SetActive(viewMode == Mode.Edit);
		selectBtnsTF .gameObject.SetActive(viewMode == Mode.Select);
		questBtnsTF  .gameObject.SetActive(viewMode == Mode.PvE || viewMode == Mode.GvE);
		deckNumTF    .gameObject.SetActive(viewMode == Mode.Select);
	}

	private void InitDeckCursor()
	{
		deckRightBtn.SetCallback(() => { OnTapDeckCursor(Dir.Right); });
		deckLeftBtn .SetCallback(() => { OnTapDeckCursor(Dir.Left); });
	}

	protected virtual void InitControllButton()
	{
		autoEditBtn     .SetCallback(() => { OnAutoEditButton();}                  );
		revertBtn       .SetCallback(() => { OnRevertButton();}                    );
		saveBtn         .SetCallback(() => { OnSaveButton();});
		replaceBtn      .SetCallback(() => { OnReplaceButton();});
		// Checks run in order: cost over goes back to editing, more units than the unit space
		// offers to buy space, and only then does the battle start.
		questStartBtn   .SetCallback(
			() =>
			{
				NativeLog.nPrintD("バトルスタートボタンをタッチ");
				
				//コストオーバーチェック
				if(subtitle.IsCostOver)
				{
					NativeLog.nPrintD("コストオーバー");
					UIDialogHolder.Open(
						eDialogDataTable.BATTLE_START_COSTOVER,
						new UIDialogHolder.DialogCallback(yesAct: idx => EditDeck()),
						252);
				}
				//ユニットスペースオーバーチェック
				else if(bsSingleton<gdUserData>.Instance.Character.CharacterMax < bsSingleton<gdUserData>.Instance.Character.CharacterList.Count)
				{
					NativeLog.nPrintD("ユニット数オーバー");
					UIDialogHolder.Open(
						eDialogDataTable.DECKEDIT_UNIT_OVER,
						new UIDialogHolder.DialogCallback(yesAct: idx => UnitExtension()),
						252);
				}
				else
				{
					//編集バッファを正規化
					bsSingleton<gdUserData>.Instance.DeckDisk.RevertEditBuffer();
					if(viewMode == Mode.PvE)
					{
						StartCoroutine(GotoSingleBattle());
					}
					else if(viewMode == Mode.GvE)
					{
						StartCoroutine(GotoMultiBattle());
					}
				}
			});
	}
	
	private void EditDeck()
	{
		ViewHolder.ChangeView(eViewSettingsTable.UIDeckEditView);
	}
	
	// ユニット拡張
	private void UnitExtension()
	{
		var param = new UIDialogHolder.DialogReplaceText();
		// The dialog shows the space before and after the purchase; for example a space of 100
		// with an addition of 10 shows 110.
		var needSpace = bsSingleton<gdTable>.Instance.ConstantProperty.Item(eConstantPropertyTable.CHARA_SPACE_BUY_ADD_COUNT).value;
		var curSpace  = bsSingleton<gdUserData>.Instance.Character.CharacterMax;
		var needJewel = bsSingleton<gdTable>.Instance.ConstantProperty.Item(eConstantPropertyTable.CHARA_SPACE_BUY_COST).value;
		
		param.AddFormatParam(needJewel.ToString());// 0.消費数
		param.AddFormatParam(needSpace.ToString());// 1.増員数
		param.AddFormatParam(curSpace.ToString() );// 2.現在のスペース
		param.AddFormatParam((curSpace + needSpace).ToString());// 3.増員後のスペース
		param.AddFormatParam(bsSingleton<gdUserData>.Instance.Character.CharacterList.Count.ToString());// 4.所持ユニット数
		
		UIDialogHolder.Open(
			eDialogDataTable.SHOP_UNIT_EXTENSION_CONFIRM,
			param,
			new UIDialogHolder.DialogCallback(
				yesAct: idx => gdOutGame.Instance.CurrencyCheck(this, needJewel,
				() => StartCoroutine(UnitExtensionConnect())	)),
			252);
	}

	private IEnumerator UnitExtensionConnect()
	{
		var success = false;
		//通信待ち
		yield return StartCoroutine ( new netSeqCharaSpaceBuy((result) => (success = true)) );
		if( ! success ) yield break;
		
		// 完了メッセージ
		var needJewel = bsSingleton<gdTable>.Instance.ConstantProperty.Item(eConstantPropertyTable.UNIT_EXTENSION_NUM).value;
		var addSpace = bsSingleton<gdTable>.Instance.ConstantProperty.Item(eConstantPropertyTable.CHARA_SPACE_BUY_ADD_COUNT).value;
		var replace = new UIDialogHolder.DialogReplaceText();
		replace.SetFormatParams(new List<string>(){needJewel.ToString(), addSpace.ToString()});
		UIDialogHolder.Open(eDialogDataTable.SHOP_UNIT_EXTENSION_COMPLETE, replace, null, 252);
	}
	
	private IEnumerator GotoSingleBattle()
	{
		NativeLog.nPrintD("シングルバトル");
		Table.BattleTable.Param battle = gdOutGame.Instance.QuestList.battle;
		// A battle whose prologue story has not been collected plays that story first instead of
		// starting the battle.
		if (gdUserData.Collection.Story.IsCollected(battle.prologue_story_id)) {
			NativeLog.nPrintD("PvEバトルスタート処理開始");
			gdOutGame.Instance.GotoBattleScene(this);
		} else {
			NativeLog.nPrintD("PvEストーリーシナリオへ");
			gdOutGame.Instance.StoryList.GotoStoryView(this.ViewHolder, gdOutGameStoryList.Timing.Begin, battle.prologue_story_id);
		}
		yield break;
	}
	
	private IEnumerator GotoMultiBattle()
	{
		NativeLog.nPrintD("GvEバトルスタート処理開始");
		gdOutGame.Instance.GotoBattleScene(this);
		yield break;
	}
	
	/// <summary>
	/// Wraps around the number of boards in the grid: with 5 boards, Left from 0 gives (0-1+5)%5 =
	/// 4 and Right from 4 gives (4+1+5)%5 = 0.
	/// </summary>
	private void OnTapDeckCursor(Dir dir)
	{
		var num = deckScrollGrid.transform.childCount;
		switch (dir)
		{
			case Dir.Left:
				FormIdx = (FormIdx - 1 + num) % num;
				break;
			case Dir.Right:
				FormIdx = (FormIdx + 1 + num) % num;
				break;
		}
		// FormIdx already holds the target index, so the later centring callback assigns the same
		// value and the setter does nothing.
		OnTapPageButton(FormIdx);
	}

	/// <summary>
	/// Locks the screen until the centring finishes in OnCenterFinished; the silent form is used
	/// when placing the first board.
	/// </summary>
	public void OnTapPageButton(int idx, bool isSound = true)
	{
		isMoving = true;
		if (isSound == true) {
			bsAudioManager.Instance.SE_Play(eSoundSETable.SE_090);
		}
		deckCoc.CenterOn(deckEditBoards[idx].transform);
	}
	
	private void OnCenterFinished()
	{
		// Unlocks first, so buttons come back even when the centred board cannot be matched below.
		isMoving = false;
		var targetObject = deckCoc.centeredObject;
		var centerIdx = -1;
		var childCount = deckScrollGrid.transform.childCount;
		
		for (int i = 0; i < deckEditBoards.Count; i++) {
			// Boards are matched by transform identity, which keeps working after the wrap content
			// moves them around.
			if (deckEditBoards[i].transform.GetInstanceID() == targetObject.transform.GetInstanceID()) {
				centerIdx = i;
				break;
			}
		}
		
		if (centerIdx == -1) {
			NativeLog.nPrintW("Error: centerIdx not found.");
			// Falls back to the first deck and skips the subtitle and counter updates.
			FormIdx = 0;
			return;
		}
		
		FormIdx = centerIdx;
		subtitle.OnCenterFinished(FormIdx);

		// Right-aligns both numbers to three characters: the third of 10 decks shows "  3/ 10".
		deckNumLabel.text = string.Format("{0,3}/{1,3}",FormIdx + 1,deckEditBoards.Count);
	}

	protected virtual void InitDeckEditBoards()
	{
		CreateDeckBoards();

		// 初期位置を整える(左右デッキカーソルで前後デッキを表示しているためその間隔を空ける)
		var idx = FormIdx;
		// Shifting the panel left and its clip offset right by the same amount shows board idx at
		// once; with a cell width of 600 and idx 2, both move by 1200 in opposite directions.
		deckScrollView.panel.transform.localPosition += new Vector3(-deckScrollGrid.cellWidth * idx, 0, 0);
		deckScrollView.panel.clipOffset              += new Vector2( deckScrollGrid.cellWidth * idx, 0);

		// 初期位置へ移動
		OnTapPageButton(idx, false);
	}

	private void ClearGrid(UIGrid grid)
	{
		var childCount = grid.transform.childCount;
		// Walks backwards because each removal moves later children down; DestroyImmediate makes
		// the count drop at once.
		for (int i = childCount - 1; i >= 0 ; i--) {
			var child = grid.transform.GetChild(i);
			grid.RemoveChild(child);
			DestroyImmediate(child.gameObject);
		}

	}

	protected virtual void CreateDeckBoards()
	{
		// Boards are built from the formations of the edit buffer, so they show unsaved edits
		// rather than the committed decks.
		var forms = bsSingleton<gdUserData>.Instance.DeckDisk.StartEditMode();
		var idx = 0;
		foreach (var form in forms)
		{
			var boardObj = cmnUIUtility.CreatePrefab(eResourceTable.deck_panel_parts, false, gdResource.SCOPE.SCENE);
			// Named by the formation's own index with two digits, for example 3 gives
			// deck_board_03, while Idx below counts list positions.
			boardObj.name = string.Format("deck_board_{0:D2}", form._idx);

			cmnUtilities.InitGameObject(boardObj, deckScrollGrid.transform);
			
			var board = boardObj.AddComponent<UIDeckEditBoard>();
			board.SetAtlas(Atlas);
			board.SetFormation(form);
			board.SetOnTapSlot((bd, sl) => OnTapDeckSlot(bd, sl));
			board.onSwapUnit = OnSwapUnit;
			board.onTapBoardSelect = () => OnTapBoardSelect(board);
			board.Idx = idx;
			board.Init();
				
			deckEditBoards.Add(board);
			idx += 1;
		}
		
		// Lays out every board once after all of them are added.
		deckScrollGrid.Reposition();
	}

	protected void OnTapDeckSlot(UIDeckEditBoard board, UIDeckSlot slot)
	{
		NativeLog.nPrintI("#METHOD# Formation:" + board.Formation._idx + " board:" + board.Idx + " slot:" + slot.Idx);
		
		// In info mode a tap only moves the cursor, except on sealed slots, which still open their
		// unseal dialog.
		if (_isInfoMode == true && slot.State != UIDeckSlot.SlotState.Sealed) {
			UpdateCursored(board.Idx, slot.Idx);
			return;
		}
		
		switch (slot.State)
		{
			case UIDeckSlot.SlotState.Empty:
			case UIDeckSlot.SlotState.Full:
				// チュートリアルの場合
				if( Tutorial.IsTutorial ){
					// チュートリアル中はリーダー編集以外禁止
					if( !(Tutorial.StepSequence == 3 && slot.Idx == 0)){ return; }
				}

				// The cursor sets FocusSlot, which GotoReplace reads to pick the slot to replace;
				// the focus is then dropped before the view changes.
				UpdateCursored(board.Idx, slot.Idx);
				GotoReplace();
				FocusRelease();
				break;

			case UIDeckSlot.SlotState.Sealed:
				InitSealReleaseDialog(board, slot);
				break;
		}
	}

	/// <summary>
	/// Leaves at most one slot cursored in all boards: the target toggles, so a second tap on it
	/// clears the focus, and every other slot is switched off.
	/// </summary>
	public void UpdateCursored(int boardIdx, int slotIdx)
	{
		foreach (var board in deckEditBoards)
		{
			var slots = board.Slots;
			foreach (var slot in slots)
			{
				if (IsTargetSlot(boardIdx, slotIdx, board, slot))
				{
					slot.isCursored = !slot.isCursored;
					if (slot.isCursored)
					{
						FocusSlot = slot;	
					}
					else
					{
						FocusSlot = null;
					}
				}
				else
				{
					slot.isCursored = false;
				}
			}
		}
	}

	private bool IsTargetSlot(int targetBoardIdx, int targetSlotIdx, UIDeckEditBoard board, UIDeckSlot slot)
	{
		if (board.Idx == targetBoardIdx && slot.Idx == targetSlotIdx)
		{
			return true;
		}
		return false;
	}

	private void OnTapBoardSelect(UIDeckEditBoard board)
	{
		ViewHolder.ChangeView(eViewSettingsTable.UIDeckBoardSelectView);
	}

	private void OnFocusChanged()
	{
		// focusSlot may be null, in which case the window gets only the board shown.
		statusWindow.UpdateInformation(deckEditBoards[FormIdx], focusSlot);
		UpdateButtonState();
	}

	public void FocusRelease()
	{
		if (FocusSlot != null)
		{
			// The cursor flag is cleared before the reference is dropped, since the setter does
			// not touch the slot itself.
			FocusSlot.isCursored = false;
		}

		FocusSlot = null;
	}

	protected void UpdateDisplayCost()
	{
		var board = deckEditBoards[FormIdx];
		subtitle.SetCost(board.TotalCost, board.MaxCost);
	}

	/// <summary>
	/// Any swap marks the buffer as changed, which enables save and revert through OnFocusChanged.
	/// </summary>
	protected void OnSwapUnit()
	{
		isDirty = true;
		OnFocusChanged();
		bsAudioManager.Instance.SE_Play(eSoundSETable.SE_091);
	}

	private void UpdateButtonState()
	{
		// The replace button label shows the mode a tap switches into.
		replaceBtn.GetComponentInChildren<UILabel>().text = _isInfoMode == false ? cmnTableString.GetDescription(eDescriptionTable.PG_DECKEDIT_EDITBUTTON) : cmnTableString.GetDescription(eDescriptionTable.PG_DECKEDIT_INFOBUTTON);

		// チュートリアルの場合
		if( Tutorial.IsTutorial ){
			// The tutorial disables all four edit buttons and re-enables save only at step 4.
			autoEditBtn     .isEnabled = false;
			revertBtn       .isEnabled = false;
			replaceBtn      .isEnabled = false;
			saveBtn         .isEnabled = false;
			
			if(Tutorial.nowStep == gdTutorialStep.Step.DECK_EDIT ){
				// ユニット開放 後
				if(Tutorial.StepSequence == 3 ){
				}
				// セーブボタン押下可能
				if(Tutorial.StepSequence == 4 ){
					saveBtn.isEnabled = true;
				}
			}			
		}else{
			// Outside the tutorial, revert and save are usable only with unsaved changes; auto
			// edit and replace keep their current state.
			revertBtn.isEnabled   = saveBtn.isEnabled   = isDirty;
		}
	}

	private void OnAutoEditButton()
	{
		InitRecommendedDialog();
	}

	private void OnRevertButton()
	{
		var callback = new UIDialogHolder.DialogCallback(
			yesAct: idx => StartCoroutine(ExecRevert(true)));
		
		UIDialogHolder.Open(eDialogDataTable.DECKEDIT_REVERT_CONFIRM, callback, 252);
	}

	/// <summary>
	/// isDialog only decides whether a completion message is shown after the boards are redrawn.
	/// </summary>
	private IEnumerator ExecRevert(bool isDialog)
	{
		FocusRelease();
		// Drops the edits, then re-reads the formations so each board is redrawn from the reverted
		// buffer; board i takes formation i.
		bsSingleton<gdUserData>.Instance.DeckDisk.RevertEditBuffer();
		var deckForm = bsSingleton<gdUserData>.Instance.DeckDisk.StartEditMode();
		for (int i = 0; i < deckForm.Count; i++) {
			var activeNow = deckEditBoards[i].gameObject.activeInHierarchy;
			deckEditBoards[i].gameObject.SetActive(true);//これしないと非表示シーンが起動時に正しく表示されない
			// Boards are redrawn one after another, and each one's earlier active state is
			// restored afterwards.
			yield return StartCoroutine(deckEditBoards[i].UpdateFormation(deckForm[i]));
			deckEditBoards[i].gameObject.SetActive(activeNow);
		}
		OnFocusChanged();
		UpdateDisplayCost();
		
		if (isDialog) {
			UIDialogHolder.Open(eDialogDataTable.DECKEDIT_REVERT_COMPLETE, null, 252);
		}
	}
	
	/// <summary>
	/// With nothing to save the saved callback runs at once. When a leader slot is empty it returns
	/// after the warning without calling either callback.
	/// </summary>
	public void SaveConfirmDialog(Action savedCallback = null, Action cancelCallback = null)
	{
		if(!isDirty)
		{
			if(savedCallback != null){ savedCallback(); }
			return;
		}
			
		if( CheckOfOnSaving() == false ){
			return ;
		}
		
		var callback = new UIDialogHolder.DialogCallback(
			noAct    : idx => { if(cancelCallback != null){ cancelCallback(); } },
			yesAct   : idx => OnSaveButton(savedCallback)
		);
		
		UIDialogHolder.Open(eDialogDataTable.DECKEDIT_SAVE_CONFIRM, callback, 252);
	}
	
	private void OnSaveButton(Action savedCallback = null) {
		// Guards again because the button can be pressed without going through SaveConfirmDialog.
		if(!isDirty){ return; }
		
		if( CheckOfOnSaving() == false ){ return; }
		
		StartCoroutine(SaveCoroutine(savedCallback));
	}

	private IEnumerator SaveCoroutine(Action savedCallback)
	{
		// The edit buffer is sent as it stands, and becomes the committed formation only once the
		// server accepted it.
		var editDeckCharaList = new List<bsReqEditDeckChara>();
		foreach (var form in bsSingleton<gdUserData>.Instance.DeckDisk.StartEditMode())
		{
			var editDeckChara = new bsReqEditDeckChara();
			// Deck numbers sent to the server start at 1, like FormIdxNet.
			editDeckChara.deck_no = form._idx + 1;
			editDeckChara.deck_set = new List<bsReqDeckSet>();
			foreach (var s in form._disk.slots.GetSlots())
			{
				// Slot 14 is the friend's slot, which is not part of the user's deck.
				if (s.idx >= 14) continue;

				var deckSet = new bsReqDeckSet();
				deckSet.disk_no = s.idx;
				deckSet.user_chara_id = s.CharaId;
				editDeckChara.deck_set.Add(deckSet);
			}
			editDeckCharaList.Add(editDeckChara);
		}

		var success = false;
		// The index of the deck shown is sent along with every deck's slots.
		yield return StartCoroutine(new netSeqEditDeckChara((result) => (success = true), FormIdxNet, editDeckCharaList));
		if (!success) yield break;

		// The buffer is committed only after a successful request; on failure the edits stay
		// unsaved and dirty.
		bsSingleton<gdUserData>.Instance.DeckDisk.ApplyEditResult();
		UpdateButtonState();

		// In the deck edit tutorial the save ends the step, and the unit enhance step starts from
		// the unit top view.
		if (Tutorial.IsTutorial && Tutorial.nowStep == gdTutorialStep.Step.DECK_EDIT)
		{
			// On this tutorial path neither the save message nor savedCallback runs.
			UITutorialArrow.Clear();
			yield return StartCoroutine(Tutorial.Next((result) => { Tutorial.StepSequence = gdTutorialStep.SeqNo.UnitEnhance_1; return true; }));
			ViewHolder.ChangeView(eViewSettingsTable.UIUnitTopView);
			yield break;
		}

		UIDialogHolder.Open(eDialogDataTable.DECKEDIT_SAVE, null, 252);
		if (savedCallback != null) { savedCallback(); }
	}

	/// <summary>
	/// Every deck must have a unit in its leader slot, index 0; the first empty one shows a warning
	/// and blocks the save.
	/// </summary>
	private bool CheckOfOnSaving()
	{
		foreach (var board in deckEditBoards) {
			try {
				if (board.Slots [0].isEmpty) {
					UIDialogHolder.Open(eDialogDataTable.DECKEDIT_EMPTY_LEADER, null, 252);
					return false;
				}
			} catch (Exception) {
			}
		}
		
		return true;
	}

	private void OnRemoveButton()
	{
		isDirty = true;
		if (FocusSlot != null)
		{
			FocusSlot.RemoveChara();
		}

		OnFocusChanged();
		UpdateDisplayCost();
	}

	/// <summary>
	/// Toggling the mode drops the focus, and the focus change then relabels this button through
	/// UpdateButtonState.
	/// </summary>
	private void OnReplaceButton()
	{
		_isInfoMode = !_isInfoMode;

		FocusRelease();
	}

	private void GotoReplace()
	{
		switch (FocusSlot.State)
		{
			case UIDeckSlot.SlotState.Empty:
			case UIDeckSlot.SlotState.Full:
				var arg = new UIDeckEditUnitListView.ViewRestoreData();
				arg.targetSlot      = FocusSlot.Slot;
				// Passes the formation of whichever board holds the focused slot, so the unit list
				// edits that deck.
				arg.targetFormation = deckEditBoards.FirstOrDefault(v => v.Slots.Any(sl => sl == FocusSlot)).Formation;
				ViewHolder.SetRestoreData(eViewSettingsTable.UIDeckEditUnitListView, arg );
				ViewHolder.ChangeView(eViewSettingsTable.UIDeckEditUnitListView);
				break;

			case UIDeckSlot.SlotState.Sealed:
				break;

			case UIDeckSlot.SlotState.Unavailable:
				break;
		}

	}

	/// <summary>
	/// The dialog is placed under the 2D UI camera, and confirming it runs UnsealCoroutine for this
	/// slot.
	/// </summary>
	private void InitSealReleaseDialog(UIDeckEditBoard board, UIDeckSlot slot)
	{
		var sealReleaseDialog = cmnUIUtility.CreatePrefab(eResourceTable.seal_release_dialog, false, gdResource.SCOPE.SCENE);
		cmnUtilities.InitGameObject(sealReleaseDialog, cmnUIManager.Cam2d.transform);
		
		var component = sealReleaseDialog.AddComponent<UISealReleaseDialog>();
		component.SetCallback(() => { StartCoroutine(UnsealCoroutine(board, slot));});
		
		component.SetData(board.Disk, slot.Slot);
	}

	/// <summary>
	/// Does nothing here; derived types can override it to carry out the unseal.
	/// </summary>
	protected virtual IEnumerator UnsealCoroutine(UIDeckEditBoard board, UIDeckSlot slot)
	{
		yield break;
	}

	protected void CreateUnsealEffect(UIDeckSlot slot)
	{
		var effectObj = cmnUIUtility.CreatePrefab(eResourceTable.deck_unlock, false, gdResource.SCOPE.SCENE);
		cmnUtilities.InitGameObject(effectObj, cmnUIManager.Cam2d.transform);
		
		var component = effectObj.AddComponent<UIUnsealEffect>();
		// Places the unlock effect at the slot being unsealed.
		component.SetPosition(slot.transform);
	}

	private void InitRecommendedDialog()
	{
		var dialogObj = cmnUIUtility.CreatePrefab(eResourceTable.deck_edit_dialog, false, gdResource.SCOPE.SCENE);
		cmnUtilities.InitGameObject(dialogObj, cmnUIManager.Cam2d.transform);
		
		var component = dialogObj.AddComponent<UIRecommendedDialog>();
		// The dialog receives the same Formation object that OnExecuteRecommended later redraws
		// the board from.
		component.targetFormation = deckEditBoards[FormIdx].Formation;
		component.SetCallback(() => { OnExecuteRecommended();});
	}


	private void OnExecuteRecommended()
	{
		StartCoroutine(deckEditBoards[FormIdx].UpdateFormation( deckEditBoards[FormIdx].Formation ));

		// Sets the same shared flag that isDirty reads, so save and revert become usable.
		bsSingleton<gdUserData>.Instance.DeckDisk.isDirtyBuffer = true;
		OnFocusChanged();
		UpdateDisplayCost();
	}
	
	
	#region Tutorial

	private void PopupSequence()
	{
		// Lesson popups appear only outside the tutorial and only in the edit view.
		if (gdUserData.Common.TutorialStep.IsTutorial)
		{ return; }
		if (ParentView.ViewId != eViewSettingsTable.UIDeckEditView)
		{ return; }

		if (cmnUIPopupManager.IsAlreadyDisplayed(eTutorialPopupGroupTable.DECK_EDIT_LESSON_000))
		{
			// The second lesson, about switching boards, follows the first one only when the user
			// has more than one deck.
			if (bsSingleton<gdUserData>.Instance.DeckDisk.DeckDisk.Count > 1)
			{
				cmnUIPopupManager.StartSequence(eTutorialPopupGroupTable.DECK_EDIT_LESSON_001);
			}
		}
		else
		{
			cmnUIPopupManager.StartSequence(eTutorialPopupGroupTable.DECK_EDIT_LESSON_000);
		}
	}

	/// <summary>
	/// Has no waiting yield, so it finishes in the same frame it is started; the same holds for
	/// HideDragNumPlate.
	/// </summary>
	public IEnumerator ShowDragNumPlate()
	{
		deckEditBoards[FormIdx].DragStartEvent(0);
		yield break;
	}

	public IEnumerator HideDragNumPlate()
	{
		deckEditBoards[FormIdx].DragEndEvent(0);
		yield break;
	}

	public IEnumerator ShowDeckSkillDescription()
	{
		// Turns the modal background off for about one second in total and drops the focus halfway
		// through.
		UIModalBase.SetBgEnabled(false);
		yield return new WaitForSeconds(0.5f);

		FocusRelease();
		yield return new WaitForSeconds(0.5f);

		UIModalBase.SetBgEnabled(true);
		yield break;
	}

	public IEnumerator HilightBoardSelectButton()
	{
		// Both the popup arrow and the unmasked area target the board select button of the deck
		// shown.
		var target = deckEditBoards[FormIdx].GetBoardSelectButton();

		var popup = bsSingleton<gdTable>.Instance.TutorialPopup.Item(eTutorialPopupTable.DECK_EDIT_LESSON_001_000);
		cmnUIPopupManager.SetArrow(popup, target.gameObject);

		var unmasked = bsSingleton<gdTable>.Instance.UnmaskedObject.Item(eUnmaskedObjectTable.DECK_EDIT_LESSON_001_000_000);
		cmnUIPopupManager.SetUnmaskedObject(unmasked, target.gameObject);
		yield break;
	}

	public IEnumerator MoveDeckBoardSelectView()
	{
		ViewHolder.ChangeView(eViewSettingsTable.UIDeckBoardSelectView);
		// Waits one frame at a time until the view switch has actually taken effect.
		while (ViewHolder.Current.ViewId != eViewSettingsTable.UIDeckBoardSelectView)
		{
			yield return null;
		}
		yield break;
	}
	
	#endregion

}
