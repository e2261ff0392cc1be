/*
 * Shows 15 editable chat word slots and sends each edited word to the server. OnAwake swaps the
 * scene's UIScrollView for a UIScrollViewEx and reads the saved words. OnStart builds 15 button
 * objects plus a trailing spacer, then gives each button a UIChatWordEditButton holding its saved
 * or default text. Submitting an input starts a netSeqChatWord request. Its callback either stores
 * the word locally or puts back the slot's previous text. The slot awaiting a reply is held in the
 * shared target field between Submit and the callback.
 */
using System.Collections.Generic;
using UnityEngine;

//=============================================================================
/// <summary>
/// あいちゃへのことば追加
/// </summary>
//=============================================================================

public class UIChatWordEdit : UIBase
{
    // ビューID
    int viewid;

    // 再作成でScrollViewEx利用
    UIScrollView scroll;

    /// <summary>
    /// Added by GetInitialData on the same object as scroll, and used in its place once OnAwake has
    /// copied the settings across.
    /// </summary>
    UIScrollViewEx scrollEx;

    UIGrid grid;

    UICenterOnChild coc;

    UIScrollBar bar;

    // あいちゃへのことばのデータ
    Dictionary<int, string> chatList;

    /// <summary>
    /// Slot whose word is waiting for a server reply. Submit sets it and Callback_CahtWord reads
    /// it, then clears it.
    /// </summary>
    UIChatWordEditButton target;

    public UIChatWordEdit()
    {

    }

    public int ViewId
    {
        set { viewid = value; }
        get { return viewid; }
    }

    // UIの階層
    protected override List<UIComponentBase.Data> GetInitialData()
    {
        var list = new List<UIComponentBase.Data>();

        // ScrollView
        list.Add(new UIComponentBase.Data("list_scroll/scrollview", "scroll", typeof(UIScrollView), UIComponentBase.Data.Mode.Get, false));
        // Mode.Add attaches a new component rather than looking one up, so the ScrollView object
        // briefly carries both scroll types.
        list.Add(new UIComponentBase.Data("list_scroll/scrollview", "scrollEx", typeof(UIScrollViewEx), UIComponentBase.Data.Mode.Add, false));
        list.Add(new UIComponentBase.Data("list_scroll/scrollview/uigrid", "grid", typeof(UIGrid), UIComponentBase.Data.Mode.Get, false));
        list.Add(new UIComponentBase.Data("list_scroll/scrollview/uigrid", "coc", typeof(UICenterOnChild), UIComponentBase.Data.Mode.Get, false));
        list.Add(new UIComponentBase.Data("list_scroll/scrollbar", "bar", typeof(UIScrollBar), UIComponentBase.Data.Mode.Get, false));

        return list;
    }

    /// <summary>
    /// The copy has to run before DestroyImmediate, because CopyFromScrollView reads the old
    /// component. DestroyImmediate removes that component within this frame, so only the extended
    /// view stays active.
    /// </summary>
    protected override void OnAwake()
    {
        // scrollviewの差し替え
        scrollEx.CopyFromScrollView(scroll);

        // 加速パワーの調整
        cmnUtilities.SetScrollPower(scrollEx);

        // ScrollView削除
        DestroyImmediate(scroll);

        // あいちゃへのことば編集saveされているファイルを読み込む
        chatList = gdUserData.Common.ChatWord.GetDictionary();
    }

    protected override void OnStart()
    {
        // Without a view id the screen builds nothing and only logs a warning.
        if (ViewId == Table.eViewSettingsTable.NULL) {
            NativeLog.nPrintW("ViewId is not set. Set the ViewId");
            return;
        }

        // 画面を初期状態に戻す処理
        InitializeList();
        // Created after the 15 buttons, so the spacer becomes the grid's last child and sits below
        // the final slot.
        AddDummyItem();

        //ListのCreate
        CreateList();
    }

