/*
 * Runs the modal dialog that offers to continue a battle, with a retire button and paid continue
 * buttons priced in currency from the constant table. In PvE it first waits for a currency list
 * request, then plays the opening tween and sets up the buttons. PvE offers three price tiers; the
 * other mode offers one. Each button opens a confirmation dialog whose callback stores the chosen
 * CONTINUE_STATE in State and calls Close. Close clears the click handlers, plays a closing tween
 * and destroys the dialog when it ends.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// バトル続けるか確認するダイアログ.
/// </summary>
public class BattleUIContinueDialog : UIModalBase
{
	private UITweenManager _tween;
	private UILabel _caption;
	private UILabel _timer;
	private UIButtonEx _btn00;
	private UIButtonEx _btn01;
	private UIButtonEx _btn02;
	private UIButtonEx _btn03;
	private UIButtonEx _btnReg00;
	private UIButtonEx _btnReg01;
	private BattleUIDropItem _dropItem;

	/// <summary>
	/// Each entry lists a child path, the name of one of the fields above, its component type and
	/// an Add or Get mode. _btn02 and _btn03 may be absent: InitContinueButton returns 0 for a null
	/// button and Close tests them before use.
	/// </summary>
	protected override List<Data> GetInitialData()
	{
		var list = new List<Data>();
		list.Add(new Data(string.Empty, "_tween", typeof(UITweenManager), Data.Mode.Add));
		list.Add(new Data("dialog/AreYouContinue/title_type_diagram/Label_txt01", "_caption", typeof(UILabel), Data.Mode.Get));
		list.Add(new Data("dialog/Label_count_num", "_timer", typeof(UILabel), Data.Mode.Get));
		list.Add(new Data("dialog/list_button/btn_help00", "_btn00", typeof(UIButtonEx), Data.Mode.Get));
		list.Add(new Data("dialog/list_button/btn_help01", "_btn01", typeof(UIButtonEx), Data.Mode.Get));
		list.Add(new Data("dialog/list_button/btn_help02", "_btn02", typeof(UIButtonEx), Data.Mode.Get));
		list.Add(new Data("dialog/list_button/btn_help03", "_btn03", typeof(UIButtonEx), Data.Mode.Get));
		list.Add(new Data("dialog/bottom_menu_shop/regulation_btn (1)/btn_00", "_btnReg00", typeof(UIButtonEx), Data.Mode.Get));
		list.Add(new Data("dialog/bottom_menu_shop/regulation_btn (1)/btn_01", "_btnReg01", typeof(UIButtonEx), Data.Mode.Get));
		list.Add(new Data("dialog/drop_item/uigrid_drop_item", "_dropItem", typeof(BattleUIDropItem), Data.Mode.Add));
		return list;
	}

	public battleCommon.CONTINUE_STATE State { get; private set; }
	/// <summary>
	/// Write-only countdown text, zero-padded to two digits inside a color tag: 7 becomes
	/// "[ffff00]07", while 120 stays "[ffff00]120". Nothing happens when the timer label is absent.
	/// </summary>
	public int Time { set { if(_timer) _timer.text = string.Format("[ffff00]{0:D2}", value); } }
	public override int Depth { get { return 200; } }

	private gdUserShop ShopData { get { return gdUserData.Shop; } }
	private gdUserBattle.MODE Mode { get { return gdUserData.Battle.Mode; } }

	protected override void OnAwake()
	{
		base.OnAwake();
		StartCoroutine(AwakeCoroutine());
	}

	private IEnumerator AwakeCoroutine()
	{
		// Only PvE refreshes the currency list, so the Currency compared in InitButton is read
		// after that request ends; the callback just returns true.
		if(Mode == gdUserBattle.MODE.PvE)
		{
			yield return StartCoroutine(new netSeqCurrencyList(
					(netSequence<bsNetReqCurrencyList.Result>.NetSeqCallback)(result => true)));
		}
		_tween.InitFromObject(gameObject);
		_tween.Play(0, UITweenManager.Dir.Forward);

		InitButton();
	}

	private void InitButton()
	{
		// Sum of InitContinueButton results, which is the count of paid buttons the player cannot
		// afford: 0 to 3 in PvE, 0 or 1 otherwise.
		int shortage = 0;
		Table.ConstantPropertyTable cnst = bsSingleton<gdTable>.Instance.ConstantProperty;

		InitContinueButton(_btn00, battleCommon.CONTINUE_STATE.NOT_CONTINUE, false);
		if(Mode == gdUserBattle.MODE.PvE)
		{
			// The PvE tiers pass exchange counts 1, 2 and 3 with prices CONTINUE_CURRENCY_PVE_1 to
			// _3.
			shortage += InitContinueButton(_btn01, battleCommon.CONTINUE_STATE.EXCHANGE_CARD_1, true, cnst.Item(Table.eConstantPropertyTable.CONTINUE_CURRENCY_PVE_1).value, 1);
			shortage += InitContinueButton(_btn02, battleCommon.CONTINUE_STATE.EXCHANGE_CARD_2, true, cnst.Item(Table.eConstantPropertyTable.CONTINUE_CURRENCY_PVE_2).value, 2);
			shortage += InitContinueButton(_btn03, battleCommon.CONTINUE_STATE.EXCHANGE_CARD_3, true, cnst.Item(Table.eConstantPropertyTable.CONTINUE_CURRENCY_PVE_3).value, 3);
		}
		else
		{
			shortage += InitContinueButton(_btn01, battleCommon.CONTINUE_STATE.EXCHANGE_CARD_1, true, cnst.Item(Table.eConstantPropertyTable.CONTINUE_CURRENCY_GVE_1).value, cnst.Item(Table.eConstantPropertyTable.CONTINUE_EXCHANGE_CARD_NUM_GVE).value);
			// When the single non-PvE tier is unaffordable, its label is replaced and the button
			// disabled, so its purchase dialog cannot be opened from it.
			if(shortage > 0)
			{
				_btn01.GetComponentInChildren<UILabel>().text = string.Format(
					cmnTableString.GetDescription(Table.eDescriptionTable.PG_CONTINUE_BUTTON_SHORTAGE_GvE),
					cnst.Item(Table.eConstantPropertyTable.CONTINUE_EXCHANGE_CARD_NUM_GVE).value);
				_btn01.isEnabled = false;
			}
		}

		string str = string.Empty;
		if (Mode == gdUserBattle.MODE.PvE)
		{
			str = cmnTableString.GetDescription(Table.eDescriptionTable.PG_CONTINUE_MESSAGE);
			// The shortage note gets the "一部、" prefix unless all three tiers are short. With
			// currency 50 and prices 30, 60 and 90, shortage is 2 and the prefix is added.
			if(shortage > 0) str += string.Format(cmnTableString.GetDescription(Table.eDescriptionTable.PG_CONTINUE_MESSAGE_SHORTAGE), shortage >= 3 ? string.Empty : "一部、");
			// In PvE {0} is the player's current currency; the non-PvE message also receives the
			// exchange count as {1}.
			_caption.text = string.Format(str, gdUserData.Parameter.Property.Currency);
		}
		else
		{
			str = cmnTableString.GetDescription(Table.eDescriptionTable.PG_CONTINUE_MESSAGE_GvE);
			if(shortage > 0) str += string.Format(cmnTableString.GetDescription(Table.eDescriptionTable.PG_CONTINUE_MESSAGE_SHORTAGE), string.Empty);
			_caption.text = string.Format(str, gdUserData.Parameter.Property.Currency,
				cnst.Item(Table.eConstantPropertyTable.CONTINUE_EXCHANGE_CARD_NUM_GVE).value);
		}

        // Both regulation buttons open fixed web view pages; Close clears them along with the
        // others.
        EventDelegate.Set(_btnReg00.onClick, () =>
        {
            UIWebViewDialog.Open(Table.eWebViewTable.CONTINUE_SETTLEMENT);
        });

        EventDelegate.Set(_btnReg01.onClick, () =>
        {
            UIWebViewDialog.Open(Table.eWebViewTable.CONTINUE_TRADE);
        });
	}

	/// <summary>
	/// Returns 1 when a paid button is unaffordable and 0 otherwise, including for a null button
	/// and for the retire button.
	/// </summary>
	private int InitContinueButton(UIButtonEx button, battleCommon.CONTINUE_STATE state, bool submit, int price = 0, int exchange = 0)
	{
		int shortage = 0;
		if(button == null)
		{
			return shortage;
		}

		// The click handler below captures dialogId, replaceText and callback, so each button
		// keeps the dialog chosen for it here.
		int dialogId = Table.eDialogDataTable.NULL;
		// The third callback slot stores state and closes with submit; the shortage branch also
		// replaces the right slot with the purchase flow.
		UIDialogHolder.DialogCallback callback = new UIDialogHolder.DialogCallback(null, null, idx => { State = state; Close(submit); });
		UIDialogHolder.DialogReplaceText replaceText = new UIDialogHolder.DialogReplaceText();
		if(submit)
		{
			if(gdUserData.Parameter.Property.Currency >= price)
			{
				button.GetComponentInChildren<UILabel>().text = string.Format(cmnTableString.GetDescription(Table.eDescriptionTable.PG_CONTINUE_BUTTON), exchange, price);
				dialogId = Table.eDialogDataTable.BATTLE_CONTINUE;
				replaceText.AddFormatParam(string.Format("{0}", price));
				replaceText.AddFormatParam(string.Format("{0}", exchange));
			}
			else
			{
				shortage = 1;
				int rest = price - gdUserData.Parameter.Property.Currency;
				button.GetComponentInChildren<UILabel>().text = string.Format(cmnTableString.GetDescription(Table.eDescriptionTable.PG_CONTINUE_BUTTON_SHORTAGE), exchange, rest);
				// Picks the smallest currency pack, bonus included, that covers the missing
				// amount, among packs with _priority below 1000. For example, rest 25 with pack
				// totals 10, 30 and 100 selects 30; with no match an empty gdCurrency is used.
				gdCurrency data = ShopData.CurrencyList
					.Where(v => v._priority < 1000)
					.OrderBy(v => v._quantity + v._bonusQuantity)
					.FirstOrDefault(v => rest <= v._quantity + v._bonusQuantity);
				data = data != null ? data : new gdCurrency();
				if(!gdUserData.Common.PurchaseMaintenance)
				{
					dialogId = Table.eDialogDataTable.BATTLE_CONTINUE_SHORTAGE;
					replaceText.AddFormatParam(string.Format("{0}", data._quantity + data._bonusQuantity));
					replaceText.AddFormatParam(string.Format("{0}", exchange));
					replaceText.AddFormatParam(string.Format("{0}", data._price));
					callback._right = idx =>
					{
						NativeLog.nPrintE("AgeCheckAndBuyCurrencyItem");
						// The completion action stores the same state and closes, just as
						// confirming an affordable tier does.
						UIAgeDialog.AgeCheckAndBuyCurrencyItem(this, data, () => { State = state; Close(submit); });
					};
				}
				else
				{
					// During purchase maintenance, only a maintenance dialog opens, and the
					// default callback is kept.
					dialogId = Table.eDialogDataTable.PURCHASE_MAINTENANCE;
				}
			}
		}
		else
		{
			dialogId = Table.eDialogDataTable.BATTLE_RETIRE;
		}

		EventDelegate.Set(button.onClick, () => UIDialogHolder.Open(dialogId, replaceText, callback, 252));
		return shortage;
	}

	public void Close(bool submit)
	{
		// Handlers become no-ops so that clicks during the closing tween cannot open another
		// dialog or close twice.
		EventDelegate.Set(_btn00.onClick, () => { });
		EventDelegate.Set(_btn01.onClick, () => { });
		if(_btn02) EventDelegate.Set(_btn02.onClick, () => { });
		if(_btn03) EventDelegate.Set(_btn03.onClick, () => { });
		EventDelegate.Set(_btnReg00.onClick, () => { });
		EventDelegate.Set(_btnReg01.onClick, () => { });
		// Submit closes with tween 1 played forward and retire with tween 0 played backward; the
		// completion added on that same index destroys the dialog.
		_tween.Queue.AddCompletion(submit ? 1 : 0, new EventDelegate(() => Destroy(gameObject)));
		_tween.Play(submit ? 1 : 0, submit ? UITweenManager.Dir.Forward : UITweenManager.Dir.Backward);
	}
}
