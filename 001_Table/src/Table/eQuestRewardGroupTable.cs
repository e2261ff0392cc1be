/*
 * Names the integer codes 0 to 249 as static read-only properties, each simply returning a
 * literal, with MAX at 250, one past the last code. The codes run consecutively with no gaps or
 * repeats, laid out in blocks. Single numbered series come first, then four-step series suffixed
 * 10, 20, 40 and 60, then sealing series, then nineteen generic entries. Because the values are
 * properties rather than const fields, they cannot serve as switch case labels or attribute
 * arguments, so callers compare them with if or use them as indices.
 */
namespace Table { 
	/// <summary>
	/// Sealed and holding only static members, so it cannot be subclassed; every read calls a
	/// getter that returns a fixed literal, so a value never changes at run time.
	/// </summary>
	public sealed class eQuestRewardGroupTable
	{
		/// <summary>
		/// Zero is taken by NULL, so an int field left at its default of 0 reads as this entry
		/// rather than as REWARD_TEST_000.
		/// </summary>
		public static int NULL 	{ get { return 0; } }	/* NULL */
		/// <summary>
		/// Five TEST entries fill 1 to 5; REWARD_TEST_n equals 1 + n, so REWARD_TEST_004 is 1 + 4 =
		/// 5.
		/// </summary>
		public static int REWARD_TEST_000 	{ get { return 1; } }	/* 報酬グループテスト用_000 */
		/// <summary>
		/// Each line is exactly one above the one before, so a property's position, counting NULL
		/// as 0, is its value.
		/// </summary>
		public static int REWARD_TEST_001 	{ get { return 2; } }	/* 報酬グループテスト用_001 */
		public static int REWARD_TEST_002 	{ get { return 3; } }	/* 報酬グループテスト用_002 */
		public static int REWARD_TEST_003 	{ get { return 4; } }	/* 報酬グループテスト用_003 */
		public static int REWARD_TEST_004 	{ get { return 5; } }	/* 報酬グループテスト用_004 */
		/// <summary>
		/// The MASEKI block holds ten entries starting at 6; REWARD_MASEKI_n is 6 + n, for example
		/// REWARD_MASEKI_009 is 15.
		/// </summary>
		public static int REWARD_MASEKI_000 	{ get { return 6; } }	/* 報酬グループ魔石用_000 */
		public static int REWARD_MASEKI_001 	{ get { return 7; } }	/* 報酬グループ魔石用_001 */
		public static int REWARD_MASEKI_002 	{ get { return 8; } }	/* 報酬グループ魔石用_002 */
		public static int REWARD_MASEKI_003 	{ get { return 9; } }	/* 報酬グループ魔石用_003 */
		public static int REWARD_MASEKI_004 	{ get { return 10; } }	/* 報酬グループ魔石用_004 */
		public static int REWARD_MASEKI_005 	{ get { return 11; } }	/* 報酬グループ魔石用_005 */
		public static int REWARD_MASEKI_006 	{ get { return 12; } }	/* 報酬グループ魔石用_006 */
		public static int REWARD_MASEKI_007 	{ get { return 13; } }	/* 報酬グループ魔石用_007 */
		public static int REWARD_MASEKI_008 	{ get { return 14; } }	/* 報酬グループ魔石用_008 */
		public static int REWARD_MASEKI_009 	{ get { return 15; } }	/* 報酬グループ魔石用_009 */
		/// <summary>
		/// DECK has 32 entries, 000 to 031, starting right after MASEKI at 16; REWARD_DECK_n is 16
		/// + n, so REWARD_DECK_020 is 36.
		/// </summary>
		public static int REWARD_DECK_000 	{ get { return 16; } }	/* 報酬グループデッキ拡張用_000 */
		public static int REWARD_DECK_001 	{ get { return 17; } }	/* 報酬グループデッキ拡張用_001 */
		public static int REWARD_DECK_002 	{ get { return 18; } }	/* 報酬グループデッキ拡張用_002 */
		public static int REWARD_DECK_003 	{ get { return 19; } }	/* 報酬グループデッキ拡張用_003 */
		public static int REWARD_DECK_004 	{ get { return 20; } }	/* 報酬グループデッキ拡張用_004 */
		public static int REWARD_DECK_005 	{ get { return 21; } }	/* 報酬グループデッキ拡張用_005 */
		public static int REWARD_DECK_006 	{ get { return 22; } }	/* 報酬グループデッキ拡張用_006 */
		public static int REWARD_DECK_007 	{ get { return 23; } }	/* 報酬グループデッキ拡張用_007 */
		public static int REWARD_DECK_008 	{ get { return 24; } }	/* 報酬グループデッキ拡張用_008 */
		public static int REWARD_DECK_009 	{ get { return 25; } }	/* 報酬グループデッキ拡張用_009 */
		/// <summary>
		/// Suffixes are three-digit counters, not values: REWARD_DECK_009 is 25, and the next name,
		/// REWARD_DECK_010, is 26.
		/// </summary>
		public static int REWARD_DECK_010 	{ get { return 26; } }	/* 報酬グループデッキ拡張用_010 */
		public static int REWARD_DECK_011 	{ get { return 27; } }	/* 報酬グループデッキ拡張用_011 */
		public static int REWARD_DECK_012 	{ get { return 28; } }	/* 報酬グループデッキ拡張用_012 */
		public static int REWARD_DECK_013 	{ get { return 29; } }	/* 報酬グループデッキ拡張用_013 */
		public static int REWARD_DECK_014 	{ get { return 30; } }	/* 報酬グループデッキ拡張用_014 */
		/// <summary>
		/// REWARD_DECK_015 = 31 ends the lower half; codes 16 to 31 hold DECK_000 to DECK_015.
		/// </summary>
		public static int REWARD_DECK_015 	{ get { return 31; } }	/* 報酬グループデッキ拡張用_015 */
		public static int REWARD_DECK_016 	{ get { return 32; } }	/* 報酬グループデッキ拡張用_016 */
		public static int REWARD_DECK_017 	{ get { return 33; } }	/* 報酬グループデッキ拡張用_017 */
		public static int REWARD_DECK_018 	{ get { return 34; } }	/* 報酬グループデッキ拡張用_018 */
		public static int REWARD_DECK_019 	{ get { return 35; } }	/* 報酬グループデッキ拡張用_019 */
		public static int REWARD_DECK_020 	{ get { return 36; } }	/* 報酬グループデッキ拡張用_020 */
		public static int REWARD_DECK_021 	{ get { return 37; } }	/* 報酬グループデッキ拡張用_021 */
		public static int REWARD_DECK_022 	{ get { return 38; } }	/* 報酬グループデッキ拡張用_022 */
		public static int REWARD_DECK_023 	{ get { return 39; } }	/* 報酬グループデッキ拡張用_023 */
		public static int REWARD_DECK_024 	{ get { return 40; } }	/* 報酬グループデッキ拡張用_024 */
		public static int REWARD_DECK_025 	{ get { return 41; } }	/* 報酬グループデッキ拡張用_025 */
		public static int REWARD_DECK_026 	{ get { return 42; } }	/* 報酬グループデッキ拡張用_026 */
		public static int REWARD_DECK_027 	{ get { return 43; } }	/* 報酬グループデッキ拡張用_027 */
		public static int REWARD_DECK_028 	{ get { return 44; } }	/* 報酬グループデッキ拡張用_028 */
		public static int REWARD_DECK_029 	{ get { return 45; } }	/* 報酬グループデッキ拡張用_029 */
		public static int REWARD_DECK_030 	{ get { return 46; } }	/* 報酬グループデッキ拡張用_030 */
		/// <summary>
		/// Each value is a literal, so adding an entry in the middle means renumbering every later
		/// property by hand, MAX included, to keep the run free of gaps.
		/// </summary>
		public static int REWARD_DECK_031 	{ get { return 47; } }	/* 報酬グループデッキ拡張用_031 */
		/// <summary>
		/// GOLD repeats the 32-entry shape from 48: REWARD_GOLD_n is 48 + n, giving REWARD_GOLD_031
		/// = 79.
		/// </summary>
		public static int REWARD_GOLD_000 	{ get { return 48; } }	/* 報酬グループゴールド用_000 */
		public static int REWARD_GOLD_001 	{ get { return 49; } }	/* 報酬グループゴールド用_001 */
		public static int REWARD_GOLD_002 	{ get { return 50; } }	/* 報酬グループゴールド用_002 */
		public static int REWARD_GOLD_003 	{ get { return 51; } }	/* 報酬グループゴールド用_003 */
		public static int REWARD_GOLD_004 	{ get { return 52; } }	/* 報酬グループゴールド用_004 */
		public static int REWARD_GOLD_005 	{ get { return 53; } }	/* 報酬グループゴールド用_005 */
		public static int REWARD_GOLD_006 	{ get { return 54; } }	/* 報酬グループゴールド用_006 */
		public static int REWARD_GOLD_007 	{ get { return 55; } }	/* 報酬グループゴールド用_007 */
		public static int REWARD_GOLD_008 	{ get { return 56; } }	/* 報酬グループゴールド用_008 */
		public static int REWARD_GOLD_009 	{ get { return 57; } }	/* 報酬グループゴールド用_009 */
		/// <summary>
		/// The value and the suffix differ: REWARD_GOLD_010 is 58, so read the property rather than
		/// parsing the name to get a code.
		/// </summary>
		public static int REWARD_GOLD_010 	{ get { return 58; } }	/* 報酬グループゴールド用_010 */
		public static int REWARD_GOLD_011 	{ get { return 59; } }	/* 報酬グループゴールド用_011 */
		public static int REWARD_GOLD_012 	{ get { return 60; } }	/* 報酬グループゴールド用_012 */
		public static int REWARD_GOLD_013 	{ get { return 61; } }	/* 報酬グループゴールド用_013 */
		public static int REWARD_GOLD_014 	{ get { return 62; } }	/* 報酬グループゴールド用_014 */
		public static int REWARD_GOLD_015 	{ get { return 63; } }	/* 報酬グループゴールド用_015 */
		public static int REWARD_GOLD_016 	{ get { return 64; } }	/* 報酬グループゴールド用_016 */
		public static int REWARD_GOLD_017 	{ get { return 65; } }	/* 報酬グループゴールド用_017 */
		public static int REWARD_GOLD_018 	{ get { return 66; } }	/* 報酬グループゴールド用_018 */
		public static int REWARD_GOLD_019 	{ get { return 67; } }	/* 報酬グループゴールド用_019 */
		public static int REWARD_GOLD_020 	{ get { return 68; } }	/* 報酬グループゴールド用_020 */
		public static int REWARD_GOLD_021 	{ get { return 69; } }	/* 報酬グループゴールド用_021 */
		public static int REWARD_GOLD_022 	{ get { return 70; } }	/* 報酬グループゴールド用_022 */
		public static int REWARD_GOLD_023 	{ get { return 71; } }	/* 報酬グループゴールド用_023 */
		public static int REWARD_GOLD_024 	{ get { return 72; } }	/* 報酬グループゴールド用_024 */
		public static int REWARD_GOLD_025 	{ get { return 73; } }	/* 報酬グループゴールド用_025 */
		public static int REWARD_GOLD_026 	{ get { return 74; } }	/* 報酬グループゴールド用_026 */
		public static int REWARD_GOLD_027 	{ get { return 75; } }	/* 報酬グループゴールド用_027 */
		public static int REWARD_GOLD_028 	{ get { return 76; } }	/* 報酬グループゴールド用_028 */
		public static int REWARD_GOLD_029 	{ get { return 77; } }	/* 報酬グループゴールド用_029 */
		public static int REWARD_GOLD_030 	{ get { return 78; } }	/* 報酬グループゴールド用_030 */
		public static int REWARD_GOLD_031 	{ get { return 79; } }	/* 報酬グループゴールド用_031 */
		/// <summary>
		/// FRIEND occupies 80 to 111, again 32 entries, with REWARD_FRIEND_n equal to 80 + n; for
		/// example REWARD_FRIEND_017 is 97.
		/// </summary>
		public static int REWARD_FRIEND_000 	{ get { return 80; } }	/* 占い師のスキル書 */
		public static int REWARD_FRIEND_001 	{ get { return 81; } }	/* 報酬グループ出会い用_001 */
		public static int REWARD_FRIEND_002 	{ get { return 82; } }	/* 報酬グループ出会い用_002 */
		public static int REWARD_FRIEND_003 	{ get { return 83; } }	/* 報酬グループ出会い用_003 */
		public static int REWARD_FRIEND_004 	{ get { return 84; } }	/* 報酬グループ出会い用_004 */
		public static int REWARD_FRIEND_005 	{ get { return 85; } }	/* 報酬グループ出会い用_005 */
		public static int REWARD_FRIEND_006 	{ get { return 86; } }	/* 報酬グループ出会い用_006 */
		public static int REWARD_FRIEND_007 	{ get { return 87; } }	/* 報酬グループ出会い用_007 */
		public static int REWARD_FRIEND_008 	{ get { return 88; } }	/* 報酬グループ出会い用_008 */
		public static int REWARD_FRIEND_009 	{ get { return 89; } }	/* 報酬グループ出会い用_009 */
		/// <summary>
		/// REWARD_FRIEND_009 = 89 and REWARD_FRIEND_010 = 90; the offset of 80 between suffix and
		/// value holds across the whole block.
		/// </summary>
		public static int REWARD_FRIEND_010 	{ get { return 90; } }	/* 報酬グループ出会い用_010 */
		public static int REWARD_FRIEND_011 	{ get { return 91; } }	/* 報酬グループ出会い用_011 */
		public static int REWARD_FRIEND_012 	{ get { return 92; } }	/* 報酬グループ出会い用_012 */
		public static int REWARD_FRIEND_013 	{ get { return 93; } }	/* 報酬グループ出会い用_013 */
		public static int REWARD_FRIEND_014 	{ get { return 94; } }	/* 報酬グループ出会い用_014 */
		public static int REWARD_FRIEND_015 	{ get { return 95; } }	/* 報酬グループ出会い用_015 */
		public static int REWARD_FRIEND_016 	{ get { return 96; } }	/* 報酬グループ出会い用_016 */
		public static int REWARD_FRIEND_017 	{ get { return 97; } }	/* 報酬グループ出会い用_017 */
		public static int REWARD_FRIEND_018 	{ get { return 98; } }	/* 報酬グループ出会い用_018 */
		public static int REWARD_FRIEND_019 	{ get { return 99; } }	/* 報酬グループ出会い用_019 */
		public static int REWARD_FRIEND_020 	{ get { return 100; } }	/* 報酬グループ出会い用_020 */
		public static int REWARD_FRIEND_021 	{ get { return 101; } }	/* 報酬グループ出会い用_021 */
		public static int REWARD_FRIEND_022 	{ get { return 102; } }	/* 報酬グループ出会い用_022 */
		public static int REWARD_FRIEND_023 	{ get { return 103; } }	/* 報酬グループ出会い用_023 */
		public static int REWARD_FRIEND_024 	{ get { return 104; } }	/* 報酬グループ出会い用_024 */
		public static int REWARD_FRIEND_025 	{ get { return 105; } }	/* 報酬グループ出会い用_025 */
		public static int REWARD_FRIEND_026 	{ get { return 106; } }	/* 報酬グループ出会い用_026 */
		public static int REWARD_FRIEND_027 	{ get { return 107; } }	/* 報酬グループ出会い用_027 */
		public static int REWARD_FRIEND_028 	{ get { return 108; } }	/* 報酬グループ出会い用_028 */
		public static int REWARD_FRIEND_029 	{ get { return 109; } }	/* 報酬グループ出会い用_029 */
		public static int REWARD_FRIEND_030 	{ get { return 110; } }	/* 報酬グループ出会い用_030 */
		public static int REWARD_FRIEND_031 	{ get { return 111; } }	/* 報酬グループ出会い用_031 */
		/// <summary>
		/// RND is the last numbered block, 112 to 143; REWARD_RND_n is 112 + n, so REWARD_RND_031
		/// is 143. The four 32-entry blocks from DECK on start 32 apart: 16, 48, 80, 112.
		/// </summary>
		public static int REWARD_RND_000 	{ get { return 112; } }	/* 報酬グループ乱数用_000 */
		public static int REWARD_RND_001 	{ get { return 113; } }	/* 報酬グループ乱数用_001 */
		public static int REWARD_RND_002 	{ get { return 114; } }	/* 報酬グループ乱数用_002 */
		public static int REWARD_RND_003 	{ get { return 115; } }	/* 報酬グループ乱数用_003 */
		public static int REWARD_RND_004 	{ get { return 116; } }	/* 報酬グループ乱数用_004 */
		public static int REWARD_RND_005 	{ get { return 117; } }	/* 報酬グループ乱数用_005 */
		public static int REWARD_RND_006 	{ get { return 118; } }	/* 報酬グループ乱数用_006 */
		public static int REWARD_RND_007 	{ get { return 119; } }	/* 報酬グループ乱数用_007 */
		public static int REWARD_RND_008 	{ get { return 120; } }	/* 報酬グループ乱数用_008 */
		public static int REWARD_RND_009 	{ get { return 121; } }	/* 報酬グループ乱数用_009 */
		public static int REWARD_RND_010 	{ get { return 122; } }	/* 報酬グループ乱数用_010 */
		public static int REWARD_RND_011 	{ get { return 123; } }	/* 報酬グループ乱数用_011 */
		public static int REWARD_RND_012 	{ get { return 124; } }	/* 報酬グループ乱数用_012 */
		public static int REWARD_RND_013 	{ get { return 125; } }	/* 報酬グループ乱数用_013 */
		public static int REWARD_RND_014 	{ get { return 126; } }	/* 報酬グループ乱数用_014 */
		public static int REWARD_RND_015 	{ get { return 127; } }	/* 報酬グループ乱数用_015 */
		/// <summary>
		/// REWARD_RND_016 = 128 is the first code above 127, the largest sbyte value, so codes from
		/// here on need byte, int or a wider type.
		/// </summary>
		public static int REWARD_RND_016 	{ get { return 128; } }	/* 報酬グループ乱数用_016 */
		public static int REWARD_RND_017 	{ get { return 129; } }	/* 報酬グループ乱数用_017 */
		public static int REWARD_RND_018 	{ get { return 130; } }	/* 報酬グループ乱数用_018 */
		public static int REWARD_RND_019 	{ get { return 131; } }	/* 報酬グループ乱数用_019 */
		public static int REWARD_RND_020 	{ get { return 132; } }	/* 報酬グループ乱数用_020 */
		public static int REWARD_RND_021 	{ get { return 133; } }	/* 報酬グループ乱数用_021 */
		public static int REWARD_RND_022 	{ get { return 134; } }	/* 報酬グループ乱数用_022 */
		public static int REWARD_RND_023 	{ get { return 135; } }	/* 報酬グループ乱数用_023 */
		public static int REWARD_RND_024 	{ get { return 136; } }	/* 報酬グループ乱数用_024 */
		public static int REWARD_RND_025 	{ get { return 137; } }	/* 報酬グループ乱数用_025 */
		public static int REWARD_RND_026 	{ get { return 138; } }	/* 報酬グループ乱数用_026 */
		public static int REWARD_RND_027 	{ get { return 139; } }	/* 報酬グループ乱数用_027 */
		public static int REWARD_RND_028 	{ get { return 140; } }	/* 報酬グループ乱数用_028 */
		public static int REWARD_RND_029 	{ get { return 141; } }	/* 報酬グループ乱数用_029 */
		public static int REWARD_RND_030 	{ get { return 142; } }	/* 報酬グループ乱数用_030 */
		public static int REWARD_RND_031 	{ get { return 143; } }	/* 報酬グループ乱数用_031 */
		/// <summary>
		/// From here the suffix is a tier label from the set 10, 20, 40, 60, not the code:
		/// REWARD_STR_F_10 is 144 and REWARD_STR_F_60 is 147, one code per tier.
		/// </summary>
		public static int REWARD_STR_F_10 	{ get { return 144; } }	/* 報酬グループ力_火_10 */
		public static int REWARD_STR_F_20 	{ get { return 145; } }	/* 報酬グループ力_火_20 */
		public static int REWARD_STR_F_40 	{ get { return 146; } }	/* 報酬グループ力_火_40 */
		public static int REWARD_STR_F_60 	{ get { return 147; } }	/* 報酬グループ力_火_60 */
		/// <summary>
		/// Each letter series has four consecutive codes in tier order, so its code is base + tier
		/// position (10→0, 20→1, 40→2, 60→3); SKL_F has base 148, which makes REWARD_SKL_F_40 = 148
		/// + 2 = 150.
		/// </summary>
		public static int REWARD_SKL_F_10 	{ get { return 148; } }	/* 報酬グループスキル_火_10 */
		public static int REWARD_SKL_F_20 	{ get { return 149; } }	/* 報酬グループスキル_火_20 */
		public static int REWARD_SKL_F_40 	{ get { return 150; } }	/* 報酬グループスキル_火_40 */
		public static int REWARD_SKL_F_60 	{ get { return 151; } }	/* 報酬グループスキル_火_60 */
		/// <summary>
		/// The STR and SKL pair repeats for the letters F, T, W, L and D, each pair taking eight
		/// codes; the T pair starts at 144 + 8 = 152.
		/// </summary>
		public static int REWARD_STR_T_10 	{ get { return 152; } }	/* 報酬グループ力_風_10 */
		public static int REWARD_STR_T_20 	{ get { return 153; } }	/* 報酬グループ力_風_20 */
		public static int REWARD_STR_T_40 	{ get { return 154; } }	/* 報酬グループ力_風_40 */
		public static int REWARD_STR_T_60 	{ get { return 155; } }	/* 報酬グループ力_風_60 */
		public static int REWARD_SKL_T_10 	{ get { return 156; } }	/* 報酬グループスキル_風_10 */
		public static int REWARD_SKL_T_20 	{ get { return 157; } }	/* 報酬グループスキル_風_20 */
		public static int REWARD_SKL_T_40 	{ get { return 158; } }	/* 報酬グループスキル_風_40 */
		public static int REWARD_SKL_T_60 	{ get { return 159; } }	/* 報酬グループスキル_風_60 */
		/// <summary>
		/// The W pair starts at 160 = 144 + 2 × 8; STR_W tiers are 160 to 163 and SKL_W tiers 164
		/// to 167.
		/// </summary>
		public static int REWARD_STR_W_10 	{ get { return 160; } }	/* 報酬グループ力_水_10 */
		public static int REWARD_STR_W_20 	{ get { return 161; } }	/* 報酬グループ力_水_20 */
		public static int REWARD_STR_W_40 	{ get { return 162; } }	/* 報酬グループ力_水_40 */
		public static int REWARD_STR_W_60 	{ get { return 163; } }	/* 報酬グループ力_水_60 */
		public static int REWARD_SKL_W_10 	{ get { return 164; } }	/* 報酬グループスキル_水_10 */
		public static int REWARD_SKL_W_20 	{ get { return 165; } }	/* 報酬グループスキル_水_20 */
		public static int REWARD_SKL_W_40 	{ get { return 166; } }	/* 報酬グループスキル_水_40 */
		public static int REWARD_SKL_W_60 	{ get { return 167; } }	/* 報酬グループスキル_水_60 */
		/// <summary>
		/// The L pair starts at 168 = 144 + 3 × 8, so REWARD_SKL_L_20 is 168 + 4 + 1 = 173.
		/// </summary>
		public static int REWARD_STR_L_10 	{ get { return 168; } }	/* 報酬グループ力_光_10 */
		public static int REWARD_STR_L_20 	{ get { return 169; } }	/* 報酬グループ力_光_20 */
		public static int REWARD_STR_L_40 	{ get { return 170; } }	/* 報酬グループ力_光_40 */
		public static int REWARD_STR_L_60 	{ get { return 171; } }	/* 報酬グループ力_光_60 */
		public static int REWARD_SKL_L_10 	{ get { return 172; } }	/* 報酬グループスキル_光_10 */
		public static int REWARD_SKL_L_20 	{ get { return 173; } }	/* 報酬グループスキル_光_20 */
		public static int REWARD_SKL_L_40 	{ get { return 174; } }	/* 報酬グループスキル_光_40 */
		public static int REWARD_SKL_L_60 	{ get { return 175; } }	/* 報酬グループスキル_光_60 */
		/// <summary>
		/// The D pair starts at 176 = 144 + 4 × 8 and ends at REWARD_SKL_D_60 = 183, closing the
		/// 40-code STR and SKL span from 144 to 183.
		/// </summary>
		public static int REWARD_STR_D_10 	{ get { return 176; } }	/* 報酬グループ力_闇_10 */
		public static int REWARD_STR_D_20 	{ get { return 177; } }	/* 報酬グループ力_闇_20 */
		public static int REWARD_STR_D_40 	{ get { return 178; } }	/* 報酬グループ力_闇_40 */
		public static int REWARD_STR_D_60 	{ get { return 179; } }	/* 報酬グループ力_闇_60 */
		public static int REWARD_SKL_D_10 	{ get { return 180; } }	/* 報酬グループスキル_闇_10 */
		public static int REWARD_SKL_D_20 	{ get { return 181; } }	/* 報酬グループスキル_闇_20 */
		public static int REWARD_SKL_D_40 	{ get { return 182; } }	/* 報酬グループスキル_闇_40 */
		public static int REWARD_SKL_D_60 	{ get { return 183; } }	/* 報酬グループスキル_闇_60 */
		/// <summary>
		/// SELL is a single four-tier series with no letter, 184 to 187; REWARD_SELL_40 is 186.
		/// </summary>
		public static int REWARD_SELL_10 	{ get { return 184; } }	/* 報酬グループ売却_10 */
		public static int REWARD_SELL_20 	{ get { return 185; } }	/* 報酬グループ売却_20 */
		public static int REWARD_SELL_40 	{ get { return 186; } }	/* 報酬グループ売却_40 */
		public static int REWARD_SELL_60 	{ get { return 187; } }	/* 報酬グループ売却_60 */
		/// <summary>
		/// EVO series take four codes per letter in the order F, T, W, L, D, starting at 188; the
		/// base for letter k (F = 0) is 188 + 4k.
		/// </summary>
		public static int REWARD_EVO_F_10 	{ get { return 188; } }	/* 報酬グループ進化_火_10 */
		public static int REWARD_EVO_F_20 	{ get { return 189; } }	/* 報酬グループ進化_火_20 */
		public static int REWARD_EVO_F_40 	{ get { return 190; } }	/* 報酬グループ進化_火_40 */
		public static int REWARD_EVO_F_60 	{ get { return 191; } }	/* 報酬グループ進化_火_60 */
		/// <summary>
		/// T is k = 1: base 192, so REWARD_EVO_T_60 is 192 + 3 = 195.
		/// </summary>
		public static int REWARD_EVO_T_10 	{ get { return 192; } }	/* 報酬グループ進化_風_10 */
		public static int REWARD_EVO_T_20 	{ get { return 193; } }	/* 報酬グループ進化_風_20 */
		public static int REWARD_EVO_T_40 	{ get { return 194; } }	/* 報酬グループ進化_風_40 */
		public static int REWARD_EVO_T_60 	{ get { return 195; } }	/* 報酬グループ進化_風_60 */
		/// <summary>
		/// W is k = 2: base 196, tiers 196 to 199.
		/// </summary>
		public static int REWARD_EVO_W_10 	{ get { return 196; } }	/* 報酬グループ進化_水_10 */
		public static int REWARD_EVO_W_20 	{ get { return 197; } }	/* 報酬グループ進化_水_20 */
		public static int REWARD_EVO_W_40 	{ get { return 198; } }	/* 報酬グループ進化_水_40 */
		public static int REWARD_EVO_W_60 	{ get { return 199; } }	/* 報酬グループ進化_水_60 */
		/// <summary>
		/// L is k = 3: base 200, so REWARD_EVO_L_20 is 201.
		/// </summary>
		public static int REWARD_EVO_L_10 	{ get { return 200; } }	/* 報酬グループ進化_光_10 */
		public static int REWARD_EVO_L_20 	{ get { return 201; } }	/* 報酬グループ進化_光_20 */
		public static int REWARD_EVO_L_40 	{ get { return 202; } }	/* 報酬グループ進化_光_40 */
		public static int REWARD_EVO_L_60 	{ get { return 203; } }	/* 報酬グループ進化_光_60 */
		/// <summary>
		/// D is k = 4: base 204, and the last EVO code is REWARD_EVO_D_60 = 207; the EVO span
		/// covers 20 codes, 188 to 207.
		/// </summary>
		public static int REWARD_EVO_D_10 	{ get { return 204; } }	/* 報酬グループ進化_闇_10 */
		public static int REWARD_EVO_D_20 	{ get { return 205; } }	/* 報酬グループ進化_闇_20 */
		public static int REWARD_EVO_D_40 	{ get { return 206; } }	/* 報酬グループ進化_闇_40 */
		public static int REWARD_EVO_D_60 	{ get { return 207; } }	/* 報酬グループ進化_闇_60 */
		/// <summary>
		/// SEAL has only three tiers, 10, 20 and 40, at 208 to 210; there is no plain
		/// REWARD_SEAL_60.
		/// </summary>
		public static int REWARD_SEAL_10 	{ get { return 208; } }	/* 報酬グループ封印玉_10 */
		public static int REWARD_SEAL_20 	{ get { return 209; } }	/* 報酬グループ封印玉_20 */
		public static int REWARD_SEAL_40 	{ get { return 210; } }	/* 報酬グループ封印玉_40 */
		/// <summary>
		/// The 60 tier splits into five letter variants, J, Q, K, A and 2, at 211 to 215, each with
		/// one code.
		/// </summary>
		public static int REWARD_SEAL_J_60 	{ get { return 211; } }	/* 侯爵バディ封印_60 */
		public static int REWARD_SEAL_Q_60 	{ get { return 212; } }	/* 伯爵バディ封印_60 */
		public static int REWARD_SEAL_K_60 	{ get { return 213; } }	/* 公爵バディ封印_60 */
		public static int REWARD_SEAL_A_60 	{ get { return 214; } }	/* 王爵バディ封印_60 */
		public static int REWARD_SEAL_2_60 	{ get { return 215; } }	/* 覇爵バディ封印_60 */
		/// <summary>
		/// SEAL2 again stops at tier 40: 216, 217, 218.
		/// </summary>
		public static int REWARD_SEAL2_10 	{ get { return 216; } }	/* 報酬グループ封印玉2_10 */
		public static int REWARD_SEAL2_20 	{ get { return 217; } }	/* 報酬グループ封印玉2_20 */
		public static int REWARD_SEAL2_40 	{ get { return 218; } }	/* 報酬グループ封印玉2_40 */
		/// <summary>
		/// SEAL2 letter variants have three tiers each (10, 20, 40) and no J: Q starts at 219, K at
		/// 222, A at 225 and 2 at 228, each base three above the last.
		/// </summary>
		public static int REWARD_SEAL2_Q_10 	{ get { return 219; } }	/* 伯爵バディ魔封印2_10 */
		public static int REWARD_SEAL2_Q_20 	{ get { return 220; } }	/* 伯爵バディ魔封印2_20 */
		public static int REWARD_SEAL2_Q_40 	{ get { return 221; } }	/* 伯爵バディ魔封印2_40 */
		/// <summary>
		/// K variant: base 222, so REWARD_SEAL2_K_40 is 222 + 2 = 224.
		/// </summary>
		public static int REWARD_SEAL2_K_10 	{ get { return 222; } }	/* 公爵バディ魔封印2_10 */
		public static int REWARD_SEAL2_K_20 	{ get { return 223; } }	/* 公爵バディ魔封印2_20 */
		public static int REWARD_SEAL2_K_40 	{ get { return 224; } }	/* 公爵バディ魔封印2_40 */
		/// <summary>
		/// A variant: base 225, ending at 227.
		/// </summary>
		public static int REWARD_SEAL2_A_10 	{ get { return 225; } }	/* 王爵バディ魔封印2_10 */
		public static int REWARD_SEAL2_A_20 	{ get { return 226; } }	/* 王爵バディ魔封印2_20 */
		public static int REWARD_SEAL2_A_40 	{ get { return 227; } }	/* 王爵バディ魔封印2_40 */
		/// <summary>
		/// Variant 2: base 228, and REWARD_SEAL2_2_40 = 230 is the last series code before the
		/// generic entries.
		/// </summary>
		public static int REWARD_SEAL2_2_10 	{ get { return 228; } }	/* 覇爵バディ魔封印2_10 */
		public static int REWARD_SEAL2_2_20 	{ get { return 229; } }	/* 覇爵バディ魔封印2_20 */
		public static int REWARD_SEAL2_2_40 	{ get { return 230; } }	/* 覇爵バディ魔封印2_40 */
		/// <summary>
		/// Nineteen generic entries follow, QuestRewardGroupTable_000 to _018, at 231 + n; suffix
		/// 000 maps to 231, not to 0.
		/// </summary>
		public static int QuestRewardGroupTable_000 	{ get { return 231; } }	/* NULL */
		public static int QuestRewardGroupTable_001 	{ get { return 232; } }	/* NULL */
		public static int QuestRewardGroupTable_002 	{ get { return 233; } }	/* NULL */
		public static int QuestRewardGroupTable_003 	{ get { return 234; } }	/* NULL */
		public static int QuestRewardGroupTable_004 	{ get { return 235; } }	/* NULL */
		public static int QuestRewardGroupTable_005 	{ get { return 236; } }	/* NULL */
		public static int QuestRewardGroupTable_006 	{ get { return 237; } }	/* NULL */
		public static int QuestRewardGroupTable_007 	{ get { return 238; } }	/* NULL */
		public static int QuestRewardGroupTable_008 	{ get { return 239; } }	/* NULL */
		/// <summary>
		/// Midway check: QuestRewardGroupTable_009 is 231 + 9 = 240.
		/// </summary>
		public static int QuestRewardGroupTable_009 	{ get { return 240; } }	/* NULL */
		public static int QuestRewardGroupTable_010 	{ get { return 241; } }	/* NULL */
		public static int QuestRewardGroupTable_011 	{ get { return 242; } }	/* NULL */
		public static int QuestRewardGroupTable_012 	{ get { return 243; } }	/* NULL */
		public static int QuestRewardGroupTable_013 	{ get { return 244; } }	/* NULL */
		public static int QuestRewardGroupTable_014 	{ get { return 245; } }	/* NULL */
		public static int QuestRewardGroupTable_015 	{ get { return 246; } }	/* NULL */
		public static int QuestRewardGroupTable_016 	{ get { return 247; } }	/* NULL */
		public static int QuestRewardGroupTable_017 	{ get { return 248; } }	/* NULL */
		/// <summary>
		/// QuestRewardGroupTable_018 = 249 is the highest code; only MAX returns 250.
		/// </summary>
		public static int QuestRewardGroupTable_018 	{ get { return 249; } }	/* NULL */
		/// <summary>
		/// MAX equals the number of codes, since 0 to 249 is 250 values, so a loop for (i = 0; i
		/// &lt; MAX; i++) or an array of length MAX covers every entry; no named entry uses 250,
		/// and every code up to MAX fits in a byte.
		/// </summary>
		public static int MAX 	{ get { return 250; } }	// num
	}
} // namespace Table
