/*
 * Gives fixed NameTable row ids a name as static read-only properties; ids the program does not
 * name itself are absent.
 */
namespace Table
{
	/// <summary>
	/// Ids of NameTable rows that the program names itself; 0 (NULL) is no name.
	/// NameTable_nnnn is row nnnn; the other names are the screen texts rows 1 to 23.
	/// </summary>
	public sealed class eNameTable
	{
		/// <summary>
		/// Being properties rather than const fields, these values cannot be case labels or
		/// attribute arguments.
		/// </summary>
		public static int NULL { get { return 0; } }
		/// <summary>
		/// Ids 1 to 23 run without gaps, one screen text each.
		/// </summary>
		public static int PG_UNIT { get { return 1; } }
		public static int PG_ITEM { get { return 2; } }
		public static int PG_DECKBOARD { get { return 3; } }
		public static int PG_SKILL_CARD { get { return 4; } }
		public static int PG_SKILL_DECK { get { return 5; } }
		public static int PG_SKILL_LEADER { get { return 6; } }
		public static int PG_SORT_ID { get { return 7; } }
		public static int PG_SORT_GET { get { return 8; } }
		public static int PG_SORT_RARITY { get { return 9; } }
		public static int PG_SORT_ATTACK { get { return 10; } }
		public static int PG_SORT_DEFENSE { get { return 11; } }
		public static int PG_SORT_HP { get { return 12; } }
		public static int PG_SORT_NAME { get { return 13; } }
		public static int PG_SORT_ATTR { get { return 14; } }
		public static int PG_SORT_LEVEL { get { return 15; } }
		public static int PG_SORT_COST { get { return 16; } }
		public static int PG_SORT_SLV { get { return 17; } }
		public static int PG_SORT_LUCK { get { return 18; } }
		public static int PG_SUPORTER_NULL { get { return 19; } }
		public static int PG_SUPORTER_TUTORIAL { get { return 20; } }
		public static int PG_TITLE_GACHARESULT { get { return 21; } }
		public static int TUTORIAL_GACHA { get { return 22; } }
		public static int BATTLE_NAME_ENEMY { get { return 23; } }
		/// <summary>
		/// No id from 24 to 1033 is named here; these three are reached by their row number alone.
		/// </summary>
		public static int NameTable_1034 { get { return 1034; } }
		public static int NameTable_1035 { get { return 1035; } }
		public static int NameTable_1036 { get { return 1036; } }
	}
}
