/*
 * Shows the currency packs for sale as a scrolling list and buys the one the player taps. On
 * start, Reload opens a maintenance dialog if purchases are under maintenance. Otherwise it clears
 * the grid, fetches the currency list from the server and, on success, lets InitializeItem fill
 * the grid with one button per entry in descending priority. A tap keeps the button in selItem,
 * checks the monthly purchase limit and starts the buy request. The buy callback stores the
 * returned monthly total and runs Reload again, so the list is rebuilt after every purchase.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UniLinq;
using Table;

public class UIShopList : UIBase
{
    [SerializeField] private int viewId;
    private UIScrollView scroll;
    private UIScrollViewEx scrollEx;
    private UICenterOnChild coc;
    private UIGrid grid;
    private UIScrollBar bar;

    private bool isSale = false;
    private bool checkAge = false;
    private int nowAge;
    
    /// <summary>選択したボタン</summary>
    private UIShopListButton selItem;

    public int ViewId
    {
        get { return this.viewId; }
        set { this.viewId = value; }
    }

    /// <summary>
    /// Each entry pairs a child path with the field it fills and a component type. The scrollview
    /// path is listed twice so that both the existing UIScrollView and an added UIScrollViewEx are
    /// bound, which OnAwake needs.
    /// </summary>
    protected override List<UIComponentBase.Data> GetInitialData()
    {
        List<UIComponentBase.Data> l = new List<UIComponentBase.Data>();
        l.Add(new Data("list_scroll/scrollview",	"scroll",		typeof(UIScrollView),		Data.Mode.Get));
        l.Add(new Data("list_scroll/scrollview",	"scrollEx",		typeof(UIScrollViewEx),		Data.Mode.Add));
		l.Add(new Data("list_scroll/scrollview/uigrid",	"coc",		typeof(UICenterOnChild),	Data.Mode.Get));
		l.Add(new Data("list_scroll/scrollview/uigrid",	"grid",		typeof(UIGrid),			Data.Mode.Get));
        l.Add(new Data("list_scroll/scrollbar",		"bar",			typeof(UIScrollBar),		Data.Mode.Get));
        return l;
    }

    /// <summary>起床時処理.</summary>
    protected override void OnAwake()
    {
        // The settings must be copied into the extended view before the original is destroyed.
        // DestroyImmediate removes it at once, so only the extended component drives the scroll
        // from then on.
        this.scrollEx.CopyFromScrollView(this.scroll);
        cmnUtilities.SetScrollPower(this.scrollEx);
        DestroyImmediate(this.scroll);
    }

    /// <summary>初回更新.</summary>
    protected override void OnStart()
    {
        // Without a ViewId nothing is requested and the grid stays empty.
        if (this.ViewId == Table.eViewSettingsTable.NULL)
        {
            NativeLog.nPrintW("ViewId is not set. Set the ViewId");
            return;
        }
        StartCoroutine(Reload());
    }

    IEnumerator Reload()
    {
        // Under maintenance this returns before the grid is cleared, so whatever the list already
        // showed stays on screen.
        if (gdUserData.Common.PurchaseMaintenance)
        {
            UIDialogHolder.Open(Table.eDialogDataTable.PURCHASE_MAINTENANCE, null, 252);
            yield break;
        }

        bool success = false;
        // Clearing first is what keeps a reload after a purchase from stacking a second set of
        // buttons onto the grid.
        cmnUIUtility.ClearGrid(this.grid);
        // Only the request callback sets success, so a sequence that ends without calling it
        // leaves the grid empty.
        yield return StartCoroutine(new netSeqCurrencyList(v => { return success = true; }));
        if (success)
        {
            this.InitializeItem();
        }
    }
    
    /// <summary>更新.</summary>
    protected override void OnUpdate()
    {
    }

    private void OnDestroy()
    {
    }

    /// <summary>初期設定.</summary>
    private void InitializeItem()
    {
        // ダミーポジション追加
        this.AddDummyItem();

        // アイテム追加
        int cnt = 0;
        // A leading placeholder is already in the grid at this point. The list is copied so
        // sorting does not reorder the shared data. For example, priorities 10, 1000 and 50 come
        // out as 1000, 50, 10.
        List<gdCurrency> list = gdUserData.Shop.CurrencyList.ToList();
        list.Sort((a, b) => b._priority - a._priority);

        NativeLog.nPrintD(list.Count().ToString());
        foreach(gdCurrency c in list)
        {
            // Entries with priority 1000 or more use the sale prefab and are not counted in cnt,
            // so they take no numbered name and do not count toward the trailing placeholder.
            if (c._priority >= 1000)
            {
                this.AddSaleItem(c);
            }
            else
            {
                GameObject obj = cmnUIUtility.CreatePrefab(eResourceTable.shop_list_parts_00);
                cmnUtilities.InitGameObject(obj, grid.transform);
                // D2 pads the index to two digits, giving names such as item_btn_parts00 and
                // item_btn_parts01.
                obj.name = string.Format("item_btn_parts{0:D2}", cnt);

                UIShopListButton btn = obj.AddComponent<UIShopListButton>();
                btn.Init(c);
                // btn is declared inside the loop, so each lambda captures its own button rather
                // than the last one created.
                btn.SetCallback(() => { this.OnItemTap(btn); });
                ++cnt;
            }
        }

        // ダミーポジション追加
        if (cnt > 4)
        {
            // A trailing placeholder is added only when more than four regular items exist; sale
            // items are not counted toward this.
            this.AddDummyItem();
        }
        // リポーフィション
        int num = list.Count;
        // num counts every entry, sale items included. The grid holds at most num + 2 children
        // (two placeholders), so num + 3 keeps them all on one line. For example, 5 entries give 8
        // per line for at most 7 children.
        this.grid.maxPerLine = num + 3;
        this.grid.Reposition();

        this.scrollEx.ResetPosition();
        // Dragging is enabled only for more than four entries. Unlike cnt, this count includes
        // sale items.
        this.scrollEx.enabled = num > 4;
    }

    /// <summary>ダミーパーツ生成.</summary>
    private void AddDummyItem()
    {
        GameObject obj = cmnUIUtility.CreatePrefab(eResourceTable.menu_btn_parts_null);
        cmnUtilities.InitGameObject(obj, grid.transform);
        // The leading and trailing placeholders both get this same name.
        obj.name = string.Format("menu_btn_parts_null_last");
    }

    private void AddSaleItem(gdCurrency c)
    {
        GameObject obj = cmnUIUtility.CreatePrefab(eResourceTable.shop_list_parts_01);
        cmnUtilities.InitGameObject(obj, grid.transform);
        obj.name = "sale_item_btn_parts";

        UIShopListButton btn = obj.AddComponent<UIShopListButton>();
        btn.Init(c);
        btn.SetCallback(() => { this.OnItemTap(btn); });
    }

    /// <summary>アイテムタップ時.</summary>
    public void OnItemTap(UIShopListButton obj)
    {
        selItem = obj;
        // selItem is set before the check, and Purchase relies on it. When the monthly limit would
        // be exceeded, only a dialog is shown and no request is sent.
        if (cmnUtilities.CheckCurrencyMonthPurchaseValue(selItem.Currency))
        {
            this.Purchase();       
        }
        else
        {
            UIDialogHolder.Open(Table.eDialogDataTable.SHOP_MONTH_PURCHASE_OVER);   
        }
    }
    
    public void Purchase()
    {
        // This reads whatever button OnItemTap stored last. Calling it before any tap dereferences
        // a null selItem.
        string id = selItem.ProductID;
        StartCoroutine(this.CurrencyBuy(id));
    }

    IEnumerator CurrencyBuy(string id)
    {
        yield return StartCoroutine(new netSeqCurrencyBuy(Callback_CurrencyBuy, id));
    }

    private bool Callback_CurrencyBuy(bsNetReqCurrencyBuy.Result result)
    {
        // Storing the server's monthly total means the next limit check in OnItemTap uses the
        // updated amount.
        gdUserData.Shop.MonthPurchaseValue = result.data.month_purchase_yen;

        StartCoroutine(this.Reload());
        return true;
    }
}
