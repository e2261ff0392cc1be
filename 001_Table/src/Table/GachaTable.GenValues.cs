// WARNING: Do not modify! Generated file.

namespace Table
{ 
	/// <summary>
	/// Each gacha identifier is a static read-only property, not a const, so it is read through a
	/// getter at run time and cannot be used as a switch case label or as an attribute argument.
	/// </summary>
	public sealed class eGachaTable
	{
		/// <summary>
		/// Zero belongs to NULL, so none of the named gacha entries is 0, and an int left at its
		/// default reads as this marker.
		/// </summary>
		public static int NULL{ get{return 0;} }
		/// <summary>
		/// Values are one above the name suffix: GACHA_000 gives 1 and GACHA_030 gives 31. They
		/// rise by one with no gaps.
		/// </summary>
		public static int GACHA_000{ get{return 1;} }
		public static int GACHA_001{ get{return 2;} }
		public static int GACHA_002{ get{return 3;} }
		public static int GACHA_003{ get{return 4;} }
		public static int GACHA_004{ get{return 5;} }
		public static int GACHA_005{ get{return 6;} }
		public static int GACHA_006{ get{return 7;} }
		public static int GACHA_007{ get{return 8;} }
		public static int GACHA_008{ get{return 9;} }
		public static int GACHA_009{ get{return 10;} }
		public static int GACHA_010{ get{return 11;} }
		public static int GACHA_011{ get{return 12;} }
		public static int GACHA_012{ get{return 13;} }
		public static int GACHA_013{ get{return 14;} }
		public static int GACHA_014{ get{return 15;} }
		public static int GACHA_015{ get{return 16;} }
		public static int GACHA_016{ get{return 17;} }
		public static int GACHA_017{ get{return 18;} }
		public static int GACHA_018{ get{return 19;} }
		public static int GACHA_019{ get{return 20;} }
		public static int GACHA_020{ get{return 21;} }
		public static int GACHA_021{ get{return 22;} }
		public static int GACHA_022{ get{return 23;} }
		public static int GACHA_023{ get{return 24;} }
		public static int GACHA_024{ get{return 25;} }
		public static int GACHA_025{ get{return 26;} }
		public static int GACHA_026{ get{return 27;} }
		public static int GACHA_027{ get{return 28;} }
		public static int GACHA_028{ get{return 29;} }
		public static int GACHA_029{ get{return 30;} }
		public static int GACHA_030{ get{return 31;} }
		public static int GACHA_031{ get{return 32;} }
		public static int GACHA_032{ get{return 33;} }
		public static int GACHA_033{ get{return 34;} }
		public static int GACHA_034{ get{return 35;} }
		public static int GACHA_035{ get{return 36;} }
		public static int GACHA_036{ get{return 37;} }
		public static int GACHA_037{ get{return 38;} }
		public static int GACHA_038{ get{return 39;} }
		public static int GACHA_039{ get{return 40;} }
		public static int GACHA_040{ get{return 41;} }
		public static int GACHA_041{ get{return 42;} }
		public static int GACHA_042{ get{return 43;} }
		public static int GACHA_043{ get{return 44;} }
		public static int GACHA_044{ get{return 45;} }
		public static int GACHA_045{ get{return 46;} }
		public static int GACHA_046{ get{return 47;} }
		public static int GACHA_047{ get{return 48;} }
		public static int GACHA_048{ get{return 49;} }
		public static int GACHA_049{ get{return 50;} }
		public static int GACHA_050{ get{return 51;} }
		public static int GACHA_051{ get{return 52;} }
		public static int GACHA_052{ get{return 53;} }
		public static int GACHA_053{ get{return 54;} }
		public static int GACHA_054{ get{return 55;} }
		public static int GACHA_055{ get{return 56;} }
		public static int GACHA_056{ get{return 57;} }
		public static int GACHA_057{ get{return 58;} }
		public static int GACHA_058{ get{return 59;} }
		public static int GACHA_059{ get{return 60;} }
		public static int GACHA_060{ get{return 61;} }
		public static int GACHA_061{ get{return 62;} }
		/// <summary>
		/// Last named entry, value 63, one below MAX.
		/// </summary>
		public static int GACHA_062{ get{return 63;} }
		/// <summary>
		/// MAX is 64, one past the last entry rather than a gacha of its own. Looping i = 1 while i
		/// &lt; MAX visits all 63 named entries.
		/// </summary>
		public static int MAX{ get{return 64;} }
	}
}
