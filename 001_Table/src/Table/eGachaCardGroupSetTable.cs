/*
 * Supplies named integer constants for card group sets as static read-only properties. NULL is 0,
 * the sets numbered 000 through 033 map to 1 through 34, and MAX is 35, one past the last set.
 */
namespace Table {
	/// <summary>
	/// These values are properties rather than const fields, so they cannot appear in switch case
	/// labels or attribute arguments. Compare them with if statements instead.
	/// </summary>
	public sealed class eGachaCardGroupSetTable {
		/// <summary>
		/// Zero belongs to no numbered set, so every set value is at least 1.
		/// </summary>
		public static int		NULL						{ get { return 0; } }
		/// <summary>
		/// Values rise by one with no gaps, so a set's value is its suffix plus one:
		/// GACHA_CARDGROUP_SET_010 gives 11.
		/// </summary>
		public static int		GACHA_CARDGROUP_SET_000		{ get { return 1; } }
		public static int		GACHA_CARDGROUP_SET_001		{ get { return 2; } }
		public static int		GACHA_CARDGROUP_SET_002		{ get { return 3; } }
		public static int		GACHA_CARDGROUP_SET_003		{ get { return 4; } }
		public static int		GACHA_CARDGROUP_SET_004		{ get { return 5; } }
		public static int		GACHA_CARDGROUP_SET_005		{ get { return 6; } }
		public static int		GACHA_CARDGROUP_SET_006		{ get { return 7; } }
		public static int		GACHA_CARDGROUP_SET_007		{ get { return 8; } }
		public static int		GACHA_CARDGROUP_SET_008		{ get { return 9; } }
		public static int		GACHA_CARDGROUP_SET_009		{ get { return 10; } }
		public static int		GACHA_CARDGROUP_SET_010		{ get { return 11; } }
		public static int		GACHA_CARDGROUP_SET_011		{ get { return 12; } }
		public static int		GACHA_CARDGROUP_SET_012		{ get { return 13; } }
		public static int		GACHA_CARDGROUP_SET_013		{ get { return 14; } }
		public static int		GACHA_CARDGROUP_SET_014		{ get { return 15; } }
		public static int		GACHA_CARDGROUP_SET_015		{ get { return 16; } }
		public static int		GACHA_CARDGROUP_SET_016		{ get { return 17; } }
		public static int		GACHA_CARDGROUP_SET_017		{ get { return 18; } }
		public static int		GACHA_CARDGROUP_SET_018		{ get { return 19; } }
		public static int		GACHA_CARDGROUP_SET_019		{ get { return 20; } }
		public static int		GACHA_CARDGROUP_SET_020		{ get { return 21; } }
		public static int		GACHA_CARDGROUP_SET_021		{ get { return 22; } }
		public static int		GACHA_CARDGROUP_SET_022		{ get { return 23; } }
		public static int		GACHA_CARDGROUP_SET_023		{ get { return 24; } }
		public static int		GACHA_CARDGROUP_SET_024		{ get { return 25; } }
		public static int		GACHA_CARDGROUP_SET_025		{ get { return 26; } }
		public static int		GACHA_CARDGROUP_SET_026		{ get { return 27; } }
		public static int		GACHA_CARDGROUP_SET_027		{ get { return 28; } }
		public static int		GACHA_CARDGROUP_SET_028		{ get { return 29; } }
		public static int		GACHA_CARDGROUP_SET_029		{ get { return 30; } }
		public static int		GACHA_CARDGROUP_SET_030		{ get { return 31; } }
		public static int		GACHA_CARDGROUP_SET_031		{ get { return 32; } }
		public static int		GACHA_CARDGROUP_SET_032		{ get { return 33; } }
		public static int		GACHA_CARDGROUP_SET_033		{ get { return 34; } }
		/// <summary>
		/// As an exclusive upper bound, a loop from 1 while below MAX visits all 34 sets. Adding a
		/// set means raising MAX so it stays one past the last.
		/// </summary>
		public static int		MAX							{ get { return 35; } }
	}
}
