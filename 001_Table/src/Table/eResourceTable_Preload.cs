/*
 * Names the preload states for a resource row. Each state is a private const plus a public static
 * property returning the same number, from 0 to 5.
 */
namespace Table {
///  <summary>
///  種別：uint8
///  類別：ID型
///  名称：テーブルプレロード
///  フォーマット：
///  備考：テーブルでプレロードの状態をあらわす列挙型
///  </summary>
public sealed class eResourceTable_Preload {
	const int nNULL = 0;
	public static int NULL { get { return 0; } }
	const int nBATTLE_START = 1;
	public static int BATTLE_START { get { return 1; } }
	const int nRESERVED_000 = 2;
	public static int RESERVED_000 { get { return 2; } }
	const int nRESERVED_001 = 3;
	public static int RESERVED_001 { get { return 3; } }
	const int nRESERVED_002 = 4;
	public static int RESERVED_002 { get { return 4; } }
	const int nRESERVED_003 = 5;
	public static int RESERVED_003 { get { return 5; } }
	/// <summary>
	/// MAX is one past the last state.
	/// </summary>
	const int nMAX = 6;
	public static int MAX { get { return 6; } }
};
}
