/*
 * Shows the user's gift box as pages of at most twenty list entries and claims gifts from the
 * server, either one at a time or a whole page at once. OnAwake snapshots the gift list and the
 * owned-count, maximum and currency values. OnStart builds the pager, a fixed pool of entries and
 * a trailing spacer, then CreateItem fills the pool for the current page and is registered as the
 * pager's callback. A tap or the claim-all confirmation adds gift ids to getPresentList, and
 * CheckUnitOver decides whether to claim at once or first show a slot extension offer or a
 * shortage dialog. Callback_GetPresent picks the result dialog from checkAll and whether the
 * server skipped any gift, and ReCreateView drops the claimed ids and refreshes the counters.
 */
using System.Collections;
using System.Collections.Generic;
using UniLinq;

using UnityEngine;

using Table;

public class UIPresentBox : UIBase
{
    /// <summary>
    /// Local reference to the user's gift list; ResetPresentList removes claimed ids from it and
    /// then reloads it.
    /// </summary>
    gdPresentList PresentList;
    /// <summary>
    /// The gifts on the current page, rebuilt by CreateItem; claim-all claims exactly these.
    /// </summary>
    List<gdPresent> PagePresent;
    /// <summary>
    /// The last tapped entry; PresentTapResult and NotGetDialog read its gift and labels after the
    /// server answers.
    /// </summary>
    UIPresentButton target;
    int viewid;
    /// <summary>
    /// OnStart builds nothing while this equals eViewSettingsTable.NULL.
    /// </summary>
    public int ViewId
    {
        get { return viewid; }
        set { viewid = value; }
    }

    [SerializeField] public UIPageWindow Window;
    [SerializeField]
    public UIPresentBoxSubtitle subtitle;
 
    UIScrollView scroll;
    UIScrollViewEx scrollEx;
    UIGrid grid;
    UICenterOnChild coc;
    UIScrollBar bar;

    int presentNum;
    public int PresentNum
    {
        get { return presentNum; }
    }
    /// <summary>
    /// Ids sent with the next claim request. They accumulate until ResetPresentList or NotGetDialog
    /// clears them, and SkipDilaog takes out the skipped ones so they stay in the box.
    /// </summary>
    List<long> getPresentList;

    /// <summary>
    /// Page size, and also the number of pooled entries that InitializeItem creates.
    /// </summary>
    public int ListMaxNum
    {
        get { return 20;}
    }

    /// <summary>
    /// Owned count, its maximum and currency, snapshotted here and refreshed by ReCreateView;
    /// unitMax is also reread after a slot purchase.
    /// </summary>
    int unit;
    int unitMax;
    int jewel;

    /// <summary>
    /// Price of one slot purchase; when jewel covers it the extension offer is shown, otherwise the
    /// shortage dialog.
    /// </summary>
    int extensionNum;
    /// <summary>
    /// True from the claim-all tap until the view is rebuilt or the confirmation is cancelled; it
    /// selects the summary dialogs over the single-gift ones.
    /// </summary>
    bool checkAll;
   
    protected override System.Collections.Generic.List<UIComponentBase.Data> GetInitialData()
    {
        List<UIComponentBase.Data> list = new List<UIComponentBase.Data>();

        list.Add(new UIComponentBase.Data("list_scroll/scrollview", "scroll", typeof(UIScrollView), UIComponentBase.Data.Mode.Get, false));
        // Mode.Add puts a new extended scroll view on the same node as the existing one, so
        // OnAwake can copy settings across before removing the original.
        list.Add(new UIComponentBase.Data("list_scroll/scrollview", "scrollEx", typeof(UIScrollViewEx), UIComponentBase.Data.Mode.Add, false));
        list.Add(new UIComponentBase.Data("list_scroll/scrollview/uigrid", "grid", typeof(UIGrid), UIComponentBase.Data.Mode.Get, false));
        list.Add(new UIComponentBase.Data("list_scroll/scrollview/uigrid", "coc", typeof(UICenterOnChild), UIComponentBase.Data.Mode.Get, false));
        list.Add(new UIComponentBase.Data("list_scroll/scrollbar", "bar", typeof(UIScrollBar), UIComponentBase.Data.Mode.Get, false));

        return list;
    }

