/*
 * Numbers the comparison kinds used by AI conditions as get-only integers; NULL is 0 and MAX, 9,
 * is one past DEBUFF, so real comparison codes run from 1 to 8.
 */
using UnityEngine;

namespace Table
{
	public sealed class eAIConditionTable_Compare
	{
		public static int NULL				{ get { return 0; } }
		public static int EQUAL				{ get { return 1; } }	// ==
		public static int NOT_EQUAL			{ get { return 2; } }	// !=
		public static int AND_OVER			{ get { return 3; } }	// >=
		public static int AND_UNDER			{ get { return 4; } }	// <=
		public static int AND_OVER_PERCENT	{ get { return 5; } }
		public static int AND_UNDER_PERCENT	{ get { return 6; } }
		public static int BUFF				{ get { return 7; } }
		public static int DEBUFF			{ get { return 8; } }
		public static int MAX				{ get { return 9; } }
	}
}
