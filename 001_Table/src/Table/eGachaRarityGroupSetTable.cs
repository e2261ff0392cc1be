/*
 * Names the integer ids 0 through 43 for gacha rarity group sets as static get-only properties,
 * with MAX as an exclusive upper bound. Being properties, they are read at run time and cannot
 * serve as switch case labels.
 */
using UnityEngine;

namespace Table
{
/// @brief テーブルDB管理 enumを生成する
public sealed class eGachaRarityGroupSetTable
{
	/// <summary>
	/// NULL is 0, matching an int left at its default value.
	/// </summary>
	public static int		NULL							{ get { return 0;}}

	/// <summary>
	/// Ids start at 1 with TUTORIAL_GACHA.
	/// </summary>
	public static int		TUTORIAL_GACHA					{ get { return 1;}}
	/// <summary>
	/// Event ids run two above their suffix: EVENT_GACHA_000 is 2 and EVENT_GACHA_041 is 43, so the
	/// suffix is the id minus 2.
	/// </summary>
	public static int		EVENT_GACHA_000					{ get { return 2;}}
	public static int		EVENT_GACHA_001					{ get { return 3;}}
	public static int		EVENT_GACHA_002					{ get { return 4;}}
	public static int		EVENT_GACHA_003					{ get { return 5;}}
	public static int		EVENT_GACHA_004					{ get { return 6;}}
	public static int		EVENT_GACHA_005					{ get { return 7;}}
	public static int		EVENT_GACHA_006					{ get { return 8;}}
	public static int		EVENT_GACHA_007					{ get { return 9;}}
	public static int		EVENT_GACHA_008					{ get { return 10;}}
	public static int		EVENT_GACHA_009					{ get { return 11;}}
	public static int		EVENT_GACHA_010					{ get { return 12;}}
	public static int		EVENT_GACHA_011					{ get { return 13;}}
	public static int		EVENT_GACHA_012					{ get { return 14;}}
	public static int		EVENT_GACHA_013					{ get { return 15;}}
	public static int		EVENT_GACHA_014					{ get { return 16;}}
	public static int		EVENT_GACHA_015					{ get { return 17;}}
	public static int		EVENT_GACHA_016					{ get { return 18;}}
	public static int		EVENT_GACHA_017					{ get { return 19;}}
	public static int		EVENT_GACHA_018					{ get { return 20;}}
	public static int		EVENT_GACHA_019					{ get { return 21;}}
	public static int		EVENT_GACHA_020					{ get { return 22;}}
	public static int		EVENT_GACHA_021					{ get { return 23;}}
	public static int		EVENT_GACHA_022					{ get { return 24;}}
	public static int		EVENT_GACHA_023					{ get { return 25;}}
	public static int		EVENT_GACHA_024					{ get { return 26;}}
	public static int		EVENT_GACHA_025					{ get { return 27;}}
	public static int		EVENT_GACHA_026					{ get { return 28;}}
	public static int		EVENT_GACHA_027					{ get { return 29;}}
	public static int		EVENT_GACHA_028					{ get { return 30;}}
	public static int		EVENT_GACHA_029					{ get { return 31;}}
	public static int		EVENT_GACHA_030					{ get { return 32;}}
	public static int		EVENT_GACHA_031					{ get { return 33;}}
	public static int		EVENT_GACHA_032					{ get { return 34;}}
	public static int		EVENT_GACHA_033					{ get { return 35;}}
	public static int		EVENT_GACHA_034					{ get { return 36;}}
	public static int		EVENT_GACHA_035					{ get { return 37;}}
	public static int		EVENT_GACHA_036					{ get { return 38;}}
	public static int		EVENT_GACHA_037					{ get { return 39;}}
	public static int		EVENT_GACHA_038					{ get { return 40;}}
	public static int		EVENT_GACHA_039					{ get { return 41;}}
	public static int		EVENT_GACHA_040					{ get { return 42;}}
	public static int		EVENT_GACHA_041					{ get { return 43;}}
	/// <summary>
	/// MAX is 44, one past EVENT_GACHA_041's 43, so i &lt; MAX bounds a loop over every id.
	/// </summary>
	public static int MAX {get {return 44;}}
}
}