    /// <summary>
    /// ボタンの生成
    /// </summary>
    private void InitializeList()
    {
        var root = grid.transform;

        // ボタンの生成
        for (int i = 0; i<15; ++i)
        {
            var prefab = cmnUIUtility.CreatePrefab(Table.eResourceTable.chatword_btn_parts, false, gdResource.SCOPE.SCENE);
            cmnUtilities.InitGameObject(prefab, root);
            // The name must match the lookup in CreateList, which finds each button again by this
            // exact pattern, such as chat_ward_edit07.
            prefab.name = string.Format("chat_ward_edit{0:D2}", i );
        };
    }

    /// <summary>
    /// 一覧作成
    /// </summary>
    private void CreateList()
    {
        var root = grid.transform;

        var chatListCount = chatList.Count;

        // 生成したボタンの表示
        for (int i = 0; i < 15; ++i)
        {
            var buttonObject = root.FindChild(string.Format("chat_ward_edit{0:D2}", i)).gameObject;
            // The edit component is added at runtime, because the chatword_btn_parts prefab is
            // created without it.
            UIChatWordEditButton btn = buttonObject.AddComponent<UIChatWordEditButton>();

            // Slot ids start at 1, so loop index 0 becomes slot 1. GetChatWordText and the server
            // request use this same number.
            var index = i + 1;
            var wordText = GetChatWordText(index);

            btn.Init(index, wordText);
            Debug.Log(btn.Input.defaultText);

            // btn is declared inside the loop, so each submit handler captures its own button.
            btn.SetSubmit(() =>
            {
                Submit(btn);
            });
        }

        // 18 per line is more than the 16 children (15 buttons and the spacer), so all of them fit
        // in one line.
        grid.maxPerLine = 18;
        grid.Reposition();
        scrollEx.ResetPosition();
    }

    /// <summary>
    /// Returns the saved word for a 1-based slot. If no word is saved, or it is empty, the slot's
    /// default description text is used instead.
    /// </summary>
    string GetChatWordText(int index)
    {
        var res = string.Empty;
        foreach (var item in chatList) {
            if (item.Key == index) {
                res = item.Value;
            }
        }

        if (string.IsNullOrEmpty(res)) {
            // Default texts are consecutive table entries, so slot 3 reads DEFAULT_CHATWORD_000 +
            // 2.
            res = bsSingleton<gdTable>.Instance.Description.Item(Table.eDescriptionTable.DEFAULT_CHATWORD_000 + (index-1)).description;
        }

        return res;
    }

    protected void AddDummyItem()
    {
        var prefab = cmnUIUtility.CreatePrefab(Table.eResourceTable.menu_btn_parts_null, false, gdResource.SCOPE.SCENE);
        cmnUtilities.InitGameObject(prefab, grid.transform);
        prefab.name = string.Format("cmn_list_parts_null_last");
    }

    //=============================================================================
    // あいちゃのことば編集メニュー
    //=============================================================================

	// btn
	private void Submit(UIChatWordEditButton btn)
    {
        target = btn;

        // Empty input sends nothing and leaves no pending slot.
        if (string.IsNullOrEmpty(target.Word))
        {
            target = null;
            return;
        }

        // The server call runs as a coroutine, and its result arrives in Callback_CahtWord.
        StartCoroutine(new netSeqChatWord(Callback_CahtWord, target.Id, target.Word));
	}

    /// <summary>
    /// Handles the reply for target. Result code S0000 saves the word and makes it the input's
    /// default text. Any other code clears the input and restores the saved or default word. The
    /// method returns true in every case.
    /// </summary>
    private bool Callback_CahtWord(bsNetReqChatWord.Result result)
    {
        if (result.header.result_code == "S0000")
        {
            gdUserData.Common.ChatWord.Set(target.Id, target.Word);
            target.Input.defaultText = target.Word;
        }
        else
        {
            target.Input.RemoveFocus();
            target.Input.value = string.Empty;
            // GetChatWordText reads chatList, which still holds the last accepted word, so the
            // label goes back to it.
            target.Word = GetChatWordText(target.Id);
        }

        target = null;

        return true;
    }
}