    protected override void OnAwake()
    {
        // The copy must come before the destroy, because it reads from the component being
        // removed.
        scrollEx.CopyFromScrollView(scroll);
        GameObject.DestroyImmediate(scroll);

        PresentList = gdUserData.Present.PresentList;
        getPresentList = new List<long>();

        // presentNum stays at this snapshot until ReCreateView recounts it.
        presentNum = PresentList.Count();
        unit = bsSingleton<gdUserData>.Instance.Character.Character.Count;
        unitMax = bsSingleton<gdUserData>.Instance.Character.CharacterMax;
        jewel = gdUserData.Parameter.Property.Currency;
        extensionNum = bsSingleton<gdTable>.Instance.
                                ConstantProperty.Item(eConstantPropertyTable.CHARA_SPACE_BUY_COST).value;
    }

    protected override void OnStart()
    {
        if (ViewId == eViewSettingsTable.NULL)
        {
            NativeLog.nPrintW("ViewId is not set. Set the ViewId");
            return;
        }

        Window.ListItemNum = presentNum;
        Window.ListItemMaxNum = ListMaxNum;
        Window.CreateButtonWindow();

        Window.SetCallback( () =>{
             CreateItem();
        });

        // InitializeItem must run before CreateItem, which finds the pooled entries by name and
        // would get no child otherwise.
        InitializeItem();
        AddDummyItem();
        CreateItem();
    }

    protected override void OnUpdate()
    {
    }

	void OnDestroy(){}

    /// <summary>
    /// Creates the pool once, named present_item00 to present_item19 by the D2 format; CreateItem
    /// relies on these exact names.
    /// </summary>
    void InitializeItem()
    {
        Transform cacheTr = grid.transform;

        for (int i = 0; i < ListMaxNum; i++)
        {
            GameObject resource = cmnUIUtility.CreatePrefab(eResourceTable.cmn_list_parts_00, false, gdResource.SCOPE.SCENE);
            cmnUtilities.InitGameObject(resource, cacheTr);

            resource.name = string.Format("present_item{0:D2}", i);
        }
    }

    public void CreateItem()
    {
        Transform cacheTr = grid.transform;

        List<gdPresent> allList = PresentList.ToList();

        for (int i = 0; i < ListMaxNum; i++)
        {
            // Index into the whole list; with PageNum 2 and slot 5 it is 5 + 40 = 45, and with 45
            // gifts the check below gives null, so ChangeItem hides that entry.
            int current = i + ListMaxNum * Window.PageNum;
            GameObject resource = cacheTr.FindChild(string.Format("present_item{0:D2}", i)).gameObject;

            UIPresentButton btn = resource.GetComponent<UIPresentButton>();
            // The button component is added on the first fill and reused afterwards; SetCallback
            // replaces its handler instead of adding another.
            if (btn == null)
            {
                btn = resource.AddComponent<UIPresentButton>();
            }

            gdPresent p = (presentNum <= current)? null : allList[current];

            btn.SetCallback(PresentItemTap);
            btn.ChangeItem(p);
        }

        // The same slice as the filled slots: 45 gifts at PageNum 2 gives Skip 40, Take 20, so 5
        // gifts.
        PagePresent = allList.Skip(ListMaxNum * Window.PageNum).Take(ListMaxNum).ToList();
        int re = PagePresent.Count;

        // With 5 gifts on the page this sets 8 cells per column before repositioning.
        grid.maxPerLine = re + 3;
        grid.Reposition();
        scrollEx.ResetPosition();

        // The scrollbar and dragging are on only for five or more entries; with exactly four both
        // are off.
        bar.gameObject.SetActive( re > 4 );
        scrollEx.enabled = re > 4;

        if (_nullObj)
        {
            // Moves the spacer to the last cell slot: with maxPerLine 8 it sits 7 cell heights
            // below the top.
            _nullObj.transform.localPosition = new Vector3(0, -grid.cellHeight * (grid.maxPerLine - 1), 0);
        }

        // Passes the count up to the end of this page and the total, for example 45 of 45.
        subtitle.SetPresentNum(re + ListMaxNum * Window.PageNum, presentNum);
    }

    GameObject _nullObj;
    /// <summary>
    /// Creates the spacer under the grid only once; the guard keeps later calls from adding a
    /// second one.
    /// </summary>
    void AddDummyItem()
    {
        // generate when the dummy object does not exist.
        if (_nullObj)
        {
            return;
        }

        Transform cacheTr = grid.transform;
        GameObject nullobj = cmnUIUtility.CreatePrefab(eResourceTable.cmn_list_parts_null, false, gdResource.SCOPE.SCENE);
        cmnUtilities.InitGameObject(nullobj, cacheTr);
        nullobj.name = string.Format("cmn_list_parts_null_last");
        _nullObj = nullobj;        
    }

