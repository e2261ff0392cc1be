// WARNING: Do not modify! Generated file.

namespace Table
{ 
	/// <summary>
	/// Each step-up identifier is a static read-only property rather than a const field, so the
	/// value is fetched through a getter at run time. It cannot serve as a case label in a switch
	/// or as an attribute argument, so compare it with if/else or map it through a dictionary
	/// instead. The class has no instance members, so creating an instance gains nothing.
	/// </summary>
	public sealed class eGachaStepupTable
	{
		/// <summary>
		/// Zero is taken by NULL, so no named step-up entry in this class has the value 0, and an
		/// int left at its default reads as this marker.
		/// </summary>
		public static int NULL{ get{return 0;} }
		/// <summary>
		/// Values sit one above the name suffix: GACHA_STEPUP_000 gives 1, GACHA_STEPUP_010 gives
		/// 11, so value = suffix + 1. Keep this offset in mind when turning a number back into a
		/// name.
		/// </summary>
		public static int GACHA_STEPUP_000{ get{return 1;} }
		/// <summary>
		/// Each entry is one more than the one before, with no gaps, so the named values cover 1
		/// through 85 without holes.
		/// </summary>
		public static int GACHA_STEPUP_001{ get{return 2;} }
		public static int GACHA_STEPUP_002{ get{return 3;} }
		public static int GACHA_STEPUP_003{ get{return 4;} }
		public static int GACHA_STEPUP_004{ get{return 5;} }
		public static int GACHA_STEPUP_005{ get{return 6;} }
		public static int GACHA_STEPUP_006{ get{return 7;} }
		public static int GACHA_STEPUP_007{ get{return 8;} }
		public static int GACHA_STEPUP_008{ get{return 9;} }
		public static int GACHA_STEPUP_009{ get{return 10;} }
		public static int GACHA_STEPUP_010{ get{return 11;} }
		public static int GACHA_STEPUP_011{ get{return 12;} }
		public static int GACHA_STEPUP_012{ get{return 13;} }
		public static int GACHA_STEPUP_013{ get{return 14;} }
		public static int GACHA_STEPUP_014{ get{return 15;} }
		public static int GACHA_STEPUP_015{ get{return 16;} }
		public static int GACHA_STEPUP_016{ get{return 17;} }
		public static int GACHA_STEPUP_017{ get{return 18;} }
		public static int GACHA_STEPUP_018{ get{return 19;} }
		public static int GACHA_STEPUP_019{ get{return 20;} }
		public static int GACHA_STEPUP_020{ get{return 21;} }
		public static int GACHA_STEPUP_021{ get{return 22;} }
		public static int GACHA_STEPUP_022{ get{return 23;} }
		public static int GACHA_STEPUP_023{ get{return 24;} }
		public static int GACHA_STEPUP_024{ get{return 25;} }
		public static int GACHA_STEPUP_025{ get{return 26;} }
		public static int GACHA_STEPUP_026{ get{return 27;} }
		public static int GACHA_STEPUP_027{ get{return 28;} }
		public static int GACHA_STEPUP_028{ get{return 29;} }
		public static int GACHA_STEPUP_029{ get{return 30;} }
		public static int GACHA_STEPUP_030{ get{return 31;} }
		public static int GACHA_STEPUP_031{ get{return 32;} }
		public static int GACHA_STEPUP_032{ get{return 33;} }
		public static int GACHA_STEPUP_033{ get{return 34;} }
		public static int GACHA_STEPUP_034{ get{return 35;} }
		public static int GACHA_STEPUP_035{ get{return 36;} }
		public static int GACHA_STEPUP_036{ get{return 37;} }
		public static int GACHA_STEPUP_037{ get{return 38;} }
		public static int GACHA_STEPUP_038{ get{return 39;} }
		public static int GACHA_STEPUP_039{ get{return 40;} }
		public static int GACHA_STEPUP_040{ get{return 41;} }
		public static int GACHA_STEPUP_041{ get{return 42;} }
		public static int GACHA_STEPUP_042{ get{return 43;} }
		public static int GACHA_STEPUP_043{ get{return 44;} }
		public static int GACHA_STEPUP_044{ get{return 45;} }
		public static int GACHA_STEPUP_045{ get{return 46;} }
		public static int GACHA_STEPUP_046{ get{return 47;} }
		public static int GACHA_STEPUP_047{ get{return 48;} }
		public static int GACHA_STEPUP_048{ get{return 49;} }
		public static int GACHA_STEPUP_049{ get{return 50;} }
		public static int GACHA_STEPUP_050{ get{return 51;} }
		public static int GACHA_STEPUP_051{ get{return 52;} }
		public static int GACHA_STEPUP_052{ get{return 53;} }
		public static int GACHA_STEPUP_053{ get{return 54;} }
		public static int GACHA_STEPUP_054{ get{return 55;} }
		public static int GACHA_STEPUP_055{ get{return 56;} }
		public static int GACHA_STEPUP_056{ get{return 57;} }
		public static int GACHA_STEPUP_057{ get{return 58;} }
		public static int GACHA_STEPUP_058{ get{return 59;} }
		public static int GACHA_STEPUP_059{ get{return 60;} }
		public static int GACHA_STEPUP_060{ get{return 61;} }
		public static int GACHA_STEPUP_061{ get{return 62;} }
		public static int GACHA_STEPUP_062{ get{return 63;} }
		public static int GACHA_STEPUP_063{ get{return 64;} }
		public static int GACHA_STEPUP_064{ get{return 65;} }
		public static int GACHA_STEPUP_065{ get{return 66;} }
		public static int GACHA_STEPUP_066{ get{return 67;} }
		public static int GACHA_STEPUP_067{ get{return 68;} }
		public static int GACHA_STEPUP_068{ get{return 69;} }
		public static int GACHA_STEPUP_069{ get{return 70;} }
		public static int GACHA_STEPUP_070{ get{return 71;} }
		public static int GACHA_STEPUP_071{ get{return 72;} }
		public static int GACHA_STEPUP_072{ get{return 73;} }
		public static int GACHA_STEPUP_073{ get{return 74;} }
		public static int GACHA_STEPUP_074{ get{return 75;} }
		public static int GACHA_STEPUP_075{ get{return 76;} }
		public static int GACHA_STEPUP_076{ get{return 77;} }
		public static int GACHA_STEPUP_077{ get{return 78;} }
		public static int GACHA_STEPUP_078{ get{return 79;} }
		public static int GACHA_STEPUP_079{ get{return 80;} }
		public static int GACHA_STEPUP_080{ get{return 81;} }
		public static int GACHA_STEPUP_081{ get{return 82;} }
		public static int GACHA_STEPUP_082{ get{return 83;} }
		public static int GACHA_STEPUP_083{ get{return 84;} }
		/// <summary>
		/// Last named entry; its value 85 is exactly one below MAX.
		/// </summary>
		public static int GACHA_STEPUP_084{ get{return 85;} }
		/// <summary>
		/// MAX is 86, one past the last entry rather than a step-up of its own. A loop over every
		/// named entry runs from i = 1 while i &lt; MAX, which gives 85 passes. Counting NULL as
		/// well, the range 0 to MAX - 1 holds 86 values.
		/// </summary>
		public static int MAX{ get{return 86;} }
	}
}
