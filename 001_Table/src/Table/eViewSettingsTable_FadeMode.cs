// TABLE
namespace Table
{
/// <summary>
/// No NULL entry here: 0 is itself a mode, and MAX 2 is the count.
/// </summary>
public sealed class eViewSettingsTable_FadeMode
{
	public static int NORMAL_FADE { get { return 0;} } // 通常
	public static int FULLSCREEN_FADE { get { return 1;} } // 全画面
	public static int MAX { get { return 2;} }
}
}
