/*
 * Maps each resource name to a fixed integer ID, using static read-only properties on a sealed
 * class. The IDs run without gaps from 0 up to 435, in the order the names are declared, and each
 * getter returns its own literal. Names are grouped by prefix, such as dummy, se, card_mark_num,
 * btl_mesh_unit and btl_eff, and each group takes a block of consecutive values. Nothing is stored
 * and nothing is computed at runtime, so reading the properties needs no setup and no particular
 * call order. Because these are properties and not const fields, callers read them when the code
 * runs and cannot use them in switch case labels or attribute arguments.
 */
namespace Table
{
	// ------------------------------------------- リソーステーブル -------------------------------------------
	public sealed partial class eResourceTable
	{
		/// <summary>
		/// All members are static, so an instance carries no state; creating one is only needed
		/// where a caller wants an object of this type.
		/// </summary>
		public eResourceTable(){}
		/// <summary>
		/// Zero is taken by NULL, so every named resource has an ID of 1 or more, and 0 can serve
		/// as an "unset" value when a caller checks against NULL.
		/// </summary>
		public static int NULL { get { return 0; } }
		/// <summary>
		/// The fourteen dummy entries, dummy00 to dummy13, take values 1 to 14. Each value is the
		/// name's two-digit suffix plus one; for example, dummy05 returns 6.
		/// </summary>
		public static int dummy00 { get { return 1; } }
		public static int dummy01 { get { return 2; } }
		public static int dummy02 { get { return 3; } }
		public static int dummy03 { get { return 4; } }
		public static int dummy04 { get { return 5; } }
		public static int dummy05 { get { return 6; } }
		public static int dummy06 { get { return 7; } }
		public static int dummy07 { get { return 8; } }
		public static int dummy08 { get { return 9; } }
		public static int dummy09 { get { return 10; } }
		public static int dummy10 { get { return 11; } }
		public static int dummy11 { get { return 12; } }
		public static int dummy12 { get { return 13; } }
		public static int dummy13 { get { return 14; } }
		/// <summary>
		/// The se block starts at 15 and runs to se_139 = 153, so across that range the value is
		/// the name's number plus 14. For example, se_001 returns 15 and se_100 returns 114.
		/// </summary>
		public static int se_001 { get { return 15; } }
		public static int se_002 { get { return 16; } }
		public static int se_003 { get { return 17; } }
		public static int se_004 { get { return 18; } }
		public static int se_005 { get { return 19; } }
		public static int se_006 { get { return 20; } }
		public static int se_007 { get { return 21; } }
		public static int se_008 { get { return 22; } }
		public static int se_009 { get { return 23; } }
		public static int se_010 { get { return 24; } }
		public static int se_011 { get { return 25; } }
		public static int se_012 { get { return 26; } }
		public static int se_013 { get { return 27; } }
		public static int se_014 { get { return 28; } }
		public static int se_015 { get { return 29; } }
		public static int se_016 { get { return 30; } }
		public static int se_017 { get { return 31; } }
		public static int se_018 { get { return 32; } }
		public static int se_019 { get { return 33; } }
		public static int se_020 { get { return 34; } }
		public static int se_021 { get { return 35; } }
		public static int se_022 { get { return 36; } }
		public static int se_023 { get { return 37; } }
		public static int se_024 { get { return 38; } }
		public static int se_025 { get { return 39; } }
		public static int se_026 { get { return 40; } }
		public static int se_027 { get { return 41; } }
		public static int se_028 { get { return 42; } }
		public static int se_029 { get { return 43; } }
		public static int se_030 { get { return 44; } }
		public static int se_031 { get { return 45; } }
		public static int se_032 { get { return 46; } }
		public static int se_033 { get { return 47; } }
		public static int se_034 { get { return 48; } }
		public static int se_035 { get { return 49; } }
		public static int se_036 { get { return 50; } }
		public static int se_037 { get { return 51; } }
		public static int se_038 { get { return 52; } }
		public static int se_039 { get { return 53; } }
		public static int se_040 { get { return 54; } }
		public static int se_041 { get { return 55; } }
		public static int se_042 { get { return 56; } }
		public static int se_043 { get { return 57; } }
		public static int se_044 { get { return 58; } }
		public static int se_045 { get { return 59; } }
		public static int se_046 { get { return 60; } }
		public static int se_047 { get { return 61; } }
		public static int se_048 { get { return 62; } }
		public static int se_049 { get { return 63; } }
		public static int se_050 { get { return 64; } }
		public static int se_051 { get { return 65; } }
		public static int se_052 { get { return 66; } }
		public static int se_053 { get { return 67; } }
		public static int se_054 { get { return 68; } }
		public static int se_055 { get { return 69; } }
		public static int se_056 { get { return 70; } }
		public static int se_057 { get { return 71; } }
		public static int se_058 { get { return 72; } }
		public static int se_059 { get { return 73; } }
		public static int se_060 { get { return 74; } }
		public static int se_061 { get { return 75; } }
		public static int se_062 { get { return 76; } }
		public static int se_063 { get { return 77; } }
		public static int se_064 { get { return 78; } }
		public static int se_065 { get { return 79; } }
		public static int se_066 { get { return 80; } }
		public static int se_067 { get { return 81; } }
		public static int se_068 { get { return 82; } }
		public static int se_069 { get { return 83; } }
		public static int se_070 { get { return 84; } }
		public static int se_071 { get { return 85; } }
		public static int se_072 { get { return 86; } }
		public static int se_073 { get { return 87; } }
		public static int se_074 { get { return 88; } }
		public static int se_075 { get { return 89; } }
		public static int se_076 { get { return 90; } }
		public static int se_077 { get { return 91; } }
		public static int se_078 { get { return 92; } }
		public static int se_079 { get { return 93; } }
		public static int se_080 { get { return 94; } }
		public static int se_081 { get { return 95; } }
		public static int se_082 { get { return 96; } }
		public static int se_083 { get { return 97; } }
		public static int se_084 { get { return 98; } }
		public static int se_085 { get { return 99; } }
		public static int se_086 { get { return 100; } }
		public static int se_087 { get { return 101; } }
		public static int se_088 { get { return 102; } }
		public static int se_089 { get { return 103; } }
		public static int se_090 { get { return 104; } }
		public static int se_091 { get { return 105; } }
		public static int se_092 { get { return 106; } }
		public static int se_093 { get { return 107; } }
		public static int se_094 { get { return 108; } }
		public static int se_095 { get { return 109; } }
		public static int se_096 { get { return 110; } }
		public static int se_097 { get { return 111; } }
		public static int se_098 { get { return 112; } }
		public static int se_099 { get { return 113; } }
		public static int se_100 { get { return 114; } }
		public static int se_101 { get { return 115; } }
		public static int se_102 { get { return 116; } }
		public static int se_103 { get { return 117; } }
		public static int se_104 { get { return 118; } }
		public static int se_105 { get { return 119; } }
		public static int se_106 { get { return 120; } }
		public static int se_107 { get { return 121; } }
		public static int se_108 { get { return 122; } }
		public static int se_109 { get { return 123; } }
		public static int se_110 { get { return 124; } }
		public static int se_111 { get { return 125; } }
		public static int se_112 { get { return 126; } }
		public static int se_113 { get { return 127; } }
		public static int se_114 { get { return 128; } }
		public static int se_115 { get { return 129; } }
		public static int se_116 { get { return 130; } }
		public static int se_117 { get { return 131; } }
		public static int se_118 { get { return 132; } }
		public static int se_119 { get { return 133; } }
		public static int se_120 { get { return 134; } }
		public static int se_121 { get { return 135; } }
		public static int se_122 { get { return 136; } }
		public static int se_123 { get { return 137; } }
		public static int se_124 { get { return 138; } }
		public static int se_125 { get { return 139; } }
		public static int se_126 { get { return 140; } }
		public static int se_127 { get { return 141; } }
		public static int se_128 { get { return 142; } }
		public static int se_129 { get { return 143; } }
		public static int se_130 { get { return 144; } }
		public static int se_131 { get { return 145; } }
		public static int se_132 { get { return 146; } }
		public static int se_133 { get { return 147; } }
		public static int se_134 { get { return 148; } }
		public static int se_135 { get { return 149; } }
		public static int se_136 { get { return 150; } }
		public static int se_137 { get { return 151; } }
		public static int se_138 { get { return 152; } }
		/// <summary>
		/// The last entry of the first se run is se_139 = 153. The next declared name is se_145, so
		/// name numbers and values stop following the plus-14 rule here.
		/// </summary>
		public static int se_139 { get { return 153; } }
		/// <summary>
		/// The value continues at 154 even though the name number skips from 139 to 145. From here
		/// to se_154 the value is the name number plus 9; for example, se_150 returns 159 and
		/// se_154 returns 163, which closes the se block.
		/// </summary>
		public static int se_145 { get { return 154; } }
		public static int se_146 { get { return 155; } }
		public static int se_147 { get { return 156; } }
		public static int se_148 { get { return 157; } }
		public static int se_149 { get { return 158; } }
		public static int se_150 { get { return 159; } }
		public static int se_151 { get { return 160; } }
		public static int se_152 { get { return 161; } }
		public static int se_153 { get { return 162; } }
		public static int se_154 { get { return 163; } }
		/// <summary>
		/// Single named entries start here at 164, one value each, right after the se block. Each
		/// takes the next integer in declaration order, so moving or inserting a line changes the
		/// IDs of every entry below it.
		/// </summary>
		public static int card_parts { get { return 164; } }
		public static int quest_start { get { return 165; } }
		/// <summary>
		/// victory and defeat are adjacent, at 166 and 167, with quest_start just before them at
		/// 165.
		/// </summary>
		public static int victory { get { return 166; } }
		public static int defeat { get { return 167; } }
		public static int damage_num { get { return 168; } }
		public static int enemy_hp_gauge { get { return 169; } }
		public static int unit_hp_gauge { get { return 170; } }
		public static int battle_status { get { return 171; } }
		public static int direct_damage_s { get { return 172; } }
		/// <summary>
		/// skill_cutin at 173 and skill_cutin_enemy at 174 form a pair. The same pattern appears
		/// for deckskill_cutin at 177 and deckskill_cutin_enemy at 178.
		/// </summary>
		public static int skill_cutin { get { return 173; } }
		public static int skill_cutin_enemy { get { return 174; } }
		public static int attack_guide { get { return 175; } }
		public static int deck_skill_select_win { get { return 176; } }
		public static int deckskill_cutin { get { return 177; } }
		public static int deckskill_cutin_enemy { get { return 178; } }
		public static int revolution { get { return 179; } }
		public static int status_guide { get { return 180; } }
		public static int boss_battle { get { return 181; } }
		/// <summary>
		/// The status_icon00 to status_icon02 entries take 182 to 184, so the value is the suffix
		/// plus 182.
		/// </summary>
		public static int status_icon00 { get { return 182; } }
		public static int status_icon01 { get { return 183; } }
		public static int status_icon02 { get { return 184; } }
		/// <summary>
		/// The eff_ui suffixes are 001, 004 and 006, but their values are the consecutive 185, 186
		/// and 187, so the suffix cannot be used to derive the ID.
		/// </summary>
		public static int eff_ui_001 { get { return 185; } }
		public static int eff_ui_004 { get { return 186; } }
		public static int eff_ui_006 { get { return 187; } }
		/// <summary>
		/// The four ic_ entries, breath, magic, shot and slash, take 188 to 191 in alphabetical
		/// declaration order.
		/// </summary>
		public static int ic_breath { get { return 188; } }
		public static int ic_magic { get { return 189; } }
		public static int ic_shot { get { return 190; } }
		public static int ic_slash { get { return 191; } }
		public static int enemy_card_win { get { return 192; } }
		/// <summary>
		/// The card_mark_num block has four runs of thirteen, one for each of the letters c, d, h
		/// and s, followed by a joker. That gives 52 numbered entries from 193 to 244, then 245. In
		/// the c run the value is 192 plus the suffix, so c_01 returns 193 and c_13 returns 205.
		/// </summary>
		public static int card_mark_num_c_01 { get { return 193; } }
		public static int card_mark_num_c_02 { get { return 194; } }
		public static int card_mark_num_c_03 { get { return 195; } }
		public static int card_mark_num_c_04 { get { return 196; } }
		public static int card_mark_num_c_05 { get { return 197; } }
		public static int card_mark_num_c_06 { get { return 198; } }
		public static int card_mark_num_c_07 { get { return 199; } }
		public static int card_mark_num_c_08 { get { return 200; } }
		public static int card_mark_num_c_09 { get { return 201; } }
		public static int card_mark_num_c_10 { get { return 202; } }
		public static int card_mark_num_c_11 { get { return 203; } }
		public static int card_mark_num_c_12 { get { return 204; } }
		public static int card_mark_num_c_13 { get { return 205; } }
		/// <summary>
		/// In the d run the value is 205 plus the suffix: d_01 returns 206 and d_13 returns 218.
		/// </summary>
		public static int card_mark_num_d_01 { get { return 206; } }
		public static int card_mark_num_d_02 { get { return 207; } }
		public static int card_mark_num_d_03 { get { return 208; } }
		public static int card_mark_num_d_04 { get { return 209; } }
		public static int card_mark_num_d_05 { get { return 210; } }
		public static int card_mark_num_d_06 { get { return 211; } }
		public static int card_mark_num_d_07 { get { return 212; } }
		public static int card_mark_num_d_08 { get { return 213; } }
		public static int card_mark_num_d_09 { get { return 214; } }
		public static int card_mark_num_d_10 { get { return 215; } }
		public static int card_mark_num_d_11 { get { return 216; } }
		public static int card_mark_num_d_12 { get { return 217; } }
		public static int card_mark_num_d_13 { get { return 218; } }
		/// <summary>
		/// In the h run the value is 218 plus the suffix. For example, h_05 returns 223, which is
		/// 218 + 5.
		/// </summary>
		public static int card_mark_num_h_01 { get { return 219; } }
		public static int card_mark_num_h_02 { get { return 220; } }
		public static int card_mark_num_h_03 { get { return 221; } }
		public static int card_mark_num_h_04 { get { return 222; } }
		public static int card_mark_num_h_05 { get { return 223; } }
		public static int card_mark_num_h_06 { get { return 224; } }
		public static int card_mark_num_h_07 { get { return 225; } }
		public static int card_mark_num_h_08 { get { return 226; } }
		public static int card_mark_num_h_09 { get { return 227; } }
		public static int card_mark_num_h_10 { get { return 228; } }
		public static int card_mark_num_h_11 { get { return 229; } }
		public static int card_mark_num_h_12 { get { return 230; } }
		public static int card_mark_num_h_13 { get { return 231; } }
		/// <summary>
		/// In the s run the value is 231 plus the suffix, so s_13 returns 244, the last of the 52
		/// numbered entries.
		/// </summary>
		public static int card_mark_num_s_01 { get { return 232; } }
		public static int card_mark_num_s_02 { get { return 233; } }
		public static int card_mark_num_s_03 { get { return 234; } }
		public static int card_mark_num_s_04 { get { return 235; } }
		public static int card_mark_num_s_05 { get { return 236; } }
		public static int card_mark_num_s_06 { get { return 237; } }
		public static int card_mark_num_s_07 { get { return 238; } }
		public static int card_mark_num_s_08 { get { return 239; } }
		public static int card_mark_num_s_09 { get { return 240; } }
		public static int card_mark_num_s_10 { get { return 241; } }
		public static int card_mark_num_s_11 { get { return 242; } }
		public static int card_mark_num_s_12 { get { return 243; } }
		public static int card_mark_num_s_13 { get { return 244; } }
		/// <summary>
		/// The joker is the single entry after the four runs, at 245, and has no suit letter.
		/// </summary>
		public static int card_mark_num_joker { get { return 245; } }
		/// <summary>
		/// cmn_bk and cmn_wh sit next to each other at 246 and 247.
		/// </summary>
		public static int cmn_bk { get { return 246; } }
		public static int cmn_wh { get { return 247; } }
		public static int focus { get { return 248; } }
		public static int boost_guide { get { return 249; } }
		public static int battle_option_dialog { get { return 250; } }
		/// <summary>
		/// The three battle_continue_dialog variants take 251 to 253 and are declared directly
		/// after the base dialog at 251... correction, after battle_option_dialog at 250; the base
		/// battle_continue_dialog is 251, the GvE variant is 252 and the GvE02 variant is 253.
		/// </summary>
		public static int battle_continue_dialog { get { return 251; } }
		public static int battle_continue_dialog_GvE { get { return 252; } }
		public static int battle_continue_dialog_GvE02 { get { return 253; } }
		public static int battle_ui_GvE { get { return 254; } }
		/// <summary>
		/// btl_tex_marker at 255 is the last single entry before the battle mesh and effect blocks.
		/// </summary>
		public static int btl_tex_marker { get { return 255; } }
		/// <summary>
		/// The six btl_mesh_unit entries take 256 to 261 in the order s, m, l, xl, pc, en. Their
		/// values follow this declaration order, not any order of the suffixes.
		/// </summary>
		public static int btl_mesh_unit_s { get { return 256; } }
		public static int btl_mesh_unit_m { get { return 257; } }
		public static int btl_mesh_unit_l { get { return 258; } }
		public static int btl_mesh_unit_xl { get { return 259; } }
		public static int btl_mesh_unit_pc { get { return 260; } }
		public static int btl_mesh_unit_en { get { return 261; } }
		/// <summary>
		/// btl_eff_bullet at 262 stands alone, just before the numbered effect groups.
		/// </summary>
		public static int btl_eff_bullet { get { return 262; } }
		/// <summary>
		/// The btl_eff groups each hold six entries with suffixes _001s to _006s. The atk10G groups
		/// start here at 263, and the value is 263 + (G − 1) × 6 + (K − 1) for group G and entry K.
		/// For example, atk103_004s gives 263 + 12 + 3 = 278.
		/// </summary>
		public static int btl_eff_atk101_001s { get { return 263; } }
		public static int btl_eff_atk101_002s { get { return 264; } }
		public static int btl_eff_atk101_003s { get { return 265; } }
		public static int btl_eff_atk101_004s { get { return 266; } }
		public static int btl_eff_atk101_005s { get { return 267; } }
		public static int btl_eff_atk101_006s { get { return 268; } }
		public static int btl_eff_atk102_001s { get { return 269; } }
		public static int btl_eff_atk102_002s { get { return 270; } }
		public static int btl_eff_atk102_003s { get { return 271; } }
		public static int btl_eff_atk102_004s { get { return 272; } }
		public static int btl_eff_atk102_005s { get { return 273; } }
		public static int btl_eff_atk102_006s { get { return 274; } }
		public static int btl_eff_atk103_001s { get { return 275; } }
		public static int btl_eff_atk103_002s { get { return 276; } }
		public static int btl_eff_atk103_003s { get { return 277; } }
		public static int btl_eff_atk103_004s { get { return 278; } }
		public static int btl_eff_atk103_005s { get { return 279; } }
		public static int btl_eff_atk103_006s { get { return 280; } }
		public static int btl_eff_atk104_001s { get { return 281; } }
		public static int btl_eff_atk104_002s { get { return 282; } }
		public static int btl_eff_atk104_003s { get { return 283; } }
		public static int btl_eff_atk104_004s { get { return 284; } }
		public static int btl_eff_atk104_005s { get { return 285; } }
		public static int btl_eff_atk104_006s { get { return 286; } }
		/// <summary>
		/// atk105 is the last of the five atk1xx groups; it spans 287 to 292, so this family covers
		/// 30 IDs in total.
		/// </summary>
		public static int btl_eff_atk105_001s { get { return 287; } }
		public static int btl_eff_atk105_002s { get { return 288; } }
		public static int btl_eff_atk105_003s { get { return 289; } }
		public static int btl_eff_atk105_004s { get { return 290; } }
		public static int btl_eff_atk105_005s { get { return 291; } }
		public static int btl_eff_atk105_006s { get { return 292; } }
		/// <summary>
		/// The atk20G groups start at 293 and follow the same six-per-group layout. For example,
		/// atk204_002s gives 293 + 3 × 6 + 1 = 312.
		/// </summary>
		public static int btl_eff_atk201_001s { get { return 293; } }
		public static int btl_eff_atk201_002s { get { return 294; } }
		public static int btl_eff_atk201_003s { get { return 295; } }
		public static int btl_eff_atk201_004s { get { return 296; } }
		public static int btl_eff_atk201_005s { get { return 297; } }
		public static int btl_eff_atk201_006s { get { return 298; } }
		public static int btl_eff_atk202_001s { get { return 299; } }
		public static int btl_eff_atk202_002s { get { return 300; } }
		public static int btl_eff_atk202_003s { get { return 301; } }
		public static int btl_eff_atk202_004s { get { return 302; } }
		public static int btl_eff_atk202_005s { get { return 303; } }
		public static int btl_eff_atk202_006s { get { return 304; } }
		public static int btl_eff_atk203_001s { get { return 305; } }
		public static int btl_eff_atk203_002s { get { return 306; } }
		public static int btl_eff_atk203_003s { get { return 307; } }
		public static int btl_eff_atk203_004s { get { return 308; } }
		public static int btl_eff_atk203_005s { get { return 309; } }
		public static int btl_eff_atk203_006s { get { return 310; } }
		public static int btl_eff_atk204_001s { get { return 311; } }
		public static int btl_eff_atk204_002s { get { return 312; } }
		public static int btl_eff_atk204_003s { get { return 313; } }
		public static int btl_eff_atk204_004s { get { return 314; } }
		public static int btl_eff_atk204_005s { get { return 315; } }
		public static int btl_eff_atk204_006s { get { return 316; } }
		public static int btl_eff_atk205_001s { get { return 317; } }
		public static int btl_eff_atk205_002s { get { return 318; } }
		public static int btl_eff_atk205_003s { get { return 319; } }
		public static int btl_eff_atk205_004s { get { return 320; } }
		public static int btl_eff_atk205_005s { get { return 321; } }
		public static int btl_eff_atk205_006s { get { return 322; } }
		/// <summary>
		/// The atk3xx family runs from atk301 to atk310, ten groups and 60 IDs starting at 323. For
		/// example, atk307_005s gives 323 + 6 × 6 + 4 = 363.
		/// </summary>
		public static int btl_eff_atk301_001s { get { return 323; } }
		public static int btl_eff_atk301_002s { get { return 324; } }
		public static int btl_eff_atk301_003s { get { return 325; } }
		public static int btl_eff_atk301_004s { get { return 326; } }
		public static int btl_eff_atk301_005s { get { return 327; } }
		public static int btl_eff_atk301_006s { get { return 328; } }
		public static int btl_eff_atk302_001s { get { return 329; } }
		public static int btl_eff_atk302_002s { get { return 330; } }
		public static int btl_eff_atk302_003s { get { return 331; } }
		public static int btl_eff_atk302_004s { get { return 332; } }
		public static int btl_eff_atk302_005s { get { return 333; } }
		public static int btl_eff_atk302_006s { get { return 334; } }
		public static int btl_eff_atk303_001s { get { return 335; } }
		public static int btl_eff_atk303_002s { get { return 336; } }
		public static int btl_eff_atk303_003s { get { return 337; } }
		public static int btl_eff_atk303_004s { get { return 338; } }
		public static int btl_eff_atk303_005s { get { return 339; } }
		public static int btl_eff_atk303_006s { get { return 340; } }
		public static int btl_eff_atk304_001s { get { return 341; } }
		public static int btl_eff_atk304_002s { get { return 342; } }
		public static int btl_eff_atk304_003s { get { return 343; } }
		public static int btl_eff_atk304_004s { get { return 344; } }
		public static int btl_eff_atk304_005s { get { return 345; } }
		public static int btl_eff_atk304_006s { get { return 346; } }
		public static int btl_eff_atk305_001s { get { return 347; } }
		public static int btl_eff_atk305_002s { get { return 348; } }
		public static int btl_eff_atk305_003s { get { return 349; } }
		public static int btl_eff_atk305_004s { get { return 350; } }
		public static int btl_eff_atk305_005s { get { return 351; } }
		public static int btl_eff_atk305_006s { get { return 352; } }
		public static int btl_eff_atk306_001s { get { return 353; } }
		public static int btl_eff_atk306_002s { get { return 354; } }
		public static int btl_eff_atk306_003s { get { return 355; } }
		public static int btl_eff_atk306_004s { get { return 356; } }
		public static int btl_eff_atk306_005s { get { return 357; } }
		public static int btl_eff_atk306_006s { get { return 358; } }
		public static int btl_eff_atk307_001s { get { return 359; } }
		public static int btl_eff_atk307_002s { get { return 360; } }
		public static int btl_eff_atk307_003s { get { return 361; } }
		public static int btl_eff_atk307_004s { get { return 362; } }
		public static int btl_eff_atk307_005s { get { return 363; } }
		public static int btl_eff_atk307_006s { get { return 364; } }
		public static int btl_eff_atk308_001s { get { return 365; } }
		public static int btl_eff_atk308_002s { get { return 366; } }
		public static int btl_eff_atk308_003s { get { return 367; } }
		public static int btl_eff_atk308_004s { get { return 368; } }
		public static int btl_eff_atk308_005s { get { return 369; } }
		public static int btl_eff_atk308_006s { get { return 370; } }
		public static int btl_eff_atk309_001s { get { return 371; } }
		public static int btl_eff_atk309_002s { get { return 372; } }
		public static int btl_eff_atk309_003s { get { return 373; } }
		public static int btl_eff_atk309_004s { get { return 374; } }
		public static int btl_eff_atk309_005s { get { return 375; } }
		public static int btl_eff_atk309_006s { get { return 376; } }
		/// <summary>
		/// atk310 is the last atk group, at 377 to 382; the first blt entry comes right after it at
		/// 383.
		/// </summary>
		public static int btl_eff_atk310_001s { get { return 377; } }
		public static int btl_eff_atk310_002s { get { return 378; } }
		public static int btl_eff_atk310_003s { get { return 379; } }
		public static int btl_eff_atk310_004s { get { return 380; } }
		public static int btl_eff_atk310_005s { get { return 381; } }
		public static int btl_eff_atk310_006s { get { return 382; } }
		/// <summary>
		/// The blt20G groups start at 383, five groups of six ending at 412. For example,
		/// blt203_006s gives 383 + 2 × 6 + 5 = 400.
		/// </summary>
		public static int btl_eff_blt201_001s { get { return 383; } }
		public static int btl_eff_blt201_002s { get { return 384; } }
		public static int btl_eff_blt201_003s { get { return 385; } }
		public static int btl_eff_blt201_004s { get { return 386; } }
		public static int btl_eff_blt201_005s { get { return 387; } }
		public static int btl_eff_blt201_006s { get { return 388; } }
		public static int btl_eff_blt202_001s { get { return 389; } }
		public static int btl_eff_blt202_002s { get { return 390; } }
		public static int btl_eff_blt202_003s { get { return 391; } }
		public static int btl_eff_blt202_004s { get { return 392; } }
		public static int btl_eff_blt202_005s { get { return 393; } }
		public static int btl_eff_blt202_006s { get { return 394; } }
		public static int btl_eff_blt203_001s { get { return 395; } }
		public static int btl_eff_blt203_002s { get { return 396; } }
		public static int btl_eff_blt203_003s { get { return 397; } }
		public static int btl_eff_blt203_004s { get { return 398; } }
		public static int btl_eff_blt203_005s { get { return 399; } }
		public static int btl_eff_blt203_006s { get { return 400; } }
		public static int btl_eff_blt204_001s { get { return 401; } }
		public static int btl_eff_blt204_002s { get { return 402; } }
		public static int btl_eff_blt204_003s { get { return 403; } }
		public static int btl_eff_blt204_004s { get { return 404; } }
		public static int btl_eff_blt204_005s { get { return 405; } }
		public static int btl_eff_blt204_006s { get { return 406; } }
		public static int btl_eff_blt205_001s { get { return 407; } }
		public static int btl_eff_blt205_002s { get { return 408; } }
		public static int btl_eff_blt205_003s { get { return 409; } }
		public static int btl_eff_blt205_004s { get { return 410; } }
		public static int btl_eff_blt205_005s { get { return 411; } }
		public static int btl_eff_blt205_006s { get { return 412; } }
		/// <summary>
		/// The hit10G groups start at 413 with the same layout. For example, hit102_003s gives 413
		/// + 6 + 2 = 421.
		/// </summary>
		public static int btl_eff_hit101_001s { get { return 413; } }
		public static int btl_eff_hit101_002s { get { return 414; } }
		public static int btl_eff_hit101_003s { get { return 415; } }
		public static int btl_eff_hit101_004s { get { return 416; } }
		public static int btl_eff_hit101_005s { get { return 417; } }
		public static int btl_eff_hit101_006s { get { return 418; } }
		public static int btl_eff_hit102_001s { get { return 419; } }
		public static int btl_eff_hit102_002s { get { return 420; } }
		public static int btl_eff_hit102_003s { get { return 421; } }
		public static int btl_eff_hit102_004s { get { return 422; } }
		public static int btl_eff_hit102_005s { get { return 423; } }
		public static int btl_eff_hit102_006s { get { return 424; } }
		public static int btl_eff_hit103_001s { get { return 425; } }
		public static int btl_eff_hit103_002s { get { return 426; } }
		public static int btl_eff_hit103_003s { get { return 427; } }
		public static int btl_eff_hit103_004s { get { return 428; } }
		public static int btl_eff_hit103_005s { get { return 429; } }
		public static int btl_eff_hit103_006s { get { return 430; } }
		/// <summary>
		/// hit104 starts at 431, following hit103, which ends at 430.
		/// </summary>
		public static int btl_eff_hit104_001s { get { return 431; } }
		public static int btl_eff_hit104_002s { get { return 432; } }
		public static int btl_eff_hit104_003s { get { return 433; } }
		public static int btl_eff_hit104_004s { get { return 434; } }
		/// <summary>
		/// At 435 this is the highest ID in the class. Counting NULL, the IDs cover 436 consecutive
		/// values, so any table indexed directly by these IDs needs at least 436 slots. A new entry
		/// added after this one would take 436 without shifting any existing value.
		/// </summary>
		public static int btl_eff_hit104_005s { get { return 435; } }
	}

}
