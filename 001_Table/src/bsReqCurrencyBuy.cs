/// <summary>
/// A store purchase as reported to the server: product, receipt and its signature.
/// </summary>
public class bsReqCurrencyBuy
{
	public string product_key;
	public string purchase_info;
	public string signature;
}
