/*
 * Runs a currency purchase in two phases: the store purchase, then a server request that checks it
 * and updates the player's data. The normal constructor starts PurchaseSequence, which waits in
 * StartPurchase until CallbackPurchase sets _isPurchaseFinished, and sends the request only if
 * CallbackPurchase built _purchaseData. The restore constructor passes purchase data it already
 * holds straight to CallbackPurchase and then sends the request. CallbackResult applies the reply,
 * reports the sale to FoxPlugin in the prd environment and then calls FinishTransaction;
 * ErrorHandlingUnique also calls FinishTransaction for five result codes.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// 通貨購入
/// </summary>
public sealed class netSeqCurrencyBuy : netSequence<bsNetReqCurrencyBuy.Result>
{
	/// <summary>
	/// Built by CallbackPurchase only for a successful purchase; it stays null on failure, which
	/// PurchaseSequence uses to skip the server request.
	/// </summary>
	private bsReqCurrencyBuy _purchaseData;

	/// <summary>
	/// Set by CallbackPurchase whatever the outcome; StartPurchase polls it to know when to stop
	/// waiting.
	/// </summary>
	private bool _isPurchaseFinished;

	public netSeqCurrencyBuy(NetSeqCallback callback, string productKey) : base(callback)
	{
		NativeLog.nPrint("netSeqCurrencyBuy::Construct for normal");
		// The indicator shown here is hidden again by PurchaseSequence on both of its exit paths.
		cmnNetworkIndicator.Display(true);
		bsCoroutine.StartCoroutine(PurchaseSequence(productKey));
	}

	public netSeqCurrencyBuy(NetSeqCallback callback, PurchaseData result) : base(callback)
	{
		NativeLog.nPrint("netSeqCurrencyBuy::Construct for Restore");
		bsCoroutine.StartCoroutine(RestoreSequence(result));
	}

	private IEnumerator RestoreSequence(PurchaseData result)
	{
		NativeLog.nPrint("Start processing left transaction");
		// Called directly rather than by the store, so _purchaseData is filled before the request
		// below is sent.
		CallbackPurchase(result);

		NativeLog.nPrint("CallbackPurchase::_isPurchaseFinished = " + _isPurchaseFinished);
		// 購入するためにサーバーに購入情報を送信する
		bsNetReqCurrencyBuy.Request(CallbackResult, _purchaseData);
		yield break;
	}

	private IEnumerator PurchaseSequence(string productKey)
	{
		yield return bsCoroutine.StartCoroutine(StartPurchase(productKey));

		if (_purchaseData == null)
		{
			// 購入に失敗したのでリクエストを実施しない
			cmnNetworkIndicator.Display(false);
			yield break;
		}
		// 購入するためにサーバーに購入情報を送信する
		bsNetReqCurrencyBuy.Request(CallbackResult, _purchaseData);
		cmnNetworkIndicator.Display(false);
	}

	private IEnumerator StartPurchase(string productKey)
	{
		NativeLog.nPrint("bsPurchase.StartPurchase:productkey=" + productKey);
		bsSingleton<bsPurchase>.Instance.StartPurchase(CallbackPurchase, productKey);

		// 購入完了待ち
		while (!_isPurchaseFinished)
		{
			// Yields once per loop pass until CallbackPurchase has run.
			yield return null;
		}
	}

	/// <summary>
	/// 通貨購入のリザルトから情報を取り出して、サーバーにリクエストを送るための情報構造へ変換します。
	/// </summary>
	/// <param name="data"></param>
	private void CallbackPurchase(PurchaseData data)
	{
		// Success needs both the flag and the result code S000; any other case leaves
		// _purchaseData null.
		if (data.isSuccess && data.result_code == "S000")
		{
			_purchaseData = new bsReqCurrencyBuy();
			_purchaseData.product_key = data.product_key;
			_purchaseData.purchase_info = data.purchase_info;
			_purchaseData.signature = data.data_signature;
		}
		else
		{
			// Only the E009 code opens a dialog; other failures end without one.
			if (data.result_code == "E009")
			{
				UIDialogHolder.Open(Table.eDialogDataTable.SHOP_IAP_ASK_TO_BUY_DEFERRED,null,252);
			}
		}
		// Set on every path so the wait loop in StartPurchase ends whether the purchase succeeded
		// or not.
		_isPurchaseFinished = true;
	}

	/// <summary>
	/// 通貨購入リザルト受け取りコールバック
	/// 正常ならこの中で青天井ポイントの反映をします。
	/// </summary>
	/// <param name="result"></param>
	private void CallbackResult(bsNetReqCurrencyBuy.Result result)
	{
		NativeLog.nPrint("CallbackResult::");
		if (!IsInternalError(result))
		{
			bool isSucceed = true;

			//--------------------
			// 共通データ
			//--------------------

			gdUserData.Parameter.Property.Set(result.data.property);
			gdUserData.Shop.MonthPurchaseValue = result.data.month_purchase_yen;

			//--------------------

			if (m_callback != null)
			{
				isSucceed = m_callback(result);
			}

			if (isSucceed)
			{
				Result = RESULT.SUCCESS;
				//============================================
				// 成功したら、Foxに情報を飛ばす。
				//============================================
				NativeLog.nPrint("netSeqCurrencyBuy::CallbackResult =====");
				// Analytics runs only in the prd environment; FinishTransaction below runs in
				// every environment.
				if (bsNetDefine.ENV == "prd")
				{
				 string _itemname = "unknown item name",_itemid = "unknown product id";
				 double _price = 0.0d;
				 NativeLog.nPrint("netSeqCurrencyBuy:: ===== Let's call FoxPlugin.sendLTV() =====");
				 // Without purchase data the event is still sent, with the default name and id and
				 // a price of 0.
				 if (_purchaseData != null) {
				 	_itemid = _purchaseData.product_key;
				 	NativeLog.nPrint("netSeqCurrencyBuy:: ===== productkey =" + _purchaseData.product_key);
				 	FoxPlugin.addParameter("_sku",_purchaseData.product_key);
				 	List<gdCurrency> list = gdUserData.Shop.CurrencyList.ToList<gdCurrency>();
				 	gdCurrency res = list.Find((gdCurrency data) => data._productKey == _purchaseData.product_key);
				 	// Name and price come from the cached currency list; if the product key is not
				 	// in it, only the _sku parameter is added.
				 	if (res != null) {

				 		_itemname = bsSingleton<gdTable>.Instance.Name.Item(res._nameId).name;
				 		_price = res._price;
				 		NativeLog.nPrint(string.Concat(new object[]{
				 			"netSeqCurrencyBuy:: ===== name =", _itemname, "  price =", _price
				 		}));
				 		FoxPlugin.addParameter("_price", string.Concat(string.Empty, _price));
				 	}
				 }
				 FoxPlugin.sendLtv(7390);
				 NativeLog.nPrint(string.Concat(new object[]{
				 	"netSeqCurrencyBuy:: ===== FoxPlugin.sendEventPurchase :", _itemname, " price=", _price
				 }));
				 FoxPlugin.sendEventPurchase("PurchaseEvent",null,null,null, _itemid, _itemname, _price, 1, "JPY");
				}
				//============================================
				// NativeのitemBuyを呼び終わったのでFinishTransactionを呼びます。
				//============================================
				bsSingleton<bsPurchase>.Instance.FinishTransaction();


				return;
			}
		}

		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result)
	{

		// Maps the header result code to a table id so it can be compared with the response-code
		// constants.
		int nResultCode = cmnResultCode.GetId(result.APIDataId, result.header.result_code);

		NativeLog.nPrint("ErrorHandlingUnique::" + result.header.result_code + 
			" id=" + nResultCode);
		// For these five codes the pending transaction is finished here; any other error code
		// leaves it unfinished.
		if (nResultCode == Table.eResponseCodeTable.CurrencyBuy_NotExistProductKey ||
			nResultCode == Table.eResponseCodeTable.CurrencyBuy_VerifyError ||
			nResultCode == Table.eResponseCodeTable.CurrencyBuy_AnotherPurchaseInfo ||

			nResultCode == Table.eResponseCodeTable.CurrencyBuy_AlreadyPurchased ||
			nResultCode == Table.eResponseCodeTable.CurrencyBuy_DuplicateRegistered)
		{
			NativeLog.nPrint("ErrorHandlingUnique:: call FinishTransaction");
			bsSingleton<bsPurchase>.Instance.FinishTransaction();
		}
	}
}
