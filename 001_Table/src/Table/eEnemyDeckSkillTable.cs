/*
 * Gives names to the int values for enemy deck skill entries as static read-only properties, so
 * code can write ENEMYDECKSKILL_012 instead of the bare number 13. NULL is 0, and every
 * ENEMYDECKSKILL_nnn returns nnn plus one, covering 1 to 160 without gaps. MAX reports a count: it
 * comes from the EnemyDeckSkillTable.Data master parameter list when that list exists, and falls
 * back to 161 when it does not.
 */
namespace Table
{
	public sealed class eEnemyDeckSkillTable
	{
		/// <summary>
		/// The constructor is public, but every member is static, so an instance carries no data.
		/// </summary>
		public eEnemyDeckSkillTable(){}
   		/// <summary>
   		/// The value 0 goes to NULL rather than to a numbered name, which pushes every numbered
   		/// name up by one.
   		/// </summary>
   		public static int NULL {get{return 0;}}
   		/// <summary>
   		/// Suffix 000 maps to 1, and the rule value = suffix + 1 holds for every line below;
   		/// ENEMYDECKSKILL_050, for example, is 51.
   		/// </summary>
   		public static int ENEMYDECKSKILL_000 {get{return 1;}}
   		/// <summary>
   		/// These are get-only properties, not const fields, so they cannot serve as switch case
   		/// labels or attribute arguments. Comparisons must use if chains or a computed lookup.
   		/// </summary>
   		public static int ENEMYDECKSKILL_001 {get{return 2;}}
   		public static int ENEMYDECKSKILL_002 {get{return 3;}}
   		public static int ENEMYDECKSKILL_003 {get{return 4;}}
   		public static int ENEMYDECKSKILL_004 {get{return 5;}}
   		public static int ENEMYDECKSKILL_005 {get{return 6;}}
   		public static int ENEMYDECKSKILL_006 {get{return 7;}}
   		public static int ENEMYDECKSKILL_007 {get{return 8;}}
   		public static int ENEMYDECKSKILL_008 {get{return 9;}}
   		/// <summary>
   		/// ENEMYDECKSKILL_009 returns 10, so the value gains a second digit one name before the
   		/// suffix does.
   		/// </summary>
   		public static int ENEMYDECKSKILL_009 {get{return 10;}}
   		public static int ENEMYDECKSKILL_010 {get{return 11;}}
   		public static int ENEMYDECKSKILL_011 {get{return 12;}}
   		public static int ENEMYDECKSKILL_012 {get{return 13;}}
   		public static int ENEMYDECKSKILL_013 {get{return 14;}}
   		public static int ENEMYDECKSKILL_014 {get{return 15;}}
   		public static int ENEMYDECKSKILL_015 {get{return 16;}}
   		public static int ENEMYDECKSKILL_016 {get{return 17;}}
   		public static int ENEMYDECKSKILL_017 {get{return 18;}}
   		public static int ENEMYDECKSKILL_018 {get{return 19;}}
   		public static int ENEMYDECKSKILL_019 {get{return 20;}}
   		public static int ENEMYDECKSKILL_020 {get{return 21;}}
   		public static int ENEMYDECKSKILL_021 {get{return 22;}}
   		public static int ENEMYDECKSKILL_022 {get{return 23;}}
   		public static int ENEMYDECKSKILL_023 {get{return 24;}}
   		public static int ENEMYDECKSKILL_024 {get{return 25;}}
   		public static int ENEMYDECKSKILL_025 {get{return 26;}}
   		public static int ENEMYDECKSKILL_026 {get{return 27;}}
   		public static int ENEMYDECKSKILL_027 {get{return 28;}}
   		/// <summary>
   		/// The suffix reads in decimal: 028 gives 29. The leading zeros only pad the name to three
   		/// digits.
   		/// </summary>
   		public static int ENEMYDECKSKILL_028 {get{return 29;}}
   		public static int ENEMYDECKSKILL_029 {get{return 30;}}
   		public static int ENEMYDECKSKILL_030 {get{return 31;}}
   		public static int ENEMYDECKSKILL_031 {get{return 32;}}
   		public static int ENEMYDECKSKILL_032 {get{return 33;}}
   		public static int ENEMYDECKSKILL_033 {get{return 34;}}
   		public static int ENEMYDECKSKILL_034 {get{return 35;}}
   		public static int ENEMYDECKSKILL_035 {get{return 36;}}
   		public static int ENEMYDECKSKILL_036 {get{return 37;}}
   		public static int ENEMYDECKSKILL_037 {get{return 38;}}
   		public static int ENEMYDECKSKILL_038 {get{return 39;}}
   		public static int ENEMYDECKSKILL_039 {get{return 40;}}
   		public static int ENEMYDECKSKILL_040 {get{return 41;}}
   		public static int ENEMYDECKSKILL_041 {get{return 42;}}
   		public static int ENEMYDECKSKILL_042 {get{return 43;}}
   		public static int ENEMYDECKSKILL_043 {get{return 44;}}
   		public static int ENEMYDECKSKILL_044 {get{return 45;}}
   		public static int ENEMYDECKSKILL_045 {get{return 46;}}
   		public static int ENEMYDECKSKILL_046 {get{return 47;}}
   		public static int ENEMYDECKSKILL_047 {get{return 48;}}
   		public static int ENEMYDECKSKILL_048 {get{return 49;}}
   		public static int ENEMYDECKSKILL_049 {get{return 50;}}
   		public static int ENEMYDECKSKILL_050 {get{return 51;}}
   		public static int ENEMYDECKSKILL_051 {get{return 52;}}
   		public static int ENEMYDECKSKILL_052 {get{return 53;}}
   		public static int ENEMYDECKSKILL_053 {get{return 54;}}
   		public static int ENEMYDECKSKILL_054 {get{return 55;}}
   		public static int ENEMYDECKSKILL_055 {get{return 56;}}
   		public static int ENEMYDECKSKILL_056 {get{return 57;}}
   		public static int ENEMYDECKSKILL_057 {get{return 58;}}
   		public static int ENEMYDECKSKILL_058 {get{return 59;}}
   		public static int ENEMYDECKSKILL_059 {get{return 60;}}
   		public static int ENEMYDECKSKILL_060 {get{return 61;}}
   		public static int ENEMYDECKSKILL_061 {get{return 62;}}
   		public static int ENEMYDECKSKILL_062 {get{return 63;}}
   		public static int ENEMYDECKSKILL_063 {get{return 64;}}
   		public static int ENEMYDECKSKILL_064 {get{return 65;}}
   		public static int ENEMYDECKSKILL_065 {get{return 66;}}
   		public static int ENEMYDECKSKILL_066 {get{return 67;}}
   		public static int ENEMYDECKSKILL_067 {get{return 68;}}
   		public static int ENEMYDECKSKILL_068 {get{return 69;}}
   		public static int ENEMYDECKSKILL_069 {get{return 70;}}
   		public static int ENEMYDECKSKILL_070 {get{return 71;}}
   		public static int ENEMYDECKSKILL_071 {get{return 72;}}
   		public static int ENEMYDECKSKILL_072 {get{return 73;}}
   		public static int ENEMYDECKSKILL_073 {get{return 74;}}
   		public static int ENEMYDECKSKILL_074 {get{return 75;}}
   		public static int ENEMYDECKSKILL_075 {get{return 76;}}
   		public static int ENEMYDECKSKILL_076 {get{return 77;}}
   		public static int ENEMYDECKSKILL_077 {get{return 78;}}
   		public static int ENEMYDECKSKILL_078 {get{return 79;}}
   		public static int ENEMYDECKSKILL_079 {get{return 80;}}
   		public static int ENEMYDECKSKILL_080 {get{return 81;}}
   		public static int ENEMYDECKSKILL_081 {get{return 82;}}
   		public static int ENEMYDECKSKILL_082 {get{return 83;}}
   		public static int ENEMYDECKSKILL_083 {get{return 84;}}
   		public static int ENEMYDECKSKILL_084 {get{return 85;}}
   		public static int ENEMYDECKSKILL_085 {get{return 86;}}
   		public static int ENEMYDECKSKILL_086 {get{return 87;}}
   		public static int ENEMYDECKSKILL_087 {get{return 88;}}
   		public static int ENEMYDECKSKILL_088 {get{return 89;}}
   		public static int ENEMYDECKSKILL_089 {get{return 90;}}
   		public static int ENEMYDECKSKILL_090 {get{return 91;}}
   		public static int ENEMYDECKSKILL_091 {get{return 92;}}
   		public static int ENEMYDECKSKILL_092 {get{return 93;}}
   		public static int ENEMYDECKSKILL_093 {get{return 94;}}
   		public static int ENEMYDECKSKILL_094 {get{return 95;}}
   		public static int ENEMYDECKSKILL_095 {get{return 96;}}
   		public static int ENEMYDECKSKILL_096 {get{return 97;}}
   		public static int ENEMYDECKSKILL_097 {get{return 98;}}
   		public static int ENEMYDECKSKILL_098 {get{return 99;}}
   		/// <summary>
   		/// ENEMYDECKSKILL_099 returns 100, and the next name, ENEMYDECKSKILL_100, returns 101. The
   		/// suffix keeps three digits through 159.
   		/// </summary>
   		public static int ENEMYDECKSKILL_099 {get{return 100;}}
   		public static int ENEMYDECKSKILL_100 {get{return 101;}}
   		public static int ENEMYDECKSKILL_101 {get{return 102;}}
   		public static int ENEMYDECKSKILL_102 {get{return 103;}}
   		public static int ENEMYDECKSKILL_103 {get{return 104;}}
   		public static int ENEMYDECKSKILL_104 {get{return 105;}}
   		public static int ENEMYDECKSKILL_105 {get{return 106;}}
   		public static int ENEMYDECKSKILL_106 {get{return 107;}}
   		public static int ENEMYDECKSKILL_107 {get{return 108;}}
   		public static int ENEMYDECKSKILL_108 {get{return 109;}}
   		public static int ENEMYDECKSKILL_109 {get{return 110;}}
   		public static int ENEMYDECKSKILL_110 {get{return 111;}}
   		public static int ENEMYDECKSKILL_111 {get{return 112;}}
   		public static int ENEMYDECKSKILL_112 {get{return 113;}}
   		public static int ENEMYDECKSKILL_113 {get{return 114;}}
   		public static int ENEMYDECKSKILL_114 {get{return 115;}}
   		public static int ENEMYDECKSKILL_115 {get{return 116;}}
   		public static int ENEMYDECKSKILL_116 {get{return 117;}}
   		public static int ENEMYDECKSKILL_117 {get{return 118;}}
   		public static int ENEMYDECKSKILL_118 {get{return 119;}}
   		public static int ENEMYDECKSKILL_119 {get{return 120;}}
   		public static int ENEMYDECKSKILL_120 {get{return 121;}}
   		public static int ENEMYDECKSKILL_121 {get{return 122;}}
   		public static int ENEMYDECKSKILL_122 {get{return 123;}}
   		public static int ENEMYDECKSKILL_123 {get{return 124;}}
   		public static int ENEMYDECKSKILL_124 {get{return 125;}}
   		public static int ENEMYDECKSKILL_125 {get{return 126;}}
   		public static int ENEMYDECKSKILL_126 {get{return 127;}}
   		public static int ENEMYDECKSKILL_127 {get{return 128;}}
   		public static int ENEMYDECKSKILL_128 {get{return 129;}}
   		public static int ENEMYDECKSKILL_129 {get{return 130;}}
   		public static int ENEMYDECKSKILL_130 {get{return 131;}}
   		public static int ENEMYDECKSKILL_131 {get{return 132;}}
   		public static int ENEMYDECKSKILL_132 {get{return 133;}}
   		public static int ENEMYDECKSKILL_133 {get{return 134;}}
   		public static int ENEMYDECKSKILL_134 {get{return 135;}}
   		public static int ENEMYDECKSKILL_135 {get{return 136;}}
   		public static int ENEMYDECKSKILL_136 {get{return 137;}}
   		public static int ENEMYDECKSKILL_137 {get{return 138;}}
   		public static int ENEMYDECKSKILL_138 {get{return 139;}}
   		public static int ENEMYDECKSKILL_139 {get{return 140;}}
   		public static int ENEMYDECKSKILL_140 {get{return 141;}}
   		public static int ENEMYDECKSKILL_141 {get{return 142;}}
   		public static int ENEMYDECKSKILL_142 {get{return 143;}}
   		public static int ENEMYDECKSKILL_143 {get{return 144;}}
   		public static int ENEMYDECKSKILL_144 {get{return 145;}}
   		public static int ENEMYDECKSKILL_145 {get{return 146;}}
   		public static int ENEMYDECKSKILL_146 {get{return 147;}}
   		public static int ENEMYDECKSKILL_147 {get{return 148;}}
   		public static int ENEMYDECKSKILL_148 {get{return 149;}}
   		public static int ENEMYDECKSKILL_149 {get{return 150;}}
   		public static int ENEMYDECKSKILL_150 {get{return 151;}}
   		public static int ENEMYDECKSKILL_151 {get{return 152;}}
   		public static int ENEMYDECKSKILL_152 {get{return 153;}}
   		public static int ENEMYDECKSKILL_153 {get{return 154;}}
   		public static int ENEMYDECKSKILL_154 {get{return 155;}}
   		public static int ENEMYDECKSKILL_155 {get{return 156;}}
   		public static int ENEMYDECKSKILL_156 {get{return 157;}}
   		public static int ENEMYDECKSKILL_157 {get{return 158;}}
   		public static int ENEMYDECKSKILL_158 {get{return 159;}}
   		/// <summary>
   		/// This is the last named value, 160. A new name would take 161, and the fallback in MAX
   		/// would then need to rise to 162 so the two stay in step.
   		/// </summary>
   		public static int ENEMYDECKSKILL_159 {get{return 160;}}
   		/// <summary>
   		/// Looks the master parameter list up on every read rather than caching it. When the list
   		/// exists, its VirtualCount wins, so a list reporting 170 yields 170 even though the names
   		/// stop at 160. The same VirtualCount bounds the loop in
   		/// EnemyDeckSkillTable.CopyFromGDMaster, so MAX equals the number of rows that method
   		/// builds when it runs to the end. The fallback 161 counts the values 0 through 160.
   		/// </summary>
   		public static int MAX {get{int r=0;gdMasterParamList pList=gdMasterData.GetParamList<EnemyDeckSkillTable.Data>();if(pList==null){r=161;}else{r=pList.VirtualCount();}return r;}} 
	}
}
