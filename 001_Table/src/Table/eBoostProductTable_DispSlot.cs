/*
 * Fixed display slot IDs: LEFT is 1, CENTER 2 and RIGHT 3, with NULL at 0 and MAX at 4, one past
 * RIGHT.
 */
using UnityEngine;

namespace Table
{
	public sealed class eBoostProductTable_DispSlot
	{
		public static int NULL {
			get{ return 0; }
		}
		public static int LEFT {
			get{ return 1; }
		}
		public static int CENTER {
			get{ return 2; }
		}
		public static int RIGHT {
			get{ return 3; }
		}
		public static int MAX {
			get{ return 4; }
		}
	}
}
