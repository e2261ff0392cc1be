/*
 * Gives each quest reward entry a fixed integer, from 0 for NULL up to 598 for REWARD_DECK_TUT02.
 * Each getter returns a literal one higher than the property declared before it. The numbers
 * follow declaration order, not the digits in the names, so a name's suffix predicts its value
 * only through an offset that changes from group to group. No state is held. MAX alone computes
 * its value: it reads the QuestRewardTable.Data list through gdMasterData.GetParamList and returns
 * its VirtualCount, or 599 when that call yields null, so MAX may differ before and after that
 * list is available.
 */
namespace Table
{
	/// <summary>
	/// Holds only static members, so callers use the type name directly; it can be instantiated
	/// through its implicit constructor, but an instance carries nothing. The values are get-only
	/// properties rather than const fields, so callers read them at run time instead of having the
	/// numbers copied into their own compiled code, and the names cannot serve as switch case
	/// labels or attribute arguments, which need constant expressions. Inserting a property in the
	/// middle and renumbering would shift every later value, so a number saved under the old layout
	/// would then name a different entry here.
	/// </summary>
	public sealed class eQuestRewardTable
	{
		/// <summary>
		/// Value 0 is also the default of any int, so an int field that was never assigned compares
		/// equal to NULL; keeping real entries at 1 and above lets 0 stand apart from them. The
		/// fallback count in MAX includes this slot, which is why it is 599 and not 598.
		/// </summary>
		public static int NULL	//!< indexto
		{
			get { return 0; }
		}
		/// <summary>
		/// First of the TEST entries, which take 1 through 17. The middle number in their names
		/// picks a sub-run: 000 has one entry (1), 001 and 002 have four each (2 to 5 and 6 to 9),
		/// and 003 has eight (10 to 17).
		/// </summary>
		public static int REWARD_TEST_000_000	//!< 宝石とデッキ
		{
			get { return 1; }
		}
		/// <summary>
		/// The 001 sub-run starts at 2, so REWARD_TEST_001_k returns 2 + k; for REWARD_TEST_001_003
		/// that is 2 + 3 = 5.
		/// </summary>
		public static int REWARD_TEST_001_000	//!< 宝石とデッキ
		{
			get { return 2; }
		}
		public static int REWARD_TEST_001_001	//!< 宝石とデッキ
		{
			get { return 3; }
		}
		public static int REWARD_TEST_001_002	//!< 宝石とデッキ
		{
			get { return 4; }
		}
		public static int REWARD_TEST_001_003	//!< 宝石とデッキ
		{
			get { return 5; }
		}
		/// <summary>
		/// The 002 sub-run starts at 6, four past the 001 start, so REWARD_TEST_002_k returns 6 +
		/// k; REWARD_TEST_002_002 gives 6 + 2 = 8.
		/// </summary>
		public static int REWARD_TEST_002_000	//!< 宝石とデッキ
		{
			get { return 6; }
		}
		public static int REWARD_TEST_002_001	//!< 宝石とデッキ
		{
			get { return 7; }
		}
		public static int REWARD_TEST_002_002	//!< 宝石とデッキ
		{
			get { return 8; }
		}
		public static int REWARD_TEST_002_003	//!< 宝石とデッキ
		{
			get { return 9; }
		}
		/// <summary>
		/// The 003 sub-run starts at 10 and is the longest TEST run, with eight entries;
		/// REWARD_TEST_003_k returns 10 + k, so REWARD_TEST_003_007 ends the TEST group at 17.
		/// </summary>
		public static int REWARD_TEST_003_000	//!< 宝石とデッキ
		{
			get { return 10; }
		}
		public static int REWARD_TEST_003_001	//!< 宝石とデッキ
		{
			get { return 11; }
		}
		public static int REWARD_TEST_003_002	//!< 宝石とデッキ
		{
			get { return 12; }
		}
		public static int REWARD_TEST_003_003	//!< 宝石とデッキ
		{
			get { return 13; }
		}
		/// <summary>
		/// REWARD_TEST_003_004 returns 10 + 4 = 14, in the middle of the eight-entry 003 run.
		/// </summary>
		public static int REWARD_TEST_003_004	//!< 宝石とデッキ
		{
			get { return 14; }
		}
		public static int REWARD_TEST_003_005	//!< 宝石とデッキ
		{
			get { return 15; }
		}
		public static int REWARD_TEST_003_006	//!< 宝石とデッキ
		{
			get { return 16; }
		}
		public static int REWARD_TEST_003_007	//!< 宝石とデッキ
		{
			get { return 17; }
		}
		/// <summary>
		/// The MASEKI group runs from 18 to 27, ten entries, and only its middle number varies;
		/// REWARD_MASEKI_n_000 returns 18 + n. The group starts right after REWARD_TEST_003_007 at
		/// 17, so adding a TEST entry would push all of these up by one.
		/// </summary>
		public static int REWARD_MASEKI_000_000	//!< 宝石0個
		{
			get { return 18; }
		}
		public static int REWARD_MASEKI_001_000	//!< 宝石1個
		{
			get { return 19; }
		}
		public static int REWARD_MASEKI_002_000	//!< 宝石2個
		{
			get { return 20; }
		}
		public static int REWARD_MASEKI_003_000	//!< 宝石3個
		{
			get { return 21; }
		}
		public static int REWARD_MASEKI_004_000	//!< 宝石4個
		{
			get { return 22; }
		}
		/// <summary>
		/// Worked example of the MASEKI offset: suffix 005 gives 18 + 5 = 23, which is what the
		/// getter below returns. The count in the label happens to match the suffix in this group,
		/// but the getter returns only the position.
		/// </summary>
		public static int REWARD_MASEKI_005_000	//!< 宝石5個
		{
			get { return 23; }
		}
		public static int REWARD_MASEKI_006_000	//!< 宝石6個
		{
			get { return 24; }
		}
		public static int REWARD_MASEKI_007_000	//!< 宝石7個
		{
			get { return 25; }
		}
		public static int REWARD_MASEKI_008_000	//!< 宝石8個
		{
			get { return 26; }
		}
		public static int REWARD_MASEKI_009_000	//!< 宝石9個
		{
			get { return 27; }
		}
		/// <summary>
		/// The DECK group holds 32 entries, 28 through 59, so REWARD_DECK_n_000 returns 28 + n. It
		/// starts at 28 because the ten MASEKI values 18 to 27 come just before it.
		/// </summary>
		public static int REWARD_DECK_000_000	//!< ベーシック0個
		{
			get { return 28; }
		}
		public static int REWARD_DECK_001_000	//!< ベーシック1個
		{
			get { return 29; }
		}
		public static int REWARD_DECK_002_000	//!< ベーシック2個
		{
			get { return 30; }
		}
		public static int REWARD_DECK_003_000	//!< ベーシック3個
		{
			get { return 31; }
		}
		public static int REWARD_DECK_004_000	//!< ベーシック4個
		{
			get { return 32; }
		}
		public static int REWARD_DECK_005_000	//!< ベーシック5個
		{
			get { return 33; }
		}
		public static int REWARD_DECK_006_000	//!< ベーシック6個
		{
			get { return 34; }
		}
		public static int REWARD_DECK_007_000	//!< ベーシック7個
		{
			get { return 35; }
		}
		public static int REWARD_DECK_008_000	//!< ベーシック8個
		{
			get { return 36; }
		}
		public static int REWARD_DECK_009_000	//!< ベーシック9個
		{
			get { return 37; }
		}
		/// <summary>
		/// Midpoint check of the DECK offset: 28 + 10 = 38, which is what REWARD_DECK_010_000
		/// returns.
		/// </summary>
		public static int REWARD_DECK_010_000	//!< ベーシック10個
		{
			get { return 38; }
		}
		public static int REWARD_DECK_011_000	//!< ベーシック11個
		{
			get { return 39; }
		}
		public static int REWARD_DECK_012_000	//!< ベーシック12個
		{
			get { return 40; }
		}
		public static int REWARD_DECK_013_000	//!< ベーシック13個
		{
			get { return 41; }
		}
		public static int REWARD_DECK_014_000	//!< ベーシック14個
		{
			get { return 42; }
		}
		public static int REWARD_DECK_015_000	//!< ベーシック15個
		{
			get { return 43; }
		}
		/// <summary>
		/// DECK suffix 016 gives 28 + 16 = 44; within this group the suffix and the value differ by
		/// 28 at each entry.
		/// </summary>
		public static int REWARD_DECK_016_000	//!< ベーシック16個
		{
			get { return 44; }
		}
		public static int REWARD_DECK_017_000	//!< ベーシック17個
		{
			get { return 45; }
		}
		public static int REWARD_DECK_018_000	//!< ベーシック18個
		{
			get { return 46; }
		}
		public static int REWARD_DECK_019_000	//!< ベーシック19個
		{
			get { return 47; }
		}
		public static int REWARD_DECK_020_000	//!< ベーシック20個
		{
			get { return 48; }
		}
		public static int REWARD_DECK_021_000	//!< ベーシック21個
		{
			get { return 49; }
		}
		public static int REWARD_DECK_022_000	//!< ベーシック22個
		{
			get { return 50; }
		}
		public static int REWARD_DECK_023_000	//!< ベーシック23個
		{
			get { return 51; }
		}
		public static int REWARD_DECK_024_000	//!< ベーシック24個
		{
			get { return 52; }
		}
		public static int REWARD_DECK_025_000	//!< ベーシック25個
		{
			get { return 53; }
		}
		public static int REWARD_DECK_026_000	//!< ベーシック26個
		{
			get { return 54; }
		}
		public static int REWARD_DECK_027_000	//!< ベーシック27個
		{
			get { return 55; }
		}
		public static int REWARD_DECK_028_000	//!< ベーシック28個
		{
			get { return 56; }
		}
		public static int REWARD_DECK_029_000	//!< ベーシック29個
		{
			get { return 57; }
		}
		public static int REWARD_DECK_030_000	//!< ベーシック30個
		{
			get { return 58; }
		}
		/// <summary>
		/// Last DECK entry: 28 + 31 = 59. The next value, 60, opens the GOLD group, so the DECK run
		/// cannot grow here without moving every GOLD, FRIEND and later value.
		/// </summary>
		public static int REWARD_DECK_031_000	//!< ベーシック31個
		{
			get { return 59; }
		}
		/// <summary>
		/// The GOLD group takes 60 through 75, sixteen entries, and REWARD_GOLD_n_000 returns 60 +
		/// n. The amounts named in the labels are not part of the returned value; the getter only
		/// gives the position.
		/// </summary>
		public static int REWARD_GOLD_000_000	//!< 0ゴールド
		{
			get { return 60; }
		}
		public static int REWARD_GOLD_001_000	//!< 5ゴールド
		{
			get { return 61; }
		}
		public static int REWARD_GOLD_002_000	//!< 10ゴールド
		{
			get { return 62; }
		}
		public static int REWARD_GOLD_003_000	//!< 25ゴールド
		{
			get { return 63; }
		}
		public static int REWARD_GOLD_004_000	//!< 50ゴールド
		{
			get { return 64; }
		}
		/// <summary>
		/// GOLD suffix 005 gives 60 + 5 = 65. From this entry on, the amounts in the labels double
		/// at each step, while the returned index still grows by exactly one.
		/// </summary>
		public static int REWARD_GOLD_005_000	//!< 100ゴールド
		{
			get { return 65; }
		}
		public static int REWARD_GOLD_006_000	//!< 200ゴールド
		{
			get { return 66; }
		}
		public static int REWARD_GOLD_007_000	//!< 400ゴールド
		{
			get { return 67; }
		}
		public static int REWARD_GOLD_008_000	//!< 800ゴールド
		{
			get { return 68; }
		}
		public static int REWARD_GOLD_009_000	//!< 1600ゴールド
		{
			get { return 69; }
		}
		public static int REWARD_GOLD_010_000	//!< 3200ゴールド
		{
			get { return 70; }
		}
		/// <summary>
		/// GOLD suffix 011 gives 60 + 11 = 71.
		/// </summary>
		public static int REWARD_GOLD_011_000	//!< 6400ゴールド
		{
			get { return 71; }
		}
		public static int REWARD_GOLD_012_000	//!< 12800ゴールド
		{
			get { return 72; }
		}
		public static int REWARD_GOLD_013_000	//!< 25600ゴールド
		{
			get { return 73; }
		}
		public static int REWARD_GOLD_014_000	//!< 51200ゴールド
		{
			get { return 74; }
		}
		/// <summary>
		/// Final GOLD entry: 60 + 15 = 75. FRIEND values start at 76 directly after it.
		/// </summary>
		public static int REWARD_GOLD_015_000	//!< 102400ゴールド
		{
			get { return 75; }
		}
		/// <summary>
		/// FRIEND entries run 76 to 91, so REWARD_FRIEND_n_000 returns 76 + n;
		/// REWARD_FRIEND_015_000 is 76 + 15 = 91. All sixteen share the same label, so only the
		/// name and the index tell them apart.
		/// </summary>
		public static int REWARD_FRIEND_000_000	//!< フレンド
		{
			get { return 76; }
		}
		public static int REWARD_FRIEND_001_000	//!< フレンド
		{
			get { return 77; }
		}
		public static int REWARD_FRIEND_002_000	//!< フレンド
		{
			get { return 78; }
		}
		public static int REWARD_FRIEND_003_000	//!< フレンド
		{
			get { return 79; }
		}
		public static int REWARD_FRIEND_004_000	//!< フレンド
		{
			get { return 80; }
		}
		public static int REWARD_FRIEND_005_000	//!< フレンド
		{
			get { return 81; }
		}
		public static int REWARD_FRIEND_006_000	//!< フレンド
		{
			get { return 82; }
		}
		public static int REWARD_FRIEND_007_000	//!< フレンド
		{
			get { return 83; }
		}
		public static int REWARD_FRIEND_008_000	//!< フレンド
		{
			get { return 84; }
		}
		/// <summary>
		/// FRIEND suffix 009 gives 76 + 9 = 85.
		/// </summary>
		public static int REWARD_FRIEND_009_000	//!< フレンド
		{
			get { return 85; }
		}
		public static int REWARD_FRIEND_010_000	//!< フレンド
		{
			get { return 86; }
		}
		public static int REWARD_FRIEND_011_000	//!< フレンド
		{
			get { return 87; }
		}
		public static int REWARD_FRIEND_012_000	//!< フレンド
		{
			get { return 88; }
		}
		public static int REWARD_FRIEND_013_000	//!< フレンド
		{
			get { return 89; }
		}
		public static int REWARD_FRIEND_014_000	//!< フレンド
		{
			get { return 90; }
		}
		public static int REWARD_FRIEND_015_000	//!< フレンド
		{
			get { return 91; }
		}
		/// <summary>
		/// The RND entries are split into two runs. This first run covers suffixes 000 to 005 and
		/// returns 92 + k, that is 92 to 97. The remaining RND entries sit much later, after the
		/// first WEEKDAY run, with a different offset, so 92 + k does not hold past suffix 005.
		/// </summary>
		public static int REWARD_RND_000_000	//!< トレーナー強化クエスト用・常設クエスト用
		{
			get { return 92; }
		}
		public static int REWARD_RND_000_001	//!< トレーナー強化クエスト用・常設クエスト用
		{
			get { return 93; }
		}
		public static int REWARD_RND_000_002	//!< トレーナー強化クエスト用・常設クエスト用
		{
			get { return 94; }
		}
		public static int REWARD_RND_000_003	//!< トレーナー強化クエスト用・常設クエスト用
		{
			get { return 95; }
		}
		public static int REWARD_RND_000_004	//!< トレーナー強化クエスト用・常設クエスト用
		{
			get { return 96; }
		}
		public static int REWARD_RND_000_005	//!< トレーナー強化クエスト用・常設クエスト用
		{
			get { return 97; }
		}
		/// <summary>
		/// The first WEEKDAY run spans REWARD_WEEKDAY_000 to REWARD_WEEKDAY_279 and returns 98 + n,
		/// covering 98 to 377. The offset holds only for this run; the WEEKDAY names that resume
		/// after the BUY entries use another one.
		/// </summary>
		public static int REWARD_WEEKDAY_000	//!< 雪辱クエスト用・火曜・1枚
		{
			get { return 98; }
		}
		public static int REWARD_WEEKDAY_001	//!< 雪辱クエスト用・金曜・1枚
		{
			get { return 99; }
		}
		public static int REWARD_WEEKDAY_002	//!< 雪辱クエスト用・日曜・1枚
		{
			get { return 100; }
		}
		public static int REWARD_WEEKDAY_003	//!< 雪辱クエスト用・火曜・2枚
		{
			get { return 101; }
		}
		public static int REWARD_WEEKDAY_004	//!< 雪辱クエスト用・金曜・2枚
		{
			get { return 102; }
		}
		public static int REWARD_WEEKDAY_005	//!< 雪辱クエスト用・日曜・2枚
		{
			get { return 103; }
		}
		public static int REWARD_WEEKDAY_006	//!< 雪辱クエスト用・火曜・3枚
		{
			get { return 104; }
		}
		public static int REWARD_WEEKDAY_007	//!< 雪辱クエスト用・火曜・4枚
		{
			get { return 105; }
		}
		/// <summary>
		/// WEEKDAY offset check: 98 + 8 = 106. Labels in this stretch come in blocks that differ
		/// only in a trailing count, yet each member of a block gets its own index.
		/// </summary>
		public static int REWARD_WEEKDAY_008	//!< 雪辱クエスト用・コグマン・1枚
		{
			get { return 106; }
		}
		public static int REWARD_WEEKDAY_009	//!< 雪辱クエスト用・コグマン・2枚
		{
			get { return 107; }
		}
		public static int REWARD_WEEKDAY_010	//!< 雪辱クエスト用・コグマン・3枚
		{
			get { return 108; }
		}
		public static int REWARD_WEEKDAY_011	//!< 雪辱クエスト用・コグマン・4枚
		{
			get { return 109; }
		}
		public static int REWARD_WEEKDAY_012	//!< 雪辱クエスト用・コグマン・5枚
		{
			get { return 110; }
		}
		public static int REWARD_WEEKDAY_013	//!< 雪辱クエスト用・コグマン・6枚
		{
			get { return 111; }
		}
		/// <summary>
		/// 98 + 14 = 112 opens another block of six entries whose labels differ only in their
		/// trailing count; the block ends at 98 + 19 = 117.
		/// </summary>
		public static int REWARD_WEEKDAY_014	//!< 雪辱クエスト用・カマイタン・1枚
		{
			get { return 112; }
		}
		public static int REWARD_WEEKDAY_015	//!< 雪辱クエスト用・カマイタン・2枚
		{
			get { return 113; }
		}
		public static int REWARD_WEEKDAY_016	//!< 雪辱クエスト用・カマイタン・3枚
		{
			get { return 114; }
		}
		public static int REWARD_WEEKDAY_017	//!< 雪辱クエスト用・カマイタン・4枚
		{
			get { return 115; }
		}
		public static int REWARD_WEEKDAY_018	//!< 雪辱クエスト用・カマイタン・5枚
		{
			get { return 116; }
		}
		public static int REWARD_WEEKDAY_019	//!< 雪辱クエスト用・カマイタン・6枚
		{
			get { return 117; }
		}
		public static int REWARD_WEEKDAY_020	//!< 雪辱クエスト用・木曜・1枚
		{
			get { return 118; }
		}
		public static int REWARD_WEEKDAY_021	//!< 雪辱クエスト用・土曜・1枚
		{
			get { return 119; }
		}
		public static int REWARD_WEEKDAY_022	//!< 雪辱クエスト用・月曜・1枚
		{
			get { return 120; }
		}
		public static int REWARD_WEEKDAY_023	//!< 雪辱クエスト用・木曜・2枚
		{
			get { return 121; }
		}
		public static int REWARD_WEEKDAY_024	//!< 雪辱クエスト用・土曜・2枚
		{
			get { return 122; }
		}
		public static int REWARD_WEEKDAY_025	//!< 雪辱クエスト用・月曜・2枚
		{
			get { return 123; }
		}
		public static int REWARD_WEEKDAY_026	//!< 雪辱クエスト用・水曜・1枚
		{
			get { return 124; }
		}
		public static int REWARD_WEEKDAY_027	//!< 雪辱クエスト用・水曜・2枚
		{
			get { return 125; }
		}
		public static int REWARD_WEEKDAY_028	//!< 雪辱クエスト用・水曜・3枚
		{
			get { return 126; }
		}
		public static int REWARD_WEEKDAY_029	//!< 雪辱クエスト用・水曜・4枚
		{
			get { return 127; }
		}
		public static int REWARD_WEEKDAY_030	//!< 雪辱クエスト用・水曜・5枚
		{
			get { return 128; }
		}
		public static int REWARD_WEEKDAY_031	//!< 雪辱クエスト用・水曜・6枚
		{
			get { return 129; }
		}
		/// <summary>
		/// A six-entry block runs from here, 98 + 32 = 130, to REWARD_WEEKDAY_037 at 98 + 37 = 135.
		/// </summary>
		public static int REWARD_WEEKDAY_032	//!< 雪辱クエスト用・ダマガメ・1枚
		{
			get { return 130; }
		}
		public static int REWARD_WEEKDAY_033	//!< 雪辱クエスト用・ダマガメ・2枚
		{
			get { return 131; }
		}
		public static int REWARD_WEEKDAY_034	//!< 雪辱クエスト用・ダマガメ・3枚
		{
			get { return 132; }
		}
		public static int REWARD_WEEKDAY_035	//!< 雪辱クエスト用・ダマガメ・4枚
		{
			get { return 133; }
		}
		public static int REWARD_WEEKDAY_036	//!< 雪辱クエスト用・ダマガメ・5枚
		{
			get { return 134; }
		}
		public static int REWARD_WEEKDAY_037	//!< 雪辱クエスト用・ダマガメ・6枚
		{
			get { return 135; }
		}
		public static int REWARD_WEEKDAY_038	//!< 雪辱クエスト用・ホノオマシ・1枚
		{
			get { return 136; }
		}
		public static int REWARD_WEEKDAY_039	//!< 雪辱クエスト用・ホノオマシ・2枚
		{
			get { return 137; }
		}
		public static int REWARD_WEEKDAY_040	//!< 雪辱クエスト用・ホノオマシ・3枚
		{
			get { return 138; }
		}
		public static int REWARD_WEEKDAY_041	//!< 雪辱クエスト用・ホノオマシ・4枚
		{
			get { return 139; }
		}
		public static int REWARD_WEEKDAY_042	//!< 雪辱クエスト用・ホノオマシ・5枚
		{
			get { return 140; }
		}
		public static int REWARD_WEEKDAY_043	//!< 雪辱クエスト用・ホノオマシ・6枚
		{
			get { return 141; }
		}
		/// <summary>
		/// From REWARD_WEEKDAY_044 (98 + 44 = 142) the labels restart a day-by-day pattern much
		/// like the one that began at REWARD_WEEKDAY_000, but the values keep climbing, so entries
		/// with near-identical labels have different indices.
		/// </summary>
		public static int REWARD_WEEKDAY_044	//!< 雪辱クエスト用・火曜日・1枚
		{
			get { return 142; }
		}
		public static int REWARD_WEEKDAY_045	//!< 雪辱クエスト・火曜日・2枚
		{
			get { return 143; }
		}
		public static int REWARD_WEEKDAY_046	//!< 雪辱クエスト用・火曜日・3枚
		{
			get { return 144; }
		}
		public static int REWARD_WEEKDAY_047	//!< 雪辱クエスト用・火曜日・4枚
		{
			get { return 145; }
		}
		public static int REWARD_WEEKDAY_048	//!< 雪辱クエスト用・コグマン・1枚
		{
			get { return 146; }
		}
		public static int REWARD_WEEKDAY_049	//!< 雪辱クエスト・コグマン・2枚
		{
			get { return 147; }
		}
		public static int REWARD_WEEKDAY_050	//!< 雪辱クエスト・コグマン・3枚
		{
			get { return 148; }
		}
		public static int REWARD_WEEKDAY_051	//!< 雪辱クエスト用・コグマン・4枚
		{
			get { return 149; }
		}
		public static int REWARD_WEEKDAY_052	//!< 雪辱クエスト用・コグマン・5枚
		{
			get { return 150; }
		}
		public static int REWARD_WEEKDAY_053	//!< 雪辱クエスト用・コグマン・6枚
		{
			get { return 151; }
		}
		public static int REWARD_WEEKDAY_054	//!< 雪辱クエスト用・カマイタン・1枚
		{
			get { return 152; }
		}
		public static int REWARD_WEEKDAY_055	//!< 雪辱クエスト用・カマイタン・2枚
		{
			get { return 153; }
		}
		public static int REWARD_WEEKDAY_056	//!< 雪辱クエスト用・カマイタン・3枚
		{
			get { return 154; }
		}
		public static int REWARD_WEEKDAY_057	//!< 雪辱クエスト用・カマイタン・4枚
		{
			get { return 155; }
		}
		public static int REWARD_WEEKDAY_058	//!< 雪辱クエスト用・カマイタン・5枚
		{
			get { return 156; }
		}
		public static int REWARD_WEEKDAY_059	//!< 雪辱クエスト用・カマイタン・6枚
		{
			get { return 157; }
		}
		public static int REWARD_WEEKDAY_060	//!< 雪辱クエスト用・木曜日・1枚
		{
			get { return 158; }
		}
		public static int REWARD_WEEKDAY_061	//!< 雪辱クエスト用・木曜日・2枚
		{
			get { return 159; }
		}
		public static int REWARD_WEEKDAY_062	//!< 雪辱クエスト用・土曜日・1枚
		{
			get { return 160; }
		}
		public static int REWARD_WEEKDAY_063	//!< 雪辱クエスト用・土曜日・2枚
		{
			get { return 161; }
		}
		public static int REWARD_WEEKDAY_064	//!< 雪辱クエスト用・月曜日・1枚
		{
			get { return 162; }
		}
		public static int REWARD_WEEKDAY_065	//!< 雪辱クエスト用・月曜日・2枚
		{
			get { return 163; }
		}
		public static int REWARD_WEEKDAY_066	//!< 雪辱クエスト用・木曜日・3枚
		{
			get { return 164; }
		}
		public static int REWARD_WEEKDAY_067	//!< 雪辱クエスト用・土曜日・3枚
		{
			get { return 165; }
		}
		public static int REWARD_WEEKDAY_068	//!< 雪辱クエスト用・月曜日・3枚
		{
			get { return 166; }
		}
		public static int REWARD_WEEKDAY_069	//!< 雪辱クエスト用・木曜日・4枚
		{
			get { return 167; }
		}
		public static int REWARD_WEEKDAY_070	//!< 雪辱クエスト用・土曜日・4枚
		{
			get { return 168; }
		}
		public static int REWARD_WEEKDAY_071	//!< 雪辱クエスト用・月曜日・4枚
		{
			get { return 169; }
		}
		/// <summary>
		/// 98 + 72 = 170 begins a block of six, ending at REWARD_WEEKDAY_077 with 175.
		/// </summary>
		public static int REWARD_WEEKDAY_072	//!< 雪辱クエスト用・水曜日・1枚
		{
			get { return 170; }
		}
		public static int REWARD_WEEKDAY_073	//!< 雪辱クエスト用・水曜日・2枚
		{
			get { return 171; }
		}
		public static int REWARD_WEEKDAY_074	//!< 雪辱クエスト用・水曜日・3枚
		{
			get { return 172; }
		}
		public static int REWARD_WEEKDAY_075	//!< 雪辱クエスト用・水曜日・4枚
		{
			get { return 173; }
		}
		public static int REWARD_WEEKDAY_076	//!< 雪辱クエスト用・水曜日・5枚
		{
			get { return 174; }
		}
		public static int REWARD_WEEKDAY_077	//!< 雪辱クエスト用・水曜日・6枚
		{
			get { return 175; }
		}
		public static int REWARD_WEEKDAY_078	//!< 雪辱クエスト用・ダマガメ・1枚
		{
			get { return 176; }
		}
		public static int REWARD_WEEKDAY_079	//!< 雪辱クエスト用・ダマガメ・2枚
		{
			get { return 177; }
		}
		public static int REWARD_WEEKDAY_080	//!< 雪辱クエスト用・ダマガメ・3枚
		{
			get { return 178; }
		}
		public static int REWARD_WEEKDAY_081	//!< 雪辱クエスト用・ダマガメ・4枚
		{
			get { return 179; }
		}
		public static int REWARD_WEEKDAY_082	//!< 雪辱クエスト用・ダマガメ・5枚
		{
			get { return 180; }
		}
		public static int REWARD_WEEKDAY_083	//!< 雪辱クエスト用・ダマガメ・6枚
		{
			get { return 181; }
		}
		public static int REWARD_WEEKDAY_084	//!< 雪辱クエスト用・ホノオマシ・1枚
		{
			get { return 182; }
		}
		public static int REWARD_WEEKDAY_085	//!< 雪辱クエスト用・ホノオマシ・2枚
		{
			get { return 183; }
		}
		public static int REWARD_WEEKDAY_086	//!< 雪辱クエスト用・ホノオマシ・3枚
		{
			get { return 184; }
		}
		public static int REWARD_WEEKDAY_087	//!< 雪辱クエスト用・ホノオマシ・4枚
		{
			get { return 185; }
		}
		public static int REWARD_WEEKDAY_088	//!< 雪辱クエスト用・ホノオマシ・5枚
		{
			get { return 186; }
		}
		public static int REWARD_WEEKDAY_089	//!< 雪辱クエスト用・ホノオマシ・6枚
		{
			get { return 187; }
		}
		/// <summary>
		/// At REWARD_WEEKDAY_090, value 98 + 90 = 188, the label prefix changes from the one used
		/// above, while the name keeps the WEEKDAY prefix and the same 98 + n offset; the name does
		/// not reflect this switch.
		/// </summary>
		public static int REWARD_WEEKDAY_090	//!< エールカード用・カーゴ・1枚
		{
			get { return 188; }
		}
		public static int REWARD_WEEKDAY_091	//!< エールカード用・カーゴ・2枚
		{
			get { return 189; }
		}
		public static int REWARD_WEEKDAY_092	//!< エールカード用・カーゴ・3枚
		{
			get { return 190; }
		}
		public static int REWARD_WEEKDAY_093	//!< エールカード用・ゲンキ・1枚
		{
			get { return 191; }
		}
		public static int REWARD_WEEKDAY_094	//!< エールカード用・ゲンキ・2枚
		{
			get { return 192; }
		}
		public static int REWARD_WEEKDAY_095	//!< エールカード用・ゲンキ・3枚
		{
			get { return 193; }
		}
		public static int REWARD_WEEKDAY_096	//!< エールカード用・ピュア・1枚
		{
			get { return 194; }
		}
		public static int REWARD_WEEKDAY_097	//!< エールカード用・ピュア・2枚
		{
			get { return 195; }
		}
		public static int REWARD_WEEKDAY_098	//!< エールカード用・ピュア・3枚
		{
			get { return 196; }
		}
		public static int REWARD_WEEKDAY_099	//!< エールカード用・ポー・1枚
		{
			get { return 197; }
		}
		public static int REWARD_WEEKDAY_100	//!< エールカード用・ポー・2枚
		{
			get { return 198; }
		}
		public static int REWARD_WEEKDAY_101	//!< エールカード用・ポー・3枚
		{
			get { return 199; }
		}
		public static int REWARD_WEEKDAY_102	//!< エールカード用・ポーロル・1枚
		{
			get { return 200; }
		}
		public static int REWARD_WEEKDAY_103	//!< エールカード用・ポーロル・2枚
		{
			get { return 201; }
		}
		public static int REWARD_WEEKDAY_104	//!< エールカード用・ポーロル・3枚
		{
			get { return 202; }
		}
		public static int REWARD_WEEKDAY_105	//!< エールカード用・ライカ・1枚
		{
			get { return 203; }
		}
		public static int REWARD_WEEKDAY_106	//!< エールカード用・ライカ・2枚
		{
			get { return 204; }
		}
		public static int REWARD_WEEKDAY_107	//!< エールカード用・ライカ・3枚
		{
			get { return 205; }
		}
		/// <summary>
		/// 98 + 108 = 206; these three entries, through 208, close the twenty-one-entry stretch
		/// that began at REWARD_WEEKDAY_090, and the earlier label prefix returns at
		/// REWARD_WEEKDAY_111.
		/// </summary>
		public static int REWARD_WEEKDAY_108	//!< エールカード用・月曜日・1枚
		{
			get { return 206; }
		}
		public static int REWARD_WEEKDAY_109	//!< エールカード用・月曜日・2枚
		{
			get { return 207; }
		}
		public static int REWARD_WEEKDAY_110	//!< エールカード用・月曜日・3枚
		{
			get { return 208; }
		}
		/// <summary>
		/// REWARD_WEEKDAY_111 returns 98 + 111 = 209. Its label matches one already used, for
		/// example by REWARD_WEEKDAY_025 at 123, so a lookup by label text would not be unique; the
		/// property name is the unique key.
		/// </summary>
		public static int REWARD_WEEKDAY_111	//!< 雪辱クエスト用・月曜・2枚
		{
			get { return 209; }
		}
		public static int REWARD_WEEKDAY_112	//!< 雪辱クエスト用・月曜・4枚
		{
			get { return 210; }
		}
		public static int REWARD_WEEKDAY_113	//!< 雪辱クエスト用・土曜・4枚
		{
			get { return 211; }
		}
		public static int REWARD_WEEKDAY_114	//!< 雪辱クエスト用・月曜日・2枚
		{
			get { return 212; }
		}
		public static int REWARD_WEEKDAY_115	//!< 雪辱クエスト用・月曜日・4枚
		{
			get { return 213; }
		}
		public static int REWARD_WEEKDAY_116	//!< 雪辱クエスト用・火曜日・3枚
		{
			get { return 214; }
		}
		public static int REWARD_WEEKDAY_117	//!< 雪辱クエスト用・火曜日・4枚
		{
			get { return 215; }
		}
		public static int REWARD_WEEKDAY_118	//!< 雪辱クエスト用・木曜日・4枚
		{
			get { return 216; }
		}
		public static int REWARD_WEEKDAY_119	//!< 雪辱クエスト用・木曜日・6枚
		{
			get { return 217; }
		}
		public static int REWARD_WEEKDAY_120	//!< 雪辱クエスト用・土曜日・6枚
		{
			get { return 218; }
		}
		public static int REWARD_WEEKDAY_121	//!< 雪辱クエスト用・月曜日・6枚
		{
			get { return 219; }
		}
		public static int REWARD_WEEKDAY_122	//!< 雪辱クエスト用・火曜日・5枚
		{
			get { return 220; }
		}
		public static int REWARD_WEEKDAY_123	//!< 雪辱クエスト用・火曜日・6枚
		{
			get { return 221; }
		}
		/// <summary>
		/// From REWARD_WEEKDAY_124 (98 + 124 = 222) the labels name single battles with a battle
		/// number in parentheses. That number takes no part in the index: consecutive entries can
		/// carry a later battle number before an earlier one.
		/// </summary>
		public static int REWARD_WEEKDAY_124	//!< 雪辱クエスト用・囚われのランドローラー(1戦目)
		{
			get { return 222; }
		}
		public static int REWARD_WEEKDAY_125	//!< 雪辱クエスト用・囚われのランドローラー(2戦目)
		{
			get { return 223; }
		}
		public static int REWARD_WEEKDAY_126	//!< 決闘クエスト用・犠牲の儀式(1戦目)
		{
			get { return 224; }
		}
		public static int REWARD_WEEKDAY_127	//!< 雪辱クエスト用・シガレットの術者(1戦目)
		{
			get { return 225; }
		}
		public static int REWARD_WEEKDAY_128	//!< 雪辱クエスト用・ツギハギパペット(2戦目)
		{
			get { return 226; }
		}
		public static int REWARD_WEEKDAY_129	//!< 雪辱クエスト用・夢喰いのムエン(2戦目)
		{
			get { return 227; }
		}
		public static int REWARD_WEEKDAY_130	//!< 雪辱クエスト用・赤々の魔眼(2戦目)
		{
			get { return 228; }
		}
		public static int REWARD_WEEKDAY_131	//!< 雪辱クエスト用・影の使い・ラゴ(2戦目)
		{
			get { return 229; }
		}
		public static int REWARD_WEEKDAY_132	//!< 雪辱クエスト用・脳蟲の苗床(2戦目)
		{
			get { return 230; }
		}
		/// <summary>
		/// REWARD_WEEKDAY_133 (231) and REWARD_WEEKDAY_141 (239) carry the same label, yet they are
		/// separate entries eight apart; code that needs one of them has to use the name, not the
		/// label.
		/// </summary>
		public static int REWARD_WEEKDAY_133	//!< 雪辱クエスト用・赤々の魔眼(1戦目)
		{
			get { return 231; }
		}
		public static int REWARD_WEEKDAY_134	//!< 雪辱クエスト用・受け継がれた意志(2戦目)
		{
			get { return 232; }
		}
		public static int REWARD_WEEKDAY_135	//!< 雪辱クエスト用・受け継がれた意志(1戦目)
		{
			get { return 233; }
		}
		public static int REWARD_WEEKDAY_136	//!< 雪辱クエスト用・炎舞う執務室(1戦目)
		{
			get { return 234; }
		}
		public static int REWARD_WEEKDAY_137	//!< 雪辱クエスト用・影を行く大地(1戦目)
		{
			get { return 235; }
		}
		public static int REWARD_WEEKDAY_138	//!< 雪辱クエスト用・地下カロネの採掘現場(1戦目)
		{
			get { return 236; }
		}
		public static int REWARD_WEEKDAY_139	//!< 雪辱クエスト用・地下カロネの採掘現場(2戦目)
		{
			get { return 237; }
		}
		public static int REWARD_WEEKDAY_140	//!< 雪辱クエスト用・儀式の塔(1戦目)
		{
			get { return 238; }
		}
		/// <summary>
		/// Same label as REWARD_WEEKDAY_133; the value here is 98 + 141 = 239.
		/// </summary>
		public static int REWARD_WEEKDAY_141	//!< 雪辱クエスト用・赤々の魔眼(1戦目)
		{
			get { return 239; }
		}
		public static int REWARD_WEEKDAY_142	//!< 雪辱クエスト用・カオス０時(1戦目)
		{
			get { return 240; }
		}
		public static int REWARD_WEEKDAY_143	//!< 雪辱クエスト用・夜襲(1戦目)
		{
			get { return 241; }
		}
		public static int REWARD_WEEKDAY_144	//!< 雪辱クエスト用・カロテ・デロ領・5枚
		{
			get { return 242; }
		}
		public static int REWARD_WEEKDAY_145	//!< 決闘クエスト用・カロテ・デロ中層(1戦目)
		{
			get { return 243; }
		}
		public static int REWARD_WEEKDAY_146	//!< 雪辱クエスト用・カロテ・デロ上層(1戦目)
		{
			get { return 244; }
		}
		public static int REWARD_WEEKDAY_147	//!< 雪辱クエスト用・カロテ・デロ上層(2戦目)
		{
			get { return 245; }
		}
		public static int REWARD_WEEKDAY_148	//!< 雪辱クエスト用・カロテ・デロ経済特区(1戦目)
		{
			get { return 246; }
		}
		public static int REWARD_WEEKDAY_149	//!< 雪辱クエスト用・カロテ・デロ経済特区(2戦目)
		{
			get { return 247; }
		}
		public static int REWARD_WEEKDAY_150	//!< 雪辱クエスト用・カロテ・デロ経済特区(3戦目)
		{
			get { return 248; }
		}
		public static int REWARD_WEEKDAY_151	//!< 雪辱クエスト用・カロテ・デロ下層(2戦目)
		{
			get { return 249; }
		}
		public static int REWARD_WEEKDAY_152	//!< 雪辱クエスト用・ドロシー製人形(3戦目)
		{
			get { return 250; }
		}
		public static int REWARD_WEEKDAY_153	//!< 雪辱クエスト用・ドワーフ技術者(2戦目)
		{
			get { return 251; }
		}
		public static int REWARD_WEEKDAY_154	//!< 雪辱クエスト用・囚われのドワーフフレンド(2戦目)
		{
			get { return 252; }
		}
		public static int REWARD_WEEKDAY_155	//!< 雪辱クエスト用・環霊(4戦目)
		{
			get { return 253; }
		}
		public static int REWARD_WEEKDAY_156	//!< 雪辱クエスト用・ヒュームの遠見(2戦目)
		{
			get { return 254; }
		}
		public static int REWARD_WEEKDAY_157	//!< 雪辱クエスト用・喉をやられたドワーフ(3戦目)
		{
			get { return 255; }
		}
		public static int REWARD_WEEKDAY_158	//!< 雪辱クエスト用・陸棚の遠見(3戦目)
		{
			get { return 256; }
		}
		public static int REWARD_WEEKDAY_159	//!< 雪辱クエスト用・暗黒の魔女(1戦目)
		{
			get { return 257; }
		}
		public static int REWARD_WEEKDAY_160	//!< 雪辱クエスト用・暗黒の魔女(2戦目)
		{
			get { return 258; }
		}
		public static int REWARD_WEEKDAY_161	//!< 雪辱クエスト用・終焉の魔女(1戦目)
		{
			get { return 259; }
		}
		public static int REWARD_WEEKDAY_162	//!< 雪辱クエスト用・終焉の魔女(2戦目)
		{
			get { return 260; }
		}
		public static int REWARD_WEEKDAY_163	//!< 雪辱クエスト用・居場所のない人(3戦目)
		{
			get { return 261; }
		}
		/// <summary>
		/// REWARD_WEEKDAY_164 and 165 (262 and 263) have labels naming a different quest kind than
		/// their neighbours, as do 126, 145, 180 and 182; the WEEKDAY name and the 98 + n offset
		/// apply to them unchanged.
		/// </summary>
		public static int REWARD_WEEKDAY_164	//!< 決闘クエスト用・双正のヒューム(2戦目)
		{
			get { return 262; }
		}
		public static int REWARD_WEEKDAY_165	//!< 決闘クエスト用・双正の魔女(2戦目)
		{
			get { return 263; }
		}
		public static int REWARD_WEEKDAY_166	//!< 雪辱クエスト用・貫き槍の魔女(1戦目)
		{
			get { return 264; }
		}
		public static int REWARD_WEEKDAY_167	//!< 雪辱クエスト用・貫き槍の魔女(2戦目)
		{
			get { return 265; }
		}
		public static int REWARD_WEEKDAY_168	//!< 雪辱クエスト用・無限の魔女(1戦目)
		{
			get { return 266; }
		}
		public static int REWARD_WEEKDAY_169	//!< 雪辱クエスト用・無限の魔女(2戦目)
		{
			get { return 267; }
		}
		public static int REWARD_WEEKDAY_170	//!< 雪辱クエスト用・自動人形の戯れ(3戦目)
		{
			get { return 268; }
		}
		public static int REWARD_WEEKDAY_171	//!< 雪辱クエスト用・罪なき自動人形・ベロ(3戦目)
		{
			get { return 269; }
		}
		public static int REWARD_WEEKDAY_172	//!< 雪辱クエスト用・罪なき自動人形・ジザ(3戦目)
		{
			get { return 270; }
		}
		public static int REWARD_WEEKDAY_173	//!< 雪辱クエスト用・罪なき自動人形・ヂロ(3戦目)
		{
			get { return 271; }
		}
		public static int REWARD_WEEKDAY_174	//!< 雪辱クエスト用・住所ナシ(2戦目)
		{
			get { return 272; }
		}
		public static int REWARD_WEEKDAY_175	//!< 雪辱クエスト用・エレオスの炎(2戦目)
		{
			get { return 273; }
		}
		public static int REWARD_WEEKDAY_176	//!< 雪辱クエスト用・レスキューペンギン・ニサ(3戦目)
		{
			get { return 274; }
		}
		public static int REWARD_WEEKDAY_177	//!< 雪辱クエスト用・レスキューペンギン・ノヨ(3戦目)
		{
			get { return 275; }
		}
		public static int REWARD_WEEKDAY_178	//!< 雪辱クエスト用・レスキューペンギン・タア(3戦目)
		{
			get { return 276; }
		}
		public static int REWARD_WEEKDAY_179	//!< 雪辱クエスト用・暁の魔女・フィウス(2戦目)
		{
			get { return 277; }
		}
		public static int REWARD_WEEKDAY_180	//!< 決闘クエスト用・暁の魔女・ハスタ(2戦目)
		{
			get { return 278; }
		}
		public static int REWARD_WEEKDAY_181	//!< 雪辱クエスト用・暁の魔女・マナ(1戦目)
		{
			get { return 279; }
		}
		/// <summary>
		/// REWARD_WEEKDAY_182 (280) and REWARD_WEEKDAY_183 (281) label the same battle under two
		/// quest kinds and remain separate, adjacent entries.
		/// </summary>
		public static int REWARD_WEEKDAY_182	//!< 決闘クエスト用・グラン社(2戦目)
		{
			get { return 280; }
		}
		public static int REWARD_WEEKDAY_183	//!< 雪辱クエスト用・グラン社(2戦目)
		{
			get { return 281; }
		}
		public static int REWARD_WEEKDAY_184	//!< 雪辱クエスト用・終わる世界(2戦目)
		{
			get { return 282; }
		}
		public static int REWARD_WEEKDAY_185	//!< 雪辱クエスト用・ネ=ヴォールクの判定者(2戦目)
		{
			get { return 283; }
		}
		public static int REWARD_WEEKDAY_186	//!< 雪辱クエスト用・蠢めく金属の眼球(1戦目)
		{
			get { return 284; }
		}
		public static int REWARD_WEEKDAY_187	//!< 雪辱クエスト用・蠢めく金属の眼球(2戦目)
		{
			get { return 285; }
		}
		public static int REWARD_WEEKDAY_188	//!< 雪辱クエスト用・Dちゃん(1戦目)
		{
			get { return 286; }
		}
		public static int REWARD_WEEKDAY_189	//!< 雪辱クエスト用・Ｐちゃん(1戦目)
		{
			get { return 287; }
		}
		public static int REWARD_WEEKDAY_190	//!< 雪辱クエスト用・過保護なユーザー(1戦目)
		{
			get { return 288; }
		}
		public static int REWARD_WEEKDAY_191	//!< 雪辱クエスト用・ダイヤルめぐり(1戦目)
		{
			get { return 289; }
		}
		public static int REWARD_WEEKDAY_192	//!< 雪辱クエスト用・染織から見る世界(1戦目)
		{
			get { return 290; }
		}
		public static int REWARD_WEEKDAY_193	//!< 雪辱クエスト用・流刑地に潜むもの(1戦目)
		{
			get { return 291; }
		}
		public static int REWARD_WEEKDAY_194	//!< 雪辱クエスト用・空の虚兵(1戦目)
		{
			get { return 292; }
		}
		public static int REWARD_WEEKDAY_195	//!< 雪辱クエスト用・行き止まりの城・A(1戦目)
		{
			get { return 293; }
		}
		public static int REWARD_WEEKDAY_196	//!< 雪辱クエスト用・行き止まりの城・D(1戦目)
		{
			get { return 294; }
		}
		public static int REWARD_WEEKDAY_197	//!< 雪辱クエスト用・行き止まりの城・G(1戦目)
		{
			get { return 295; }
		}
		public static int REWARD_WEEKDAY_198	//!< 雪辱クエスト用・行き止まりの城・I(1戦目)
		{
			get { return 296; }
		}
		public static int REWARD_WEEKDAY_199	//!< 雪辱クエスト用・偏平塔の迷妄品(1戦目)
		{
			get { return 297; }
		}
		public static int REWARD_WEEKDAY_200	//!< 雪辱クエスト用・イタいもの(1戦目)
		{
			get { return 298; }
		}
		public static int REWARD_WEEKDAY_201	//!< 雪辱クエスト用・暴食の儀・ベルス(2戦目)
		{
			get { return 299; }
		}
		public static int REWARD_WEEKDAY_202	//!< 雪辱クエスト用・暴食の儀・アルティ(2戦目)
		{
			get { return 300; }
		}
		public static int REWARD_WEEKDAY_203	//!< 雪辱クエスト用・暴食の儀・フェルメ(2戦目)
		{
			get { return 301; }
		}
		/// <summary>
		/// REWARD_WEEKDAY_204, 205 and 206 give 302, 303 and 304 while the battle numbers in their
		/// labels go down, which shows that the index follows declaration order alone.
		/// </summary>
		public static int REWARD_WEEKDAY_204	//!< 雪辱クエスト用・そびえる塔(4戦目)
		{
			get { return 302; }
		}
		public static int REWARD_WEEKDAY_205	//!< 雪辱クエスト用・そびえる塔(3戦目)
		{
			get { return 303; }
		}
		public static int REWARD_WEEKDAY_206	//!< 雪辱クエスト用・そびえる塔(2戦目)
		{
			get { return 304; }
		}
		public static int REWARD_WEEKDAY_207	//!< 雪辱クエスト用・呼び出し(2戦目)
		{
			get { return 305; }
		}
		public static int REWARD_WEEKDAY_208	//!< 雪辱クエスト用・暗躍する者たち(1戦目)
		{
			get { return 306; }
		}
		public static int REWARD_WEEKDAY_209	//!< 雪辱クエスト用・影を貫く者たち(1戦目)
		{
			get { return 307; }
		}
		public static int REWARD_WEEKDAY_210	//!< 雪辱クエスト用・青き星の影(2戦目)
		{
			get { return 308; }
		}
		public static int REWARD_WEEKDAY_211	//!< 雪辱クエスト用・黒き章の核(1戦目)
		{
			get { return 309; }
		}
		public static int REWARD_WEEKDAY_212	//!< 雪辱クエスト用・黒き章の核(2戦目)
		{
			get { return 310; }
		}
		public static int REWARD_WEEKDAY_213	//!< 雪辱クエスト用・赤き星の導き(2戦目)
		{
			get { return 311; }
		}
		public static int REWARD_WEEKDAY_214	//!< 雪辱クエスト用・冥暗の呪術師(3戦目)
		{
			get { return 312; }
		}
		public static int REWARD_WEEKDAY_215	//!< 雪辱クエスト用・歪門があいた(1戦目)
		{
			get { return 313; }
		}
		public static int REWARD_WEEKDAY_216	//!< 雪辱クエスト用・六門門兵(3戦目)
		{
			get { return 314; }
		}
		public static int REWARD_WEEKDAY_217	//!< 雪辱クエスト用・返しの門兵(3戦目)
		{
			get { return 315; }
		}
		public static int REWARD_WEEKDAY_218	//!< 雪辱クエスト用・ワギの風鈴(1戦目)
		{
			get { return 316; }
		}
		public static int REWARD_WEEKDAY_219	//!< 雪辱クエスト用・ラフマリート(1戦目)
		{
			get { return 317; }
		}
		public static int REWARD_WEEKDAY_220	//!< 雪辱クエスト用・二つ名黒王戦士バグトル(以下略)(1戦目)
		{
			get { return 318; }
		}
		public static int REWARD_WEEKDAY_221	//!< 雪辱クエスト用・ルーヴィ領"鳴(1戦目)
		{
			get { return 319; }
		}
		public static int REWARD_WEEKDAY_222	//!< 雪辱クエスト用・ルーヴィ領"恋"(1戦目)
		{
			get { return 320; }
		}
		public static int REWARD_WEEKDAY_223	//!< 雪辱クエスト用・ルーヴィ領"踊"(1戦目)
		{
			get { return 321; }
		}
		public static int REWARD_WEEKDAY_224	//!< 雪辱クエスト用・ルーヴィ領"学"(1戦目)
		{
			get { return 322; }
		}
		public static int REWARD_WEEKDAY_225	//!< 雪辱クエスト用・流刑地に降る星(1戦目)
		{
			get { return 323; }
		}
		/// <summary>
		/// REWARD_WEEKDAY_226 to 229 return 324 to 327 while the battle numbers in their labels
		/// fall from five to two.
		/// </summary>
		public static int REWARD_WEEKDAY_226	//!< 雪辱クエスト用・黒羊の塔(5戦目)
		{
			get { return 324; }
		}
		public static int REWARD_WEEKDAY_227	//!< 雪辱クエスト用・黒羊の塔(4戦目)
		{
			get { return 325; }
		}
		public static int REWARD_WEEKDAY_228	//!< 雪辱クエスト用・黒羊の塔(3戦目)
		{
			get { return 326; }
		}
		public static int REWARD_WEEKDAY_229	//!< 雪辱クエスト用・黒羊の塔(2戦目)
		{
			get { return 327; }
		}
		public static int REWARD_WEEKDAY_230	//!< 雪辱クエスト用・夢見る少し前の話(2戦目)
		{
			get { return 328; }
		}
		public static int REWARD_WEEKDAY_231	//!< 雪辱クエスト用・白い部屋(1戦目)
		{
			get { return 329; }
		}
		public static int REWARD_WEEKDAY_232	//!< 雪辱クエスト用・霞の宮(1戦目)
		{
			get { return 330; }
		}
		public static int REWARD_WEEKDAY_233	//!< 雪辱クエスト用・最初の衛兵・リオ(1戦目)
		{
			get { return 331; }
		}
		public static int REWARD_WEEKDAY_234	//!< 雪辱クエスト用・最初の衛兵・ロゥリィ(1戦目)
		{
			get { return 332; }
		}
		public static int REWARD_WEEKDAY_235	//!< 雪辱クエスト用・最初の衛兵・レレイ(1戦目)
		{
			get { return 333; }
		}
		public static int REWARD_WEEKDAY_236	//!< 雪辱クエスト用・最初の衛兵・テュカ(1戦目)
		{
			get { return 334; }
		}
		public static int REWARD_WEEKDAY_237	//!< 雪辱クエスト用・死返し(2戦目)
		{
			get { return 335; }
		}
		/// <summary>
		/// Another descending run: REWARD_WEEKDAY_238 to 241 return 336 to 339 while the labels
		/// count battles down. 98 + 238 = 336 confirms the first WEEKDAY offset still holds here.
		/// </summary>
		public static int REWARD_WEEKDAY_238	//!< 雪辱クエスト用・原初の水(5戦目)
		{
			get { return 336; }
		}
		public static int REWARD_WEEKDAY_239	//!< 雪辱クエスト用・原初の水(4戦目)
		{
			get { return 337; }
		}
		public static int REWARD_WEEKDAY_240	//!< 雪辱クエスト用・原初の水(3戦目)
		{
			get { return 338; }
		}
		public static int REWARD_WEEKDAY_241	//!< 雪辱クエスト用・原初の水(2戦目)
		{
			get { return 339; }
		}
		public static int REWARD_WEEKDAY_242	//!< 雪辱クエスト用・砂糖もやし眼鏡(1戦目)
		{
			get { return 340; }
		}
		public static int REWARD_WEEKDAY_243	//!< 雪辱クエスト用・紫髪の素手人(1戦目)
		{
			get { return 341; }
		}
		public static int REWARD_WEEKDAY_244	//!< 雪辱クエスト用・バイナリな世界(1戦目)
		{
			get { return 342; }
		}
		public static int REWARD_WEEKDAY_245	//!< 雪辱クエスト用・白の門(1戦目)
		{
			get { return 343; }
		}
		public static int REWARD_WEEKDAY_246	//!< 雪辱クエスト用・切口修復(1戦目)
		{
			get { return 344; }
		}
		public static int REWARD_WEEKDAY_247	//!< 雪辱クエスト用・煩うもの(1戦目)
		{
			get { return 345; }
		}
		public static int REWARD_WEEKDAY_248	//!< 雪辱クエスト用・侯爵(1戦目)
		{
			get { return 346; }
		}
		public static int REWARD_WEEKDAY_249	//!< 雪辱クエスト用・亡霊(1戦目)
		{
			get { return 347; }
		}
		public static int REWARD_WEEKDAY_250	//!< 雪辱クエスト用・醸すもの(1戦目)
		{
			get { return 348; }
		}
		public static int REWARD_WEEKDAY_251	//!< 雪辱クエスト用・月の宿(1戦目)
		{
			get { return 349; }
		}
		public static int REWARD_WEEKDAY_252	//!< 雪辱クエスト用・薔薇園(1戦目)
		{
			get { return 350; }
		}
		public static int REWARD_WEEKDAY_253	//!< 雪辱クエスト用・流星(1戦目)
		{
			get { return 351; }
		}
		public static int REWARD_WEEKDAY_254	//!< 雪辱クエスト用・斬れ味の良さ(1戦目)
		{
			get { return 352; }
		}
		public static int REWARD_WEEKDAY_255	//!< 雪辱クエスト用・惑う者(1戦目)
		{
			get { return 353; }
		}
		public static int REWARD_WEEKDAY_256	//!< 雪辱クエスト用・従軍者(1戦目)
		{
			get { return 354; }
		}
		public static int REWARD_WEEKDAY_257	//!< 雪辱クエスト用・鏡泥(1戦目)
		{
			get { return 355; }
		}
		public static int REWARD_WEEKDAY_258	//!< 雪辱クエスト用・欲望の渦(1戦目)
		{
			get { return 356; }
		}
		public static int REWARD_WEEKDAY_259	//!< 雪辱クエスト用・大星隆誕(1戦目)
		{
			get { return 357; }
		}
		public static int REWARD_WEEKDAY_260	//!< 雪辱クエスト用・縛鎖(1戦目)
		{
			get { return 358; }
		}
		public static int REWARD_WEEKDAY_261	//!< 雪辱クエスト用・四推し(1戦目)
		{
			get { return 359; }
		}
		public static int REWARD_WEEKDAY_262	//!< 雪辱クエスト用・行商人(1戦目)
		{
			get { return 360; }
		}
		public static int REWARD_WEEKDAY_263	//!< 雪辱クエスト用・旅する暗殺者(1戦目)
		{
			get { return 361; }
		}
		/// <summary>
		/// 98 + 264 = 362; the first WEEKDAY run has fifteen more entries after this one before it
		/// ends at 377.
		/// </summary>
		public static int REWARD_WEEKDAY_264	//!< 雪辱クエスト用・複首竜王(1戦目)
		{
			get { return 362; }
		}
		public static int REWARD_WEEKDAY_265	//!< 雪辱クエスト用・白の契約(1戦目)
		{
			get { return 363; }
		}
		public static int REWARD_WEEKDAY_266	//!< 雪辱クエスト用・異邦者(1戦目)
		{
			get { return 364; }
		}
		public static int REWARD_WEEKDAY_267	//!< 雪辱クエスト用・星を穿つ者(1戦目)
		{
			get { return 365; }
		}
		public static int REWARD_WEEKDAY_268	//!< 雪辱クエスト用・碧色人(1戦目)
		{
			get { return 366; }
		}
		public static int REWARD_WEEKDAY_269	//!< 雪辱クエスト用・黒白龍骨(1戦目)
		{
			get { return 367; }
		}
		public static int REWARD_WEEKDAY_270	//!< 雪辱クエスト用・海を染める魔法(1戦目)
		{
			get { return 368; }
		}
		public static int REWARD_WEEKDAY_271	//!< 雪辱クエスト用・三身同體(1戦目)
		{
			get { return 369; }
		}
		public static int REWARD_WEEKDAY_272	//!< 雪辱クエスト用・醜剣乱舞(1戦目)
		{
			get { return 370; }
		}
		public static int REWARD_WEEKDAY_273	//!< 雪辱クエスト用・窮暗扉(1戦目)
		{
			get { return 371; }
		}
		public static int REWARD_WEEKDAY_274	//!< 雪辱クエスト用・星なる海(1戦目)
		{
			get { return 372; }
		}
		public static int REWARD_WEEKDAY_275	//!< 雪辱クエスト用・酔い醒ます(1戦目)
		{
			get { return 373; }
		}
		public static int REWARD_WEEKDAY_276	//!< 雪辱クエスト用・気ままな一人旅(1戦目)
		{
			get { return 374; }
		}
		public static int REWARD_WEEKDAY_277	//!< 雪辱クエスト用・白い水(1戦目)
		{
			get { return 375; }
		}
		public static int REWARD_WEEKDAY_278	//!< 雪辱クエスト用・凪ぐ者(1戦目)
		{
			get { return 376; }
		}
		/// <summary>
		/// Last entry of the first WEEKDAY run: 98 + 279 = 377. The next WEEKDAY name,
		/// REWARD_WEEKDAY_280, does not return 378, because 53 other entries are declared between
		/// them.
		/// </summary>
		public static int REWARD_WEEKDAY_279	//!< 雪辱クエスト用・無機的な少女(1戦目)
		{
			get { return 377; }
		}
		/// <summary>
		/// The second RND run resumes at 378 with suffix 006, so here the value is 372 + k instead
		/// of 92 + k; for REWARD_RND_000_006 that is 372 + 6 = 378. The run has seventeen entries,
		/// suffixes 006 to 022.
		/// </summary>
		public static int REWARD_RND_000_006	//!< トレーナー強化クエスト用・常設クエスト用
		{
			get { return 378; }
		}
		public static int REWARD_RND_000_007	//!< トレーナー強化クエスト用・常設クエスト用
		{
			get { return 379; }
		}
		public static int REWARD_RND_000_008	//!< トレーナー強化クエスト用・常設クエスト用
		{
			get { return 380; }
		}
		public static int REWARD_RND_000_009	//!< トレーナー強化クエスト用・常設クエスト用
		{
			get { return 381; }
		}
		public static int REWARD_RND_000_010	//!< トレーナー強化クエスト用・常設クエスト用
		{
			get { return 382; }
		}
		public static int REWARD_RND_000_011	//!< トレーナー強化クエスト用・常設クエスト用
		{
			get { return 383; }
		}
		public static int REWARD_RND_000_012	//!< トレーナー強化クエスト用・常設クエスト用
		{
			get { return 384; }
		}
		public static int REWARD_RND_000_013	//!< トレーナー強化クエスト用・常設クエスト用
		{
			get { return 385; }
		}
		public static int REWARD_RND_000_014	//!< トレーナー強化クエスト用・常設クエスト用
		{
			get { return 386; }
		}
		public static int REWARD_RND_000_015	//!< トレーナー強化クエスト用・常設クエスト用
		{
			get { return 387; }
		}
		public static int REWARD_RND_000_016	//!< トレーナー強化クエスト用・常設クエスト用
		{
			get { return 388; }
		}
		public static int REWARD_RND_000_017	//!< トレーナー強化クエスト用・常設クエスト用
		{
			get { return 389; }
		}
		public static int REWARD_RND_000_018	//!< トレーナー強化クエスト用・常設クエスト用
		{
			get { return 390; }
		}
		public static int REWARD_RND_000_019	//!< トレーナー強化クエスト用・常設クエスト用
		{
			get { return 391; }
		}
		public static int REWARD_RND_000_020	//!< トレーナー強化クエスト用・常設クエスト用
		{
			get { return 392; }
		}
		public static int REWARD_RND_000_021	//!< トレーナー強化クエスト用・常設クエスト用
		{
			get { return 393; }
		}
		/// <summary>
		/// Last RND entry: 372 + 22 = 394. Its label is shorter than the others in the run, but
		/// nothing in the getter differs.
		/// </summary>
		public static int REWARD_RND_000_022	//!< トレーナー強化クエスト用
		{
			get { return 394; }
		}


