/*
 * Runs the six-button footer bar and its scrolling text line. OnAwake gives each button a
 * view-change callback and its sprites, and the menu button's badge follows the count of pending
 * friend applications. Every frame the footer picks one of two modes. While a tutorial runs, or
 * the current view is outside ExViewId, it enables buttons by tutorial step; otherwise it disables
 * all of them. The locked flag makes the first normal frame after an excluded view reapply button
 * states.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// アプリケーションのフッター
/// </summary>
public class UIFooter : UIBase
{
	/// <summary>
	/// Views in which every footer button is disabled unless a tutorial is running; OnUpdate checks
	/// the current view id against this list.
	/// </summary>
	private static readonly int[] ExViewId =
	{
		Table.eViewSettingsTable.UIDeckEditUnitListView	// ユニット編成_タップ先ビュー(ユニット編成画面の一覧画面)
    };
    public  enum BtnIdx
    {
        Home = 0,
        Quest = 1,
        DeckEdit,
        Gacha,
        Shop,
        Menu
    }
    /// <summary>
    /// Each entry pairs a child path with a name matching one of the fields declared below and the
    /// component type expected there, so paths, names and fields must change together.
    /// </summary>
    protected override List<UIComponentBase.Data> GetInitialData()
    {
        List<UIComponentBase.Data> list = new List<UIComponentBase.Data>();
        list.Add(new UIComponentBase.Data("footer_btn/btn_00", "homeBtn", typeof(UINoticeButton), UIComponentBase.Data.Mode.Add, false));
        list.Add(new UIComponentBase.Data("footer_btn/btn_01", "questBtn", typeof(UINoticeButton), UIComponentBase.Data.Mode.Add, false));
        list.Add(new UIComponentBase.Data("footer_btn/btn_02", "deckEditBtn", typeof(UINoticeButton), UIComponentBase.Data.Mode.Add, false));
        list.Add(new UIComponentBase.Data("footer_btn/btn_03", "gachaBtn", typeof(UINoticeButton), UIComponentBase.Data.Mode.Add, false));
        list.Add(new UIComponentBase.Data("footer_btn/btn_04", "shopBtn", typeof(UINoticeButton), UIComponentBase.Data.Mode.Add, false));
        list.Add(new UIComponentBase.Data("footer_btn/btn_05", "menuBtn", typeof(UINoticeButton), UIComponentBase.Data.Mode.Add, false));
        list.Add(new UIComponentBase.Data("bg_win/Label_scroll_txt_00", "scroll", typeof(UIScrollText), UIComponentBase.Data.Mode.Add, false));
        return list;
    }
    /// <summary>
    /// Four sprite names per button, passed as a whole list to SetSprite by InitBtnSprite; every
    /// BtnIdx value has an entry, so the indexer there finds each key.
    /// </summary>
    Dictionary<BtnIdx, List<string>> spriteList = new Dictionary<BtnIdx, List<string>>
    {
        { BtnIdx.Home, new List<string>(){ "base_fot_btn00_nor",  "base_fot_btn00_hov", "base_fot_btn00_pre", "base_fot_btn00_dis" } },
        { BtnIdx.Quest, new List<string>(){ "base_fot_btn01_nor",  "base_fot_btn01_hov", "base_fot_btn01_pre", "base_fot_btn01_dis" } },
        { BtnIdx.DeckEdit, new List<string>(){ "base_fot_btn02_nor",  "base_fot_btn02_hov", "base_fot_btn02_pre", "base_fot_btn02_dis" } },
        { BtnIdx.Gacha, new List<string>(){ "base_fot_btn03_nor",  "base_fot_btn03_hov", "base_fot_btn03_pre", "base_fot_btn03_dis" } },
        { BtnIdx.Shop, new List<string>(){ "base_fot_btn04_nor",  "base_fot_btn04_hov", "base_fot_btn04_pre", "base_fot_btn04_dis" } },
        { BtnIdx.Menu, new List<string>(){ "base_fot_btn05_nor",  "base_fot_btn05_hov", "base_fot_btn05_pre", "base_fot_btn05_dis" } },
    };

	protected override void OnAwake()
	{
        homeBtn.SetCallback(() => { ViewHolder.ChangeView(Table.eViewSettingsTable.UIHomeView); });
        questBtn.SetCallback(() => { ViewHolder.ChangeView(Table.eViewSettingsTable.UIQuestListView); });
        deckEditBtn.SetCallback(() => { ViewHolder.ChangeView(Table.eViewSettingsTable.UIUnitTopView); });
        gachaBtn.SetCallback(() => { ViewHolder.ChangeView(Table.eViewSettingsTable.UIGachaTopView); });
        shopBtn.SetCallback(() => { ViewHolder.ChangeView(Table.eViewSettingsTable.UIShopTopView); });
        menuBtn.SetCallback(() => { ViewHolder.ChangeView(Table.eViewSettingsTable.UIMenuTopView); });

		buttons = new UINoticeButton[]{
			homeBtn,
			deckEditBtn,
			gachaBtn,
			shopBtn,
			menuBtn,
			questBtn
		};

		InitBtnSprite();
	}
    UINoticeButton homeBtn;
    UINoticeButton deckEditBtn;
    UINoticeButton gachaBtn;
    UINoticeButton shopBtn;
    UINoticeButton menuBtn;
    UINoticeButton questBtn;
    UIScrollText scroll;
	gdFriendList friend;
	UINoticeButton[] buttons;

    // Use this for initialization
    protected override void OnStart()
    {
        SetScrollText(" ");
		friend = gdUserData.Friend.FriendApplyList;
		// Seeds the badge with the current count, then lets the list push later changes through
		// its count callback.
		menuBtn.NoticeCount = friend.Count();
		friend._onChangeCount = (cnt) => {
			menuBtn.NoticeCount = cnt;
		};
        arrow = UITutorialArrow.GetArrow("footer");
    }

    /// <summary>
    /// An oldSeq of -1 differs from any non-negative sequence, so the first UpdateNormal call
    /// refreshes button states even when the step already equals CONST_MAX; UpdateNormal also
    /// dereferences arrow, which stays null until OnStart assigns it.
    /// </summary>
    gdTutorialStep.Step oldStep = gdTutorialStep.Step.CONST_MAX;
    int oldSeq = -1;
    UITutorialArrow arrow = null;
    bool locked = false;    // 上にかぶさっているビューが動かすことが出来る様になるボスイベは、ボタン操作を止めておく

    // Update is called once per frame
    protected override void OnUpdate()
    {
        // With no current view the id falls back to -1, which matches no ExViewId entry, so normal
        // mode runs.
        int viewId = (ViewHolder.Current != null) ? ViewHolder.Current.ViewId : -1;
		if( gdUserData.Common.TutorialStep.IsTutorial || !ExViewId.Any(v => v == viewId) )
		{
			UpdateNormal();
        }
        else
        {
			UpdateExView();
        }
    }
	
	void UpdateNormal()
	{
		gdTutorialStep step = gdUserData.Common.TutorialStep;
		gdTutorialStep.Step nowStep = step.nowStep;
		bool isTutorial = nowStep != gdTutorialStep.Step.CONST_MAX;

		// Button states are rewritten only when the tutorial position changes or an excluded view
		// has just ended; on other frames the states are left alone.
		if( nowStep != oldStep || step.StepSequence != oldSeq || locked )
		{
			// Outside a tutorial all buttons are enabled; inside one all are disabled and the
			// arrow is hidden, then a matching case below re-enables one button. Example: step
			// DECK_EDIT with sequence 1 leaves only deckEditBtn enabled, with the arrow on it.
			Array.ForEach(buttons, v => v.isEnabled = !isTutorial);
			arrow.gameObject.SetActive(false);
			if (nowStep == gdTutorialStep.Step.DECK_EDIT && step.StepSequence == 1)
			{
				deckEditBtn.isEnabled = true;
				arrow.MoveArrowAutoHeight(deckEditBtn.transform);
			}
			if (nowStep == gdTutorialStep.Step.CONST_PROLOGUE4 && step.StepSequence == 11)
			{
				questBtn.isEnabled = true;
				arrow.MoveArrowAutoHeight(questBtn.transform);
			}
			if (nowStep == gdTutorialStep.Step.CONST_FINAL_WORLDMAP && step.StepSequence == 21)
			{
				questBtn.isEnabled = true;
				arrow.MoveArrowAutoHeight(questBtn.transform);
			}
		}

		oldStep = nowStep;
		oldSeq = step.StepSequence;
		locked = false;
	}

	void UpdateExView()
	{
		// ボズイベ中はフッターボタン全てドロン
        locked = true;
        Array.ForEach(buttons, v => v.isEnabled = false);
	}

    void OnDestroy()
    {

    }

	/// <summary>
	/// フッタースプライトの初期化処理
	/// </summary>
    void InitBtnSprite()
    {
        homeBtn.SetSprite(spriteList[BtnIdx.Home]);
        questBtn.SetSprite(spriteList[BtnIdx.Quest]);
        deckEditBtn.SetSprite(spriteList[BtnIdx.DeckEdit]);
        gachaBtn.SetSprite(spriteList[BtnIdx.Gacha]);
        shopBtn.SetSprite(spriteList[BtnIdx.Shop]);
        menuBtn.SetSprite(spriteList[BtnIdx.Menu]);
    }

    /// <summary>
    /// 流れるテキストの変更
    /// </summary>
    /// <param name="text"></param>
    public void SetScrollText(string text)
    {
        scroll.Label.text = text;
    }

}
