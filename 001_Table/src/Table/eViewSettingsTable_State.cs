// TABLE
namespace Table
{
/// <summary>
/// Disabled is 0 and enabled 1, so MAX 2 equals the number of states.
/// </summary>
public sealed class eViewSettingsTable_State
{
	public static int DISABLE { get { return 0;} } // 無効
	public static int ENABLE { get { return 1;} } // 有効
	public static int MAX { get { return 2;} }
}
}
