/*
 * Builds the shop top menu from ButtonMenu table rows whose view_id matches ViewId, plus a bottom
 * bar with two web-view links. SetButtonAction gives each button its tap action. OpenDialog rows
 * show a confirm dialog whose price and text come from constant tables, or a shortage dialog when
 * the cached jewel count is too low. ChangeView rows start an age check. A confirmed purchase runs
 * a server sequence whose callback re-reads jewels, rebinds every button through ResetButtonAction
 * and shows a completion dialog. The age flow stores a choice in selAge, registers it with the
 * server, then switches to the shop list view.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UniLinq;
using Table;

public class UIShopTopList : UIBase 
{
    [SerializeField] private int viewId;
    private UIScrollView scroll;
    private UIScrollViewEx scrollEx;
    private UICenterOnChild coc;
    private UIGrid grid;
    private UIWrapContent wrap;
    private UIScrollBar bar;
    
    /// <summary>表示インデックス vs ボタン.</summary>
    private Dictionary<int, UIMenuButton> buttons = new Dictionary<int, UIMenuButton>();

    /// <summary>ボトムメニューのボタン.</summary>
    private UICommonButton settlementBtn;
    /// <summary>
    /// CreateBottomMenu wires this button to the SHOP_TRADE web view. settlementBtn opens
    /// SHOP_SETTLEMENT.
    /// </summary>
    private UICommonButton transactionBtn;
    
    /// <summary>所持ジュエル数.</summary>
    private int jewel;

    /// <summary>選択された年齢.</summary>
    private int selAge;

    public int ViewId
    {
        get { return this.viewId; }
        set { this.viewId = value; }
    }
    
    /// <summary>ボタンの配列.</summary>
    public UIMenuButton this[int id]
    {
        get
        {
            // TryGetValue leaves btn null for an unknown id, so the indexer returns null instead
            // of throwing.
            UIMenuButton btn = null;
            this.buttons.TryGetValue(id, out btn);
            return btn;
        }
    }

    /// <summary>
    /// These are the same bindings as the shop list, plus a UIWrapContent added on the grid.
    /// </summary>
    protected override List<UIComponentBase.Data> GetInitialData()
    {
        List<UIComponentBase.Data> l = new List<UIComponentBase.Data>();
        l.Add(new Data("list_scroll/scrollview",	"scroll",		typeof(UIScrollView),		Data.Mode.Get));
        l.Add(new Data("list_scroll/scrollview",	"scrollEx",		typeof(UIScrollViewEx),		Data.Mode.Add));
		l.Add(new Data("list_scroll/scrollview/uigrid",	"coc",		typeof(UICenterOnChild),	Data.Mode.Get));
		l.Add(new Data("list_scroll/scrollview/uigrid",	"grid",		typeof(UIGrid),			Data.Mode.Get));
        l.Add(new Data("list_scroll/scrollview/uigrid",	"wrap",		typeof(UIWrapContent),		Data.Mode.Add));
        l.Add(new Data("list_scroll/scrollbar",		"bar",			typeof(UIScrollBar),		Data.Mode.Get));
        return l;
    }

    /// <summary>起床時処理.</summary>
    protected override void OnAwake()
    {
        this.scrollEx.CopyFromScrollView(this.scroll);
        DestroyImmediate(this.scroll);
        // The wrap item size follows the grid cell height, truncated to an int.
        this.wrap.itemSize = (int)this.grid.cellHeight;
    }

    /// <summary>初回更新.</summary>
    protected override void OnStart()
    {
        // Without a ViewId, neither the bottom menu nor any button is built.
        if (this.ViewId == Table.eViewSettingsTable.NULL)
        {
            NativeLog.nPrintW("ViewId is not set. Set the ViewId");
            return;
        }
        // The jewel count must be read before InitializeItem, because SetButtonAction compares
        // costs against this cached value.
        this.jewel = gdUserData.Parameter.Property.Currency;
        this.CreateBottomMenu();
        this.InitializeItem();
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
        int cnt = 0;
        // Only rows for this view are used, in table enumeration order. menu.sort affects only the
        // object name, and ListIdx follows enumeration order.
        foreach (var menu in bsSingleton<gdTable>.Instance.ButtonMenu.EnumerateNum().Where(p => p.view_id == this.ViewId))
        {
            GameObject obj = cmnUIUtility.CreatePrefab(eResourceTable.menu_btn_parts);
            cmnUtilities.InitGameObject(obj, this.grid.transform);
            obj.name = string.Format("menu_btn_parts{0:D2}", menu.sort);

            UIMenuButton btn = obj.AddComponent<UIMenuButton>();
            btn.Label = menu.label;
            btn.ListIdx = cnt;
            this.SetButtonAction(menu, btn);
            // Buttons are keyed by the row's selfId so ResetButtonAction can look up the row
            // again. Dictionary.Add throws if two rows share a selfId.
            this.buttons.Add(menu.selfId, btn);
            ++cnt;
        }

        // ダミーポジション追加
        if (cnt > 4)
        {
            // The trailing placeholder is added only when there are more than four buttons.
            this.AddDummyItem();
        }

        // スライダ設定
        this.wrap.minIndex = 0;
        // The child count includes the placeholder. For example, 5 buttons plus the placeholder
        // give 6 children, so maxIndex is -6.
        this.wrap.maxIndex = -grid.GetChildList().Count;

        // リポーフィション
        this.grid.Reposition();
    }

    /// <summary>ダミーパーツ生成.</summary>
    private void AddDummyItem()
    {
        GameObject obj = cmnUIUtility.CreatePrefab(eResourceTable.menu_btn_parts_null);
        cmnUtilities.InitGameObject(obj, this.grid.transform);
        obj.name = string.Format("menu_btn_parts_null_last");
    }

    /// <summary>ボトムメニューを追加.</summary>
    private void CreateBottomMenu()
    {
        GameObject obj = cmnUIUtility.CreatePrefab(eResourceTable.bottom_menu_shop);
        obj.name = "bottom_menu_shop";
        // The bottom menu is parented to this object, not the grid, so it does not scroll with the
        // list.
        cmnUtilities.InitGameObject(obj, transform);
        this.settlementBtn = obj.transform.FindChild("regulation_btn/btn_00").gameObject.AddComponent<UICommonButton>();
        this.transactionBtn = obj.transform.FindChild("regulation_btn/btn_01").gameObject.AddComponent<UICommonButton>();

        this.settlementBtn.SetCallback(() => { this.OnTapSettlement(); });
        this.transactionBtn.SetCallback(() => { this.OnTapTransaction(); });
    }

    /// <summary>ボタンのアクションを設定.</summary>
    private void SetButtonAction(Table.ButtonMenuTable.Param menu, UIMenuButton btn)
    {
        int needJewel;
        // アクション種類とダイアログIDで分類
        if (menu.act_type == Table.eButtonMenuTable_ActionType.OpenDialog)
        {
            needJewel = 0;
            // The format parameters and the price are computed once, at bind time. The tap lambda
            // below reuses that captured list until the button is rebound.
            List<string> formatParam = this.SetDialogText(menu.dialog_id, out needJewel);
            // This compares against the cached jewel count. When it is short, the button opens the
            // shortage dialog instead and no confirm callback is set.
            if (this.jewel < needJewel)
            {
                this.ShortageDialogSetting(btn);
                return;
            }
            btn.SetCallback(
                () => 
                { 
                    // A fresh dialog callback is built on every tap, chosen by the row's dialog
                    // id.
                    UIDialogHolder.DialogCallback cb = this.CreateCallback(menu);
                    UIDialogHolder.DialogReplaceText replace = new UIDialogHolder.DialogReplaceText();
                    replace.SetFormatParams(formatParam);
                    
                    UIDialogHolder.Open(menu.dialog_id, replace, cb, 252);
                });
        }
        else if (menu.act_type == Table.eButtonMenuTable_ActionType.ChangeView)
        {
            // Maintenance is checked when the button is bound, not when it is tapped. The choice
            // holds until ResetButtonAction rebinds the button. Rows with any other action type
            // get no callback here.
            if (gdUserData.Common.PurchaseMaintenance)
            {
                btn.SetCallback(() =>
                { 
                    UIDialogHolder.Open(Table.eDialogDataTable.PURCHASE_MAINTENANCE, null, 252);
                }
                );  
            }
            else
            {
                btn.SetCallback(() =>
                { 
                    this.CheckAge();
                }
                );
            }

        }

    }

    /// <summary>ボタンのアクションをリセットする.</summary>
    private void ResetButtonAction()
    {
        // Re-reading jewels before rebinding lets each button switch between its confirm and
        // shortage actions and refresh its dialog text to match the new balance.
        this.jewel = gdUserData.Parameter.Property.Currency;
        foreach(KeyValuePair<int, UIMenuButton> a in this.buttons)
        {
            // Each row is fetched again by the selfId stored as the dictionary key.
            Table.ButtonMenuTable.Param menu = bsSingleton<gdTable>.Instance.ButtonMenu.Item(a.Key);
            NativeLog.nPrintD(menu.ToString());
            this.SetButtonAction(menu, a.Value);
        }
            
        // Rebinding rebuilds no objects, so this only lays out the existing children again.
        this.grid.Reposition();
    }

    /// <summary>ダイアログ情報に対してコールバックを生成する.</summary>
    private UIDialogHolder.DialogCallback CreateCallback(Table.ButtonMenuTable.Param menu)
    {
        // This maps a confirm dialog id to its result handler. For any other id, result stays null
        // and the callback is built with no handlers.
        UIDialogHolder.DialogCallback cb = null;
        UIDialog.OnTapButton result = null;

        // ダイアログ種類で分類
        if (menu.dialog_id == Table.eDialogDataTable.SHOP_STAMINA_HEAL_CONFIRM)
        {
            result = this.StaminaHealResult;
        }
        else if (menu.dialog_id == Table.eDialogDataTable.SHOP_UNIT_EXTENSION_CONFIRM)
        {
            result = this.UnitExtensionResult;
        }
        else if (menu.dialog_id == Table.eDialogDataTable.SHOP_FRIEND_EXTENSION_CONFIRM)
        {
            result = this.FriendExtensionResult;
        }

        // The same handler goes into the first and third slots and the middle slot is null. Each
        // handler only acts on ButtonIdx.Right.
        cb = new UIDialogHolder.DialogCallback(result, null, result);
        return cb;
    }

    /// <summary>
    /// Returns the values substituted into the confirm dialog's text, in order, and reports the
    /// jewel cost through needJewel. Any other dialog id gives an empty list and a cost of 0.
    /// </summary>
    public List<string> SetDialogText(int dialogId, out int needJewel)
    {
        List<string> list = new List<string>();

        needJewel = 0;
        if (dialogId == Table.eDialogDataTable.SHOP_UNIT_EXTENSION_CONFIRM)
        {
            needJewel = bsSingleton<gdTable>.Instance.ConstantProperty.Item(eConstantPropertyTable.CHARA_SPACE_BUY_COST).value;
            int addNum = bsSingleton<gdTable>.Instance.ConstantProperty.Item(eConstantPropertyTable.CHARA_SPACE_BUY_ADD_COUNT).value;
            int nowSpace = bsSingleton<gdUserData>.Instance.Character.CharacterMax;
            
            // The order is cost, added slots, current maximum, maximum after purchase, current
            // character count. For example, a maximum of 100 with 5 added gives "100" and "105".
            list.Add(needJewel.ToString());
            list.Add(addNum.ToString());
            list.Add(nowSpace.ToString());
            list.Add((nowSpace + addNum).ToString());
            list.Add(bsSingleton<gdUserData>.Instance.Character.CharacterList.Count.ToString());
        }
        else if (dialogId == Table.eDialogDataTable.SHOP_STAMINA_HEAL_CONFIRM)
        {
            needJewel = bsSingleton<gdTable>.Instance.ConstantProperty.Item(eConstantPropertyTable.STAMINA_ALL_RECOVERY_COST).value;
            list.Add(needJewel.ToString());
        }
        else if (dialogId == Table.eDialogDataTable.SHOP_FRIEND_EXTENSION_CONFIRM)
        {
            // Friend slots use the same five-value layout as character slots above.
            needJewel = cmnConstProperty.Value(eConstantPropertyTable.FRIEND_SPACE_BUY_COST);
            int add = cmnConstProperty.Value(eConstantPropertyTable.FRIEND_SPACE_BUY_ADD_COUNT);
            int nowSpace = gdUserData.Friend.FriendCountMax;

            list.Add(needJewel.ToString());
            list.Add(add.ToString());
            list.Add(nowSpace.ToString());
            list.Add((nowSpace + add).ToString());
            list.Add(gdUserData.Friend.FriendList.Count.ToString());
        }
        return list;
    }

    /// <summary>年齢チェック</summary>
    public void CheckAge()
    {
        // 年齢ダイアログ
        GameObject dialogObject = cmnUIUtility.CreatePrefab(Table.eResourceTable.age_dialog);
        UIAgeDialog dialog = dialogObject.AddComponent<UIAgeDialog>();
        // The four callbacks set selAge to 1, 2, 3 and 0 in that order. Choice 1 registers at
        // once, choices 2 and 3 first show a confirm dialog, and the last one cancels and shows a
        // warning.
        dialog.SetCallback(
            () => 
            { 
                selAge = 1;
                StartCoroutine(this.RegistBirthday());
            },
            () => 
            { 
                selAge = 2;
                this.UnderNineteenConfirm();
            },
            () => 
            { 
                selAge = 3;
                this.UpperTwentyConfrim();
            },
            () => 
            { 
                selAge = 0;
                this.CancelCheckAge();
            });
        
        // ダイアログのフォルダに登録
        Transform parentTransform = UIDialogHolder.Instance.gameObject.transform;
        // The age dialog is parented under the dialog holder rather than this object.
        cmnUtilities.InitGameObject(dialogObject, parentTransform);
    }

    /// <summary>19歳未定対象チェック</summary>
    public void UnderNineteenConfirm()
    {
        // 年齢チェックダイアログ
        UIDialog.OnTapButton result = new UIDialog.OnTapButton(this.UnderNineteenResult);
        // The same handler fills all three slots, so any button other than Right resets selAge to
        // 0.
        UIDialogHolder.DialogCallback cb = new UIDialogHolder.DialogCallback(result, result, result);
        
        // ダイアログのフォルダに登録
        UIDialogHolder.Open(Table.eDialogDataTable.SHOP_UNDER_NINETEEN_CONFIRM, cb, 252);
    }

    /// <summary>19歳未定検証ダイアログ</summary>
    public void UnderNineteenResult(UIDialog.ButtonIdx idx)
    {
        // Right confirms, and RegistBirthday sends the selAge set by CheckAge.
        if (idx == UIDialog.ButtonIdx.Right)
        {
            // リザルトから呼び出された関数をコルーチンでサーバから取ってくる
            StartCoroutine(this.RegistBirthday());
        }
        else
        {
            this.selAge = 0;
        }
    }

    /// <summary>20歳以上対象チェック</summary>
    public void UpperTwentyConfrim()
    {
        // 年齢チェックダイアログ
        UIDialog.OnTapButton result = new UIDialog.OnTapButton(this.UpperTwentyResult);
        UIDialogHolder.DialogCallback cb = new UIDialogHolder.DialogCallback(result, result, result);
        
        // ダイアログのフォルダに登録
        UIDialogHolder.Open(Table.eDialogDataTable.SHOP_UPPER_TWENTY_CONFIRM, cb, 252);
    }
    
    /// <summary>20歳以上検証ダイアログ</summary>
    public void UpperTwentyResult(UIDialog.ButtonIdx idx)
    {
        if (idx == UIDialog.ButtonIdx.Right)
        {
            // リザルトから呼び出された関数をコルーチンでサーバから取ってくる
            StartCoroutine(this.RegistBirthday());
        }
        else
        {
            selAge = 0;
        }
    }

    /// <summary>年齢選択入力の警告</summary>
    public void CancelCheckAge()
    {
        UIDialogHolder.Open(Table.eDialogDataTable.SHOP_CANCEL_CHECK_AGE);
    }

    /// <summary>ジュエル足りないダイアログの設定</summary>
    private void ShortageDialogSetting(UIMenuButton btn)
    {
        // ダイアログの情報を用意
        UIDialogHolder.DialogReplaceText replace = new UIDialogHolder.DialogReplaceText();
        // The shortage text shows the jewel count cached when the button was bound. Only the third
        // callback slot gets a handler.
        replace.SetFormatParams(new List<string>() {jewel.ToString()});
        // ダイアログ情報に対してコールバックを生成する。
        UIDialog.OnTapButton result = new UIDialog.OnTapButton(this.ShortageItemResult);
        UIDialogHolder.DialogCallback callback = new UIDialogHolder.DialogCallback(null, null, result);

        // タップするとダイアログを生成してOpenダイアログで表示
        btn.SetCallback(() => { UIDialogHolder.Open(Table.eDialogDataTable.SHOP_ITEM_SHORTAGE, replace, callback, 252); });
    }

    /// <summary>スタミナ回復の成功ダイアログの設定</summary>
    public void StaminaHealResult(UIDialog.ButtonIdx idx)
    {
        // Only Right starts the recovery request; any other button closes without acting.
        if (idx == UIDialog.ButtonIdx.Right)
        {
            // リザルトから呼び出された関数をコルーチンでサーバから取ってくる
            StartCoroutine(this.SeqStaminaRecover());
        }
    }

    /// <summary>キャラ枠拡張の成功ダイアログの設定</summary>
    public void UnitExtensionResult(UIDialog.ButtonIdx idx)
    {
        // Only Right starts the character slot purchase.
        if (idx == UIDialog.ButtonIdx.Right)
        {
            // リザルトから呼び出された関数をコルーチンでサーバから取ってくる
            StartCoroutine(this.SeqCharaSpace());
        }
    }

    /// <summary>フレンド枠拡張の成功ダイアログの設定</summary>
    public void FriendExtensionResult(UIDialog.ButtonIdx idx)
    {
        // Only Right starts the friend slot purchase.
        if (idx == UIDialog.ButtonIdx.Right)
        {
            // リザルトから呼び出された関数をコルーチンでサーバから取ってくる
            StartCoroutine(this.SeqFriendSpace());
        }
    }

    public void ShortageItemResult(UIDialog.ButtonIdx idx)
    {
        if (idx == UIDialog.ButtonIdx.Right)
        {
            // From the shortage dialog, Right leads into buying currency. Maintenance is checked
            // at this moment, and otherwise the age check runs before the shop list opens.
            if (gdUserData.Common.PurchaseMaintenance)
            {
                UIDialogHolder.Open(Table.eDialogDataTable.PURCHASE_MAINTENANCE);
            }
            else
            {
                this.CheckAge();
            }
        }
    }

    /// <summary>キャラ拡張ダイアログ</summary>
    private void CharaExtensionDialog()
    {
        // The completion text takes UNIT_EXTENSION_NUM and the added slot count, not the values
        // shown in the confirm dialog.
        int addNum = bsSingleton<gdTable>.Instance.ConstantProperty.Item(eConstantPropertyTable.UNIT_EXTENSION_NUM).value;
        int addSpace = bsSingleton<gdTable>.Instance.ConstantProperty.Item(eConstantPropertyTable.CHARA_SPACE_BUY_ADD_COUNT).value;
        // ダイアログの情報を用意
        UIDialogHolder.DialogReplaceText replace = new UIDialogHolder.DialogReplaceText();       
        replace.SetFormatParams(new List<string>() {addNum.ToString(), addSpace.ToString()});
        UIDialogHolder.Open(Table.eDialogDataTable.SHOP_UNIT_EXTENSION_COMPLETE, replace, null, 252);
    }
    
    /// <summary>フレンド拡張ダイアログ</summary>
    private void FriendExtensionDialog()
    {
        int needCost = cmnConstProperty.Value(eConstantPropertyTable.FRIEND_SPACE_BUY_COST);
        int addSpace = cmnConstProperty.Value(eConstantPropertyTable.FRIEND_SPACE_BUY_ADD_COUNT);
        // ダイアログの情報を用意
        UIDialogHolder.DialogReplaceText replace = new UIDialogHolder.DialogReplaceText();       
        // The friend completion text shows the cost and the added slot count.
        replace.SetFormatParams(new List<string>() {needCost.ToString(), addSpace.ToString()});
        UIDialogHolder.Open(Table.eDialogDataTable.SHOP_FRIEND_EXTENSION_COMPLETE, replace, null, 252);
    }
    
    /// <summary>スタミナ回復ダイアログ</summary>
    private void RecoverDialog()
    {
        int needCost = bsSingleton<gdTable>.Instance.ConstantProperty.Item(eConstantPropertyTable.STAMINA_ALL_RECOVERY_COST).value;
        // ダイアログの情報を用意
        UIDialogHolder.DialogReplaceText replace = new UIDialogHolder.DialogReplaceText();       
        replace.SetFormatParams(new List<string>() {needCost.ToString()});
        UIDialogHolder.Open(Table.eDialogDataTable.SHOP_STAMINA_HEAL_COMPLETE, replace, null, 252);
    }

    /// <summary>特定取引法表記画面に移行</summary>
    public void OnTapSettlement()
    {
        // Both bottom buttons open the same web-view dialog; they differ only in the table index
        // passed.
        this.CreateWebView(Table.eWebViewTable.SHOP_SETTLEMENT);
    }

    /// <summary>利用規約画面に移行</summary>
    public void OnTapTransaction()
    {
        this.CreateWebView(Table.eWebViewTable.SHOP_TRADE);
    }

    /// <summary>外部ブラウザリンクダイアログ生成</summary>
    private void CreateWebView(int index)
    {
        GameObject obj = cmnUIUtility.CreatePrefab(eResourceTable.web_view_dialog00);
        Transform parentTransform = UIDialogHolder.Instance.gameObject.transform;
        // The dialog is parented under the dialog holder so it appears with the other dialogs.
        cmnUtilities.InitGameObject(obj, parentTransform);

        UIWebViewDialog dialog = obj.AddComponent<UIWebViewDialog>();
        dialog.StartScreen(index);
    }

    /// <summary>スタミナ回復の処理</summary>
    IEnumerator SeqStaminaRecover()
    {
        yield return this.StartCoroutine(new netSeqStaminaRecover(Callback_StaminaRecover));
    }

    /// <summary>スタミナ回復の処理</summary>
    private bool Callback_StaminaRecover(bsNetReqStaminaRecover.Result result)
    {
        // Rebinding comes first so the buttons reflect the new balance when the completion dialog
        // appears.
        this.ResetButtonAction();
        this.RecoverDialog();

        return true;
    }

    /// <summary>キャラ追加の処理</summary>
    private IEnumerator SeqCharaSpace()
    {
        yield return StartCoroutine(new netSeqCharaSpaceBuy(Callback_SpaceChara));
    }
    
    /// <summary>フレンド追加の処理</summary>
    private IEnumerator SeqFriendSpace()
    {
        yield return StartCoroutine(new netSeqFriendSpaceBuy(Callback_SpaceFriend));
    }
    
    /// <summary>キャラ追加の処理</summary>
    private bool Callback_SpaceChara(bsNetReqCharaSpaceBuy.Result result)
    {
        // Rebinding refreshes the slot counts shown in the confirm text and the shortage state.
        this.ResetButtonAction();
        this.CharaExtensionDialog();

        return true;
    }

    /// <summary>フレンド追加の処理</summary>
    private bool Callback_SpaceFriend(bsNetReqFriendSpaceBuy.Result reuslt)
    {
        // The result is not read. Buttons are rebound from fresh user data, then the completion
        // dialog is shown.
        this.ResetButtonAction();
        this.FriendExtensionDialog();

        return true;
    }
    
    /// <summary>誕生日登録の処理</summary>
    private IEnumerator RegistBirthday()
    {
        // selAge is read when the coroutine starts, after the dialog callbacks have set it.
        yield return this.StartCoroutine(new netSeqRegistBirthday(Callback_RegistBirthday, selAge));
    }
    
    /// <summary>誕生日登録後の処理</summary>
    private bool Callback_RegistBirthday(bsNetReqRegistBirthday.Result result)
    {
        // After registration, the view switches to the shop list screen, where currency packs are
        // bought.
        ViewHolder.ChangeView(Table.eViewSettingsTable.UIShopListView);

        return true;
    }
}
