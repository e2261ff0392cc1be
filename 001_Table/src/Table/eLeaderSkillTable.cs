/*
 * Defines eLeaderSkillTable, a set of named integer ids exposed as static read-only properties.
 * Ids start at 1 with 0 reserved as NULL, and each LEADERSKILL_nnn maps to nnn plus one, up to
 * LEADERSKILL_159 = 160 with no gaps. MAX reports how many ids exist. It is taken from the master
 * data for LeaderSkillTable.Data when gdMasterData returns a list for it, and from a fixed count
 * of 161 otherwise. Callers compare stored ints against these properties, and loops use MAX as
 * their exclusive bound.
 */
using UnityEngine;
using UnityEngine.UI;


namespace Table {
/**
 * eLeaderSkillTable
 * 特殊処理の指定をintでする（Switchなど不能にするため
 * dbidを１オリジンにする( 0 不正値)
 **/
public sealed class eLeaderSkillTable 
{
	
	/// <summary>
	/// Because these are static properties rather than const fields, each read is a getter call,
	/// and none can appear in a constant expression such as a case label, attribute argument or
	/// default parameter value. NULL is 0, below every named id.
	/// </summary>
	public static int NULL { get{ return (int)0; } }
	/// <summary>
	/// The first named id is 1, not 0: LEADERSKILL_000 is 1, so an id used as a zero-based index
	/// lands one slot past its suffix number.
	/// </summary>
	public static int LEADERSKILL_000 { get{ return (int)1; } }
	public static int LEADERSKILL_001 { get{ return (int)2; } }
	public static int LEADERSKILL_002 { get{ return (int)3; } }
	public static int LEADERSKILL_003 { get{ return (int)4; } }
	public static int LEADERSKILL_004 { get{ return (int)5; } }
	public static int LEADERSKILL_005 { get{ return (int)6; } }
	public static int LEADERSKILL_006 { get{ return (int)7; } }
	public static int LEADERSKILL_007 { get{ return (int)8; } }
	public static int LEADERSKILL_008 { get{ return (int)9; } }
	/// <summary>
	/// Ten ids in, LEADERSKILL_009 is 10; the suffix-plus-one rule holds at every step.
	/// </summary>
	public static int LEADERSKILL_009 { get{ return (int)10; } }
	public static int LEADERSKILL_010 { get{ return (int)11; } }
	public static int LEADERSKILL_011 { get{ return (int)12; } }
	public static int LEADERSKILL_012 { get{ return (int)13; } }
	public static int LEADERSKILL_013 { get{ return (int)14; } }
	public static int LEADERSKILL_014 { get{ return (int)15; } }
	public static int LEADERSKILL_015 { get{ return (int)16; } }
	public static int LEADERSKILL_016 { get{ return (int)17; } }
	public static int LEADERSKILL_017 { get{ return (int)18; } }
	public static int LEADERSKILL_018 { get{ return (int)19; } }
	public static int LEADERSKILL_019 { get{ return (int)20; } }
	public static int LEADERSKILL_020 { get{ return (int)21; } }
	public static int LEADERSKILL_021 { get{ return (int)22; } }
	public static int LEADERSKILL_022 { get{ return (int)23; } }
	public static int LEADERSKILL_023 { get{ return (int)24; } }
	public static int LEADERSKILL_024 { get{ return (int)25; } }
	public static int LEADERSKILL_025 { get{ return (int)26; } }
	public static int LEADERSKILL_026 { get{ return (int)27; } }
	public static int LEADERSKILL_027 { get{ return (int)28; } }
	public static int LEADERSKILL_028 { get{ return (int)29; } }
	public static int LEADERSKILL_029 { get{ return (int)30; } }
	public static int LEADERSKILL_030 { get{ return (int)31; } }
	public static int LEADERSKILL_031 { get{ return (int)32; } }
	public static int LEADERSKILL_032 { get{ return (int)33; } }
	public static int LEADERSKILL_033 { get{ return (int)34; } }
	public static int LEADERSKILL_034 { get{ return (int)35; } }
	public static int LEADERSKILL_035 { get{ return (int)36; } }
	public static int LEADERSKILL_036 { get{ return (int)37; } }
	public static int LEADERSKILL_037 { get{ return (int)38; } }
	public static int LEADERSKILL_038 { get{ return (int)39; } }
	public static int LEADERSKILL_039 { get{ return (int)40; } }
	public static int LEADERSKILL_040 { get{ return (int)41; } }
	public static int LEADERSKILL_041 { get{ return (int)42; } }
	public static int LEADERSKILL_042 { get{ return (int)43; } }
	public static int LEADERSKILL_043 { get{ return (int)44; } }
	public static int LEADERSKILL_044 { get{ return (int)45; } }
	public static int LEADERSKILL_045 { get{ return (int)46; } }
	public static int LEADERSKILL_046 { get{ return (int)47; } }
	public static int LEADERSKILL_047 { get{ return (int)48; } }
	public static int LEADERSKILL_048 { get{ return (int)49; } }
	public static int LEADERSKILL_049 { get{ return (int)50; } }
	/// <summary>
	/// There are no gaps, so the named ids form the unbroken range 1 to 160; LEADERSKILL_050 here
	/// is 51.
	/// </summary>
	public static int LEADERSKILL_050 { get{ return (int)51; } }
	public static int LEADERSKILL_051 { get{ return (int)52; } }
	public static int LEADERSKILL_052 { get{ return (int)53; } }
	public static int LEADERSKILL_053 { get{ return (int)54; } }
	public static int LEADERSKILL_054 { get{ return (int)55; } }
	public static int LEADERSKILL_055 { get{ return (int)56; } }
	public static int LEADERSKILL_056 { get{ return (int)57; } }
	public static int LEADERSKILL_057 { get{ return (int)58; } }
	public static int LEADERSKILL_058 { get{ return (int)59; } }
	public static int LEADERSKILL_059 { get{ return (int)60; } }
	public static int LEADERSKILL_060 { get{ return (int)61; } }
	public static int LEADERSKILL_061 { get{ return (int)62; } }
	public static int LEADERSKILL_062 { get{ return (int)63; } }
	public static int LEADERSKILL_063 { get{ return (int)64; } }
	public static int LEADERSKILL_064 { get{ return (int)65; } }
	public static int LEADERSKILL_065 { get{ return (int)66; } }
	public static int LEADERSKILL_066 { get{ return (int)67; } }
	public static int LEADERSKILL_067 { get{ return (int)68; } }
	public static int LEADERSKILL_068 { get{ return (int)69; } }
	public static int LEADERSKILL_069 { get{ return (int)70; } }
	public static int LEADERSKILL_070 { get{ return (int)71; } }
	public static int LEADERSKILL_071 { get{ return (int)72; } }
	public static int LEADERSKILL_072 { get{ return (int)73; } }
	public static int LEADERSKILL_073 { get{ return (int)74; } }
	public static int LEADERSKILL_074 { get{ return (int)75; } }
	public static int LEADERSKILL_075 { get{ return (int)76; } }
	public static int LEADERSKILL_076 { get{ return (int)77; } }
	public static int LEADERSKILL_077 { get{ return (int)78; } }
	public static int LEADERSKILL_078 { get{ return (int)79; } }
	/// <summary>
	/// Every getter returns its int by value, so callers cannot change these ids; comparing a
	/// stored int with == works for each of them.
	/// </summary>
	public static int LEADERSKILL_079 { get{ return (int)80; } }
	public static int LEADERSKILL_080 { get{ return (int)81; } }
	public static int LEADERSKILL_081 { get{ return (int)82; } }
	public static int LEADERSKILL_082 { get{ return (int)83; } }
	public static int LEADERSKILL_083 { get{ return (int)84; } }
	public static int LEADERSKILL_084 { get{ return (int)85; } }
	public static int LEADERSKILL_085 { get{ return (int)86; } }
	public static int LEADERSKILL_086 { get{ return (int)87; } }
	public static int LEADERSKILL_087 { get{ return (int)88; } }
	public static int LEADERSKILL_088 { get{ return (int)89; } }
	public static int LEADERSKILL_089 { get{ return (int)90; } }
	public static int LEADERSKILL_090 { get{ return (int)91; } }
	public static int LEADERSKILL_091 { get{ return (int)92; } }
	public static int LEADERSKILL_092 { get{ return (int)93; } }
	public static int LEADERSKILL_093 { get{ return (int)94; } }
	public static int LEADERSKILL_094 { get{ return (int)95; } }
	public static int LEADERSKILL_095 { get{ return (int)96; } }
	public static int LEADERSKILL_096 { get{ return (int)97; } }
	public static int LEADERSKILL_097 { get{ return (int)98; } }
	public static int LEADERSKILL_098 { get{ return (int)99; } }
	/// <summary>
	/// Three-digit suffixes follow the same rule: LEADERSKILL_099 is 100 and LEADERSKILL_100 is
	/// 101.
	/// </summary>
	public static int LEADERSKILL_099 { get{ return (int)100; } }
	public static int LEADERSKILL_100 { get{ return (int)101; } }
	public static int LEADERSKILL_101 { get{ return (int)102; } }
	public static int LEADERSKILL_102 { get{ return (int)103; } }
	public static int LEADERSKILL_103 { get{ return (int)104; } }
	public static int LEADERSKILL_104 { get{ return (int)105; } }
	public static int LEADERSKILL_105 { get{ return (int)106; } }
	public static int LEADERSKILL_106 { get{ return (int)107; } }
	public static int LEADERSKILL_107 { get{ return (int)108; } }
	public static int LEADERSKILL_108 { get{ return (int)109; } }
	public static int LEADERSKILL_109 { get{ return (int)110; } }
	public static int LEADERSKILL_110 { get{ return (int)111; } }
	public static int LEADERSKILL_111 { get{ return (int)112; } }
	public static int LEADERSKILL_112 { get{ return (int)113; } }
	public static int LEADERSKILL_113 { get{ return (int)114; } }
	public static int LEADERSKILL_114 { get{ return (int)115; } }
	public static int LEADERSKILL_115 { get{ return (int)116; } }
	public static int LEADERSKILL_116 { get{ return (int)117; } }
	public static int LEADERSKILL_117 { get{ return (int)118; } }
	public static int LEADERSKILL_118 { get{ return (int)119; } }
	public static int LEADERSKILL_119 { get{ return (int)120; } }
	public static int LEADERSKILL_120 { get{ return (int)121; } }
	public static int LEADERSKILL_121 { get{ return (int)122; } }
	public static int LEADERSKILL_122 { get{ return (int)123; } }
	public static int LEADERSKILL_123 { get{ return (int)124; } }
	public static int LEADERSKILL_124 { get{ return (int)125; } }
	public static int LEADERSKILL_125 { get{ return (int)126; } }
	public static int LEADERSKILL_126 { get{ return (int)127; } }
	/// <summary>
	/// LEADERSKILL_127 is 128, the first value above sbyte's maximum of 127, so from here on the
	/// ids fit in short or int but not sbyte.
	/// </summary>
	public static int LEADERSKILL_127 { get{ return (int)128; } }
	public static int LEADERSKILL_128 { get{ return (int)129; } }
	public static int LEADERSKILL_129 { get{ return (int)130; } }
	public static int LEADERSKILL_130 { get{ return (int)131; } }
	public static int LEADERSKILL_131 { get{ return (int)132; } }
	public static int LEADERSKILL_132 { get{ return (int)133; } }
	public static int LEADERSKILL_133 { get{ return (int)134; } }
	public static int LEADERSKILL_134 { get{ return (int)135; } }
	public static int LEADERSKILL_135 { get{ return (int)136; } }
	public static int LEADERSKILL_136 { get{ return (int)137; } }
	public static int LEADERSKILL_137 { get{ return (int)138; } }
	public static int LEADERSKILL_138 { get{ return (int)139; } }
	/// <summary>
	/// LEADERSKILL_139 is 140; for any named id n the suffix is n - 1, which maps an id read from
	/// data back to its name.
	/// </summary>
	public static int LEADERSKILL_139 { get{ return (int)140; } }
	public static int LEADERSKILL_140 { get{ return (int)141; } }
	public static int LEADERSKILL_141 { get{ return (int)142; } }
	public static int LEADERSKILL_142 { get{ return (int)143; } }
	public static int LEADERSKILL_143 { get{ return (int)144; } }
	public static int LEADERSKILL_144 { get{ return (int)145; } }
	public static int LEADERSKILL_145 { get{ return (int)146; } }
	public static int LEADERSKILL_146 { get{ return (int)147; } }
	public static int LEADERSKILL_147 { get{ return (int)148; } }
	public static int LEADERSKILL_148 { get{ return (int)149; } }
	public static int LEADERSKILL_149 { get{ return (int)150; } }
	public static int LEADERSKILL_150 { get{ return (int)151; } }
	public static int LEADERSKILL_151 { get{ return (int)152; } }
	public static int LEADERSKILL_152 { get{ return (int)153; } }
	public static int LEADERSKILL_153 { get{ return (int)154; } }
	public static int LEADERSKILL_154 { get{ return (int)155; } }
	public static int LEADERSKILL_155 { get{ return (int)156; } }
	public static int LEADERSKILL_156 { get{ return (int)157; } }
	public static int LEADERSKILL_157 { get{ return (int)158; } }
	public static int LEADERSKILL_158 { get{ return (int)159; } }
	/// <summary>
	/// LEADERSKILL_159 is 160, the highest named id, and any id above it has no named property in
	/// this class.
	/// </summary>
	public static int LEADERSKILL_159 { get{ return (int)160; } }
	/// <summary>
	/// MAX is recomputed on each read, so a value read while GetParamList returns null (161) can
	/// differ from one read after the list is available (its VirtualCount).
	/// </summary>
	public static int MAX { 
		get { 
			int max = 1;
  			// A null result from gdMasterData.GetParamList selects the fixed fallback below.
  			var param = gdMasterData.GetParamList<Table.LeaderSkillTable.Data>();
			// The fallback 161 is the highest named id 160 plus one, so a loop from 0 while i <
			// MAX covers NULL and every named id. With master data present, VirtualCount decides
			// instead and need not equal 161.
			if ( null == param ) { max = 161; } else { max = param.VirtualCount(); }
			// MAX is a count, not an id: with the fallback, MAX itself (161) matches no named
			// property.
			return max; 
		} 
	}
}



} // Table