    /// <summary>
    /// Claims one gift. Its id is queued before the slot check, so both the extension path and the
    /// decline path end up sending it.
    /// </summary>
    public void PresentItemTap(UIPresentButton btn)
    {
        target = btn;

        // 1 present at one time
        List<gdPresent> getList = new List<gdPresent>();
        getList.Add(target.present);

        PreparetionSeqList(getList);

        // Gifts that fit are claimed at once; otherwise affordability picks the extension offer or
        // the shortage dialog.
        if(CheckUnitOver(getList))
        {
            StartCoroutine( SeqGetPresent() );
        }
        else
        {
            if (extensionNum <= jewel)
            {
                UnitOverDialog();
            }
            else
            {
                ShortageDialog();
            }
        }
    }

    void PresentTapResult()
    {
        // Strips the × prefix that SetStatusText adds, so a count label of ×3 becomes name plus 3.
        string name = target.Name + " " + target.Num.Replace("×", string.Empty);
        int masterId = target.MasterId;
        int textureId = target.texID;

        GameObject resource = cmnUIUtility.CreatePrefab(eResourceTable.reward_dialog ,
                                                        false,
                                                        gdResource.SCOPE.SCENE);
        Transform cacheTr = UIDialogHolder.Instance.gameObject.transform;
        cmnUtilities.InitGameObject(resource, cacheTr);

        UIGetListItemDialog dialog = resource.AddComponent<UIGetListItemDialog>();
        dialog.Init(masterId, textureId, name, 
                    "プレゼント受け取り", "受け取りました。");

        // Rebuilds after opening the dialog, which removes the claimed id from the list.
        ReCreateView();
    }

    public void AllButtonTap()
    {
        // save flag
        checkAll = true;

        // All three dialog buttons route to AllButtonResult, which tells them apart by index.
        UIDialog.OnTapButton btnCallback = AllButtonResult;
        var cb = new UIDialogHolder.DialogCallback(btnCallback, btnCallback, btnCallback);

        UIDialogHolder.Open(eDialogDataTable.PRESENT_01, cb, 252);
    }

    public void AllButtonResult(UIDialog.ButtonIdx idx)
    {        
        // yesButton
        if(idx == UIDialog.ButtonIdx.Right || idx == 0)
        {
            // Only the current page is claimed, not the whole box.
            PreparetionSeqList(PagePresent);
            if (CheckUnitOver(PagePresent))
            {
                StartCoroutine( SeqGetPresent() );
            }
            else
            {
                if (extensionNum <= jewel)
                {
                    UnitOverDialog();
                }
                else
                {
                    ShortageDialog();
                }
            }
        }
        else
        {
            // cancel
            checkAll = false;
        }
    }

