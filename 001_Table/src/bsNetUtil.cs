/// <summary>
/// Helpers for request fields.
/// </summary>
public class bsNetUtil
{
	/// <summary>
	/// The device id sent with login and account transfer.
	/// </summary>
	public static string GetUUID() {
		return UUID.Identifier();
	}
}
