// TABLE
namespace Table
{
public sealed class eViewSettingsTable_LoadingMode
{
	public static int NULL { get { return 0;} }
	public static int SEQUENTIAL { get { return 1;} } // 順次初期化
	/// <summary>
	/// ViewResourceTable's Param.loadingMode returns this when a view's settings row cannot be
	/// found.
	/// </summary>
	public static int PARALLEL { get { return 2;} } // 並列初期化
	public static int MAX { get { return 3;} }
}
}
