// Stand-in for the analytics SDK plugin (install conversions, sessions, LTV and purchase events sent to an
// analytics service). No service is reached: every call is accepted and nothing is recorded.
public static class FoxPlugin
{
	public static void sendConversion(string url) { }
	public static void sendStartSession() { }
	public static void sendLtv(int ltvId) { }
	public static void addParameter(string name, string value) { }
	public static void sendEventPurchase(string eventName, string action, string label, string orderId, string sku, string itemName, double price, int quantity, string currency) { }
}
