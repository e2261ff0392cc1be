/*
 * Names the five event battle difficulty levels as ints 1 to 5, with 0 as NULL and MAX 6 as the
 * exclusive bound.
 */
using UnityEngine;

namespace Table
{
	public sealed class eEventBattleTable_Difficulty
	{
		public static int NULL{ get { return 0; } }
		public static int Elementary { get { return 1; } }
		public static int Intermediate { get { return 2; } }
		public static int Senior { get { return 3; } }
		public static int Super { get { return 4; } }
		public static int Hell { get { return 5; } }
		public static int MAX { get { return 6; } }
	}
}
