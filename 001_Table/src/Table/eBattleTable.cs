/*
 * Maps named battle-table entries to consecutive integer ids and gives a MAX bound for them. Each
 * named entry is a static read-only property that returns a fixed literal, so the values form one
 * unbroken run from 0 through 296 with no duplicates. MAX is the only member that reads outside
 * state. It asks gdMasterData for the BattleTable.Data parameter list and reports that list's
 * VirtualCount. When no list comes back it falls back to the hard-coded 297, so code that loops or
 * range-checks against MAX gets a value that depends on what GetParamList returns at the moment of
 * the call.
 */
namespace Table
{
	/// <summary>
	/// Holds only static members and is used through the type name. The ids are properties, not
	/// const fields, so they are evaluated at run time and cannot appear in switch case labels,
	/// attribute arguments or default parameter values, where C# requires compile-time constants.
	/// </summary>
	public sealed class eBattleTable
	{
        /// <summary>
        /// Id 0 is also default(int), so an int field or array slot that was never assigned
        /// compares equal to NULL. No named entry uses 0; the named entries start at 1.
        /// </summary>
        public static int NULL { get { return 0; } }
        /// <summary>
        /// Ids 1 through 4 go to the four entries that have no BATTLE_ prefix, ahead of the
        /// numbered run.
        /// </summary>
        public static int GROUND_ZERO_000 { get { return 1; } }
        /// <summary>
        /// Has its own id, 2, separate from GROUND_ZERO_000 (id 1), so a comparison against one of
        /// them never matches the other.
        /// </summary>
        public static int GROUND_ZERO_000_old { get { return 2; } }
        /// <summary>
        /// TUTORIAL_00 and TUTORIAL_01 take ids 3 and 4, directly before the numbered run begins.
        /// </summary>
        public static int TUTORIAL_00 { get { return 3; } }
        public static int TUTORIAL_01 { get { return 4; } }
        /// <summary>
        /// Numbered entries follow id = suffix + 5: BATTLE_000 is 5 and BATTLE_010 is 15. The
        /// offset of 5 covers NULL plus the four entries above, and converting between a suffix and
        /// an id needs that offset in both directions.
        /// </summary>
        public static int BATTLE_000 { get { return 5; } }
        public static int BATTLE_001 { get { return 6; } }
        public static int BATTLE_002 { get { return 7; } }
        public static int BATTLE_003 { get { return 8; } }
        public static int BATTLE_004 { get { return 9; } }
        public static int BATTLE_005 { get { return 10; } }
        public static int BATTLE_006 { get { return 11; } }
        public static int BATTLE_007 { get { return 12; } }
        public static int BATTLE_008 { get { return 13; } }
        public static int BATTLE_009 { get { return 14; } }
        public static int BATTLE_010 { get { return 15; } }
        public static int BATTLE_011 { get { return 16; } }
        public static int BATTLE_012 { get { return 17; } }
        public static int BATTLE_013 { get { return 18; } }
        public static int BATTLE_014 { get { return 19; } }
        public static int BATTLE_015 { get { return 20; } }
        public static int BATTLE_016 { get { return 21; } }
        public static int BATTLE_017 { get { return 22; } }
        public static int BATTLE_018 { get { return 23; } }
        public static int BATTLE_019 { get { return 24; } }
        public static int BATTLE_020 { get { return 25; } }
        public static int BATTLE_021 { get { return 26; } }
        public static int BATTLE_022 { get { return 27; } }
        public static int BATTLE_023 { get { return 28; } }
        public static int BATTLE_024 { get { return 29; } }
        public static int BATTLE_025 { get { return 30; } }
        public static int BATTLE_026 { get { return 31; } }
        public static int BATTLE_027 { get { return 32; } }
        public static int BATTLE_028 { get { return 33; } }
        public static int BATTLE_029 { get { return 34; } }
        public static int BATTLE_030 { get { return 35; } }
        public static int BATTLE_031 { get { return 36; } }
        public static int BATTLE_032 { get { return 37; } }
        public static int BATTLE_033 { get { return 38; } }
        public static int BATTLE_034 { get { return 39; } }
        public static int BATTLE_035 { get { return 40; } }
        public static int BATTLE_036 { get { return 41; } }
        public static int BATTLE_037 { get { return 42; } }
        public static int BATTLE_038 { get { return 43; } }
        public static int BATTLE_039 { get { return 44; } }
        public static int BATTLE_040 { get { return 45; } }
        public static int BATTLE_041 { get { return 46; } }
        public static int BATTLE_042 { get { return 47; } }
        public static int BATTLE_043 { get { return 48; } }
        public static int BATTLE_044 { get { return 49; } }
        public static int BATTLE_045 { get { return 50; } }
        public static int BATTLE_046 { get { return 51; } }
        public static int BATTLE_047 { get { return 52; } }
        public static int BATTLE_048 { get { return 53; } }
        public static int BATTLE_049 { get { return 54; } }
        /// <summary>
        /// Worked check of the offset rule: suffix 050 plus 5 gives 55.
        /// </summary>
        public static int BATTLE_050 { get { return 55; } }
        public static int BATTLE_051 { get { return 56; } }
        public static int BATTLE_052 { get { return 57; } }
        public static int BATTLE_053 { get { return 58; } }
        public static int BATTLE_054 { get { return 59; } }
        public static int BATTLE_055 { get { return 60; } }
        public static int BATTLE_056 { get { return 61; } }
        public static int BATTLE_057 { get { return 62; } }
        public static int BATTLE_058 { get { return 63; } }
        public static int BATTLE_059 { get { return 64; } }
        public static int BATTLE_060 { get { return 65; } }
        public static int BATTLE_061 { get { return 66; } }
        public static int BATTLE_062 { get { return 67; } }
        public static int BATTLE_063 { get { return 68; } }
        public static int BATTLE_064 { get { return 69; } }
        public static int BATTLE_065 { get { return 70; } }
        public static int BATTLE_066 { get { return 71; } }
        public static int BATTLE_067 { get { return 72; } }
        public static int BATTLE_068 { get { return 73; } }
        public static int BATTLE_069 { get { return 74; } }
        public static int BATTLE_070 { get { return 75; } }
        public static int BATTLE_071 { get { return 76; } }
        public static int BATTLE_072 { get { return 77; } }
        public static int BATTLE_073 { get { return 78; } }
        public static int BATTLE_074 { get { return 79; } }
        public static int BATTLE_075 { get { return 80; } }
        public static int BATTLE_076 { get { return 81; } }
        public static int BATTLE_077 { get { return 82; } }
        public static int BATTLE_078 { get { return 83; } }
        public static int BATTLE_079 { get { return 84; } }
        public static int BATTLE_080 { get { return 85; } }
        public static int BATTLE_081 { get { return 86; } }
        public static int BATTLE_082 { get { return 87; } }
        public static int BATTLE_083 { get { return 88; } }
        public static int BATTLE_084 { get { return 89; } }
        public static int BATTLE_085 { get { return 90; } }
        public static int BATTLE_086 { get { return 91; } }
        public static int BATTLE_087 { get { return 92; } }
        public static int BATTLE_088 { get { return 93; } }
        public static int BATTLE_089 { get { return 94; } }
        public static int BATTLE_090 { get { return 95; } }
        public static int BATTLE_091 { get { return 96; } }
        public static int BATTLE_092 { get { return 97; } }
        public static int BATTLE_093 { get { return 98; } }
        public static int BATTLE_094 { get { return 99; } }
        public static int BATTLE_095 { get { return 100; } }
        public static int BATTLE_096 { get { return 101; } }
        public static int BATTLE_097 { get { return 102; } }
        public static int BATTLE_098 { get { return 103; } }
        public static int BATTLE_099 { get { return 104; } }
        /// <summary>
        /// BATTLE_100 is 105. Three-digit suffixes keep the same +5 offset, so the run stays
        /// contiguous, with no gaps or reused values, across the hundreds.
        /// </summary>
        public static int BATTLE_100 { get { return 105; } }
        public static int BATTLE_101 { get { return 106; } }
        public static int BATTLE_102 { get { return 107; } }
        public static int BATTLE_103 { get { return 108; } }
        public static int BATTLE_104 { get { return 109; } }
        public static int BATTLE_105 { get { return 110; } }
        public static int BATTLE_106 { get { return 111; } }
        public static int BATTLE_107 { get { return 112; } }
        public static int BATTLE_108 { get { return 113; } }
        public static int BATTLE_109 { get { return 114; } }
        public static int BATTLE_110 { get { return 115; } }
        public static int BATTLE_111 { get { return 116; } }
        public static int BATTLE_112 { get { return 117; } }
        public static int BATTLE_113 { get { return 118; } }
        public static int BATTLE_114 { get { return 119; } }
        public static int BATTLE_115 { get { return 120; } }
        public static int BATTLE_116 { get { return 121; } }
        public static int BATTLE_117 { get { return 122; } }
        public static int BATTLE_118 { get { return 123; } }
        public static int BATTLE_119 { get { return 124; } }
        public static int BATTLE_120 { get { return 125; } }
        public static int BATTLE_121 { get { return 126; } }
        public static int BATTLE_122 { get { return 127; } }
        public static int BATTLE_123 { get { return 128; } }
        public static int BATTLE_124 { get { return 129; } }
        public static int BATTLE_125 { get { return 130; } }
        public static int BATTLE_126 { get { return 131; } }
        public static int BATTLE_127 { get { return 132; } }
        public static int BATTLE_128 { get { return 133; } }
        public static int BATTLE_129 { get { return 134; } }
        public static int BATTLE_130 { get { return 135; } }
        public static int BATTLE_131 { get { return 136; } }
        public static int BATTLE_132 { get { return 137; } }
        public static int BATTLE_133 { get { return 138; } }
        public static int BATTLE_134 { get { return 139; } }
        public static int BATTLE_135 { get { return 140; } }
        public static int BATTLE_136 { get { return 141; } }
        public static int BATTLE_137 { get { return 142; } }
        public static int BATTLE_138 { get { return 143; } }
        public static int BATTLE_139 { get { return 144; } }
        public static int BATTLE_140 { get { return 145; } }
        public static int BATTLE_141 { get { return 146; } }
        public static int BATTLE_142 { get { return 147; } }
        public static int BATTLE_143 { get { return 148; } }
        public static int BATTLE_144 { get { return 149; } }
        public static int BATTLE_145 { get { return 150; } }
        public static int BATTLE_146 { get { return 151; } }
        public static int BATTLE_147 { get { return 152; } }
        public static int BATTLE_148 { get { return 153; } }
        public static int BATTLE_149 { get { return 154; } }
        public static int BATTLE_150 { get { return 155; } }
        public static int BATTLE_151 { get { return 156; } }
        public static int BATTLE_152 { get { return 157; } }
        public static int BATTLE_153 { get { return 158; } }
        public static int BATTLE_154 { get { return 159; } }
        public static int BATTLE_155 { get { return 160; } }
        public static int BATTLE_156 { get { return 161; } }
        public static int BATTLE_157 { get { return 162; } }
        public static int BATTLE_158 { get { return 163; } }
        public static int BATTLE_159 { get { return 164; } }
        public static int BATTLE_160 { get { return 165; } }
        public static int BATTLE_161 { get { return 166; } }
        public static int BATTLE_162 { get { return 167; } }
        public static int BATTLE_163 { get { return 168; } }
        public static int BATTLE_164 { get { return 169; } }
        public static int BATTLE_165 { get { return 170; } }
        public static int BATTLE_166 { get { return 171; } }
        public static int BATTLE_167 { get { return 172; } }
        public static int BATTLE_168 { get { return 173; } }
        public static int BATTLE_169 { get { return 174; } }
        public static int BATTLE_170 { get { return 175; } }
        public static int BATTLE_171 { get { return 176; } }
        public static int BATTLE_172 { get { return 177; } }
        public static int BATTLE_173 { get { return 178; } }
        public static int BATTLE_174 { get { return 179; } }
        public static int BATTLE_175 { get { return 180; } }
        public static int BATTLE_176 { get { return 181; } }
        public static int BATTLE_177 { get { return 182; } }
        public static int BATTLE_178 { get { return 183; } }
        public static int BATTLE_179 { get { return 184; } }
        public static int BATTLE_180 { get { return 185; } }
        public static int BATTLE_181 { get { return 186; } }
        public static int BATTLE_182 { get { return 187; } }
        public static int BATTLE_183 { get { return 188; } }
        public static int BATTLE_184 { get { return 189; } }
        public static int BATTLE_185 { get { return 190; } }
        public static int BATTLE_186 { get { return 191; } }
        public static int BATTLE_187 { get { return 192; } }
        public static int BATTLE_188 { get { return 193; } }
        public static int BATTLE_189 { get { return 194; } }
        public static int BATTLE_190 { get { return 195; } }
        public static int BATTLE_191 { get { return 196; } }
        public static int BATTLE_192 { get { return 197; } }
        public static int BATTLE_193 { get { return 198; } }
        public static int BATTLE_194 { get { return 199; } }
        public static int BATTLE_195 { get { return 200; } }
        public static int BATTLE_196 { get { return 201; } }
        public static int BATTLE_197 { get { return 202; } }
        public static int BATTLE_198 { get { return 203; } }
        public static int BATTLE_199 { get { return 204; } }
        /// <summary>
        /// BATTLE_200 is 205, still suffix + 5. The rule holds unchanged to the last entry.
        /// </summary>
        public static int BATTLE_200 { get { return 205; } }
        public static int BATTLE_201 { get { return 206; } }
        public static int BATTLE_202 { get { return 207; } }
        public static int BATTLE_203 { get { return 208; } }
        public static int BATTLE_204 { get { return 209; } }
        public static int BATTLE_205 { get { return 210; } }
        public static int BATTLE_206 { get { return 211; } }
        public static int BATTLE_207 { get { return 212; } }
        public static int BATTLE_208 { get { return 213; } }
        public static int BATTLE_209 { get { return 214; } }
        public static int BATTLE_210 { get { return 215; } }
        public static int BATTLE_211 { get { return 216; } }
        public static int BATTLE_212 { get { return 217; } }
        public static int BATTLE_213 { get { return 218; } }
        public static int BATTLE_214 { get { return 219; } }
        public static int BATTLE_215 { get { return 220; } }
        public static int BATTLE_216 { get { return 221; } }
        public static int BATTLE_217 { get { return 222; } }
        public static int BATTLE_218 { get { return 223; } }
        public static int BATTLE_219 { get { return 224; } }
        public static int BATTLE_220 { get { return 225; } }
        public static int BATTLE_221 { get { return 226; } }
        public static int BATTLE_222 { get { return 227; } }
        public static int BATTLE_223 { get { return 228; } }
        public static int BATTLE_224 { get { return 229; } }
        public static int BATTLE_225 { get { return 230; } }
        public static int BATTLE_226 { get { return 231; } }
        public static int BATTLE_227 { get { return 232; } }
        public static int BATTLE_228 { get { return 233; } }
        public static int BATTLE_229 { get { return 234; } }
        public static int BATTLE_230 { get { return 235; } }
        public static int BATTLE_231 { get { return 236; } }
        public static int BATTLE_232 { get { return 237; } }
        public static int BATTLE_233 { get { return 238; } }
        public static int BATTLE_234 { get { return 239; } }
        public static int BATTLE_235 { get { return 240; } }
        public static int BATTLE_236 { get { return 241; } }
        public static int BATTLE_237 { get { return 242; } }
        public static int BATTLE_238 { get { return 243; } }
        public static int BATTLE_239 { get { return 244; } }
        public static int BATTLE_240 { get { return 245; } }
        public static int BATTLE_241 { get { return 246; } }
        public static int BATTLE_242 { get { return 247; } }
        public static int BATTLE_243 { get { return 248; } }
        public static int BATTLE_244 { get { return 249; } }
        public static int BATTLE_245 { get { return 250; } }
        public static int BATTLE_246 { get { return 251; } }
        public static int BATTLE_247 { get { return 252; } }
        public static int BATTLE_248 { get { return 253; } }
        public static int BATTLE_249 { get { return 254; } }
        /// <summary>
        /// BATTLE_250 is 255, the largest id that fits in a byte. From BATTLE_251 (256) onward, an
        /// id cast to byte wraps around, for example 256 becomes 0, which equals NULL.
        /// </summary>
        public static int BATTLE_250 { get { return 255; } }
        public static int BATTLE_251 { get { return 256; } }
        public static int BATTLE_252 { get { return 257; } }
        public static int BATTLE_253 { get { return 258; } }
        public static int BATTLE_254 { get { return 259; } }
        public static int BATTLE_255 { get { return 260; } }
        public static int BATTLE_256 { get { return 261; } }
        public static int BATTLE_257 { get { return 262; } }
        public static int BATTLE_258 { get { return 263; } }
        public static int BATTLE_259 { get { return 264; } }
        public static int BATTLE_260 { get { return 265; } }
        public static int BATTLE_261 { get { return 266; } }
        public static int BATTLE_262 { get { return 267; } }
        public static int BATTLE_263 { get { return 268; } }
        public static int BATTLE_264 { get { return 269; } }
        public static int BATTLE_265 { get { return 270; } }
        public static int BATTLE_266 { get { return 271; } }
        public static int BATTLE_267 { get { return 272; } }
        public static int BATTLE_268 { get { return 273; } }
        public static int BATTLE_269 { get { return 274; } }
        public static int BATTLE_270 { get { return 275; } }
        public static int BATTLE_271 { get { return 276; } }
        public static int BATTLE_272 { get { return 277; } }
        public static int BATTLE_273 { get { return 278; } }
        public static int BATTLE_274 { get { return 279; } }
        public static int BATTLE_275 { get { return 280; } }
        public static int BATTLE_276 { get { return 281; } }
        public static int BATTLE_277 { get { return 282; } }
        public static int BATTLE_278 { get { return 283; } }
        public static int BATTLE_279 { get { return 284; } }
        public static int BATTLE_280 { get { return 285; } }
        public static int BATTLE_281 { get { return 286; } }
        public static int BATTLE_282 { get { return 287; } }
        public static int BATTLE_283 { get { return 288; } }
        public static int BATTLE_284 { get { return 289; } }
        public static int BATTLE_285 { get { return 290; } }
        public static int BATTLE_286 { get { return 291; } }
        public static int BATTLE_287 { get { return 292; } }
        public static int BATTLE_288 { get { return 293; } }
        public static int BATTLE_289 { get { return 294; } }
        public static int BATTLE_290 { get { return 295; } }
        /// <summary>
        /// Last named id, 296. One more than this, 297, is the count of ids 0 through 296 and
        /// matches the fallback value in MAX.
        /// </summary>
        public static int BATTLE_291 { get { return 296; } }
        
