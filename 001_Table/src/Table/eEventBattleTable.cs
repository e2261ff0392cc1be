/*
 * Gives fixed integer ids to event battle rows, with one static read-only property per id from
 * NULL at 0 up to 70. MAX reports how many rows to expect. It prefers the live count from
 * gdMasterData's param list for EventBattleTable.Data and falls back to a constant only when that
 * list is missing. Every id getter returns a literal, so those values cannot change at runtime.
 */
using UnityEngine;

namespace Table
{
	/// <summary>
	/// Sealed and holding only static members, so it serves as a namespace of constants; instances
	/// carry no data.
	/// </summary>
	public sealed class eEventBattleTable
	{
		/// <summary>
		/// 0 is reserved as NULL, so the first named row id is 1, and a default-initialized int
		/// field reads as NULL.
		/// </summary>
		public static int NULL{ get { return 0; } }
		public static int TEST00 { get { return 1; } }
		public static int TEST01 { get { return 2; } }
		public static int TEST02 { get { return 3; } }
		public static int EVENT_000_000 { get { return 4; } }
		public static int EVENT_000_001 { get { return 5; } }
		public static int EVENT_000_002 { get { return 6; } }
		public static int EVENT_001_000 { get { return 7; } }
		public static int EVENT_001_001 { get { return 8; } }
		public static int EVENT_001_002 { get { return 9; } }
		public static int EVENT_001_003 { get { return 10; } }
		public static int EVENT_002_000 { get { return 11; } }
		public static int EVENT_002_001 { get { return 12; } }
		public static int EVENT_002_002 { get { return 13; } }
		public static int EVENT_002_003 { get { return 14; } }
		public static int EVENT_003_000 { get { return 15; } }
		public static int EVENT_003_001 { get { return 16; } }
		public static int EVENT_003_002 { get { return 17; } }
		public static int EVENT_003_003 { get { return 18; } }
		/// <summary>
		/// Numeric order does not follow name order here. This id, 19, comes after the EVENT_003
		/// block, so no id can be worked out from its name by arithmetic.
		/// </summary>
		public static int EVENT_000_003 { get { return 19; } }
		public static int EVENT_004_000 { get { return 20; } }
		public static int EVENT_004_001 { get { return 21; } }
		public static int EVENT_004_002 { get { return 22; } }
		public static int EVENT_004_003 { get { return 23; } }
		public static int EVENT_005_000 { get { return 24; } }
		public static int EVENT_005_001 { get { return 25; } }
		public static int EVENT_005_002 { get { return 26; } }
		public static int EVENT_005_003 { get { return 27; } }
		public static int EVENT_006_000 { get { return 28; } }
		public static int EVENT_006_001 { get { return 29; } }
		public static int EVENT_006_002 { get { return 30; } }
		public static int EVENT_006_003 { get { return 31; } }
		public static int EVENT_007_000 { get { return 32; } }
		public static int EVENT_007_001 { get { return 33; } }
		public static int EVENT_007_002 { get { return 34; } }
		public static int EVENT_007_003 { get { return 35; } }
		public static int EVENT_007_004 { get { return 36; } }
		/// <summary>
		/// Ids 37 to 60 form a block of DEBUG_ names between the EVENT_007 and EVENT_008 groups, so
		/// the EVENT_ ids are not contiguous.
		/// </summary>
		public static int DEBUG_EVERYDAY_GVE_000 { get { return 37; } }
		public static int DEBUG_EVERYDAY_GVE_001 { get { return 38; } }
		public static int DEBUG_EVERYDAY_GVE_002 { get { return 39; } }
		public static int DEBUG_EVERYDAY_GVE_003 { get { return 40; } }
		public static int DEBUG_WOD_GVE_000 { get { return 41; } }
		public static int DEBUG_WOD_GVE_001 { get { return 42; } }
		public static int DEBUG_WOD_GVE_002 { get { return 43; } }
		public static int DEBUG_WOD_GVE_003 { get { return 44; } }
		public static int DEBUG_DAY_GVE_000 { get { return 45; } }
		public static int DEBUG_DAY_GVE_001 { get { return 46; } }
		public static int DEBUG_DAY_GVE_002 { get { return 47; } }
		public static int DEBUG_DAY_GVE_003 { get { return 48; } }
		public static int DEBUG_DAY_WOD_GVE_000 { get { return 49; } }
		public static int DEBUG_DAY_WOD_GVE_001 { get { return 50; } }
		public static int DEBUG_DAY_WOD_GVE_002 { get { return 51; } }
		public static int DEBUG_DAY_WOD_GVE_003 { get { return 52; } }
		public static int DEBUG_DAY_UNDER_ONE_GVE_000 { get { return 53; } }
		public static int DEBUG_DAY_UNDER_ONE_GVE_001 { get { return 54; } }
		public static int DEBUG_DAY_UNDER_ONE_GVE_002 { get { return 55; } }
		public static int DEBUG_DAY_UNDER_ONE_GVE_003 { get { return 56; } }
		public static int DEBUG_DAY_UO_WOD_GVE_000 { get { return 57; } }
		public static int DEBUG_DAY_UO_WOD_GVE_001 { get { return 58; } }
		public static int DEBUG_DAY_UO_WOD_GVE_002 { get { return 59; } }
		public static int DEBUG_DAY_UO_WOD_GVE_003 { get { return 60; } }
		public static int EVENT_008_000 { get { return 61; } }
		public static int EVENT_008_001 { get { return 62; } }
		public static int EVENT_008_002 { get { return 63; } }
		public static int EVENT_008_003 { get { return 64; } }
		public static int EVENT_008_004 { get { return 65; } }
		public static int EVENT_009_000 { get { return 66; } }
		public static int EVENT_009_001 { get { return 67; } }
		public static int EVENT_009_002 { get { return 68; } }
		public static int EVENT_009_003 { get { return 69; } }
		public static int EVENT_009_004 { get { return 70; } }
		/// <summary>
		/// Recomputed on every access, because the getter queries gdMasterData each time rather
		/// than caching a value.
		/// </summary>
		public static int MAX
		{
			get
			{
				int max = 0;
				gdMasterParamList paramlist = gdMasterData.GetParamList<EventBattleTable.Data>();
				if (null != paramlist)
				{
					// When a master list is loaded, its VirtualCount wins even if it differs from
					// the constants: a list of 80 virtual entries gives MAX 80, not 71.
					max = (int)paramlist.VirtualCount();
				}
				else
				{
					// The fallback is 71, one past the highest constant (EVENT_009_004 = 70), so
					// MAX works as an exclusive upper bound for loops over the ids.
					max = 71;
				};
				return max;
			}
		}
	}
}
