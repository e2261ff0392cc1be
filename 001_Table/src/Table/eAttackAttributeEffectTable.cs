/*
 * Gives fixed integer ids to attack-attribute-effect entries. NULL is 0, and each
 * ATTACKATTRIBUTEEFFECT_nnn getter returns nnn plus one. MAX is not fixed: it asks gdMasterData
 * for the parameter list of AttackAttributeEffectTable.Data, returns its VirtualCount, and falls
 * back to 98 only when that list is null. The ids are static properties rather than const fields,
 * so they cannot appear as case labels in a switch or as attribute arguments. Each read of MAX
 * queries the master data again instead of caching the count.
 */
using UnityEngine;
using Ionic.Zip;

namespace Table {
// 列挙型情報
public sealed class eAttackAttributeEffectTable {

	// Inner types
	//---------------------------------------------
	// get property of number.
	// undefined(no data,max nums > list nums),error,NULL id nums.
	public static int NULL { get { return 0; } }
	/// <summary>
	/// The first real id is 1 because 0 belongs to NULL; from here on, each value is the name's
	/// three-digit suffix read as decimal plus one, so _000 returns 1.
	/// </summary>
	public static int ATTACKATTRIBUTEEFFECT_000 { get { return 1; } }
	public static int ATTACKATTRIBUTEEFFECT_001 { get { return 2; } }
	public static int ATTACKATTRIBUTEEFFECT_002 { get { return 3; } }
	public static int ATTACKATTRIBUTEEFFECT_003 { get { return 4; } }
	public static int ATTACKATTRIBUTEEFFECT_004 { get { return 5; } }
	public static int ATTACKATTRIBUTEEFFECT_005 { get { return 6; } }
	public static int ATTACKATTRIBUTEEFFECT_006 { get { return 7; } }
	public static int ATTACKATTRIBUTEEFFECT_007 { get { return 8; } }
	public static int ATTACKATTRIBUTEEFFECT_008 { get { return 9; } }
	public static int ATTACKATTRIBUTEEFFECT_009 { get { return 10; } }
	/// <summary>
	/// _010 returns 11; the suffix is decimal, so no gap or jump appears where the digits roll
	/// over.
	/// </summary>
	public static int ATTACKATTRIBUTEEFFECT_010 { get { return 11; } }
	public static int ATTACKATTRIBUTEEFFECT_011 { get { return 12; } }
	public static int ATTACKATTRIBUTEEFFECT_012 { get { return 13; } }
	public static int ATTACKATTRIBUTEEFFECT_013 { get { return 14; } }
	public static int ATTACKATTRIBUTEEFFECT_014 { get { return 15; } }
	public static int ATTACKATTRIBUTEEFFECT_015 { get { return 16; } }
	public static int ATTACKATTRIBUTEEFFECT_016 { get { return 17; } }
	public static int ATTACKATTRIBUTEEFFECT_017 { get { return 18; } }
	public static int ATTACKATTRIBUTEEFFECT_018 { get { return 19; } }
	public static int ATTACKATTRIBUTEEFFECT_019 { get { return 20; } }
	/// <summary>
	/// _020 returns 21, following the same suffix plus one rule as every line in this block.
	/// </summary>
	public static int ATTACKATTRIBUTEEFFECT_020 { get { return 21; } }
	public static int ATTACKATTRIBUTEEFFECT_021 { get { return 22; } }
	public static int ATTACKATTRIBUTEEFFECT_022 { get { return 23; } }
	public static int ATTACKATTRIBUTEEFFECT_023 { get { return 24; } }
	public static int ATTACKATTRIBUTEEFFECT_024 { get { return 25; } }
	public static int ATTACKATTRIBUTEEFFECT_025 { get { return 26; } }
	public static int ATTACKATTRIBUTEEFFECT_026 { get { return 27; } }
	public static int ATTACKATTRIBUTEEFFECT_027 { get { return 28; } }
	public static int ATTACKATTRIBUTEEFFECT_028 { get { return 29; } }
	/// <summary>
	/// _029 returns 30, still one more than its suffix.
	/// </summary>
	public static int ATTACKATTRIBUTEEFFECT_029 { get { return 30; } }
	public static int ATTACKATTRIBUTEEFFECT_030 { get { return 31; } }
	public static int ATTACKATTRIBUTEEFFECT_031 { get { return 32; } }
	public static int ATTACKATTRIBUTEEFFECT_032 { get { return 33; } }
	public static int ATTACKATTRIBUTEEFFECT_033 { get { return 34; } }
	public static int ATTACKATTRIBUTEEFFECT_034 { get { return 35; } }
	public static int ATTACKATTRIBUTEEFFECT_035 { get { return 36; } }
	public static int ATTACKATTRIBUTEEFFECT_036 { get { return 37; } }
	public static int ATTACKATTRIBUTEEFFECT_037 { get { return 38; } }
	public static int ATTACKATTRIBUTEEFFECT_038 { get { return 39; } }
	public static int ATTACKATTRIBUTEEFFECT_039 { get { return 40; } }
	/// <summary>
	/// _040 returns 41; the id and the property name stay one apart throughout the list.
	/// </summary>
	public static int ATTACKATTRIBUTEEFFECT_040 { get { return 41; } }
	public static int ATTACKATTRIBUTEEFFECT_041 { get { return 42; } }
	public static int ATTACKATTRIBUTEEFFECT_042 { get { return 43; } }
	public static int ATTACKATTRIBUTEEFFECT_043 { get { return 44; } }
	public static int ATTACKATTRIBUTEEFFECT_044 { get { return 45; } }
	public static int ATTACKATTRIBUTEEFFECT_045 { get { return 46; } }
	public static int ATTACKATTRIBUTEEFFECT_046 { get { return 47; } }
	public static int ATTACKATTRIBUTEEFFECT_047 { get { return 48; } }
	public static int ATTACKATTRIBUTEEFFECT_048 { get { return 49; } }
	public static int ATTACKATTRIBUTEEFFECT_049 { get { return 50; } }
	/// <summary>
	/// _050 returns 51, halfway through the run of fixed ids.
	/// </summary>
	public static int ATTACKATTRIBUTEEFFECT_050 { get { return 51; } }
	public static int ATTACKATTRIBUTEEFFECT_051 { get { return 52; } }
	public static int ATTACKATTRIBUTEEFFECT_052 { get { return 53; } }
	public static int ATTACKATTRIBUTEEFFECT_053 { get { return 54; } }
	public static int ATTACKATTRIBUTEEFFECT_054 { get { return 55; } }
	public static int ATTACKATTRIBUTEEFFECT_055 { get { return 56; } }
	public static int ATTACKATTRIBUTEEFFECT_056 { get { return 57; } }
	public static int ATTACKATTRIBUTEEFFECT_057 { get { return 58; } }
	public static int ATTACKATTRIBUTEEFFECT_058 { get { return 59; } }
	public static int ATTACKATTRIBUTEEFFECT_059 { get { return 60; } }
	/// <summary>
	/// _060 returns 61; no two getters here return the same number.
	/// </summary>
	public static int ATTACKATTRIBUTEEFFECT_060 { get { return 61; } }
	public static int ATTACKATTRIBUTEEFFECT_061 { get { return 62; } }
	public static int ATTACKATTRIBUTEEFFECT_062 { get { return 63; } }
	public static int ATTACKATTRIBUTEEFFECT_063 { get { return 64; } }
	public static int ATTACKATTRIBUTEEFFECT_064 { get { return 65; } }
	public static int ATTACKATTRIBUTEEFFECT_065 { get { return 66; } }
	public static int ATTACKATTRIBUTEEFFECT_066 { get { return 67; } }
	public static int ATTACKATTRIBUTEEFFECT_067 { get { return 68; } }
	public static int ATTACKATTRIBUTEEFFECT_068 { get { return 69; } }
	public static int ATTACKATTRIBUTEEFFECT_069 { get { return 70; } }
	/// <summary>
	/// _070 returns 71, again the suffix plus one.
	/// </summary>
	public static int ATTACKATTRIBUTEEFFECT_070 { get { return 71; } }
	public static int ATTACKATTRIBUTEEFFECT_071 { get { return 72; } }
	public static int ATTACKATTRIBUTEEFFECT_072 { get { return 73; } }
	public static int ATTACKATTRIBUTEEFFECT_073 { get { return 74; } }
	public static int ATTACKATTRIBUTEEFFECT_074 { get { return 75; } }
	public static int ATTACKATTRIBUTEEFFECT_075 { get { return 76; } }
	public static int ATTACKATTRIBUTEEFFECT_076 { get { return 77; } }
	public static int ATTACKATTRIBUTEEFFECT_077 { get { return 78; } }
	public static int ATTACKATTRIBUTEEFFECT_078 { get { return 79; } }
	public static int ATTACKATTRIBUTEEFFECT_079 { get { return 80; } }
	/// <summary>
	/// _080 returns 81; adding an entry means adding the next suffix with the next id in sequence.
	/// </summary>
	public static int ATTACKATTRIBUTEEFFECT_080 { get { return 81; } }
	public static int ATTACKATTRIBUTEEFFECT_081 { get { return 82; } }
	public static int ATTACKATTRIBUTEEFFECT_082 { get { return 83; } }
	public static int ATTACKATTRIBUTEEFFECT_083 { get { return 84; } }
	public static int ATTACKATTRIBUTEEFFECT_084 { get { return 85; } }
	public static int ATTACKATTRIBUTEEFFECT_085 { get { return 86; } }
	public static int ATTACKATTRIBUTEEFFECT_086 { get { return 87; } }
	public static int ATTACKATTRIBUTEEFFECT_087 { get { return 88; } }
	public static int ATTACKATTRIBUTEEFFECT_088 { get { return 89; } }
	public static int ATTACKATTRIBUTEEFFECT_089 { get { return 90; } }
	/// <summary>
	/// _090 returns 91, following the same pattern.
	/// </summary>
	public static int ATTACKATTRIBUTEEFFECT_090 { get { return 91; } }
	public static int ATTACKATTRIBUTEEFFECT_091 { get { return 92; } }
	public static int ATTACKATTRIBUTEEFFECT_092 { get { return 93; } }
	public static int ATTACKATTRIBUTEEFFECT_093 { get { return 94; } }
	public static int ATTACKATTRIBUTEEFFECT_094 { get { return 95; } }
	public static int ATTACKATTRIBUTEEFFECT_095 { get { return 96; } }
	/// <summary>
	/// Last fixed id, 97; the 98 that MAX falls back to is one past it, so it equals the count of
	/// ids from 0 up.
	/// </summary>
	public static int ATTACKATTRIBUTEEFFECT_096 { get { return 97; } }
	// max get
	// if error value is 98.
	public static int MAX{
		// Reads the master parameter list on every access; no value is kept between calls.
		get{
			int nRet=0;
			gdMasterParamList tbl = gdMasterData.GetParamList<AttackAttributeEffectTable.Data>();
			// A null list, for example before the master data is loaded, gives 98, so loops
			// bounded by MAX still cover ids 0 to 97.
			if( tbl == null ){	nRet = 98; }
			else{ nRet = tbl.VirtualCount(); } // check virtual!
			return nRet;
		}
	}
}
}
