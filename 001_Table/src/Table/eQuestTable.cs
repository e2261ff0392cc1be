/*
 * Maps 533 names to the integers 0 through 532: NULL and QuestTable_000 through QuestTable_531,
 * one static read-only property each, plus a MAX property that reports a count. Every named getter
 * returns a fixed literal and keeps no state, so callers can read them in any order. Each name's
 * value is its zero-padded suffix plus one, and 0 is kept for NULL. MAX is the only member that
 * looks outside the class. It asks gdMasterData for the parameter list of QuestTable.Data and
 * returns that list's VirtualCount, or 533 when the list is null.
 */
namespace Table
{
	/// <summary>
	/// The class is sealed, so no subclass can add or hide members. Every member is static, so
	/// callers read values as eQuestTable.Name without creating an instance.
	/// </summary>
	public sealed class eQuestTable
	{
		#region 生定数出力
		/// <summary>
		/// Zero is reserved for NULL, which is also default(int). An int field or array slot that
		/// was never assigned therefore reads as NULL, and that is why the first named entry below
		/// starts at 1 rather than 0.
		/// </summary>
		public static int NULL { get { return 0; } }
		/// <summary>
		/// The first named entry takes 1 because each value is the three-digit suffix plus one, so
		/// QuestTable_000 gives 0 + 1 = 1. In reverse, a value v from 1 to 532 belongs to the name
		/// whose suffix is v - 1.
		/// </summary>
		public static int QuestTable_000 { get { return 1; } }
		/// <summary>
		/// QuestTable_001 gives 2, not 1. The one-step offset holds for every suffix, so code that
		/// treats the number in the name as the value will be off by one.
		/// </summary>
		public static int QuestTable_001 { get { return 2; } }
		public static int QuestTable_002 { get { return 3; } }
		public static int QuestTable_003 { get { return 4; } }
		public static int QuestTable_004 { get { return 5; } }
		public static int QuestTable_005 { get { return 6; } }
		public static int QuestTable_006 { get { return 7; } }
		public static int QuestTable_007 { get { return 8; } }
		public static int QuestTable_008 { get { return 9; } }
		/// <summary>
		/// A worked case of the suffix-plus-one rule: suffix 009 is 9, so the value is 10, the
		/// first two-digit value. The zero padding keeps the names sorting in the same order as
		/// their values.
		/// </summary>
		public static int QuestTable_009 { get { return 10; } }
		public static int QuestTable_010 { get { return 11; } }
		public static int QuestTable_011 { get { return 12; } }
		public static int QuestTable_012 { get { return 13; } }
		public static int QuestTable_013 { get { return 14; } }
		public static int QuestTable_014 { get { return 15; } }
		public static int QuestTable_015 { get { return 16; } }
		public static int QuestTable_016 { get { return 17; } }
		public static int QuestTable_017 { get { return 18; } }
		public static int QuestTable_018 { get { return 19; } }
		/// <summary>
		/// These are get-only properties, not const fields, so none of them is a compile-time
		/// constant. They cannot be used as switch case labels, attribute arguments or default
		/// parameter values, and each use compiles to a getter call that returns the literal at run
		/// time.
		/// </summary>
		public static int QuestTable_019 { get { return 20; } }
		public static int QuestTable_020 { get { return 21; } }
		public static int QuestTable_021 { get { return 22; } }
		public static int QuestTable_022 { get { return 23; } }
		public static int QuestTable_023 { get { return 24; } }
		public static int QuestTable_024 { get { return 25; } }
		public static int QuestTable_025 { get { return 26; } }
		public static int QuestTable_026 { get { return 27; } }
		public static int QuestTable_027 { get { return 28; } }
		public static int QuestTable_028 { get { return 29; } }
		public static int QuestTable_029 { get { return 30; } }
		public static int QuestTable_030 { get { return 31; } }
		public static int QuestTable_031 { get { return 32; } }
		public static int QuestTable_032 { get { return 33; } }
		public static int QuestTable_033 { get { return 34; } }
		public static int QuestTable_034 { get { return 35; } }
		public static int QuestTable_035 { get { return 36; } }
		public static int QuestTable_036 { get { return 37; } }
		public static int QuestTable_037 { get { return 38; } }
		public static int QuestTable_038 { get { return 39; } }
		public static int QuestTable_039 { get { return 40; } }
		public static int QuestTable_040 { get { return 41; } }
		public static int QuestTable_041 { get { return 42; } }
		public static int QuestTable_042 { get { return 43; } }
		public static int QuestTable_043 { get { return 44; } }
		public static int QuestTable_044 { get { return 45; } }
		public static int QuestTable_045 { get { return 46; } }
		public static int QuestTable_046 { get { return 47; } }
		public static int QuestTable_047 { get { return 48; } }
		public static int QuestTable_048 { get { return 49; } }
		/// <summary>
		/// Callers get the value through the getter rather than having it inlined as a const would
		/// be. A changed literal here therefore reaches already compiled callers without rebuilding
		/// them, while a const's value is copied into each caller at compile time.
		/// </summary>
		public static int QuestTable_049 { get { return 50; } }
		public static int QuestTable_050 { get { return 51; } }
		public static int QuestTable_051 { get { return 52; } }
		public static int QuestTable_052 { get { return 53; } }
		public static int QuestTable_053 { get { return 54; } }
		public static int QuestTable_054 { get { return 55; } }
		public static int QuestTable_055 { get { return 56; } }
		public static int QuestTable_056 { get { return 57; } }
		public static int QuestTable_057 { get { return 58; } }
		public static int QuestTable_058 { get { return 59; } }
		/// <summary>
		/// Each getter only returns a literal and touches no field, so reading these entries needs
		/// no shared state, no locking and cannot fail. Only MAX at the end does any work.
		/// </summary>
		public static int QuestTable_059 { get { return 60; } }
		public static int QuestTable_060 { get { return 61; } }
		public static int QuestTable_061 { get { return 62; } }
		public static int QuestTable_062 { get { return 63; } }
		public static int QuestTable_063 { get { return 64; } }
		public static int QuestTable_064 { get { return 65; } }
		public static int QuestTable_065 { get { return 66; } }
		public static int QuestTable_066 { get { return 67; } }
		public static int QuestTable_067 { get { return 68; } }
		public static int QuestTable_068 { get { return 69; } }
		public static int QuestTable_069 { get { return 70; } }
		public static int QuestTable_070 { get { return 71; } }
		public static int QuestTable_071 { get { return 72; } }
		public static int QuestTable_072 { get { return 73; } }
		public static int QuestTable_073 { get { return 74; } }
		public static int QuestTable_074 { get { return 75; } }
		public static int QuestTable_075 { get { return 76; } }
		public static int QuestTable_076 { get { return 77; } }
		public static int QuestTable_077 { get { return 78; } }
		public static int QuestTable_078 { get { return 79; } }
		public static int QuestTable_079 { get { return 80; } }
		public static int QuestTable_080 { get { return 81; } }
		public static int QuestTable_081 { get { return 82; } }
		public static int QuestTable_082 { get { return 83; } }
		public static int QuestTable_083 { get { return 84; } }
		public static int QuestTable_084 { get { return 85; } }
		public static int QuestTable_085 { get { return 86; } }
		public static int QuestTable_086 { get { return 87; } }
		public static int QuestTable_087 { get { return 88; } }
		public static int QuestTable_088 { get { return 89; } }
		public static int QuestTable_089 { get { return 90; } }
		public static int QuestTable_090 { get { return 91; } }
		public static int QuestTable_091 { get { return 92; } }
		public static int QuestTable_092 { get { return 93; } }
		public static int QuestTable_093 { get { return 94; } }
		public static int QuestTable_094 { get { return 95; } }
		public static int QuestTable_095 { get { return 96; } }
		public static int QuestTable_096 { get { return 97; } }
		public static int QuestTable_097 { get { return 98; } }
		public static int QuestTable_098 { get { return 99; } }
		/// <summary>
		/// Suffix 099 is 99, and adding one gives 100. The value reaches three digits one entry
		/// before the suffix does, which happens at QuestTable_100 on the next line.
		/// </summary>
		public static int QuestTable_099 { get { return 100; } }
		public static int QuestTable_100 { get { return 101; } }
		public static int QuestTable_101 { get { return 102; } }
		public static int QuestTable_102 { get { return 103; } }
		public static int QuestTable_103 { get { return 104; } }
		public static int QuestTable_104 { get { return 105; } }
		public static int QuestTable_105 { get { return 106; } }
		public static int QuestTable_106 { get { return 107; } }
		public static int QuestTable_107 { get { return 108; } }
		public static int QuestTable_108 { get { return 109; } }
		public static int QuestTable_109 { get { return 110; } }
		public static int QuestTable_110 { get { return 111; } }
		public static int QuestTable_111 { get { return 112; } }
		public static int QuestTable_112 { get { return 113; } }
		public static int QuestTable_113 { get { return 114; } }
		public static int QuestTable_114 { get { return 115; } }
		public static int QuestTable_115 { get { return 116; } }
		public static int QuestTable_116 { get { return 117; } }
		public static int QuestTable_117 { get { return 118; } }
		public static int QuestTable_118 { get { return 119; } }
		/// <summary>
		/// Differences between names carry over to their values. QuestTable_119 minus
		/// QuestTable_100 is 120 - 101 = 19, the same as 119 - 100, because both values share the
		/// same +1 offset.
		/// </summary>
		public static int QuestTable_119 { get { return 120; } }
		public static int QuestTable_120 { get { return 121; } }
		public static int QuestTable_121 { get { return 122; } }
		public static int QuestTable_122 { get { return 123; } }
		public static int QuestTable_123 { get { return 124; } }
		public static int QuestTable_124 { get { return 125; } }
		public static int QuestTable_125 { get { return 126; } }
		public static int QuestTable_126 { get { return 127; } }
		public static int QuestTable_127 { get { return 128; } }
		public static int QuestTable_128 { get { return 129; } }
		public static int QuestTable_129 { get { return 130; } }
		public static int QuestTable_130 { get { return 131; } }
		public static int QuestTable_131 { get { return 132; } }
		public static int QuestTable_132 { get { return 133; } }
		public static int QuestTable_133 { get { return 134; } }
		public static int QuestTable_134 { get { return 135; } }
		public static int QuestTable_135 { get { return 136; } }
		public static int QuestTable_136 { get { return 137; } }
		public static int QuestTable_137 { get { return 138; } }
		public static int QuestTable_138 { get { return 139; } }
		public static int QuestTable_139 { get { return 140; } }
		public static int QuestTable_140 { get { return 141; } }
		public static int QuestTable_141 { get { return 142; } }
		public static int QuestTable_142 { get { return 143; } }
		public static int QuestTable_143 { get { return 144; } }
		public static int QuestTable_144 { get { return 145; } }
		public static int QuestTable_145 { get { return 146; } }
		public static int QuestTable_146 { get { return 147; } }
		public static int QuestTable_147 { get { return 148; } }
		public static int QuestTable_148 { get { return 149; } }
		/// <summary>
		/// The values form one unbroken run with no gaps or repeats, each line one more than the
		/// line above. The value of any name can therefore be found by arithmetic on its suffix
		/// alone.
		/// </summary>
		public static int QuestTable_149 { get { return 150; } }
		public static int QuestTable_150 { get { return 151; } }
		public static int QuestTable_151 { get { return 152; } }
		public static int QuestTable_152 { get { return 153; } }
		public static int QuestTable_153 { get { return 154; } }
		public static int QuestTable_154 { get { return 155; } }
		public static int QuestTable_155 { get { return 156; } }
		public static int QuestTable_156 { get { return 157; } }
		public static int QuestTable_157 { get { return 158; } }
		public static int QuestTable_158 { get { return 159; } }
		public static int QuestTable_159 { get { return 160; } }
		public static int QuestTable_160 { get { return 161; } }
		public static int QuestTable_161 { get { return 162; } }
		public static int QuestTable_162 { get { return 163; } }
		public static int QuestTable_163 { get { return 164; } }
		public static int QuestTable_164 { get { return 165; } }
		public static int QuestTable_165 { get { return 166; } }
		public static int QuestTable_166 { get { return 167; } }
		public static int QuestTable_167 { get { return 168; } }
		public static int QuestTable_168 { get { return 169; } }
		public static int QuestTable_169 { get { return 170; } }
		public static int QuestTable_170 { get { return 171; } }
		public static int QuestTable_171 { get { return 172; } }
		public static int QuestTable_172 { get { return 173; } }
		public static int QuestTable_173 { get { return 174; } }
		public static int QuestTable_174 { get { return 175; } }
		public static int QuestTable_175 { get { return 176; } }
		public static int QuestTable_176 { get { return 177; } }
		public static int QuestTable_177 { get { return 178; } }
		public static int QuestTable_178 { get { return 179; } }
		public static int QuestTable_179 { get { return 180; } }
		public static int QuestTable_180 { get { return 181; } }
		public static int QuestTable_181 { get { return 182; } }
		public static int QuestTable_182 { get { return 183; } }
		public static int QuestTable_183 { get { return 184; } }
		public static int QuestTable_184 { get { return 185; } }
		public static int QuestTable_185 { get { return 186; } }
		public static int QuestTable_186 { get { return 187; } }
		public static int QuestTable_187 { get { return 188; } }
		public static int QuestTable_188 { get { return 189; } }
		public static int QuestTable_189 { get { return 190; } }
		public static int QuestTable_190 { get { return 191; } }
		public static int QuestTable_191 { get { return 192; } }
		public static int QuestTable_192 { get { return 193; } }
		public static int QuestTable_193 { get { return 194; } }
		public static int QuestTable_194 { get { return 195; } }
		public static int QuestTable_195 { get { return 196; } }
		public static int QuestTable_196 { get { return 197; } }
		public static int QuestTable_197 { get { return 198; } }
		public static int QuestTable_198 { get { return 199; } }
		/// <summary>
		/// Suffix 199 gives 200. Because the value is always one above the suffix, a name and its
		/// value never agree: a stored 199, for example, is QuestTable_198.
		/// </summary>
		public static int QuestTable_199 { get { return 200; } }
		public static int QuestTable_200 { get { return 201; } }
		public static int QuestTable_201 { get { return 202; } }
		public static int QuestTable_202 { get { return 203; } }
		public static int QuestTable_203 { get { return 204; } }
		public static int QuestTable_204 { get { return 205; } }
		public static int QuestTable_205 { get { return 206; } }
		public static int QuestTable_206 { get { return 207; } }
		public static int QuestTable_207 { get { return 208; } }
		public static int QuestTable_208 { get { return 209; } }
		public static int QuestTable_209 { get { return 210; } }
		public static int QuestTable_210 { get { return 211; } }
		public static int QuestTable_211 { get { return 212; } }
		public static int QuestTable_212 { get { return 213; } }
		public static int QuestTable_213 { get { return 214; } }
		public static int QuestTable_214 { get { return 215; } }
		public static int QuestTable_215 { get { return 216; } }
		public static int QuestTable_216 { get { return 217; } }
		public static int QuestTable_217 { get { return 218; } }
		public static int QuestTable_218 { get { return 219; } }
		public static int QuestTable_219 { get { return 220; } }
		public static int QuestTable_220 { get { return 221; } }
		public static int QuestTable_221 { get { return 222; } }
		public static int QuestTable_222 { get { return 223; } }
		public static int QuestTable_223 { get { return 224; } }
		public static int QuestTable_224 { get { return 225; } }
		public static int QuestTable_225 { get { return 226; } }
		public static int QuestTable_226 { get { return 227; } }
		public static int QuestTable_227 { get { return 228; } }
		public static int QuestTable_228 { get { return 229; } }
		public static int QuestTable_229 { get { return 230; } }
		public static int QuestTable_230 { get { return 231; } }
		public static int QuestTable_231 { get { return 232; } }
		public static int QuestTable_232 { get { return 233; } }
		public static int QuestTable_233 { get { return 234; } }
		public static int QuestTable_234 { get { return 235; } }
		public static int QuestTable_235 { get { return 236; } }
		public static int QuestTable_236 { get { return 237; } }
		public static int QuestTable_237 { get { return 238; } }
		public static int QuestTable_238 { get { return 239; } }
		public static int QuestTable_239 { get { return 240; } }
		public static int QuestTable_240 { get { return 241; } }
		public static int QuestTable_241 { get { return 242; } }
		public static int QuestTable_242 { get { return 243; } }
		public static int QuestTable_243 { get { return 244; } }
		public static int QuestTable_244 { get { return 245; } }
		public static int QuestTable_245 { get { return 246; } }
		public static int QuestTable_246 { get { return 247; } }
		public static int QuestTable_247 { get { return 248; } }
		public static int QuestTable_248 { get { return 249; } }
		/// <summary>
		/// Meaning is positional because the values are consecutive. Inserting a new name between
		/// two existing ones while keeping the run unbroken would move every later name up by one,
		/// and any integer already saved as 250 for QuestTable_249 would then name a different
		/// entry.
		/// </summary>
		public static int QuestTable_249 { get { return 250; } }
		public static int QuestTable_250 { get { return 251; } }
		public static int QuestTable_251 { get { return 252; } }
		public static int QuestTable_252 { get { return 253; } }
		public static int QuestTable_253 { get { return 254; } }
		public static int QuestTable_254 { get { return 255; } }
		public static int QuestTable_255 { get { return 256; } }
		public static int QuestTable_256 { get { return 257; } }
		public static int QuestTable_257 { get { return 258; } }
		public static int QuestTable_258 { get { return 259; } }
		public static int QuestTable_259 { get { return 260; } }
		public static int QuestTable_260 { get { return 261; } }
		public static int QuestTable_261 { get { return 262; } }
		public static int QuestTable_262 { get { return 263; } }
		public static int QuestTable_263 { get { return 264; } }
		public static int QuestTable_264 { get { return 265; } }
		public static int QuestTable_265 { get { return 266; } }
		public static int QuestTable_266 { get { return 267; } }
		public static int QuestTable_267 { get { return 268; } }
		public static int QuestTable_268 { get { return 269; } }
		public static int QuestTable_269 { get { return 270; } }
		public static int QuestTable_270 { get { return 271; } }
		public static int QuestTable_271 { get { return 272; } }
		public static int QuestTable_272 { get { return 273; } }
		public static int QuestTable_273 { get { return 274; } }
		public static int QuestTable_274 { get { return 275; } }
		public static int QuestTable_275 { get { return 276; } }
		public static int QuestTable_276 { get { return 277; } }
		public static int QuestTable_277 { get { return 278; } }
		public static int QuestTable_278 { get { return 279; } }
		public static int QuestTable_279 { get { return 280; } }
		public static int QuestTable_280 { get { return 281; } }
		public static int QuestTable_281 { get { return 282; } }
		public static int QuestTable_282 { get { return 283; } }
		public static int QuestTable_283 { get { return 284; } }
		public static int QuestTable_284 { get { return 285; } }
		public static int QuestTable_285 { get { return 286; } }
		public static int QuestTable_286 { get { return 287; } }
		public static int QuestTable_287 { get { return 288; } }
		public static int QuestTable_288 { get { return 289; } }
		public static int QuestTable_289 { get { return 290; } }
		public static int QuestTable_290 { get { return 291; } }
		public static int QuestTable_291 { get { return 292; } }
		public static int QuestTable_292 { get { return 293; } }
		public static int QuestTable_293 { get { return 294; } }
		public static int QuestTable_294 { get { return 295; } }
		public static int QuestTable_295 { get { return 296; } }
		public static int QuestTable_296 { get { return 297; } }
		public static int QuestTable_297 { get { return 298; } }
		public static int QuestTable_298 { get { return 299; } }
		/// <summary>
		/// The largest value, 532, exceeds 255, so these values do not fit in a byte. An unchecked
		/// cast to byte wraps them: QuestTable_299 (300) would become 300 - 256 = 44.
		/// </summary>
		public static int QuestTable_299 { get { return 300; } }
		public static int QuestTable_300 { get { return 301; } }
		public static int QuestTable_301 { get { return 302; } }
		public static int QuestTable_302 { get { return 303; } }
		public static int QuestTable_303 { get { return 304; } }
		public static int QuestTable_304 { get { return 305; } }
		public static int QuestTable_305 { get { return 306; } }
		public static int QuestTable_306 { get { return 307; } }
		public static int QuestTable_307 { get { return 308; } }
		public static int QuestTable_308 { get { return 309; } }
		public static int QuestTable_309 { get { return 310; } }
		public static int QuestTable_310 { get { return 311; } }
		public static int QuestTable_311 { get { return 312; } }
		public static int QuestTable_312 { get { return 313; } }
		public static int QuestTable_313 { get { return 314; } }
		public static int QuestTable_314 { get { return 315; } }
		public static int QuestTable_315 { get { return 316; } }
		public static int QuestTable_316 { get { return 317; } }
		public static int QuestTable_317 { get { return 318; } }
		public static int QuestTable_318 { get { return 319; } }
		public static int QuestTable_319 { get { return 320; } }
		public static int QuestTable_320 { get { return 321; } }
		public static int QuestTable_321 { get { return 322; } }
		public static int QuestTable_322 { get { return 323; } }
		public static int QuestTable_323 { get { return 324; } }
		public static int QuestTable_324 { get { return 325; } }
		public static int QuestTable_325 { get { return 326; } }
		public static int QuestTable_326 { get { return 327; } }
		public static int QuestTable_327 { get { return 328; } }
		public static int QuestTable_328 { get { return 329; } }
		public static int QuestTable_329 { get { return 330; } }
		public static int QuestTable_330 { get { return 331; } }
		public static int QuestTable_331 { get { return 332; } }
		public static int QuestTable_332 { get { return 333; } }
		public static int QuestTable_333 { get { return 334; } }
		public static int QuestTable_334 { get { return 335; } }
		public static int QuestTable_335 { get { return 336; } }
		public static int QuestTable_336 { get { return 337; } }
		public static int QuestTable_337 { get { return 338; } }
		public static int QuestTable_338 { get { return 339; } }
		public static int QuestTable_339 { get { return 340; } }
		public static int QuestTable_340 { get { return 341; } }
		public static int QuestTable_341 { get { return 342; } }
		public static int QuestTable_342 { get { return 343; } }
		public static int QuestTable_343 { get { return 344; } }
		public static int QuestTable_344 { get { return 345; } }
		public static int QuestTable_345 { get { return 346; } }
		public static int QuestTable_346 { get { return 347; } }
		public static int QuestTable_347 { get { return 348; } }
		public static int QuestTable_348 { get { return 349; } }
		/// <summary>
		/// QuestTable_349 gives 349 + 1 = 350. Reading the value back, 350 - 1 = 349 recovers the
		/// suffix, and this inverse works for any value from 1 to 532.
		/// </summary>
		public static int QuestTable_349 { get { return 350; } }
		public static int QuestTable_350 { get { return 351; } }
		public static int QuestTable_351 { get { return 352; } }
		public static int QuestTable_352 { get { return 353; } }
		public static int QuestTable_353 { get { return 354; } }
		public static int QuestTable_354 { get { return 355; } }
		public static int QuestTable_355 { get { return 356; } }
		public static int QuestTable_356 { get { return 357; } }
		public static int QuestTable_357 { get { return 358; } }
		public static int QuestTable_358 { get { return 359; } }
		public static int QuestTable_359 { get { return 360; } }
		public static int QuestTable_360 { get { return 361; } }
		public static int QuestTable_361 { get { return 362; } }
		public static int QuestTable_362 { get { return 363; } }
		public static int QuestTable_363 { get { return 364; } }
		public static int QuestTable_364 { get { return 365; } }
		public static int QuestTable_365 { get { return 366; } }
		public static int QuestTable_366 { get { return 367; } }
		public static int QuestTable_367 { get { return 368; } }
		public static int QuestTable_368 { get { return 369; } }
		public static int QuestTable_369 { get { return 370; } }
		public static int QuestTable_370 { get { return 371; } }
		public static int QuestTable_371 { get { return 372; } }
		public static int QuestTable_372 { get { return 373; } }
		public static int QuestTable_373 { get { return 374; } }
		public static int QuestTable_374 { get { return 375; } }
		public static int QuestTable_375 { get { return 376; } }
		public static int QuestTable_376 { get { return 377; } }
		public static int QuestTable_377 { get { return 378; } }
		public static int QuestTable_378 { get { return 379; } }
		public static int QuestTable_379 { get { return 380; } }
		public static int QuestTable_380 { get { return 381; } }
		public static int QuestTable_381 { get { return 382; } }
		public static int QuestTable_382 { get { return 383; } }
		public static int QuestTable_383 { get { return 384; } }
		public static int QuestTable_384 { get { return 385; } }
		public static int QuestTable_385 { get { return 386; } }
		public static int QuestTable_386 { get { return 387; } }
		public static int QuestTable_387 { get { return 388; } }
		public static int QuestTable_388 { get { return 389; } }
		public static int QuestTable_389 { get { return 390; } }
		public static int QuestTable_390 { get { return 391; } }
		public static int QuestTable_391 { get { return 392; } }
		public static int QuestTable_392 { get { return 393; } }
		public static int QuestTable_393 { get { return 394; } }
		public static int QuestTable_394 { get { return 395; } }
		public static int QuestTable_395 { get { return 396; } }
		public static int QuestTable_396 { get { return 397; } }
		public static int QuestTable_397 { get { return 398; } }
		public static int QuestTable_398 { get { return 399; } }
		/// <summary>
		/// QuestTable_399 returns 400. To walk every named entry in order, run v from 1
		/// (QuestTable_000) to 532 (QuestTable_531) inclusive, starting above 0 because 0 is NULL.
		/// </summary>
		public static int QuestTable_399 { get { return 400; } }
		public static int QuestTable_400 { get { return 401; } }
		public static int QuestTable_401 { get { return 402; } }
		public static int QuestTable_402 { get { return 403; } }
		public static int QuestTable_403 { get { return 404; } }
		public static int QuestTable_404 { get { return 405; } }
		public static int QuestTable_405 { get { return 406; } }
		public static int QuestTable_406 { get { return 407; } }
		public static int QuestTable_407 { get { return 408; } }
		public static int QuestTable_408 { get { return 409; } }
		public static int QuestTable_409 { get { return 410; } }
		public static int QuestTable_410 { get { return 411; } }
		public static int QuestTable_411 { get { return 412; } }
		public static int QuestTable_412 { get { return 413; } }
		public static int QuestTable_413 { get { return 414; } }
		public static int QuestTable_414 { get { return 415; } }
		public static int QuestTable_415 { get { return 416; } }
		public static int QuestTable_416 { get { return 417; } }
		public static int QuestTable_417 { get { return 418; } }
		public static int QuestTable_418 { get { return 419; } }
		public static int QuestTable_419 { get { return 420; } }
		public static int QuestTable_420 { get { return 421; } }
		public static int QuestTable_421 { get { return 422; } }
		public static int QuestTable_422 { get { return 423; } }
		public static int QuestTable_423 { get { return 424; } }
		public static int QuestTable_424 { get { return 425; } }
		public static int QuestTable_425 { get { return 426; } }
		public static int QuestTable_426 { get { return 427; } }
		public static int QuestTable_427 { get { return 428; } }
		public static int QuestTable_428 { get { return 429; } }
		public static int QuestTable_429 { get { return 430; } }
		public static int QuestTable_430 { get { return 431; } }
		public static int QuestTable_431 { get { return 432; } }
		public static int QuestTable_432 { get { return 433; } }
		public static int QuestTable_433 { get { return 434; } }
		public static int QuestTable_434 { get { return 435; } }
		public static int QuestTable_435 { get { return 436; } }
		public static int QuestTable_436 { get { return 437; } }
		public static int QuestTable_437 { get { return 438; } }
		public static int QuestTable_438 { get { return 439; } }
		public static int QuestTable_439 { get { return 440; } }
		public static int QuestTable_440 { get { return 441; } }
		public static int QuestTable_441 { get { return 442; } }
		public static int QuestTable_442 { get { return 443; } }
		public static int QuestTable_443 { get { return 444; } }
		public static int QuestTable_444 { get { return 445; } }
		public static int QuestTable_445 { get { return 446; } }
		public static int QuestTable_446 { get { return 447; } }
		public static int QuestTable_447 { get { return 448; } }
		public static int QuestTable_448 { get { return 449; } }
		/// <summary>
		/// A bound check against the fallback MAX holds for every name. QuestTable_449 gives 450,
		/// and 0 &lt; 450 &lt; 533.
		/// </summary>
		public static int QuestTable_449 { get { return 450; } }
		public static int QuestTable_450 { get { return 451; } }
		public static int QuestTable_451 { get { return 452; } }
		public static int QuestTable_452 { get { return 453; } }
		public static int QuestTable_453 { get { return 454; } }
		public static int QuestTable_454 { get { return 455; } }
		public static int QuestTable_455 { get { return 456; } }
		public static int QuestTable_456 { get { return 457; } }
		public static int QuestTable_457 { get { return 458; } }
		public static int QuestTable_458 { get { return 459; } }
		public static int QuestTable_459 { get { return 460; } }
		public static int QuestTable_460 { get { return 461; } }
		public static int QuestTable_461 { get { return 462; } }
		public static int QuestTable_462 { get { return 463; } }
		public static int QuestTable_463 { get { return 464; } }
		public static int QuestTable_464 { get { return 465; } }
		public static int QuestTable_465 { get { return 466; } }
		public static int QuestTable_466 { get { return 467; } }
		public static int QuestTable_467 { get { return 468; } }
		public static int QuestTable_468 { get { return 469; } }
		public static int QuestTable_469 { get { return 470; } }
		public static int QuestTable_470 { get { return 471; } }
		public static int QuestTable_471 { get { return 472; } }
		public static int QuestTable_472 { get { return 473; } }
		public static int QuestTable_473 { get { return 474; } }
		public static int QuestTable_474 { get { return 475; } }
		public static int QuestTable_475 { get { return 476; } }
		public static int QuestTable_476 { get { return 477; } }
		public static int QuestTable_477 { get { return 478; } }
		public static int QuestTable_478 { get { return 479; } }
		public static int QuestTable_479 { get { return 480; } }
		public static int QuestTable_480 { get { return 481; } }
		public static int QuestTable_481 { get { return 482; } }
		public static int QuestTable_482 { get { return 483; } }
		public static int QuestTable_483 { get { return 484; } }
		public static int QuestTable_484 { get { return 485; } }
		public static int QuestTable_485 { get { return 486; } }
		public static int QuestTable_486 { get { return 487; } }
		public static int QuestTable_487 { get { return 488; } }
		public static int QuestTable_488 { get { return 489; } }
		public static int QuestTable_489 { get { return 490; } }
		public static int QuestTable_490 { get { return 491; } }
		public static int QuestTable_491 { get { return 492; } }
		public static int QuestTable_492 { get { return 493; } }
		public static int QuestTable_493 { get { return 494; } }
		public static int QuestTable_494 { get { return 495; } }
		public static int QuestTable_495 { get { return 496; } }
		public static int QuestTable_496 { get { return 497; } }
		public static int QuestTable_497 { get { return 498; } }
		public static int QuestTable_498 { get { return 499; } }
		/// <summary>
		/// QuestTable_499 gives 500, and 32 more names follow it up to QuestTable_531, since 532 -
		/// 500 = 32.
		/// </summary>
		public static int QuestTable_499 { get { return 500; } }
		public static int QuestTable_500 { get { return 501; } }
		public static int QuestTable_501 { get { return 502; } }
		public static int QuestTable_502 { get { return 503; } }
		public static int QuestTable_503 { get { return 504; } }
		public static int QuestTable_504 { get { return 505; } }
		public static int QuestTable_505 { get { return 506; } }
		public static int QuestTable_506 { get { return 507; } }
		public static int QuestTable_507 { get { return 508; } }
		public static int QuestTable_508 { get { return 509; } }
		public static int QuestTable_509 { get { return 510; } }
		public static int QuestTable_510 { get { return 511; } }
		public static int QuestTable_511 { get { return 512; } }
		public static int QuestTable_512 { get { return 513; } }
		public static int QuestTable_513 { get { return 514; } }
		public static int QuestTable_514 { get { return 515; } }
		public static int QuestTable_515 { get { return 516; } }
		public static int QuestTable_516 { get { return 517; } }
		public static int QuestTable_517 { get { return 518; } }
		public static int QuestTable_518 { get { return 519; } }
		public static int QuestTable_519 { get { return 520; } }
		public static int QuestTable_520 { get { return 521; } }
		public static int QuestTable_521 { get { return 522; } }
		public static int QuestTable_522 { get { return 523; } }
		public static int QuestTable_523 { get { return 524; } }
		public static int QuestTable_524 { get { return 525; } }
		public static int QuestTable_525 { get { return 526; } }
		public static int QuestTable_526 { get { return 527; } }
		public static int QuestTable_527 { get { return 528; } }
		public static int QuestTable_528 { get { return 529; } }
		public static int QuestTable_529 { get { return 530; } }
		public static int QuestTable_530 { get { return 531; } }
		/// <summary>
		/// This is the last named entry: suffix 531 plus one gives 532, the highest value in the
		/// class. Counting NULL, the names cover 0 through 532, which is 533 values, the figure MAX
		/// falls back to below.
		/// </summary>
		public static int QuestTable_531 { get { return 532; } }
		/// <summary>
		/// MAX reports a count at run time rather than a fixed literal. It asks the master data for
		/// the QuestTable.Data parameter list and returns that list's VirtualCount, using 533 only
		/// when no list comes back. The body runs on every read and nothing is cached, so a loop
		/// written as i &lt; eQuestTable.MAX repeats the lookup on each pass and can see a
		/// different count if the list changes between reads.
		/// </summary>
		public static int MAX {
			get {
				// The count starts at 0, but both branches below overwrite it, so 0 is returned
				// only if VirtualCount itself returns 0.
				int count = 0;
				// The global:: prefix resolves gdMasterParamList and gdMasterData from the global
				// namespace, so a type of the same name declared inside namespace Table cannot
				// take their place. The type argument QuestTable.Data selects which parameter list
				// is requested.
				global::gdMasterParamList param = global::gdMasterData.GetParamList<QuestTable.Data>();
				// A null list is handled as an ordinary case rather than an error. No exception is
				// thrown, and the property falls back to the fixed count.
				if ( param == null ) {
					// 533 is the number of names in this class, NULL plus QuestTable_000 through
					// QuestTable_531 (1 + 532). In this branch MAX is one past the highest value,
					// 532, so the range 0 <= v < 533 covers every name exactly.
					count = 533;
				} else {
					// In this branch the count comes from the list, not from this class, and
					// nothing ties it to 533. If VirtualCount returned 540, for example, values
					// 533 through 539 would pass a v < MAX check without a named property here. A
					// result below 533 would leave the top names outside that range.
					count = param.VirtualCount() ;
				}
				// Both branches share this one exit. It returns whichever count the branch chose,
				// without limiting it to the named range.
				return count;
			}
		}
		#endregion
	}
}