		/// <summary>
		/// The BUY entries run BUY01 to BUY36 and return 394 + n, 395 to 430, continuing straight
		/// from the last RND value. These declarations put the opening brace on the property line;
		/// that layout has no effect on the value.
		/// </summary>
		public static int REWARD_WEEKDAY_BUY01 {	//!< 販売品を買おう Lv1の時
			get { return 395; }
		}
		public static int REWARD_WEEKDAY_BUY02 {	//!< 販売品を買おう Lv2の時
			get { return 396; }
		}
		public static int REWARD_WEEKDAY_BUY03 {	//!< 武器防具を強化しよう。 Lv1の時
			get { return 397; }
		}
		public static int REWARD_WEEKDAY_BUY04 {	//!< 武器防具を強化しよう。 Lv2の時
			get { return 398; }
		}
		public static int REWARD_WEEKDAY_BUY05 {	//!< 武器防具を強化しよう。 Lv3の時
			get { return 399; }
		}
		/// <summary>
		/// BUY06 returns 394 + 6 = 400. Its label speaks of adjusting a rate, but the getter, like
		/// its neighbours, only returns the index.
		/// </summary>
		public static int REWARD_WEEKDAY_BUY06 {	//!< プレゼントクエスト用にLvUpの能力Rateを補正
			get { return 400; }
		}
		/// <summary>
		/// BUY07 to BUY28 form a run of twenty-two entries whose labels name stages; BUY07 is 394 +
		/// 7 = 401 and BUY28 is 394 + 28 = 422.
		/// </summary>
		public static int REWARD_WEEKDAY_BUY07 {	//!< 牢獄の大穴4 一回目用
			get { return 401; }
		}
		public static int REWARD_WEEKDAY_BUY08 {	//!< 牢獄の大穴5 一回目用
			get { return 402; }
		}
		public static int REWARD_WEEKDAY_BUY09 {	//!< 牢獄の大穴6 一回目用
			get { return 403; }
		}
		public static int REWARD_WEEKDAY_BUY10 {	//!< 牢獄の大穴7 一回目用
			get { return 404; }
		}
		public static int REWARD_WEEKDAY_BUY11 {	//!< 牢獄の大穴8 一回目用
			get { return 405; }
		}
		public static int REWARD_WEEKDAY_BUY12 {	//!< 牢獄の大穴9 一回目用
			get { return 406; }
		}
		public static int REWARD_WEEKDAY_BUY13 {	//!< 牢獄の大穴10 一回目用
			get { return 407; }
		}
		public static int REWARD_WEEKDAY_BUY14 {	//!< 牢獄の大穴1-5 一回目用
			get { return 408; }
		}
		/// <summary>
		/// BUY15 is 394 + 15 = 409.
		/// </summary>
		public static int REWARD_WEEKDAY_BUY15 {	//!< 牢獄の大穴1-10 一回目用
			get { return 409; }
		}
		public static int REWARD_WEEKDAY_BUY16 {	//!< 牢獄の大穴1-15 一回目用
			get { return 410; }
		}
		public static int REWARD_WEEKDAY_BUY17 {	//!< 牢獄の大穴2-6 一回目用
			get { return 411; }
		}
		public static int REWARD_WEEKDAY_BUY18 {	//!< 牢獄の大穴2-8 一回目用
			get { return 412; }
		}
		public static int REWARD_WEEKDAY_BUY19 {	//!< 牢獄の大穴3-6 一回目用
			get { return 413; }
		}
		public static int REWARD_WEEKDAY_BUY20 {	//!< 牢獄の大穴3-9 一回目用
			get { return 414; }
		}
		public static int REWARD_WEEKDAY_BUY21 {	//!< 牢獄の大穴4-8 一回目用
			get { return 415; }
		}
		public static int REWARD_WEEKDAY_BUY22 {	//!< 牢獄の大穴4-9 一回目用
			get { return 416; }
		}
		public static int REWARD_WEEKDAY_BUY23 {	//!< 牢獄の大穴5-9 一回目用
			get { return 417; }
		}
		public static int REWARD_WEEKDAY_BUY24 {	//!< 牢獄の大穴6-8 一回目用
			get { return 418; }
		}
		public static int REWARD_WEEKDAY_BUY25 {	//!< 牢獄の大穴6-10 一回目用
			get { return 419; }
		}
		public static int REWARD_WEEKDAY_BUY26 {	//!< 牢獄の大穴7-9 一回目用
			get { return 420; }
		}
		public static int REWARD_WEEKDAY_BUY27 {	//!< 牢獄の大穴8-10 一回目用
			get { return 421; }
		}
		public static int REWARD_WEEKDAY_BUY28 {	//!< 牢獄の大穴9-10 一回目用
			get { return 422; }
		}
		/// <summary>
		/// BUY29 to BUY36 carry file names as labels instead of descriptions. Their values still
		/// follow 394 + n: BUY29 is 423, and BUY36, the last, is 430.
		/// </summary>
		public static int REWARD_WEEKDAY_BUY29 {	//!< problem_079.png
			get { return 423; }
		}
		public static int REWARD_WEEKDAY_BUY30 {	//!< problem_063.png
			get { return 424; }
		}
		public static int REWARD_WEEKDAY_BUY31 {	//!< problem_246.png
			get { return 425; }
		}
		public static int REWARD_WEEKDAY_BUY32 {	//!< problem_160.png
			get { return 426; }
		}
		public static int REWARD_WEEKDAY_BUY33 {	//!< problem_227.png
			get { return 427; }
		}
		public static int REWARD_WEEKDAY_BUY34 {	//!< problem_212.png
			get { return 428; }
		}
		public static int REWARD_WEEKDAY_BUY35 {	//!< problem_151.png
			get { return 429; }
		}
		public static int REWARD_WEEKDAY_BUY36 {	//!< problem_129.png
			get { return 430; }
		}
		/// <summary>
		/// The second WEEKDAY run starts here at 431 and ends with REWARD_WEEKDAY_350 at 501, so
		/// the value is 151 + n. The jump from 377 follows from the entries in between: 377 + 17
		/// RND + 36 BUY + 1 = 431. Its labels mirror the day-and-count pattern of the first run
		/// under a different prefix.
		/// </summary>
		public static int REWARD_WEEKDAY_280 {	//!< 実験クエスト用・火曜・1枚
			get { return 431; }
		}
		public static int REWARD_WEEKDAY_281 {	//!< 実験クエスト用・金曜・1枚
			get { return 432; }
		}
		public static int REWARD_WEEKDAY_282 {	//!< 実験クエスト用・日曜・1枚
			get { return 433; }
		}
		public static int REWARD_WEEKDAY_283 {	//!< 実験クエスト用・火曜・2枚
			get { return 434; }
		}
		public static int REWARD_WEEKDAY_284 {	//!< 実験クエスト用・金曜・2枚
			get { return 435; }
		}
		public static int REWARD_WEEKDAY_285 {	//!< 実験クエスト用・日曜・2枚
			get { return 436; }
		}
		public static int REWARD_WEEKDAY_286 {	//!< 実験クエスト用・火曜・3枚
			get { return 437; }
		}
		public static int REWARD_WEEKDAY_287 {	//!< 実験クエスト用・火曜・4枚
			get { return 438; }
		}
		/// <summary>
		/// 151 + 288 = 439 begins a six-entry block ending at 444, the same shape as the block at
		/// REWARD_WEEKDAY_008 in the first run, which sits 280 names and 333 values earlier; the
		/// extra 53 is the gap between the offsets 151 and 98.
		/// </summary>
		public static int REWARD_WEEKDAY_288 {	//!< 実験クエスト用・コグマン・1枚
			get { return 439; }
		}
		public static int REWARD_WEEKDAY_289 {	//!< 実験クエスト用・コグマン・2枚
			get { return 440; }
		}
		public static int REWARD_WEEKDAY_290 {	//!< 実験クエスト用・コグマン・3枚
			get { return 441; }
		}
		public static int REWARD_WEEKDAY_291 {	//!< 実験クエスト用・コグマン・4枚
			get { return 442; }
		}
		public static int REWARD_WEEKDAY_292 {	//!< 実験クエスト用・コグマン・5枚
			get { return 443; }
		}
		public static int REWARD_WEEKDAY_293 {	//!< 実験クエスト用・コグマン・6枚
			get { return 444; }
		}
		public static int REWARD_WEEKDAY_294 {	//!< 実験クエスト用・カマイタン・1枚
			get { return 445; }
		}
		public static int REWARD_WEEKDAY_295 {	//!< 実験クエスト用・カマイタン・2枚
			get { return 446; }
		}
		public static int REWARD_WEEKDAY_296 {	//!< 実験クエスト用・カマイタン・3枚
			get { return 447; }
		}
		public static int REWARD_WEEKDAY_297 {	//!< 実験クエスト用・カマイタン・4枚
			get { return 448; }
		}
		public static int REWARD_WEEKDAY_298 {	//!< 実験クエスト用・カマイタン・5枚
			get { return 449; }
		}
		public static int REWARD_WEEKDAY_299 {	//!< 実験クエスト用・カマイタン・6枚
			get { return 450; }
		}
		/// <summary>
		/// Offset check in the second WEEKDAY run: 151 + 300 = 451. Using the first run's 98 + n
		/// here would give 398, which is BUY04.
		/// </summary>
		public static int REWARD_WEEKDAY_300 {	//!< 実験クエスト用・木曜・1枚
			get { return 451; }
		}
		public static int REWARD_WEEKDAY_301 {	//!< 実験クエスト用・土曜・1枚
			get { return 452; }
		}
		public static int REWARD_WEEKDAY_302 {	//!< 実験クエスト用・月曜・1枚
			get { return 453; }
		}
		public static int REWARD_WEEKDAY_303 {	//!< 実験クエスト用・木曜・2枚
			get { return 454; }
		}
		public static int REWARD_WEEKDAY_304 {	//!< 実験クエスト用・土曜・2枚
			get { return 455; }
		}
		public static int REWARD_WEEKDAY_305 {	//!< 実験クエスト用・月曜・2枚
			get { return 456; }
		}
		public static int REWARD_WEEKDAY_306 {	//!< 実験クエスト用・水曜・1枚
			get { return 457; }
		}
		public static int REWARD_WEEKDAY_307 {	//!< 実験クエスト用・水曜・2枚
			get { return 458; }
		}
		public static int REWARD_WEEKDAY_308 {	//!< 実験クエスト用・水曜・3枚
			get { return 459; }
		}
		public static int REWARD_WEEKDAY_309 {	//!< 実験クエスト用・水曜・4枚
			get { return 460; }
		}
		public static int REWARD_WEEKDAY_310 {	//!< 実験クエスト用・水曜・5枚
			get { return 461; }
		}
		public static int REWARD_WEEKDAY_311 {	//!< 実験クエスト用・水曜・6枚
			get { return 462; }
		}
		/// <summary>
		/// 151 + 312 = 463 opens a block of six that ends at 468.
		/// </summary>
		public static int REWARD_WEEKDAY_312 {	//!< 実験クエスト用・ダマガメ・1枚
			get { return 463; }
		}
		public static int REWARD_WEEKDAY_313 {	//!< 実験クエスト用・ダマガメ・2枚
			get { return 464; }
		}
		public static int REWARD_WEEKDAY_314 {	//!< 実験クエスト用・ダマガメ・3枚
			get { return 465; }
		}
		public static int REWARD_WEEKDAY_315 {	//!< 実験クエスト用・ダマガメ・4枚
			get { return 466; }
		}
		public static int REWARD_WEEKDAY_316 {	//!< 実験クエスト用・ダマガメ・5枚
			get { return 467; }
		}
		public static int REWARD_WEEKDAY_317 {	//!< 実験クエスト用・ダマガメ・6枚
			get { return 468; }
		}
		public static int REWARD_WEEKDAY_318 {	//!< 実験クエスト用・ホノオマシ・1枚
			get { return 469; }
		}
		public static int REWARD_WEEKDAY_319 {	//!< 実験クエスト用・ホノオマシ・2枚
			get { return 470; }
		}
		public static int REWARD_WEEKDAY_320 {	//!< 実験クエスト用・ホノオマシ・3枚
			get { return 471; }
		}
		public static int REWARD_WEEKDAY_321 {	//!< 実験クエスト用・ホノオマシ・4枚
			get { return 472; }
		}
		public static int REWARD_WEEKDAY_322 {	//!< 実験クエスト用・ホノオマシ・5枚
			get { return 473; }
		}
		public static int REWARD_WEEKDAY_323 {	//!< 実験クエスト用・ホノオマシ・6枚
			get { return 474; }
		}
		/// <summary>
		/// 151 + 324 = 475. As in the first run, the labels from here repeat the daily pattern once
		/// more, each with a distinct index.
		/// </summary>
		public static int REWARD_WEEKDAY_324 {	//!< 実験クエスト用・火曜日・1枚
			get { return 475; }
		}
		public static int REWARD_WEEKDAY_325 {	//!< 実験クエスト・火曜日・2枚
			get { return 476; }
		}
		public static int REWARD_WEEKDAY_326 {	//!< 実験クエスト用・火曜日・3枚
			get { return 477; }
		}
		public static int REWARD_WEEKDAY_327 {	//!< 実験クエスト用・火曜日・4枚
			get { return 478; }
		}
		public static int REWARD_WEEKDAY_328 {	//!< 実験クエスト用・コグマン・1枚
			get { return 479; }
		}
		public static int REWARD_WEEKDAY_329 {	//!< 実験クエスト・コグマン・2枚
			get { return 480; }
		}
		public static int REWARD_WEEKDAY_330 {	//!< 実験クエスト・コグマン・3枚
			get { return 481; }
		}
		public static int REWARD_WEEKDAY_331 {	//!< 実験クエスト用・コグマン・4枚
			get { return 482; }
		}
		public static int REWARD_WEEKDAY_332 {	//!< 実験クエスト用・コグマン・5枚
			get { return 483; }
		}
		public static int REWARD_WEEKDAY_333 {	//!< 実験クエスト用・コグマン・6枚
			get { return 484; }
		}
		public static int REWARD_WEEKDAY_334 {	//!< 実験クエスト用・カマイタン・1枚
			get { return 485; }
		}
		public static int REWARD_WEEKDAY_335 {	//!< 実験クエスト用・カマイタン・2枚
			get { return 486; }
		}
		public static int REWARD_WEEKDAY_336 {	//!< 実験クエスト用・カマイタン・3枚
			get { return 487; }
		}
		public static int REWARD_WEEKDAY_337 {	//!< 実験クエスト用・カマイタン・4枚
			get { return 488; }
		}
		public static int REWARD_WEEKDAY_338 {	//!< 実験クエスト用・カマイタン・5枚
			get { return 489; }
		}
		public static int REWARD_WEEKDAY_339 {	//!< 実験クエスト用・カマイタン・6枚
			get { return 490; }
		}
		/// <summary>
		/// 151 + 340 = 491.
		/// </summary>
		public static int REWARD_WEEKDAY_340 {	//!< 実験クエスト用・木曜日・1枚
			get { return 491; }
		}
		public static int REWARD_WEEKDAY_341 {	//!< 実験クエスト用・木曜日・2枚
			get { return 492; }
		}
		public static int REWARD_WEEKDAY_342 {	//!< 実験クエスト用・土曜日・1枚
			get { return 493; }
		}
		public static int REWARD_WEEKDAY_343 {	//!< 実験クエスト用・土曜日・2枚
			get { return 494; }
		}
		public static int REWARD_WEEKDAY_344 {	//!< 実験クエスト用・月曜日・1枚
			get { return 495; }
		}
		public static int REWARD_WEEKDAY_345 {	//!< 実験クエスト用・月曜日・2枚
			get { return 496; }
		}
		public static int REWARD_WEEKDAY_346 {	//!< 実験クエスト用・木曜日・3枚
			get { return 497; }
		}
		public static int REWARD_WEEKDAY_347 {	//!< 実験クエスト用・土曜日・3枚
			get { return 498; }
		}
		public static int REWARD_WEEKDAY_348 {	//!< 実験クエスト用・月曜日・3枚
			get { return 499; }
		}
		public static int REWARD_WEEKDAY_349 {	//!< 実験クエスト用・木曜日・4枚
			get { return 500; }
		}
		/// <summary>
		/// Last named WEEKDAY entry: 151 + 350 = 501. The second run therefore has 71 entries, 280
		/// through 350.
		/// </summary>
		public static int REWARD_WEEKDAY_350 {	//!< 実験クエスト用・土曜日・4枚
			get { return 501; }
		}
		/// <summary>
		/// The QuestRewardTable entries take 502 to 597, ninety-six in all, and QuestRewardTable_n
		/// returns 502 + n. Unlike the entries above they carry no label, so here their meaning is
		/// only their position.
		/// </summary>
		public static int QuestRewardTable_000 {
			get { return 502; }
		}
		public static int QuestRewardTable_001 {
			get { return 503; }
		}
		public static int QuestRewardTable_002 {
			get { return 504; }
		}
		public static int QuestRewardTable_003 {
			get { return 505; }
		}
		public static int QuestRewardTable_004 {
			get { return 506; }
		}
		public static int QuestRewardTable_005 {
			get { return 507; }
		}
		public static int QuestRewardTable_006 {
			get { return 508; }
		}
		public static int QuestRewardTable_007 {
			get { return 509; }
		}
		public static int QuestRewardTable_008 {
			get { return 510; }
		}
		public static int QuestRewardTable_009 {
			get { return 511; }
		}
		public static int QuestRewardTable_010 {
			get { return 512; }
		}
		public static int QuestRewardTable_011 {
			get { return 513; }
		}
		public static int QuestRewardTable_012 {
			get { return 514; }
		}
		public static int QuestRewardTable_013 {
			get { return 515; }
		}
		public static int QuestRewardTable_014 {
			get { return 516; }
		}
		public static int QuestRewardTable_015 {
			get { return 517; }
		}
		public static int QuestRewardTable_016 {
			get { return 518; }
		}
		public static int QuestRewardTable_017 {
			get { return 519; }
		}
		public static int QuestRewardTable_018 {
			get { return 520; }
		}
		public static int QuestRewardTable_019 {
			get { return 521; }
		}
		/// <summary>
		/// Offset check: 502 + 20 = 522.
		/// </summary>
		public static int QuestRewardTable_020 {
			get { return 522; }
		}
		public static int QuestRewardTable_021 {
			get { return 523; }
		}
		public static int QuestRewardTable_022 {
			get { return 524; }
		}
		public static int QuestRewardTable_023 {
			get { return 525; }
		}
		public static int QuestRewardTable_024 {
			get { return 526; }
		}
		public static int QuestRewardTable_025 {
			get { return 527; }
		}
		public static int QuestRewardTable_026 {
			get { return 528; }
		}
		public static int QuestRewardTable_027 {
			get { return 529; }
		}
		public static int QuestRewardTable_028 {
			get { return 530; }
		}
		public static int QuestRewardTable_029 {
			get { return 531; }
		}
		public static int QuestRewardTable_030 {
			get { return 532; }
		}
		public static int QuestRewardTable_031 {
			get { return 533; }
		}
		public static int QuestRewardTable_032 {
			get { return 534; }
		}
		public static int QuestRewardTable_033 {
			get { return 535; }
		}
		public static int QuestRewardTable_034 {
			get { return 536; }
		}
		public static int QuestRewardTable_035 {
			get { return 537; }
		}
		public static int QuestRewardTable_036 {
			get { return 538; }
		}
		public static int QuestRewardTable_037 {
			get { return 539; }
		}
		public static int QuestRewardTable_038 {
			get { return 540; }
		}
		public static int QuestRewardTable_039 {
			get { return 541; }
		}
		public static int QuestRewardTable_040 {
			get { return 542; }
		}
		public static int QuestRewardTable_041 {
			get { return 543; }
		}
		public static int QuestRewardTable_042 {
			get { return 544; }
		}
		public static int QuestRewardTable_043 {
			get { return 545; }
		}
		public static int QuestRewardTable_044 {
			get { return 546; }
		}
		public static int QuestRewardTable_045 {
			get { return 547; }
		}
		public static int QuestRewardTable_046 {
			get { return 548; }
		}
		public static int QuestRewardTable_047 {
			get { return 549; }
		}
		public static int QuestRewardTable_048 {
			get { return 550; }
		}
		public static int QuestRewardTable_049 {
			get { return 551; }
		}
		/// <summary>
		/// 502 + 50 = 552, about halfway through the unlabelled run.
		/// </summary>
		public static int QuestRewardTable_050 {
			get { return 552; }
		}
		public static int QuestRewardTable_051 {
			get { return 553; }
		}
		public static int QuestRewardTable_052 {
			get { return 554; }
		}
		public static int QuestRewardTable_053 {
			get { return 555; }
		}
		public static int QuestRewardTable_054 {
			get { return 556; }
		}
		public static int QuestRewardTable_055 {
			get { return 557; }
		}
		public static int QuestRewardTable_056 {
			get { return 558; }
		}
		public static int QuestRewardTable_057 {
			get { return 559; }
		}
		public static int QuestRewardTable_058 {
			get { return 560; }
		}
		public static int QuestRewardTable_059 {
			get { return 561; }
		}
		public static int QuestRewardTable_060 {
			get { return 562; }
		}
		public static int QuestRewardTable_061 {
			get { return 563; }
		}
		public static int QuestRewardTable_062 {
			get { return 564; }
		}
		public static int QuestRewardTable_063 {
			get { return 565; }
		}
		public static int QuestRewardTable_064 {
			get { return 566; }
		}
		public static int QuestRewardTable_065 {
			get { return 567; }
		}
		public static int QuestRewardTable_066 {
			get { return 568; }
		}
		public static int QuestRewardTable_067 {
			get { return 569; }
		}
		public static int QuestRewardTable_068 {
			get { return 570; }
		}
		public static int QuestRewardTable_069 {
			get { return 571; }
		}
		/// <summary>
		/// 502 + 70 = 572.
		/// </summary>
		public static int QuestRewardTable_070 {
			get { return 572; }
		}
		public static int QuestRewardTable_071 {
			get { return 573; }
		}
		public static int QuestRewardTable_072 {
			get { return 574; }
		}
		public static int QuestRewardTable_073 {
			get { return 575; }
		}
		public static int QuestRewardTable_074 {
			get { return 576; }
		}
		public static int QuestRewardTable_075 {
			get { return 577; }
		}
		public static int QuestRewardTable_076 {
			get { return 578; }
		}
		public static int QuestRewardTable_077 {
			get { return 579; }
		}
		public static int QuestRewardTable_078 {
			get { return 580; }
		}
		public static int QuestRewardTable_079 {
			get { return 581; }
		}
		public static int QuestRewardTable_080 {
			get { return 582; }
		}
		public static int QuestRewardTable_081 {
			get { return 583; }
		}
		public static int QuestRewardTable_082 {
			get { return 584; }
		}
		public static int QuestRewardTable_083 {
			get { return 585; }
		}
		public static int QuestRewardTable_084 {
			get { return 586; }
		}
		public static int QuestRewardTable_085 {
			get { return 587; }
		}
		public static int QuestRewardTable_086 {
			get { return 588; }
		}
		public static int QuestRewardTable_087 {
			get { return 589; }
		}
		public static int QuestRewardTable_088 {
			get { return 590; }
		}
		public static int QuestRewardTable_089 {
			get { return 591; }
		}
		public static int QuestRewardTable_090 {
			get { return 592; }
		}
		public static int QuestRewardTable_091 {
			get { return 593; }
		}
		public static int QuestRewardTable_092 {
			get { return 594; }
		}
		public static int QuestRewardTable_093 {
			get { return 595; }
		}
		public static int QuestRewardTable_094 {
			get { return 596; }
		}
		/// <summary>
		/// Last of the unlabelled run: 502 + 95 = 597.
		/// </summary>
		public static int QuestRewardTable_095 {
			get { return 597; }
		}
		/// <summary>
		/// Although its name starts like the DECK group, this entry is not placed among 28 to 59;
		/// it is declared last and takes 598, the highest literal in this class.
		/// </summary>
		public static int REWARD_DECK_TUT02 {	//!< チュートリアル戦2
			get { return 598; }
		}
		/// <summary>
		/// Reports the upper bound for these indices. It is the only member that computes its
		/// value, and it does so on each read; nothing here caches the result, so the lookup runs
		/// again every time MAX is read.
		/// </summary>
		public static int MAX	//!< indexMax
		{
			get
			{
				// The 0 is never returned, since both branches below replace it.
				int ret = 0;

				// Asks gdMasterData for the list whose element type is QuestRewardTable.Data; the
				// generic argument selects the list, and whether a list comes back decides which
				// branch runs.
				gdMasterParamList self = gdMasterData.GetParamList<QuestRewardTable.Data>();
				// Taken when no list comes back; MAX then falls back to the count built into this
				// class instead of failing.
				if (self == null)
				{
					// 599 is one past the highest literal above (REWARD_DECK_TUT02 at 598), which
					// equals the number of values 0 through 598, NULL included. A loop from 0
					// while below MAX would then reach each declared index once. A property added
					// after REWARD_DECK_TUT02 would lie outside this count unless this number is
					// raised with it.
					ret = 599;
				}
				else
				{
					// With a list available, the count comes from VirtualCount rather than from
					// this class, so MAX can differ from 599, and an index declared here is not
					// guaranteed to be below it.
					ret = self.VirtualCount();
				}

				// Single exit for both branches, returning whichever count was chosen.
				return ret;
			}
		}
	}
}
