using System;

/// <summary>
/// 課金: the game's side of the store billing plugin. Created after login, it hands purchases left
/// open by an earlier run to OnRestorePurchase, runs the purchases of netSeqCurrencyBuy and closes
/// each transaction once the server has taken it.
/// </summary>
public class bsPurchase : bsSingleton<bsPurchase>
{
	public void InitPurchase(Action<PurchaseData> onRestore)
	{
		BillingPlugin.Init(onRestore);
	}

	/// <summary>
	/// A purchase left open is reported to the server through netSeqCurrencyBuy's restore path.
	/// </summary>
	public void OnRestorePurchase(PurchaseData data)
	{
		bsCoroutine.StartCoroutine(new netSeqCurrencyBuy((result) => { return true; }, data));
	}

	/// <summary>
	/// The callback gets the store's answer, paid or not.
	/// </summary>
	public void StartPurchase(Action<PurchaseData> callback, string productKey)
	{
		BillingPlugin.Purchase(productKey, callback);
	}

	public void FinishTransaction()
	{
		BillingPlugin.FinishTransaction();
	}
}
