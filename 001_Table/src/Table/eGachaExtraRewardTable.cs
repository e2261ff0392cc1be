/*
 * Gives names to the integer ids 0 through 74 for gacha extra rewards, plus a MAX bound. Each one
 * is a static get-only property rather than a const or enum member, so callers get a plain int
 * with no cast. Because they are properties, the values are read at run time: they cannot be case
 * labels in a switch or attribute arguments, but code that uses them picks up a changed value
 * without being rebuilt itself, which a const would not allow.
 */
using UnityEngine;

namespace Table
{
/// @brief テーブルDB管理 enumを生成する
public sealed class eGachaExtraRewardTable
{
	/// <summary>
	/// NULL is 0, the value any int field holds when never set, so real ids start at 1.
	/// </summary>
	public static int		NULL							{ get { return 0;}}

	/// <summary>
	/// Each GACHA_EXTRAREWARD_nnn returns the number in its suffix, so this one is 1 and
	/// GACHA_EXTRAREWARD_042 is 42; the 74 entries run without gaps.
	/// </summary>
	public static int		GACHA_EXTRAREWARD_001			{ get { return 1;}}
	public static int		GACHA_EXTRAREWARD_002			{ get { return 2;}}
	public static int		GACHA_EXTRAREWARD_003			{ get { return 3;}}
	public static int		GACHA_EXTRAREWARD_004			{ get { return 4;}}
	public static int		GACHA_EXTRAREWARD_005			{ get { return 5;}}
	public static int		GACHA_EXTRAREWARD_006			{ get { return 6;}}
	public static int		GACHA_EXTRAREWARD_007			{ get { return 7;}}
	public static int		GACHA_EXTRAREWARD_008			{ get { return 8;}}
	public static int		GACHA_EXTRAREWARD_009			{ get { return 9;}}
	public static int		GACHA_EXTRAREWARD_010			{ get { return 10;}}
	public static int		GACHA_EXTRAREWARD_011			{ get { return 11;}}
	public static int		GACHA_EXTRAREWARD_012			{ get { return 12;}}
	public static int		GACHA_EXTRAREWARD_013			{ get { return 13;}}
	public static int		GACHA_EXTRAREWARD_014			{ get { return 14;}}
	public static int		GACHA_EXTRAREWARD_015			{ get { return 15;}}
	public static int		GACHA_EXTRAREWARD_016			{ get { return 16;}}
	public static int		GACHA_EXTRAREWARD_017			{ get { return 17;}}
	public static int		GACHA_EXTRAREWARD_018			{ get { return 18;}}
	public static int		GACHA_EXTRAREWARD_019			{ get { return 19;}}
	public static int		GACHA_EXTRAREWARD_020			{ get { return 20;}}
	public static int		GACHA_EXTRAREWARD_021			{ get { return 21;}}
	public static int		GACHA_EXTRAREWARD_022			{ get { return 22;}}
	public static int		GACHA_EXTRAREWARD_023			{ get { return 23;}}
	public static int		GACHA_EXTRAREWARD_024			{ get { return 24;}}
	public static int		GACHA_EXTRAREWARD_025			{ get { return 25;}}
	public static int		GACHA_EXTRAREWARD_026			{ get { return 26;}}
	public static int		GACHA_EXTRAREWARD_027			{ get { return 27;}}
	public static int		GACHA_EXTRAREWARD_028			{ get { return 28;}}
	public static int		GACHA_EXTRAREWARD_029			{ get { return 29;}}
	public static int		GACHA_EXTRAREWARD_030			{ get { return 30;}}
	public static int		GACHA_EXTRAREWARD_031			{ get { return 31;}}
	public static int		GACHA_EXTRAREWARD_032			{ get { return 32;}}
	public static int		GACHA_EXTRAREWARD_033			{ get { return 33;}}
	public static int		GACHA_EXTRAREWARD_034			{ get { return 34;}}
	public static int		GACHA_EXTRAREWARD_035			{ get { return 35;}}
	public static int		GACHA_EXTRAREWARD_036			{ get { return 36;}}
	public static int		GACHA_EXTRAREWARD_037			{ get { return 37;}}
	public static int		GACHA_EXTRAREWARD_038			{ get { return 38;}}
	public static int		GACHA_EXTRAREWARD_039			{ get { return 39;}}
	/// <summary>
	/// The suffix and value stay equal through the whole block, for example 040 gives 40.
	/// </summary>
	public static int		GACHA_EXTRAREWARD_040			{ get { return 40;}}
	public static int		GACHA_EXTRAREWARD_041			{ get { return 41;}}
	public static int		GACHA_EXTRAREWARD_042			{ get { return 42;}}
	public static int		GACHA_EXTRAREWARD_043			{ get { return 43;}}
	public static int		GACHA_EXTRAREWARD_044			{ get { return 44;}}
	public static int		GACHA_EXTRAREWARD_045			{ get { return 45;}}
	public static int		GACHA_EXTRAREWARD_046			{ get { return 46;}}
	public static int		GACHA_EXTRAREWARD_047			{ get { return 47;}}
	public static int		GACHA_EXTRAREWARD_048			{ get { return 48;}}
	public static int		GACHA_EXTRAREWARD_049			{ get { return 49;}}
	public static int		GACHA_EXTRAREWARD_050			{ get { return 50;}}
	public static int		GACHA_EXTRAREWARD_051			{ get { return 51;}}
	public static int		GACHA_EXTRAREWARD_052			{ get { return 52;}}
	public static int		GACHA_EXTRAREWARD_053			{ get { return 53;}}
	public static int		GACHA_EXTRAREWARD_054			{ get { return 54;}}
	public static int		GACHA_EXTRAREWARD_055			{ get { return 55;}}
	public static int		GACHA_EXTRAREWARD_056			{ get { return 56;}}
	public static int		GACHA_EXTRAREWARD_057			{ get { return 57;}}
	public static int		GACHA_EXTRAREWARD_058			{ get { return 58;}}
	public static int		GACHA_EXTRAREWARD_059			{ get { return 59;}}
	public static int		GACHA_EXTRAREWARD_060			{ get { return 60;}}
	public static int		GACHA_EXTRAREWARD_061			{ get { return 61;}}
	public static int		GACHA_EXTRAREWARD_062			{ get { return 62;}}
	public static int		GACHA_EXTRAREWARD_063			{ get { return 63;}}
	public static int		GACHA_EXTRAREWARD_064			{ get { return 64;}}
	public static int		GACHA_EXTRAREWARD_065			{ get { return 65;}}
	public static int		GACHA_EXTRAREWARD_066			{ get { return 66;}}
	public static int		GACHA_EXTRAREWARD_067			{ get { return 67;}}
	public static int		GACHA_EXTRAREWARD_068			{ get { return 68;}}
	public static int		GACHA_EXTRAREWARD_069			{ get { return 69;}}
	public static int		GACHA_EXTRAREWARD_070			{ get { return 70;}}
	public static int		GACHA_EXTRAREWARD_071			{ get { return 71;}}
	public static int		GACHA_EXTRAREWARD_072			{ get { return 72;}}
	public static int		GACHA_EXTRAREWARD_073			{ get { return 73;}}
	/// <summary>
	/// Last named id, 74.
	/// </summary>
	public static int		GACHA_EXTRAREWARD_074			{ get { return 74;}}
	/// <summary>
	/// MAX is 75, one above the highest id, so a loop from 1 while i &lt; MAX visits every named id
	/// once and 0..MAX-1 also covers NULL; adding an entry means raising MAX with it.
	/// </summary>
	public static int MAX {get {return 75;}}
}
}
