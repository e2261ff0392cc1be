// Stand-in for the store billing plugin (in-app purchases through the device's store), which the game's
// bsPurchase wraps. No store is reached and nothing is paid: every purchase is answered as not paid and
// there are no transactions left from an earlier run. Only a test's own call may set PaidAnswer, to have
// the next purchase answered as paid.
using System;

/// <summary>A purchase result as the store reports it.</summary>
public class PurchaseData
{
	public bool isSuccess;
	/// <summary>"S000" bought, "E009" deferred (the purchase waits for approval); other codes: not bought.</summary>
	public string result_code;
	public string product_key;
	public string purchase_info;
	public string data_signature;
}

/// <summary>A product as the store lists it.</summary>
public class ProductInfo
{
	public string product_id;
	public int price;
}

public static class BillingPlugin
{
	/// <summary>The code of the unpaid answer.</summary>
	public const string NOT_PAID = "E000";

	/// <summary>Set by a test only: the answer to the next purchase (then cleared).</summary>
	public static PurchaseData PaidAnswer;

	/// <summary>onLeftTransaction would get each purchase an earlier run left open; there are none.</summary>
	public static void Init(Action<PurchaseData> onLeftTransaction) { }

	/// <summary>Answers at once: not paid, unless a test set PaidAnswer.</summary>
	public static void Purchase(string productKey, Action<PurchaseData> callback)
	{
		PurchaseData answer = PaidAnswer;
		PaidAnswer = null;
		if (answer == null)
		{
			answer = new PurchaseData();
			answer.isSuccess = false;
			answer.result_code = NOT_PAID;
			answer.product_key = productKey;
		}
		callback(answer);
	}

	/// <summary>Closes the open transaction; with nothing paid there is none.</summary>
	public static void FinishTransaction() { }
}