    /// <summary>
    /// True when no entry is flagged as skipped, so an empty list also counts as fully claimed.
    /// </summary>
    bool CheckResultList(List<bsNetPresentReceive> list)
    {
        foreach (bsNetPresentReceive p in list)
        {
            if (p.skipped == (int)bsNetPresentReceive.SKIPPED_TYPE.SKIPPED)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Order matters: claimed ids leave the list before the recount, the pager gets the new count
    /// before re-viewing the page, and CreateItem refills from the result.
    /// </summary>
    public void ReCreateView()
    {
        ResetPresentList();

        presentNum = PresentList.Count();
        Window.ListItemNum = presentNum;
        Window.PageChangeReView();

        subtitle.SetAllButtonEnable(presentNum);

        CreateItem();

        checkAll = false;
        unit = bsSingleton<gdUserData>.Instance.Character.Character.Count;
        unitMax = bsSingleton<gdUserData>.Instance.Character.CharacterMax;
        jewel = gdUserData.Parameter.Property.Currency;
    }

    void SuccessDialog()
    {
        ReCreateView();
        
        UIDialogHolder.Open(eDialogDataTable.PRESENT_02, null, 252);
    }

    /// <summary>
    /// Counts gifts with _type 6 and checks that they still fit. With none it returns true whatever
    /// the counts are; with unit 98, three such gifts and unitMax 100 it gives 101 &gt; 100, so
    /// false.
    /// </summary>
    bool CheckUnitOver(List<gdPresent> list)
    {
        int len = 0;
        bool checkChara = false;

        foreach (gdPresent p in list)
        {
            if (p._type == 6)
            {
                checkChara = true;
                ++len;
            }
        }

        if (!checkChara)
            return true;
        else
            return unit + len <= unitMax;
    }

    /// <summary>
    /// Removes every claimed id from the shared list, reloads the reference and empties the queue.
    /// </summary>
    void ResetPresentList()
    {
        foreach (var l in getPresentList)
        {
            PresentList.Remove(l);
        }
        PresentList = gdUserData.Present.PresentList;
        getPresentList.Clear();
    }

    /// <summary>
    /// Appends without clearing, so ids from earlier queues remain in getPresentList until it is
    /// cleared.
    /// </summary>
    void PreparetionSeqList(List<gdPresent> l)
    {
        List<long> getIds = new List<long>();
        foreach (gdPresent p in l)
        {
            getIds.Add(p._id);
        }
        getPresentList.AddRange(getIds);
    }

    /// <summary>
    /// Fills the dialog with the slot maximum and the slot price; the right button buys slots and
    /// any other button claims anyway.
    /// </summary>
    void UnitOverDialog()
    {
        string[] str = new string[2]{
                            unitMax.ToString(),
                            bsSingleton<gdTable>.Instance.
                            ConstantProperty.Item(eConstantPropertyTable.CHARA_SPACE_BUY_COST).value.ToString()
        };

        var t = new UIDialogHolder.DialogReplaceText();
        t.SetFormatParams(str.ToList());
        UIDialog.OnTapButton btnCallback = ExtensionResult;
        var cb = new UIDialogHolder.DialogCallback(btnCallback, btnCallback, btnCallback);

        UIDialogHolder.Open(eDialogDataTable.PRESENT_03, t, cb, 252);
    }

    /// <summary>
    /// Maps a gift type to a display name; any other type yields an empty string.
    /// </summary>
    string GetObjectName(int id)
    {
        string zero = string.Empty;
        if (id == ePresentTypeTable.CHARA)
        {
            zero = cmnTableString.GetName(eNameTable.PG_UNIT);
        }
        else if(id == ePresentTypeTable.CURRENCY)
        {
            zero = cmnTableString.GetName(
                                bsSingleton<gdTable>.Instance.
                                Item.Item(eItemTable.VIRTUAL_CURRENCY).
                                name_id);
        }
        else if (id == ePresentTypeTable.FRIEND_POINT)
        {
            zero = cmnTableString.GetName(
                                bsSingleton<gdTable>.Instance.
                                Item.Item(eItemTable.FRIEND_POINT).
                                name_id);
        }
        else if (id == ePresentTypeTable.GOLD)
        {
            zero = cmnTableString.GetName(
                                bsSingleton<gdTable>.Instance.
                                Item.Item(eItemTable.GOLD).
                                name_id);

        }
        else if (id == ePresentTypeTable.ITEM)
        {
            zero = cmnTableString.GetName(eNameTable.PG_ITEM);
        }
        else if (id == ePresentTypeTable.DECK_DISK)
        {
            zero = cmnTableString.GetName(eNameTable.PG_DECKBOARD);
        }
        return zero;
    }

    /// <summary>
    /// Shown after a slot purchase with the new maximum and the current count; any button continues
    /// to the claim.
    /// </summary>
    void ExtensionDialog()
    {
        string[] str = new string[2]{
                            unitMax.ToString(),
                            unit.ToString()
        };

        var t = new UIDialogHolder.DialogReplaceText();
        t.SetFormatParams(str.ToList());
        UIDialog.OnTapButton btnCallback = ExtensionComplete;
        var cb = new UIDialogHolder.DialogCallback(btnCallback, btnCallback, btnCallback);
        UIDialogHolder.Open(eDialogDataTable.PRESENT_04, t, cb, 252);
    }

    /// <summary>
    /// The right button leaves for the shop view and any other button claims anyway.
    /// </summary>
    void ShortageDialog()
    {
        string[] str = new string[2]{
                            unitMax.ToString(),
                            bsSingleton<gdTable>.Instance.
                            ConstantProperty.Item(eConstantPropertyTable.CHARA_SPACE_BUY_COST).value.ToString()
        };

        var t = new UIDialogHolder.DialogReplaceText();
        t.SetFormatParams(str.ToList());
        UIDialog.OnTapButton btnCallback = JewelPurchaseDialog;
        var cb = new UIDialogHolder.DialogCallback(btnCallback, btnCallback, btnCallback);
        UIDialogHolder.Open(eDialogDataTable.PRESENT_05, t, cb, 252);
    }

    /// <summary>
    /// Gifts the server skipped are kept out of the removal list, so they stay in the box when the
    /// view is rebuilt.
    /// </summary>
    void SkipDilaog(bsNetReqGetPresent.Result result)
    {
        var l = result.data.present_list;
        // Only ids that were requested and came back skipped leave the queue; the rest are removed
        // from the box by ReCreateView.
        l.ForEach(c =>{
            if(c.skipped == (int)bsNetPresentReceive.SKIPPED_TYPE.SKIPPED && getPresentList.Contains(c.present_id))
            {
                getPresentList.Remove(c.present_id);
            }
        });

        ReCreateView();

        UIDialogHolder.Open(eDialogDataTable.PRESENT_06, null, 252);
    }

    /// <summary>
    /// A single claim was skipped: clearing the queue keeps the gift in the box, and the message
    /// names the gift's type.
    /// </summary>
    void NotGetDialog()
    {
        getPresentList.Clear();
        string str = GetObjectName(target.present._type);
        var t = new UIDialogHolder.DialogReplaceText();
        t.SetFormatParams(new string[]{str}.ToList());
        UIDialogHolder.Open(eDialogDataTable.PRESENT_07, t, null, 252);
    }

    // Result Method
    public void ExtensionResult(UIDialog.ButtonIdx idx)
    {
        // The right button buys slots first; any other button claims without extending.
        if(idx == UIDialog.ButtonIdx.Right)
        {
            // goto extension sequence
            StartCoroutine(SeqCharaSpace());
        }
        else
        {
            StartCoroutine(SeqGetPresent());
        }
    }

    void ExtensionComplete(UIDialog.ButtonIdx idx)
    {
        StartCoroutine(SeqGetPresent());
    }

    public void JewelPurchaseDialog(UIDialog.ButtonIdx idx)
    {
        if(idx == UIDialog.ButtonIdx.Right)
        {
           ViewHolder.ChangeView(eViewSettingsTable.UIShopTopView);
        }
        else
        {
            StartCoroutine(SeqGetPresent());
        }
    }

    /// <summary>
    /// Claims the queued ids, then refreshes the book list and ignores that result.
    /// </summary>
    IEnumerator SeqGetPresent()
    {
        yield return StartCoroutine(new netSeqGetPresent(Callback_GetPresent, getPresentList));
        yield return StartCoroutine(new netSeqBookList((res)=>{ return true; }));

    }

    bool Callback_GetPresent(bsNetReqGetPresent.Result result)
    {
        // The status refresh runs alongside the dialogs below and is not awaited.
        StartCoroutine(UpdateStatus(result.data));

        // A fully claimed batch shows the summary or single-gift dialog; a partial batch shows the
        // skip notice for claim-all or the not-received notice for a single gift.
        bool isSucceededGetAll = CheckResultList(result.data.present_list);

        // ALL get Complete
        if (isSucceededGetAll)
        {
            if (checkAll)
            {
                SuccessDialog();
            }
            // normal complete
            else
            {
                PresentTapResult();
            }
        }
        // over flow
        else if (checkAll)
        {
            SkipDilaog(result);
        }
        else
        {
            NotGetDialog();
        }       
        return true;
    }

    IEnumerator SeqCharaSpace()
    {
        yield return StartCoroutine(new netSeqCharaSpaceBuy(Callback_SpaceChara));
    }

    /// <summary>
    /// Rereads the raised maximum before showing it in ExtensionDialog.
    /// </summary>
    bool Callback_SpaceChara(bsNetReqCharaSpaceBuy.Result result)
    {
        unitMax = bsSingleton<gdUserData>.Instance.Character.CharacterMax;
        ExtensionDialog();
        return true;
    }

    /// <summary>
    /// Refreshes only the categories that received something, one after another.
    /// </summary>
    IEnumerator UpdateStatus(bsNetReqGetPresent.Result.Data data)
    {
        if (data.get_chara.Count != 0)
        {
            yield return StartCoroutine(new netSeqCharaList(Callback_CharaList));
        }
        if(data.get_deck_disk.Count != 0)
        {
            yield return StartCoroutine(new netSeqDeckDiskList(Callback_DeckList));
        }
        if(data.get_items.Count != 0)
        {
            yield return StartCoroutine(new netSeqItemList(Callback_ItemList, 0));
        }
    }

    /// <summary>
    /// The refresh callbacks only acknowledge their results.
    /// </summary>
    bool Callback_CharaList(bsNetReqCharaList.Result result)
    {
        return true;
    }

    bool Callback_ItemList(bsNetReqItemList.Result result)
    {
        return true;
    }

    bool Callback_DeckList(bsNetReqDeckDiskList.Result result)
    {
        return true;
    }
}
