/*util_csv2asset_cs.rb*/

using UnityEngine;

namespace Table
{
	/// <summary>
	/// Named buff ids: NULL is 0 and BUFFTABLE_nnn is nnn + 1, so BUFFTABLE_000 is 1 and
	/// BUFFTABLE_052 is 53. Every getter except MAX returns a constant, so these values do not
	/// follow the master data.
	/// </summary>
	public sealed class eBuffTable
	{
		/// <summary>
		/// 0 is reserved for NULL, so the named ids start at 1.
		/// </summary>
		public static int NULL				{ get { return 0; } }
		public static int BUFFTABLE_000				{ get { return 1; } }
		public static int BUFFTABLE_001				{ get { return 2; } }
		public static int BUFFTABLE_002				{ get { return 3; } }
		public static int BUFFTABLE_003				{ get { return 4; } }
		public static int BUFFTABLE_004				{ get { return 5; } }
		public static int BUFFTABLE_005				{ get { return 6; } }
		public static int BUFFTABLE_006				{ get { return 7; } }
		public static int BUFFTABLE_007				{ get { return 8; } }
		public static int BUFFTABLE_008				{ get { return 9; } }
		public static int BUFFTABLE_009				{ get { return 10; } }
		public static int BUFFTABLE_010				{ get { return 11; } }
		public static int BUFFTABLE_011				{ get { return 12; } }
		public static int BUFFTABLE_012				{ get { return 13; } }
		public static int BUFFTABLE_013				{ get { return 14; } }
		public static int BUFFTABLE_014				{ get { return 15; } }
		public static int BUFFTABLE_015				{ get { return 16; } }
		public static int BUFFTABLE_016				{ get { return 17; } }
		public static int BUFFTABLE_017				{ get { return 18; } }
		public static int BUFFTABLE_018				{ get { return 19; } }
		public static int BUFFTABLE_019				{ get { return 20; } }
		public static int BUFFTABLE_020				{ get { return 21; } }
		public static int BUFFTABLE_021				{ get { return 22; } }
		public static int BUFFTABLE_022				{ get { return 23; } }
		public static int BUFFTABLE_023				{ get { return 24; } }
		public static int BUFFTABLE_024				{ get { return 25; } }
		public static int BUFFTABLE_025				{ get { return 26; } }
		public static int BUFFTABLE_026				{ get { return 27; } }
		public static int BUFFTABLE_027				{ get { return 28; } }
		public static int BUFFTABLE_028				{ get { return 29; } }
		public static int BUFFTABLE_029				{ get { return 30; } }
		public static int BUFFTABLE_030				{ get { return 31; } }
		public static int BUFFTABLE_031				{ get { return 32; } }
		public static int BUFFTABLE_032				{ get { return 33; } }
		public static int BUFFTABLE_033				{ get { return 34; } }
		public static int BUFFTABLE_034				{ get { return 35; } }
		public static int BUFFTABLE_035				{ get { return 36; } }
		public static int BUFFTABLE_036				{ get { return 37; } }
		public static int BUFFTABLE_037				{ get { return 38; } }
		public static int BUFFTABLE_038				{ get { return 39; } }
		public static int BUFFTABLE_039				{ get { return 40; } }
		public static int BUFFTABLE_040				{ get { return 41; } }
		public static int BUFFTABLE_041				{ get { return 42; } }
		public static int BUFFTABLE_042				{ get { return 43; } }
		public static int BUFFTABLE_043				{ get { return 44; } }
		public static int BUFFTABLE_044				{ get { return 45; } }
		public static int BUFFTABLE_045				{ get { return 46; } }
		public static int BUFFTABLE_046				{ get { return 47; } }
		public static int BUFFTABLE_047				{ get { return 48; } }
		public static int BUFFTABLE_048				{ get { return 49; } }
		public static int BUFFTABLE_049				{ get { return 50; } }
		public static int BUFFTABLE_050				{ get { return 51; } }
		public static int BUFFTABLE_051				{ get { return 52; } }
		/// <summary>
		/// BUFFTABLE_052 is the last named id; the fallback in MAX is one above it.
		/// </summary>
		public static int BUFFTABLE_052				{ get { return 53; } }
		/// <summary>
		/// Evaluated on every read. It asks gdMasterData for the BuffTable.Data param list and
		/// returns its VirtualCount when the list exists, or 54 when it is null. A loop such as
		/// for(i = 0; i &lt; eBuffTable.MAX; i++) therefore repeats the lookup on every test, and
		/// its bound may differ from 54 when the master list holds a different number of rows than
		/// the named ids.
		/// </summary>
		public static int MAX { get { int result = 0;gdMasterParamList paramList = gdMasterData.GetParamList<BuffTable.Data>();if(null == paramList){ result = 54; }else{ result = paramList.VirtualCount(); }return result; } }
	}
}
