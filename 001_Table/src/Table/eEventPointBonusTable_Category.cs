/*
 * Integer codes for tally categories of battle statistics, running from NULL as 0 through ten
 * named kinds to MAX as 11, one past the last; each getter returns a fixed literal and holds no
 * state.
 */
using UnityEngine;


namespace Table
{
	public sealed class eEventPointBonusTable_Category
	{
		public static int NULL { get{ return 0; } }
		public static int MAX_ATK_DAMAGE { get{ return 1; } }
		public static int TOTAL_ATK_DAMAGE { get{ return 2; } }
		public static int TOTAL_DEF_DAMAGE { get{ return 3; } }
		public static int TOTAL_DEEL_COUNT { get{ return 4; } }
		public static int MAX_CHAIN_COUNT { get{ return 5; } }
		public static int TOTAL_DRAW_COUNT { get{ return 6; } }
		public static int REVOLUTION_COUNT { get{ return 7; } }
		public static int TOTAL_HP_RECOVER { get{ return 8; } }
		public static int SKILL_BREAK_COUNT { get{ return 9; } }
		public static int WEEK_POINT_ATTACK { get{ return 10; } }
		public static int MAX { get{ return 11; } }
	}
	
}
