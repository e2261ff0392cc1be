/*
 * Represents one currency pack in the shop list. It binds its labels and icon texture, fills them
 * from a gdCurrency in Init, and forwards taps through a UICommonButton that OnAwake adds. Each
 * display property setter writes both its backing field and its label text, so the labels must be
 * bound before Init runs. The icon loads in a coroutine, so Init returns before the texture is
 * set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UniLinq;
using Table;

public class UIShopListButton : UIBase
{
    /// <summary>UIPanel.</summary>
    private UIPanel panel;
    
    /// <summary>ボタン画像.</summary>
    private UICommonButton btn;
    
    /// <summary>UITweenManager.</summary>
    private UITweenManager tm;
    
    /// <summary>名前ラベル.</summary>
    private UILabel item_name;
    
    /// <summary>個数ラベル.</summary>
    private UILabel item_num;
    
    /// <summary>おまけ数ラベル.</summary>
    private UILabel add_num;
    
    /// <summary>値段ラベル.</summary>
    private UILabel price_num;
    
    /// <summary>分類アイコンテクスチャ.</summary>
    private UITexture tex;
    
    /// <summary>一覧でのインデックス.</summary>
    private int idx;
    
    /// <summary>商品ID.</summary>
    private string productID;
    
    /// <summary>アイテム名.</summary>
    private string itemName = string.Empty;
    /// <summary>
    /// These back the ItemNum, AddNum and PriceNum properties. Their setters also rewrite the
    /// matching labels.
    /// </summary>
    private int itemNum = 0;
    private int addNum = 0;
    private int priceNum = 0;

    /// <summary>
    /// Set by Init. UIShopList reads it when running the monthly purchase check for a tapped
    /// button.
    /// </summary>
    public gdCurrency Currency = null;
    
    /// <summary>一覧でのインデックス取得/変更設定用.</summary>
    public int ListIdx { get { return this.idx; } set { this.idx = value; } }
    /// <summary>商品ID取得/変更設定用.</summary>
    public string ProductID { get { return this.productID; } set { this.productID = value; } }
    /// <summary>アイテム名取得/変更設定用.</summary>
    public string ItemName { get { return this.itemName; } set { this.itemName = value; this.item_name.text = this.itemName;} }
    /// <summary>個数取得/変更設定用.</summary>
    public int ItemNum { get { return this.itemNum; } set { this.itemNum = value; this.item_num.text = this.itemNum.ToString() + "個";} }
    /// <summary>おまけ数取得/変更設定用.</summary>
    public int AddNum { get { return this.addNum; } set { this.addNum = value; this.add_num.text = "(おまけ+" + this.addNum.ToString() + "個)";} }
    /// <summary>値段取得/変更設定用.</summary>
    public int PriceNum { get { return this.priceNum; } set { this.priceNum = value; this.price_num.text = this.priceNum.ToString() + "円";} }

    /// <summary>
    /// The entries with an empty path bind components on this object itself. btn is not listed here
    /// because OnAwake adds it directly.
    /// </summary>
    protected override List<UIComponentBase.Data> GetInitialData()
    {
        List<UIComponentBase.Data> l = new List<UIComponentBase.Data>();
        l.Add(new Data(string.Empty,			"panel",			typeof(UIPanel),			Data.Mode.Get));
        l.Add(new Data(string.Empty,			"tm",				typeof(UITweenManager),		Data.Mode.Add));
        l.Add(new Data("item_ic_tex", "tex",	typeof(UITexture),			Data.Mode.Get));
        l.Add(new Data("parts_title/Label_parts_title", "item_name",	typeof(UILabel),			Data.Mode.Get));
        l.Add(new Data("txt_win/Label_item_num", "item_num",	typeof(UILabel),			Data.Mode.Get));
        l.Add(new Data("txt_win/Label_add_num", "add_num",	typeof(UILabel),			Data.Mode.Get));
        l.Add(new Data("txt_win/Label_price_num", "price_num",	typeof(UILabel),			Data.Mode.Get));

        return l;
    }

    protected override void OnAwake()
    {
        this.tm.InitFromObject(this.gameObject);
        // SetCallback dereferences btn, so it depends on this having run before any callback is
        // set.
        this.btn = this.gameObject.AddComponent<UICommonButton>();
    }
    
    protected override void OnStart()
    {

    }

    protected override void OnUpdate()
    {
    }

    private void OnDestroy()
    {
    }

    public void Init(gdCurrency _currency)
    {
        this.Currency = _currency;
        // The display name is looked up in the name table by the currency's _nameId, not stored on
        // the currency.
        string n = bsSingleton<gdTable>.Instance.Name.Item(this.Currency._nameId).name;
        this.ItemName = n;
        // The count label shows the total including the bonus. For example, quantity 100 with
        // bonus 20 gives "120個", while AddNum below shows "(おまけ+20個)".
        this.ItemNum = this.Currency._quantity + this.Currency._bonusQuantity;
        this.AddNum = this.Currency._bonusQuantity;
        this.PriceNum = this.Currency._price;
        // UIShopList.Purchase sends this key to the server when the button is tapped.
        this.ProductID = this.Currency._productKey;
        
        // The icon is loaded asynchronously, so it appears some frames after Init returns.
        StartCoroutine(this.SetTexture());
    }

    /// <summary>ボタン押下用コールバックを設定.</summary>
    public void SetCallback(UICommonButton.OnTap onTap)
    {
        this.btn.SetCallback(onTap);
    }
    
    IEnumerator SetTexture()
    {
        NativeLog.nPrintD(this.itemName);
        // Clearing the texture first keeps a previous image from showing while the load runs.
        this.tex.mainTexture = null;
        // Every entry loads this same resource id, whatever currency it shows.
        int texID = eResourceTable.ic_item_ot_0000_m;
        IEnumerator texAsync = cmnUtilities.CreateResourceAsync<Texture>(texID, false);
        // The loaded object is cast with as, so a resource that is not a Texture leaves the icon
        // empty.
        yield return StartCoroutine(cmnUtilities.WaitResourceAsync(texAsync, texture => this.tex.mainTexture = texture as Texture));
    }
}
