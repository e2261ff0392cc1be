/*
 * Named integer ids for achievement conditions, from NULL (0) up to EVENT__01_006 (109), given as
 * static properties. MAX is the only value worked out at run time. It returns the row count of the
 * AchievementConditionTable master data if that data is available, otherwise a fixed 110. The ids
 * are consecutive but their groups are not kept in order. Login goals sit at 1 to 3 and again at
 * 86 to 103, so a day threshold cannot be read from where an id falls. Since these are properties
 * and not const, they cannot be switch case labels.
 */
using UnityEngine;

namespace Table
{
	public sealed class eAchievementConditionTable
	{
		/// <summary>
		/// Calls gdMasterData.GetParamList on each read, with no caching. If it returns null, MAX
		/// is 109 + 1 = 110, one past the last id below. Otherwise MAX is VirtualCount(), the same
		/// total that AchievementConditionTable.CopyFromGDMaster uses to size its list. So once
		/// master data is loaded, MAX equals the row count that method builds, which may differ
		/// from 110.
		/// </summary>
		public static int MAX{ get{ var paramList = gdMasterData.GetParamList<AchievementConditionTable.Data>(); return (null==paramList)? (int)109+1 : paramList.VirtualCount(); } }//109
		public static int NULL { get { return  0; } }					/// 0: NULL	    
		/// <summary>
		/// First login group (10, 30 and 50 days); the longer login goals carry on at 86.
		/// </summary>
		public static int LOGIN_10DAYS { get { return  1; } }					/// 1: 10日ログインを達成	    
		public static int LOGIN_30DAYS { get { return  2; } }					/// 2: 30日ログインを達成	    
		public static int LOGIN_50DAYS { get { return  3; } }					/// 3: 50日ログインを達成	    
		/// <summary>
		/// Rank goals at 4 to 8 and unseal counts at 9 to 13; each group runs in rising threshold
		/// order.
		/// </summary>
		public static int PLAYER_RANK_5 { get { return  4; } }					/// 4: 冒険者ランク5到達	    
		public static int PLAYER_RANK_10 { get { return  5; } }					/// 5: 冒険者ランク10到達	    
		public static int PLAYER_RANK_25 { get { return  6; } }					/// 6: 冒険者ランク25到達	    
		public static int PLAYER_RANK_50 { get { return  7; } }					/// 7: 冒険者ランク50到達	    
		public static int PLAYER_RANK_99 { get { return  8; } }					/// 8: 冒険者ランク99到達	    
		public static int UNSEAL_5TIMES { get { return  9; } }					/// 9: ユニット封印解除5回到達	    
		public static int UNSEAL_10TIMES { get { return  10; } }					/// 10: ユニット封印解除10回到達	    
		public static int UNSEAL_25TIMES { get { return  11; } }					/// 11: ユニット封印解除25回到達	    
		public static int UNSEAL_50TIMES { get { return  12; } }					/// 12: ユニット封印解除50回到達	    
		public static int UNSEAL_99TIMES { get { return  13; } }					/// 13: ユニット封印解除99回到達	    
		/// <summary>
		/// Held-amount goals at 14 to 18 and boost counts at 19 to 23.
		/// </summary>
		public static int GAPORI_10000 { get { return  14; } }					/// 14: 所持ガポリ10000到達	    
		public static int GAPORI_50000 { get { return  15; } }					/// 15: 所持ガポリ50000到達	    
		public static int GAPORI_100000 { get { return  16; } }					/// 16: 所持ガポリ100000到達	    
		public static int GAPORI_1000000 { get { return  17; } }					/// 17: 所持ガポリ1000000到達	    
		public static int GAPORI_5000000 { get { return  18; } }					/// 18: 所持ガポリ5000000到達	    
		public static int BOOST_5TIMES { get { return  19; } }					/// 19: ブースト5回到達	    
		public static int BOOST_10TIMES { get { return  20; } }					/// 20: ブースト10回到達	    
		public static int BOOST_25TIMES { get { return  21; } }					/// 21: ブースト25回到達	    
		public static int BOOST_50TIMES { get { return  22; } }					/// 22: ブースト50回到達	    
		public static int BOOST_99TIMES { get { return  23; } }					/// 23: ブースト99回到達	    
		/// <summary>
		/// Defeat-count goals at 24 to 28. Ids 29 to 40 are twelve separate specific-enemy goals,
		/// and the ids themselves do not say which enemy each one is.
		/// </summary>
		public static int ELIMINATE_100_ENEMYS { get { return  24; } }					/// 24: 討伐100匹	    
		public static int ELIMINATE_300_ENEMYS { get { return  25; } }					/// 25: 討伐300匹	    
		public static int ELIMINATE_500_ENEMYS { get { return  26; } }					/// 26: 討伐500匹	    
		public static int ELIMINATE_750_ENEMYS { get { return  27; } }					/// 27: 討伐750匹	    
		public static int ELIMINATE_1000_ENEMYS { get { return  28; } }					/// 28: 討伐1000匹	    
		public static int ELIMINATE_SPECIFIC_ENEMY_001 { get { return  29; } }					/// 29: 特定魔物を討伐する	    
		public static int ELIMINATE_SPECIFIC_ENEMY_002 { get { return  30; } }					/// 30: 特定魔物を討伐する	    
		public static int ELIMINATE_SPECIFIC_ENEMY_003 { get { return  31; } }					/// 31: 特定魔物を討伐する	    
		public static int ELIMINATE_SPECIFIC_ENEMY_004 { get { return  32; } }					/// 32: 特定魔物を討伐する	    
		public static int ELIMINATE_SPECIFIC_ENEMY_005 { get { return  33; } }					/// 33: 特定魔物を討伐する	    
		public static int ELIMINATE_SPECIFIC_ENEMY_006 { get { return  34; } }					/// 34: 特定魔物を討伐する	    
		public static int ELIMINATE_SPECIFIC_ENEMY_007 { get { return  35; } }					/// 35: 特定魔物を討伐する	    
		public static int ELIMINATE_SPECIFIC_ENEMY_008 { get { return  36; } }					/// 36: 特定魔物を討伐する	    
		public static int ELIMINATE_SPECIFIC_ENEMY_009 { get { return  37; } }					/// 37: 特定魔物を討伐する	    
		public static int ELIMINATE_SPECIFIC_ENEMY_010 { get { return  38; } }					/// 38: 特定魔物を討伐する	    
		public static int ELIMINATE_SPECIFIC_ENEMY_011 { get { return  39; } }					/// 39: 特定魔物を討伐する	    
		public static int ELIMINATE_SPECIFIC_ENEMY_012 { get { return  40; } }					/// 40: 特定魔物を討伐する	    
		/// <summary>
		/// Ids 41 to 44 are the quest clear goals for 10, 20, 30 and 40 clears.
		/// </summary>
		public static int QUEST_CLEAR_10TIMES { get { return  41; } }
		public static int QUEST_CLEAR_20TIMES { get { return  42; } }
		public static int QUEST_CLEAR_30TIMES { get { return  43; } }
		public static int QUEST_CLEAR_40TIMES { get { return  44; } }
		/// <summary>
		/// Unit-kind goals at 45 to 47. The rarity ids that follow run 48 to 53 while the star
		/// numbers in their names skip 3 and 6, so a rarity cannot be worked out from its id.
		/// </summary>
		public static int GET_20_KINDS_UNIT { get { return  45; } }					/// 45: ユニット20種類集める	    
		public static int GET_40_KINDS_UNIT { get { return  46; } }					/// 46: ユニット40種類集める	    
		public static int GET_60_KINDS_UNIT { get { return  47; } }					/// 47: ユニット60種類集める	    
		public static int COLLECT_RARITY_UNITY_1 { get { return  48; } }					/// 48: ユニットレアリティ★１を集める	    
		public static int COLLECT_RARITY_UNITY_2 { get { return  49; } }					/// 49: ユニットレアリティ★２を集める	    
		public static int COLLECT_RARITY_UNITY_4 { get { return  50; } }					/// 50: ユニットレアリティ★４を集める	    
		public static int COLLECT_RARITY_UNITY_5 { get { return  51; } }					/// 51: ユニットレアリティ★５を集める	    
		public static int COLLECT_RARITY_UNITY_7 { get { return  52; } }					/// 52: ユニットレアリティ★７を集める	    
		public static int COLLECT_RARITY_UNITY_8 { get { return  53; } }					/// 53: ユニットレアリティ★８を集める	    
		/// <summary>
		/// Item-kind goals at 54 to 56, then enhance counts at 57 to 60 and evolution counts at 61
		/// to 64, both with thresholds of 10, 20, 40 and 99.
		/// </summary>
		public static int GET_10_KINDS_ITEM { get { return  54; } }					/// 54: アイテム10種類集める	    
		public static int GET_20_KINDS_ITEM { get { return  55; } }					/// 55: アイテム20種類集める	    
		public static int GET_30_KINDS_ITEM { get { return  56; } }					/// 56: アイテム30種類集める	    
		public static int ENHANCE_10TIMES { get { return  57; } }					/// 57: 強化回数10回到達	    
		public static int ENHANCE_20TIMES { get { return  58; } }					/// 58: 強化回数20回到達	    
		public static int ENHANCE_40TIMES { get { return  59; } }					/// 59: 強化回数40回到達	    
		public static int ENHANCE_99TIMES { get { return  60; } }					/// 60: 強化回数99回到達	    
		public static int EVOLUTION_10TIMES { get { return  61; } }					/// 61: 進化回数10回到達	    
		public static int EVOLUTION_20TIMES { get { return  62; } }					/// 62: 進化回数20回到達	    
		public static int EVOLUTION_40TIMES { get { return  63; } }					/// 63: 進化回数40回到達	    
		public static int EVOLUTION_99TIMES { get { return  64; } }					/// 64: 進化回数99回到達	    
		/// <summary>
		/// Extend goals at 65 to 67 with only three thresholds, then friend counts at 68 to 70.
		/// </summary>
		public static int EXTEND_10TIMES { get { return  65; } }					/// 65: 拡張回数10回到達	    
		public static int EXTEND_20TIMES { get { return  66; } }					/// 66: 拡張回数20回到達	    
		public static int EXTEND_40TIMES { get { return  67; } }					/// 67: 拡張回数40回到達	    
		public static int REGISTERED_10_FRIENDS { get { return  68; } }					/// 68: 仲間登録10人達成	    
		public static int REGISTERED_20_FRIENDS { get { return  69; } }					/// 69: 仲間登録20人達成	    
		public static int REGISTERED_30_FRIENDS { get { return  70; } }					/// 70: 仲間登録30人達成	    
		/// <summary>
		/// Play goals come in threes, for 5, 10 and 25 times: 71 to 73, 74 to 76, 77 to 79, 80 to
		/// 82 and 83 to 85.
		/// </summary>
		public static int LENGTH_7_OR_UPPER_STAIR_5TIMES { get { return  71; } }					/// 71: 7個以上の大階段5回達成	    
		public static int LENGTH_7_OR_UPPER_STAIR_10TIMES { get { return  72; } }					/// 72: 7個以上の大階段10回達成	    
		public static int LENGTH_7_OR_UPPER_STAIR_25TIMES { get { return  73; } }					/// 73: 7個以上の大階段25回達成	    
		public static int SUIT_LOCK_5TIMES { get { return  74; } }					/// 74: 組札ロック5回達成	    
		public static int SUIT_LOCK_10TIMES { get { return  75; } }					/// 75: 組札ロック10回達成	    
		public static int SUIT_LOCK_25TIMES { get { return  76; } }					/// 76: 組札ロック25回達成	    
		public static int REVOLUTION_5TIMES { get { return  77; } }					/// 77: 革命5回達成	    
		public static int REVOLUTION_10TIMES { get { return  78; } }					/// 78: 革命10回達成	    
		public static int REVOLUTION_25TIMES { get { return  79; } }					/// 79: 革命25回達成	    
		public static int SPADE_3_COUNTER_5TIME { get { return  80; } }					/// 80: スペードの3返し5回達成	    
		public static int SPADE_3_COUNTER_10TIME { get { return  81; } }					/// 81: スペードの3返し10回達成	    
		public static int SPADE_3_COUNTER_25TIME { get { return  82; } }					/// 82: スペードの3返し25回達成	    
		public static int ROUND_WIN_5TIMES { get { return  83; } }					/// 83: ラウンド勝利5回達成	    
		public static int ROUND_WIN_10TIMES { get { return  84; } }					/// 84: ラウンド勝利10回達成	    
		public static int ROUND_WIN_25TIMES { get { return  85; } }					/// 85: ラウンド勝利25回達成	    
		/// <summary>
		/// Second login group, at 86 to 103. It continues the 10, 30 and 50 day goals from 1 to 3,
		/// with thresholds rising by 50 from 100 days.
		/// </summary>
		public static int LOGIN_75DAYS { get { return  86; } }					/// 86: 75日ログインを達成	    
		public static int LOGIN_100DAYS { get { return  87; } }					/// 87: 100日ログインを達成	    
		public static int LOGIN_150DAYS { get { return  88; } }					/// 88: 150日ログインを達成	    
		public static int LOGIN_200DAYS { get { return  89; } }					/// 89: 200日ログインを達成	    
		public static int LOGIN_250DAYS { get { return  90; } }					/// 90: 250日ログインを達成	    
		public static int LOGIN_300DAYS { get { return  91; } }					/// 91: 300日ログインを達成	    
		public static int LOGIN_350DAYS { get { return  92; } }					/// 92: 350日ログインを達成	    
		public static int LOGIN_400DAYS { get { return  93; } }					/// 93: 400日ログインを達成	    
		public static int LOGIN_450DAYS { get { return  94; } }					/// 94: 450日ログインを達成	    
		public static int LOGIN_500DAYS { get { return  95; } }					/// 95: 500日ログインを達成	    
		public static int LOGIN_550DAYS { get { return  96; } }					/// 96: 550日ログインを達成	    
		public static int LOGIN_600DAYS { get { return  97; } }					/// 97: 600日ログインを達成	    
		public static int LOGIN_650DAYS { get { return  98; } }					/// 98: 650日ログインを達成	    
		public static int LOGIN_700DAYS { get { return  99; } }					/// 99: 700日ログインを達成	    
		public static int LOGIN_750DAYS { get { return  100; } }					/// 100: 750日ログインを達成	    
		public static int LOGIN_800DAYS { get { return  101; } }					/// 101: 800日ログインを達成	    
		public static int LOGIN_850DAYS { get { return  102; } }					/// 102: 850日ログインを達成	    
		public static int LOGIN_900DAYS { get { return  103; } }					/// 103: 900日ログインを達成	    
		/// <summary>
		/// Event goals at 104 to 109. The number after the underscore in each name matches its
		/// place in the run, 001 to 006.
		/// </summary>
		public static int EVENT__01_001 { get { return  104; } }					/// 104: ムルムル達成	    
		public static int EVENT__01_002 { get { return  105; } }					/// 105: バラするキャンディリアリム達成	    
		public static int EVENT__01_003 { get { return  106; } }					/// 106: 落書き猫レナキャット達成	    
		public static int EVENT__01_004 { get { return  107; } }					/// 107: 黒いしっぽガルグ達成	    
		public static int EVENT__01_005 { get { return  108; } }					/// 108: シャドウパンツシャル達成	    
		/// <summary>
		/// The highest id listed. The fallback value of MAX (110) is one past it.
		/// </summary>
		public static int EVENT__01_006 { get { return  109; } }					/// 109: 黒いぬいぐるみオルガ達成	    
	}
}