		/// <summary>
		/// Upper bound for the ids, computed again on each access and never cached. It can
		/// therefore return a different value from one call to the next if the list that
		/// gdMasterData returns changes between them.
		/// </summary>
		public static int MAX
		{
			get
			{
				// Both branches below overwrite this value, so the initial 0 itself is never what
				// the getter returns.
				int result = 0;
				// Looks up the list by the BattleTable.Data type argument. Whenever a list exists,
				// that list, not the properties declared in this class, decides the count.
				gdMasterParamList paramList = gdMasterData.GetParamList<BattleTable.Data>();
				// Only a null list leads to the hard-coded count. Any non-null list, whatever it
				// holds, goes to the else branch.
				if (paramList == null)
				{
					// Fallback count: 297 equals BATTLE_291's id 296 plus 1, which is exactly the
					// ids 0 through 296 declared above. A loop from 0 while below MAX therefore
					// visits every named id once, including NULL.
					result = 297;
				}
				else
				{
					// Takes the count from the list, so the bound follows the data rather than the
					// named properties. If the reported count differs from 297, the range no
					// longer lines up with the named ids. For example, a count of 300 admits ids
					// 297 to 299, which have no property here, and a count of 200 excludes
					// BATTLE_195 (id 200) and every id after it.
					result = paramList.VirtualCount();
				}
				// The result is a count, not an id. With the exclusive bound, the largest id in
				// range is MAX minus 1, which is 296 in the fallback case.
				return result;
			}
		}
	}
}
