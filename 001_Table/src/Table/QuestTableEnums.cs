/*
 * Enum-like int constants for quest columns, written as sealed classes with static getter
 * properties. In each class MAX is one past the last value, so valid values run from 0 to MAX-1.
 * Because they are properties rather than const fields, they cannot be used as switch case labels.
 */
namespace Table
{
	public sealed class eQuestTable_DayOfTheWeek 
	{
		/// <summary>
		/// Matches the day_of_the_week column numbering, with 0 for Sunday through 6 for Saturday,
		/// so MAX is 7.
		/// </summary>
		public static int Sunday {get {return 0;}}
		public static int Monday {get {return 1;}}
		public static int Tuesday {get {return 2;}}
		public static int Wednesday {get {return 3;}}
		public static int Thursday {get {return 4;}}
		public static int Friday {get {return 5;}}
		public static int Saturday {get {return 6;}}
		public static int MAX {get {return 7;}}
	}
	public sealed class eQuestTable_RewardType 
	{
		public static int NORMAL {get {return 0;}}
		public static int RANDOM {get {return 1;}}
		public static int MAX {get {return 2;}}
	}
	public sealed class eQuestTable_TabType 
	{
		public static int NULL {get {return 0;}}
		public static int NORMAL {get {return 1;}}
		public static int SPECIAL {get {return 2;}}
		public static int MAX {get {return 3;}}
	}
	/// <summary>
	/// Numbers quest_type values. Values 1 to 3 are NORMAL types and 4 to 9 are SPECIAL types,
	/// while 0 means none.
	/// </summary>
	public sealed class eQuestTypeTable 
	{
		public static int NULL {get {return 0;}}
		public static int NORMAL_STORY {get {return 1;}}
		public static int NORMAL_ITEM {get {return 2;}}
		public static int NORMAL_ENEMY {get {return 3;}}
		public static int SPECIAL_ENHANCE {get {return 4;}}
		public static int SPECIAL_SKILL {get {return 5;}}
		public static int SPECIAL_SELL {get {return 6;}}
		public static int SPECIAL_EVOL {get {return 7;}}
		public static int SPECIAL_UNSEAL {get {return 8;}}
		public static int SPECIAL_UNIQUE {get {return 9;}}
		public static int MAX {get {return 10;}}
	}
}
