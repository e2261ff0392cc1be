/*
 * Int constants for rarity values and rarity categories, written as sealed classes with static
 * getters. The named rarity values run from 0 to 16, and eRarityTable_Category is a separate scale
 * from 0 to 8 with MAX 9.
 */
namespace Table
{
	public sealed class eRarityTable 
	{
		public static int NULL {get {return 0;}}
		public static int NORMAL {get {return 1;}}
		public static int HIGH_NORMAL {get {return 2;}}
		public static int RARE {get {return 3;}}
		public static int RARE_PLUS {get {return 4;}}
		public static int SUPER_RARE {get {return 5;}}
		public static int SUPER_RARE_PLUS {get {return 6;}}
		public static int SSR {get {return 7;}}
		public static int SSR_PLUS {get {return 8;}}
		public static int ULTRA_RARE {get {return 9;}}
		public static int ULTRA_RARE_PLUS {get {return 10;}}
		public static int LEGEND_RARE {get {return 11;}}
		public static int LEGEND_RARE_PLUS {get {return 12;}}
		public static int RARITY_016 {get {return 13;}}
		public static int RARITY_017 {get {return 14;}}
		public static int RARITY_018 {get {return 15;}}
		public static int RARITY_019 {get {return 16;}}
		/// <summary>
		/// Computed on every read rather than fixed. It returns 17 when gdMasterData has no
		/// RarityTable param list, and otherwise that list's VirtualCount. With 20 master rows MAX
		/// is 20, so loops bounded by MAX can pass RARITY_019 or stop before it.
		/// </summary>
		public static int MAX {
	        get {
	            int rarityCount = 0;
	            gdMasterParamList paramList4 = gdMasterData.GetParamList<RarityTable.Data>();
	            if (paramList4 == null) {
	                rarityCount = 17;
	            }
	            else {
	                rarityCount = paramList4.VirtualCount();
	            }
	            return rarityCount;
	        }
	    }
	}
	public sealed class eRarityTable_Category 
	{
		public static int N {get {return 0;}}
		public static int HN {get {return 1;}}
		public static int R {get {return 2;}}
		public static int SR {get {return 3;}}
		public static int SSR {get {return 4;}}
		public static int UR {get {return 5;}}
		public static int LR {get {return 6;}}
		public static int ULT {get {return 7;}}
		public static int GOD {get {return 8;}}
		public static int MAX {get {return 9;}}
	}
}
