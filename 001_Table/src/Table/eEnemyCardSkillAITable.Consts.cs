/*
 * Named integer indices for rows of the enemy card skill AI table, plus MAX, the row count. Each
 * ENEMYCSKILLAI_nnn returns nnn + 1 because NULL takes index 0. These indices line up with
 * position i in the list that EnemyCardSkillAITable.CopyFromGDMaster builds, where row i comes
 * from master index i. Every member is a static read-only property rather than a const. They
 * therefore cannot be reassigned, but they also cannot serve as switch case labels, which C#
 * requires to be constants. MAX is the only member that does work at runtime: it prefers the live
 * master count and falls back to a fixed number when master data is absent.
 */
namespace Table {
    /// <summary>
    /// ENEMY CARD SKILL AIのINDEXリスト
    /// </summary>
    public sealed class eEnemyCardSkillAITable {
        /// <summary>
        /// Index 0 is still a real position: Item(NULL) returns row 0 whenever the table has at
        /// least one row, not null.
        /// </summary>
        public static int NULL { get { return 0; } }
        /// <summary>
        /// Worked example: ENEMYCSKILLAI_000 returns 1, so
        /// Item(eEnemyCardSkillAITable.ENEMYCSKILLAI_000) reads the second row, the one right after
        /// NULL.
        /// </summary>
        public static int ENEMYCSKILLAI_000 { get { return 1; } }
        public static int ENEMYCSKILLAI_001 { get { return 2; } }
        public static int ENEMYCSKILLAI_002 { get { return 3; } }
        public static int ENEMYCSKILLAI_003 { get { return 4; } }
        public static int ENEMYCSKILLAI_004 { get { return 5; } }
        public static int ENEMYCSKILLAI_005 { get { return 6; } }
        public static int ENEMYCSKILLAI_006 { get { return 7; } }
        public static int ENEMYCSKILLAI_007 { get { return 8; } }
        public static int ENEMYCSKILLAI_008 { get { return 9; } }
        public static int ENEMYCSKILLAI_009 { get { return 10; } }
        public static int ENEMYCSKILLAI_010 { get { return 11; } }
        public static int ENEMYCSKILLAI_011 { get { return 12; } }
        public static int ENEMYCSKILLAI_012 { get { return 13; } }
        public static int ENEMYCSKILLAI_013 { get { return 14; } }
        public static int ENEMYCSKILLAI_014 { get { return 15; } }
        public static int ENEMYCSKILLAI_015 { get { return 16; } }
        public static int ENEMYCSKILLAI_016 { get { return 17; } }
        public static int ENEMYCSKILLAI_017 { get { return 18; } }
        public static int ENEMYCSKILLAI_018 { get { return 19; } }
        public static int ENEMYCSKILLAI_019 { get { return 20; } }
        public static int ENEMYCSKILLAI_020 { get { return 21; } }
        public static int ENEMYCSKILLAI_021 { get { return 22; } }
        public static int ENEMYCSKILLAI_022 { get { return 23; } }
        public static int ENEMYCSKILLAI_023 { get { return 24; } }
        public static int ENEMYCSKILLAI_024 { get { return 25; } }
        public static int ENEMYCSKILLAI_025 { get { return 26; } }
        public static int ENEMYCSKILLAI_026 { get { return 27; } }
        public static int ENEMYCSKILLAI_027 { get { return 28; } }
        public static int ENEMYCSKILLAI_028 { get { return 29; } }
        public static int ENEMYCSKILLAI_029 { get { return 30; } }
        public static int ENEMYCSKILLAI_030 { get { return 31; } }
        public static int ENEMYCSKILLAI_031 { get { return 32; } }
        public static int ENEMYCSKILLAI_032 { get { return 33; } }
        public static int ENEMYCSKILLAI_033 { get { return 34; } }
        public static int ENEMYCSKILLAI_034 { get { return 35; } }
        public static int ENEMYCSKILLAI_035 { get { return 36; } }
        public static int ENEMYCSKILLAI_036 { get { return 37; } }
        public static int ENEMYCSKILLAI_037 { get { return 38; } }
        public static int ENEMYCSKILLAI_038 { get { return 39; } }
        public static int ENEMYCSKILLAI_039 { get { return 40; } }
        public static int ENEMYCSKILLAI_040 { get { return 41; } }
        public static int ENEMYCSKILLAI_041 { get { return 42; } }
        public static int ENEMYCSKILLAI_042 { get { return 43; } }
        public static int ENEMYCSKILLAI_043 { get { return 44; } }
        public static int ENEMYCSKILLAI_044 { get { return 45; } }
        public static int ENEMYCSKILLAI_045 { get { return 46; } }
        /// <summary>
        /// The offset of one holds all the way down: suffix 046 maps to index 47.
        /// </summary>
        public static int ENEMYCSKILLAI_046 { get { return 47; } }
        public static int ENEMYCSKILLAI_047 { get { return 48; } }
        public static int ENEMYCSKILLAI_048 { get { return 49; } }
        public static int ENEMYCSKILLAI_049 { get { return 50; } }
        public static int ENEMYCSKILLAI_050 { get { return 51; } }
        public static int ENEMYCSKILLAI_051 { get { return 52; } }
        public static int ENEMYCSKILLAI_052 { get { return 53; } }
        public static int ENEMYCSKILLAI_053 { get { return 54; } }
        public static int ENEMYCSKILLAI_054 { get { return 55; } }
        public static int ENEMYCSKILLAI_055 { get { return 56; } }
        public static int ENEMYCSKILLAI_056 { get { return 57; } }
        public static int ENEMYCSKILLAI_057 { get { return 58; } }
        public static int ENEMYCSKILLAI_058 { get { return 59; } }
        public static int ENEMYCSKILLAI_059 { get { return 60; } }
        public static int ENEMYCSKILLAI_060 { get { return 61; } }
        public static int ENEMYCSKILLAI_061 { get { return 62; } }
        public static int ENEMYCSKILLAI_062 { get { return 63; } }
        public static int ENEMYCSKILLAI_063 { get { return 64; } }
        public static int ENEMYCSKILLAI_064 { get { return 65; } }
        public static int ENEMYCSKILLAI_065 { get { return 66; } }
        public static int ENEMYCSKILLAI_066 { get { return 67; } }
        public static int ENEMYCSKILLAI_067 { get { return 68; } }
        public static int ENEMYCSKILLAI_068 { get { return 69; } }
        public static int ENEMYCSKILLAI_069 { get { return 70; } }
        public static int ENEMYCSKILLAI_070 { get { return 71; } }
        public static int ENEMYCSKILLAI_071 { get { return 72; } }
        public static int ENEMYCSKILLAI_072 { get { return 73; } }
        public static int ENEMYCSKILLAI_073 { get { return 74; } }
        public static int ENEMYCSKILLAI_074 { get { return 75; } }
        public static int ENEMYCSKILLAI_075 { get { return 76; } }
        public static int ENEMYCSKILLAI_076 { get { return 77; } }
        public static int ENEMYCSKILLAI_077 { get { return 78; } }
        public static int ENEMYCSKILLAI_078 { get { return 79; } }
        public static int ENEMYCSKILLAI_079 { get { return 80; } }
        public static int ENEMYCSKILLAI_080 { get { return 81; } }
        public static int ENEMYCSKILLAI_081 { get { return 82; } }
        public static int ENEMYCSKILLAI_082 { get { return 83; } }
        public static int ENEMYCSKILLAI_083 { get { return 84; } }
        public static int ENEMYCSKILLAI_084 { get { return 85; } }
        public static int ENEMYCSKILLAI_085 { get { return 86; } }
        public static int ENEMYCSKILLAI_086 { get { return 87; } }
        public static int ENEMYCSKILLAI_087 { get { return 88; } }
        public static int ENEMYCSKILLAI_088 { get { return 89; } }
        public static int ENEMYCSKILLAI_089 { get { return 90; } }
        public static int ENEMYCSKILLAI_090 { get { return 91; } }
        public static int ENEMYCSKILLAI_091 { get { return 92; } }
        public static int ENEMYCSKILLAI_092 { get { return 93; } }
        public static int ENEMYCSKILLAI_093 { get { return 94; } }
        public static int ENEMYCSKILLAI_094 { get { return 95; } }
        public static int ENEMYCSKILLAI_095 { get { return 96; } }
        public static int ENEMYCSKILLAI_096 { get { return 97; } }
        public static int ENEMYCSKILLAI_097 { get { return 98; } }
        public static int ENEMYCSKILLAI_098 { get { return 99; } }
        public static int ENEMYCSKILLAI_099 { get { return 100; } }
        /// <summary>
        /// Suffixes stay three digits past 099, and the offset is unchanged: 100 maps to 101.
        /// </summary>
        public static int ENEMYCSKILLAI_100 { get { return 101; } }
        public static int ENEMYCSKILLAI_101 { get { return 102; } }
        public static int ENEMYCSKILLAI_102 { get { return 103; } }
        public static int ENEMYCSKILLAI_103 { get { return 104; } }
        public static int ENEMYCSKILLAI_104 { get { return 105; } }
        public static int ENEMYCSKILLAI_105 { get { return 106; } }
        public static int ENEMYCSKILLAI_106 { get { return 107; } }
        public static int ENEMYCSKILLAI_107 { get { return 108; } }
        public static int ENEMYCSKILLAI_108 { get { return 109; } }
        public static int ENEMYCSKILLAI_109 { get { return 110; } }
        public static int ENEMYCSKILLAI_110 { get { return 111; } }
        public static int ENEMYCSKILLAI_111 { get { return 112; } }
        public static int ENEMYCSKILLAI_112 { get { return 113; } }
        public static int ENEMYCSKILLAI_113 { get { return 114; } }
        public static int ENEMYCSKILLAI_114 { get { return 115; } }
        public static int ENEMYCSKILLAI_115 { get { return 116; } }
        public static int ENEMYCSKILLAI_116 { get { return 117; } }
        public static int ENEMYCSKILLAI_117 { get { return 118; } }
        public static int ENEMYCSKILLAI_118 { get { return 119; } }
        public static int ENEMYCSKILLAI_119 { get { return 120; } }
        public static int ENEMYCSKILLAI_120 { get { return 121; } }
        public static int ENEMYCSKILLAI_121 { get { return 122; } }
        public static int ENEMYCSKILLAI_122 { get { return 123; } }
        public static int ENEMYCSKILLAI_123 { get { return 124; } }
        public static int ENEMYCSKILLAI_124 { get { return 125; } }
        public static int ENEMYCSKILLAI_125 { get { return 126; } }
        public static int ENEMYCSKILLAI_126 { get { return 127; } }
        public static int ENEMYCSKILLAI_127 { get { return 128; } }
        public static int ENEMYCSKILLAI_128 { get { return 129; } }
        public static int ENEMYCSKILLAI_129 { get { return 130; } }
        public static int ENEMYCSKILLAI_130 { get { return 131; } }
        public static int ENEMYCSKILLAI_131 { get { return 132; } }
        public static int ENEMYCSKILLAI_132 { get { return 133; } }
        public static int ENEMYCSKILLAI_133 { get { return 134; } }
        public static int ENEMYCSKILLAI_134 { get { return 135; } }
        public static int ENEMYCSKILLAI_135 { get { return 136; } }
        public static int ENEMYCSKILLAI_136 { get { return 137; } }
        public static int ENEMYCSKILLAI_137 { get { return 138; } }
        public static int ENEMYCSKILLAI_138 { get { return 139; } }
        public static int ENEMYCSKILLAI_139 { get { return 140; } }
        public static int ENEMYCSKILLAI_140 { get { return 141; } }
        public static int ENEMYCSKILLAI_141 { get { return 142; } }
        public static int ENEMYCSKILLAI_142 { get { return 143; } }
        public static int ENEMYCSKILLAI_143 { get { return 144; } }
        public static int ENEMYCSKILLAI_144 { get { return 145; } }
        public static int ENEMYCSKILLAI_145 { get { return 146; } }
        public static int ENEMYCSKILLAI_146 { get { return 147; } }
        public static int ENEMYCSKILLAI_147 { get { return 148; } }
        public static int ENEMYCSKILLAI_148 { get { return 149; } }
        /// <summary>
        /// Example in the middle of the range: suffix 149 maps to index 150, the 151st row counting
        /// NULL.
        /// </summary>
        public static int ENEMYCSKILLAI_149 { get { return 150; } }
        public static int ENEMYCSKILLAI_150 { get { return 151; } }
        public static int ENEMYCSKILLAI_151 { get { return 152; } }
        public static int ENEMYCSKILLAI_152 { get { return 153; } }
        public static int ENEMYCSKILLAI_153 { get { return 154; } }
        public static int ENEMYCSKILLAI_154 { get { return 155; } }
        public static int ENEMYCSKILLAI_155 { get { return 156; } }
        public static int ENEMYCSKILLAI_156 { get { return 157; } }
        public static int ENEMYCSKILLAI_157 { get { return 158; } }
        public static int ENEMYCSKILLAI_158 { get { return 159; } }
        public static int ENEMYCSKILLAI_159 { get { return 160; } }
        public static int ENEMYCSKILLAI_160 { get { return 161; } }
        public static int ENEMYCSKILLAI_161 { get { return 162; } }
        public static int ENEMYCSKILLAI_162 { get { return 163; } }
        public static int ENEMYCSKILLAI_163 { get { return 164; } }
        public static int ENEMYCSKILLAI_164 { get { return 165; } }
        public static int ENEMYCSKILLAI_165 { get { return 166; } }
        public static int ENEMYCSKILLAI_166 { get { return 167; } }
        public static int ENEMYCSKILLAI_167 { get { return 168; } }
        public static int ENEMYCSKILLAI_168 { get { return 169; } }
        public static int ENEMYCSKILLAI_169 { get { return 170; } }
        public static int ENEMYCSKILLAI_170 { get { return 171; } }
        public static int ENEMYCSKILLAI_171 { get { return 172; } }
        public static int ENEMYCSKILLAI_172 { get { return 173; } }
        public static int ENEMYCSKILLAI_173 { get { return 174; } }
        public static int ENEMYCSKILLAI_174 { get { return 175; } }
        public static int ENEMYCSKILLAI_175 { get { return 176; } }
        public static int ENEMYCSKILLAI_176 { get { return 177; } }
        public static int ENEMYCSKILLAI_177 { get { return 178; } }
        public static int ENEMYCSKILLAI_178 { get { return 179; } }
        public static int ENEMYCSKILLAI_179 { get { return 180; } }
        public static int ENEMYCSKILLAI_180 { get { return 181; } }
        public static int ENEMYCSKILLAI_181 { get { return 182; } }
        public static int ENEMYCSKILLAI_182 { get { return 183; } }
        public static int ENEMYCSKILLAI_183 { get { return 184; } }
        public static int ENEMYCSKILLAI_184 { get { return 185; } }
        public static int ENEMYCSKILLAI_185 { get { return 186; } }
        public static int ENEMYCSKILLAI_186 { get { return 187; } }
        public static int ENEMYCSKILLAI_187 { get { return 188; } }
        public static int ENEMYCSKILLAI_188 { get { return 189; } }
        public static int ENEMYCSKILLAI_189 { get { return 190; } }
        public static int ENEMYCSKILLAI_190 { get { return 191; } }
        public static int ENEMYCSKILLAI_191 { get { return 192; } }
        public static int ENEMYCSKILLAI_192 { get { return 193; } }
        public static int ENEMYCSKILLAI_193 { get { return 194; } }
        public static int ENEMYCSKILLAI_194 { get { return 195; } }
        public static int ENEMYCSKILLAI_195 { get { return 196; } }
        public static int ENEMYCSKILLAI_196 { get { return 197; } }
        public static int ENEMYCSKILLAI_197 { get { return 198; } }
        public static int ENEMYCSKILLAI_198 { get { return 199; } }
        public static int ENEMYCSKILLAI_199 { get { return 200; } }
        public static int ENEMYCSKILLAI_200 { get { return 201; } }
        public static int ENEMYCSKILLAI_201 { get { return 202; } }
        public static int ENEMYCSKILLAI_202 { get { return 203; } }
        public static int ENEMYCSKILLAI_203 { get { return 204; } }
        /// <summary>
        /// Highest named index, 205. With NULL, the names cover indices 0 through 205, which is 206
        /// positions. Rows beyond that can exist only when the master count is larger, and they are
        /// reachable by number only.
        /// </summary>
        public static int ENEMYCSKILLAI_204 { get { return 205; } }
        /// <summary>
        /// Computed on every read, so its value can change after master data is loaded or replaced.
        /// </summary>
        public static int MAX { 
            get {
                int count = 0;
                // Asks the master data for its parameter list of EnemyCardSkillAITable.Data, the
                // same source CopyFromGDMaster uses for its row count.
                gdMasterParamList gdMaster = gdMasterData.GetParamList<Table.EnemyCardSkillAITable.Data>();
                if (gdMaster == null) {
                    // Fallback when no master list is available: 206, exactly the number of
                    // indices named above (NULL plus 000 through 204).
                    count = 206;
                } else {
                    // With master data present, MAX equals the number of rows CopyFromGDMaster
                    // creates, so valid Item indices run from 0 to MAX-1 after that load.
                    count = gdMaster.VirtualCount();
                }
                return count;
            }
        } 
    }
}
