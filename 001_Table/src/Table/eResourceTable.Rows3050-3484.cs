/*
 * Maps each name to a fixed integer through a static read-only property of the sealed partial
 * class eResourceTable, so callers can refer to entries by name instead of writing raw numbers.
 * Each getter returns a literal. Nothing is stored and no state is shared between members, so
 * reading them in any order, or from any thread, gives the same result. The values run from 3050
 * to 3484, one per property, each one above the previous, without gaps or repeats. They follow
 * declaration order rather than the numbers inside the names. Names that share a numeric suffix
 * mostly come in runs of five adjacent values, such as ic_chr_9001 through uichr9001b at 3085 to
 * 3089.
 */
namespace Table
{
	public sealed partial class eResourceTable
	{
		/// <summary>
		/// This is the lowest value in this declaration, 3050. Because these are properties rather
		/// than const fields, no caller can use M_13_Loop in a switch case label, an attribute
		/// argument or any other constant expression. It has to be compared at run time, as in if
		/// (id == eResourceTable.M_13_Loop).
		/// </summary>
		public static int M_13_Loop
		{
			// There is a get accessor and no set accessor, so nothing can reassign these values at
			// run time. Changing one means editing its literal.
			get
			{
				// The literal is produced on each call. Callers in another assembly read it
				// through the getter, instead of having it copied into their own compiled code as
				// a const would be, so a changed number here is seen without rebuilding them.
				return 3050;
			}
		}
		/// <summary>
		/// The _intro and _Loop names for the same number sit next to each other. M_14_intro is
		/// 3051 and M_14_Loop is 3052, and from 14 to 17 each intro value is its Loop value minus
		/// one (M_16_intro 3055, M_16_Loop 3056).
		/// </summary>
		public static int M_14_intro
		{
			get
			{
				return 3051;
			}
		}
		public static int M_14_Loop
		{
			get
			{
				return 3052;
			}
		}
		public static int M_15_intro
		{
			get
			{
				return 3053;
			}
		}
		public static int M_15_Loop
		{
			get
			{
				return 3054;
			}
		}
		/// <summary>
		/// The same pairing holds for 16: intro 3055, Loop 3056.
		/// </summary>
		public static int M_16_intro
		{
			get
			{
				return 3055;
			}
		}
		public static int M_16_Loop
		{
			get
			{
				return 3056;
			}
		}
		public static int M_17_intro
		{
			get
			{
				return 3057;
			}
		}
		public static int M_17_Loop
		{
			get
			{
				return 3058;
			}
		}
		/// <summary>
		/// M_18_Loop (3059) and M_19_Loop (3060) have no intro next to them. M_02_intro is 3151 and
		/// M_19_intro is 3152, much later, so an intro value cannot always be found by subtracting
		/// one from a Loop value.
		/// </summary>
		public static int M_18_Loop
		{
			get
			{
				return 3059;
			}
		}
		public static int M_19_Loop
		{
			get
			{
				return 3060;
			}
		}
		/// <summary>
		/// se_140 is 3061 and se_141 is 3062. Across the file the se_ entries do not follow their
		/// suffixes: se_155 to se_159 take 3153 to 3157, ahead of se_142 to se_144 at 3158 to 3160,
		/// and se_160 is 3183. No se_ value can be computed from its suffix.
		/// </summary>
		public static int se_140
		{
			get
			{
				return 3061;
			}
		}
		public static int se_141
		{
			get
			{
				return 3062;
			}
		}
		/// <summary>
		/// The four scenario_dfg_0001 entries run from 3063 to 3066 in suffix order, so here suffix
		/// k maps to 3062 + k. For _03 that gives 3065.
		/// </summary>
		public static int scenario_dfg_0001_01
		{
			get
			{
				return 3063;
			}
		}
		public static int scenario_dfg_0001_02
		{
			get
			{
				return 3064;
			}
		}
		public static int scenario_dfg_0001_03
		{
			get
			{
				return 3065;
			}
		}
		public static int scenario_dfg_0001_04
		{
			get
			{
				return 3066;
			}
		}
		/// <summary>
		/// The btl_eff_ entries take 3067 through 3077, eleven values, in the order listed rather
		/// than sorted by name.
		/// </summary>
		public static int btl_eff_drp00_1
		{
			get
			{
				return 3067;
			}
		}
		public static int btl_eff_skl_ex01
		{
			get
			{
				return 3068;
			}
		}
		public static int btl_eff_skl201_009s
		{
			get
			{
				return 3069;
			}
		}
		public static int btl_eff_act02_004s
		{
			get
			{
				return 3070;
			}
		}
		public static int btl_eff_sp102
		{
			get
			{
				return 3071;
			}
		}
		public static int btl_eff_sp103
		{
			get
			{
				return 3072;
			}
		}
		public static int btl_eff_sp_hit_102s
		{
			get
			{
				return 3073;
			}
		}
		public static int btl_eff_sp_hit_103s
		{
			get
			{
				return 3074;
			}
		}
		/// <summary>
		/// Names containing reserve get ordinary consecutive values (3075 to 3077 here). Nothing in
		/// the getter sets them apart from the other entries.
		/// </summary>
		public static int btl_eff_reserve07
		{
			get
			{
				return 3075;
			}
		}
		public static int btl_eff_reserve08
		{
			get
			{
				return 3076;
			}
		}
		public static int btl_eff_reserve09
		{
			get
			{
				return 3077;
			}
		}
		/// <summary>
		/// btl_map_g_000_gve to btl_map_g_004_gve take 3078 to 3082, so within that run the value
		/// is 3078 plus the three-digit number. For example, btl_map_g_003_gve is 3081.
		/// </summary>
		public static int btl_map_g_000_gve
		{
			get
			{
				return 3078;
			}
		}
		public static int btl_map_g_001_gve
		{
			get
			{
				return 3079;
			}
		}
		public static int btl_map_g_002_gve
		{
			get
			{
				return 3080;
			}
		}
		public static int btl_map_g_003_gve
		{
			get
			{
				return 3081;
			}
		}
		public static int btl_map_g_004_gve
		{
			get
			{
				return 3082;
			}
		}
		/// <summary>
		/// btl_map_s_000_gve (3083) and btl_map_m_000_gve (3084) come straight after the g run, so
		/// the 3078 + n rule does not carry over to other letters.
		/// </summary>
		public static int btl_map_s_000_gve
		{
			get
			{
				return 3083;
			}
		}
		public static int btl_map_m_000_gve
		{
			get
			{
				return 3084;
			}
		}
		/// <summary>
		/// This starts a five-name pattern that repeats through the rest of the file: ic_chr_N,
		/// card_chr_N, chrN, uichrNf and uichrNb on five adjacent values. For 9001 that is 3085 to
		/// 3089, so card_chr_9001 is ic_chr_9001 + 1, chr9001 is + 2, uichr9001f is + 3 and
		/// uichr9001b is + 4.
		/// </summary>
		public static int ic_chr_9001
		{
			get
			{
				return 3085;
			}
		}
		public static int card_chr_9001
		{
			get
			{
				return 3086;
			}
		}
		public static int chr9001
		{
			get
			{
				return 3087;
			}
		}
		public static int uichr9001f
		{
			get
			{
				return 3088;
			}
		}
		public static int uichr9001b
		{
			get
			{
				return 3089;
			}
		}
		/// <summary>
		/// Each group in this run starts five above the previous one. ic_chr_9002 is 3085 + 5 =
		/// 3090, and ic_chr_9007 is 3085 + 30 = 3115.
		/// </summary>
		public static int ic_chr_9002
		{
			get
			{
				return 3090;
			}
		}
		public static int card_chr_9002
		{
			get
			{
				return 3091;
			}
		}
		public static int chr9002
		{
			get
			{
				return 3092;
			}
		}
		public static int uichr9002f
		{
			get
			{
				return 3093;
			}
		}
		public static int uichr9002b
		{
			get
			{
				return 3094;
			}
		}
		public static int ic_chr_9003
		{
			get
			{
				return 3095;
			}
		}
		public static int card_chr_9003
		{
			get
			{
				return 3096;
			}
		}
		public static int chr9003
		{
			get
			{
				return 3097;
			}
		}
		public static int uichr9003f
		{
			get
			{
				return 3098;
			}
		}
		public static int uichr9003b
		{
			get
			{
				return 3099;
			}
		}
		public static int ic_chr_9004
		{
			get
			{
				return 3100;
			}
		}
		public static int card_chr_9004
		{
			get
			{
				return 3101;
			}
		}
		public static int chr9004
		{
			get
			{
				return 3102;
			}
		}
		public static int uichr9004f
		{
			get
			{
				return 3103;
			}
		}
		public static int uichr9004b
		{
			get
			{
				return 3104;
			}
		}
		public static int ic_chr_9005
		{
			get
			{
				return 3105;
			}
		}
		public static int card_chr_9005
		{
			get
			{
				return 3106;
			}
		}
		public static int chr9005
		{
			get
			{
				return 3107;
			}
		}
		public static int uichr9005f
		{
			get
			{
				return 3108;
			}
		}
		public static int uichr9005b
		{
			get
			{
				return 3109;
			}
		}
		public static int ic_chr_9006
		{
			get
			{
				return 3110;
			}
		}
		public static int card_chr_9006
		{
			get
			{
				return 3111;
			}
		}
		public static int chr9006
		{
			get
			{
				return 3112;
			}
		}
		public static int uichr9006f
		{
			get
			{
				return 3113;
			}
		}
		public static int uichr9006b
		{
			get
			{
				return 3114;
			}
		}
		public static int ic_chr_9007
		{
			get
			{
				return 3115;
			}
		}
		public static int card_chr_9007
		{
			get
			{
				return 3116;
			}
		}
		public static int chr9007
		{
			get
			{
				return 3117;
			}
		}
		/// <summary>
		/// The f and b names differ by one: uichr9007f is 3118 and uichr9007b is 3119, which closes
		/// the 9001 to 9007 run.
		/// </summary>
		public static int uichr9007f
		{
			get
			{
				return 3118;
			}
		}
		public static int uichr9007b
		{
			get
			{
				return 3119;
			}
		}
		/// <summary>
		/// After the 9007 group, single names take 3120 to 3125. None of them belongs to a
		/// five-name group.
		/// </summary>
		public static int status_update_dialog
		{
			get
			{
				return 3120;
			}
		}
		public static int event_result_txt_parts
		{
			get
			{
				return 3121;
			}
		}
		public static int event_result_rank_anime
		{
			get
			{
				return 3122;
			}
		}
		public static int tutorial_arrow
		{
			get
			{
				return 3123;
			}
		}
		public static int skill_cutin_chase
		{
			get
			{
				return 3124;
			}
		}
		public static int skill_cutin_enemy_chase
		{
			get
			{
				return 3125;
			}
		}
		/// <summary>
		/// The gacha_ names fill 3126 to 3139 in the order listed, from gacha_anim_open_N up to
		/// gacha_reserve08.
		/// </summary>
		public static int gacha_anim_open_N
		{
			get
			{
				return 3126;
			}
		}
		public static int gacha_anim_crystal_s
		{
			get
			{
				return 3127;
			}
		}
		public static int gacha_anim_crystal_s_silver
		{
			get
			{
				return 3128;
			}
		}
		public static int gacha_anim_crystal_s_gold
		{
			get
			{
				return 3129;
			}
		}
		public static int gacha_anim_crystal_s_rainbow
		{
			get
			{
				return 3130;
			}
		}
		public static int gacha_anim_crystal_friend
		{
			get
			{
				return 3131;
			}
		}
		public static int gacha_anim_10_2d
		{
			get
			{
				return 3132;
			}
		}
		public static int gacha_anim_chance_single_2d
		{
			get
			{
				return 3133;
			}
		}
		public static int gacha_anim_chance_multi_2d
		{
			get
			{
				return 3134;
			}
		}
		public static int gacha_tutorial_banner
		{
			get
			{
				return 3135;
			}
		}
		/// <summary>
		/// gacha_reserve05 to gacha_reserve08 take 3136 to 3139 like any other entry.
		/// </summary>
		public static int gacha_reserve05
		{
			get
			{
				return 3136;
			}
		}
		public static int gacha_reserve06
		{
			get
			{
				return 3137;
			}
		}
		public static int gacha_reserve07
		{
			get
			{
				return 3138;
			}
		}
		public static int gacha_reserve08
		{
			get
			{
				return 3139;
			}
		}
		public static int unit_deck_menu
		{
			get
			{
				return 3140;
			}
		}
		/// <summary>
		/// eff_spNNN_cutin runs from 3141 to 3150, so eff_spNNN_cutin is 3141 + NNN for NNN from
		/// 000 to 009. For example, eff_sp005_cutin is 3146.
		/// </summary>
		public static int eff_sp000_cutin
		{
			get
			{
				return 3141;
			}
		}
		public static int eff_sp001_cutin
		{
			get
			{
				return 3142;
			}
		}
		public static int eff_sp002_cutin
		{
			get
			{
				return 3143;
			}
		}
		public static int eff_sp003_cutin
		{
			get
			{
				return 3144;
			}
		}
		public static int eff_sp004_cutin
		{
			get
			{
				return 3145;
			}
		}
		public static int eff_sp005_cutin
		{
			get
			{
				return 3146;
			}
		}
		public static int eff_sp006_cutin
		{
			get
			{
				return 3147;
			}
		}
		public static int eff_sp007_cutin
		{
			get
			{
				return 3148;
			}
		}
		public static int eff_sp008_cutin
		{
			get
			{
				return 3149;
			}
		}
		public static int eff_sp009_cutin
		{
			get
			{
				return 3150;
			}
		}
		/// <summary>
		/// M_02_intro (3151) and M_19_intro (3152) sit here, far from the other M_ entries at 3050
		/// to 3060. A range check over 3050 to 3060 would therefore miss them.
		/// </summary>
		public static int M_02_intro
		{
			get
			{
				return 3151;
			}
		}
		public static int M_19_intro
		{
			get
			{
				return 3152;
			}
		}
		/// <summary>
		/// se_155 to se_159 (3153 to 3157) come before se_142 to se_144 (3158 to 3160), so the
		/// values do not sort the same way as the suffixes.
		/// </summary>
		public static int se_155
		{
			get
			{
				return 3153;
			}
		}
		public static int se_156
		{
			get
			{
				return 3154;
			}
		}
		public static int se_157
		{
			get
			{
				return 3155;
			}
		}
		public static int se_158
		{
			get
			{
				return 3156;
			}
		}
		public static int se_159
		{
			get
			{
				return 3157;
			}
		}
		public static int se_142
		{
			get
			{
				return 3158;
			}
		}
		public static int se_143
		{
			get
			{
				return 3159;
			}
		}
		public static int se_144
		{
			get
			{
				return 3160;
			}
		}
		/// <summary>
		/// Names containing Atlas are spread over 3161 to 3177, together with bg_ui_gradation at
		/// 3163. A numeric range check over these entries would take in that entry as well.
		/// </summary>
		public static int ui_package_Atlas
		{
			get
			{
				return 3161;
			}
		}
		public static int ui_resident_Atlas
		{
			get
			{
				return 3162;
			}
		}
		public static int bg_ui_gradation
		{
			get
			{
				return 3163;
			}
		}
		public static int gacha_open_Atlas_add
		{
			get
			{
				return 3164;
			}
		}
		public static int gacha_open_Atlas_screen
		{
			get
			{
				return 3165;
			}
		}
		public static int gacha_open_Atlas
		{
			get
			{
				return 3166;
			}
		}
		public static int ui_battle_add_Atlas
		{
			get
			{
				return 3167;
			}
		}
		public static int ui_battle_Atlas
		{
			get
			{
				return 3168;
			}
		}
		public static int ui_battle_num_Atlas
		{
			get
			{
				return 3169;
			}
		}
		public static int ui_battle_txt_Alas
		{
			get
			{
				return 3170;
			}
		}
		public static int ui_cmn_Atlas
		{
			get
			{
				return 3171;
			}
		}
		public static int ui_cmn_txt_Atlas_add
		{
			get
			{
				return 3172;
			}
		}
		public static int ui_cmn_txt_Atlas
		{
			get
			{
				return 3173;
			}
		}
		public static int ui_cmn2_Atlas
		{
			get
			{
				return 3174;
			}
		}
		public static int ui_cutin_Atlas_add
		{
			get
			{
				return 3175;
			}
		}
		public static int ui_cutin_Atlas
		{
			get
			{
				return 3176;
			}
		}
		public static int ui_cutin_Atlas2
		{
			get
			{
				return 3177;
			}
		}
		/// <summary>
		/// Single names take 3178 to 3182 before se_160 at 3183.
		/// </summary>
		public static int battle_guide_txt
		{
			get
			{
				return 3178;
			}
		}
		public static int battle_skill
		{
			get
			{
				return 3179;
			}
		}
		public static int battle_ui
		{
			get
			{
				return 3180;
			}
		}
		public static int title
		{
			get
			{
				return 3181;
			}
		}
		public static int connecting_databuild
		{
			get
			{
				return 3182;
			}
		}
		public static int se_160
		{
			get
			{
				return 3183;
			}
		}
		/// <summary>
		/// The five-name groups resume at 3184 with 8347 and 8348, then jump to 8351 and 8352. The
		/// suffixes skip even where the values do not, so ic_chr_8351 is 3194, not 3184 + (8351 −
		/// 8347) × 5 = 3204.
		/// </summary>
		public static int ic_chr_8347
		{
			get
			{
				return 3184;
			}
		}
		public static int card_chr_8347
		{
			get
			{
				return 3185;
			}
		}
		public static int chr8347
		{
			get
			{
				return 3186;
			}
		}
		public static int uichr8347f
		{
			get
			{
				return 3187;
			}
		}
		public static int uichr8347b
		{
			get
			{
				return 3188;
			}
		}
		public static int ic_chr_8348
		{
			get
			{
				return 3189;
			}
		}
		public static int card_chr_8348
		{
			get
			{
				return 3190;
			}
		}
		public static int chr8348
		{
			get
			{
				return 3191;
			}
		}
		public static int uichr8348f
		{
			get
			{
				return 3192;
			}
		}
		public static int uichr8348b
		{
			get
			{
				return 3193;
			}
		}
		public static int ic_chr_8351
		{
			get
			{
				return 3194;
			}
		}
		public static int card_chr_8351
		{
			get
			{
				return 3195;
			}
		}
		public static int chr8351
		{
			get
			{
				return 3196;
			}
		}
		public static int uichr8351f
		{
			get
			{
				return 3197;
			}
		}
		public static int uichr8351b
		{
			get
			{
				return 3198;
			}
		}
		public static int ic_chr_8352
		{
			get
			{
				return 3199;
			}
		}
		public static int card_chr_8352
		{
			get
			{
				return 3200;
			}
		}
		public static int chr8352
		{
			get
			{
				return 3201;
			}
		}
		public static int uichr8352f
		{
			get
			{
				return 3202;
			}
		}
		public static int uichr8352b
		{
			get
			{
				return 3203;
			}
		}
		/// <summary>
		/// Three single entries, 3204 to 3206, separate the 8352 group (ending at 3203) from the
		/// 2273 group (starting at 3207).
		/// </summary>
		public static int web_view_dialog02
		{
			get
			{
				return 3204;
			}
		}
		public static int gacya_banner_dummy04
		{
			get
			{
				return 3205;
			}
		}
		public static int dialog_check_box00
		{
			get
			{
				return 3206;
			}
		}
		/// <summary>
		/// The 2273 group takes 3207 to 3211 and sits between 8352 and 8385, so group order follows
		/// the values, not the suffixes.
		/// </summary>
		public static int ic_chr_2273
		{
			get
			{
				return 3207;
			}
		}
		public static int card_chr_2273
		{
			get
			{
				return 3208;
			}
		}
		public static int chr2273
		{
			get
			{
				return 3209;
			}
		}
		public static int uichr2273f
		{
			get
			{
				return 3210;
			}
		}
		public static int uichr2273b
		{
			get
			{
				return 3211;
			}
		}
		/// <summary>
		/// event_cg_02, event_cg_03, quest_list_event_tex_02, quest_list_event_tex_03,
		/// gacya_banner_05 and gacya_banner_06 hold 3212 to 3217 as three adjacent pairs.
		/// </summary>
		public static int event_cg_02
		{
			get
			{
				return 3212;
			}
		}
		public static int event_cg_03
		{
			get
			{
				return 3213;
			}
		}
		public static int quest_list_event_tex_02
		{
			get
			{
				return 3214;
			}
		}
		public static int quest_list_event_tex_03
		{
			get
			{
				return 3215;
			}
		}
		public static int gacya_banner_05
		{
			get
			{
				return 3216;
			}
		}
		public static int gacya_banner_06
		{
			get
			{
				return 3217;
			}
		}
		/// <summary>
		/// ic_chr_8385 is 3218 and ic_chr_8386 is 3223, five apart as usual.
		/// </summary>
		public static int ic_chr_8385
		{
			get
			{
				return 3218;
			}
		}
		public static int card_chr_8385
		{
			get
			{
				return 3219;
			}
		}
		public static int chr8385
		{
			get
			{
				return 3220;
			}
		}
		public static int uichr8385f
		{
			get
			{
				return 3221;
			}
		}
		public static int uichr8385b
		{
			get
			{
				return 3222;
			}
		}
		public static int ic_chr_8386
		{
			get
			{
				return 3223;
			}
		}
		public static int card_chr_8386
		{
			get
			{
				return 3224;
			}
		}
		public static int chr8386
		{
			get
			{
				return 3225;
			}
		}
		public static int uichr8386f
		{
			get
			{
				return 3226;
			}
		}
		public static int uichr8386b
		{
			get
			{
				return 3227;
			}
		}
		/// <summary>
		/// dialog_01 (3228) sits between the 8386 and 8391 groups, so group starts are not always
		/// five apart: ic_chr_8391 is 3229, six above ic_chr_8386 at 3223.
		/// </summary>
		public static int dialog_01
		{
			get
			{
				return 3228;
			}
		}
		public static int ic_chr_8391
		{
			get
			{
				return 3229;
			}
		}
		public static int card_chr_8391
		{
			get
			{
				return 3230;
			}
		}
		public static int chr8391
		{
			get
			{
				return 3231;
			}
		}
		public static int uichr8391f
		{
			get
			{
				return 3232;
			}
		}
		public static int uichr8391b
		{
			get
			{
				return 3233;
			}
		}
		public static int ic_chr_8392
		{
			get
			{
				return 3234;
			}
		}
		public static int card_chr_8392
		{
			get
			{
				return 3235;
			}
		}
		public static int chr8392
		{
			get
			{
				return 3236;
			}
		}
		public static int uichr8392f
		{
			get
			{
				return 3237;
			}
		}
		public static int uichr8392b
		{
			get
			{
				return 3238;
			}
		}
		/// <summary>
		/// Six single names take 3239 to 3244, from bg_00 to combi_skill_cutin, between the 8392
		/// group and the skill_num run.
		/// </summary>
		public static int bg_00
		{
			get
			{
				return 3239;
			}
		}
		public static int home_bg00
		{
			get
			{
				return 3240;
			}
		}
		public static int target_icon
		{
			get
			{
				return 3241;
			}
		}
		public static int quest_list02_parts_null
		{
			get
			{
				return 3242;
			}
		}
		public static int quest_boost_win
		{
			get
			{
				return 3243;
			}
		}
		public static int combi_skill_cutin
		{
			get
			{
				return 3244;
			}
		}
		/// <summary>
		/// skill_numNN covers 3245 to 3254, so skill_numNN is 3245 + NN. For example, skill_num07
		/// is 3252.
		/// </summary>
		public static int skill_num00
		{
			get
			{
				return 3245;
			}
		}
		public static int skill_num01
		{
			get
			{
				return 3246;
			}
		}
		public static int skill_num02
		{
			get
			{
				return 3247;
			}
		}
		public static int skill_num03
		{
			get
			{
				return 3248;
			}
		}
		public static int skill_num04
		{
			get
			{
				return 3249;
			}
		}
		public static int skill_num05
		{
			get
			{
				return 3250;
			}
		}
		public static int skill_num06
		{
			get
			{
				return 3251;
			}
		}
		public static int skill_num07
		{
			get
			{
				return 3252;
			}
		}
		public static int skill_num08
		{
			get
			{
				return 3253;
			}
		}
		public static int skill_num09
		{
			get
			{
				return 3254;
			}
		}
		/// <summary>
		/// From here the groups 0509 through 0541 follow without a break, each five above the last.
		/// In that run ic_chr_N is 3255 + 5 × (N − 509), so ic_chr_0520 is 3255 + 55 = 3310.
		/// </summary>
		public static int ic_chr_0509
		{
			get
			{
				return 3255;
			}
		}
		public static int card_chr_0509
		{
			get
			{
				return 3256;
			}
		}
		public static int chr0509
		{
			get
			{
				return 3257;
			}
		}
		public static int uichr0509f
		{
			get
			{
				return 3258;
			}
		}
		public static int uichr0509b
		{
			get
			{
				return 3259;
			}
		}
		public static int ic_chr_0510
		{
			get
			{
				return 3260;
			}
		}
		public static int card_chr_0510
		{
			get
			{
				return 3261;
			}
		}
		public static int chr0510
		{
			get
			{
				return 3262;
			}
		}
		public static int uichr0510f
		{
			get
			{
				return 3263;
			}
		}
		public static int uichr0510b
		{
			get
			{
				return 3264;
			}
		}
		public static int ic_chr_0511
		{
			get
			{
				return 3265;
			}
		}
		public static int card_chr_0511
		{
			get
			{
				return 3266;
			}
		}
		public static int chr0511
		{
			get
			{
				return 3267;
			}
		}
		public static int uichr0511f
		{
			get
			{
				return 3268;
			}
		}
		public static int uichr0511b
		{
			get
			{
				return 3269;
			}
		}
		public static int ic_chr_0512
		{
			get
			{
				return 3270;
			}
		}
		public static int card_chr_0512
		{
			get
			{
				return 3271;
			}
		}
		public static int chr0512
		{
			get
			{
				return 3272;
			}
		}
		public static int uichr0512f
		{
			get
			{
				return 3273;
			}
		}
		public static int uichr0512b
		{
			get
			{
				return 3274;
			}
		}
		public static int ic_chr_0513
		{
			get
			{
				return 3275;
			}
		}
		public static int card_chr_0513
		{
			get
			{
				return 3276;
			}
		}
		public static int chr0513
		{
			get
			{
				return 3277;
			}
		}
		public static int uichr0513f
		{
			get
			{
				return 3278;
			}
		}
		public static int uichr0513b
		{
			get
			{
				return 3279;
			}
		}
		/// <summary>
		/// The same rule for 0514 gives 3255 + 5 × 5 = 3280, with chr0514 at 3282.
		/// </summary>
		public static int ic_chr_0514
		{
			get
			{
				return 3280;
			}
		}
		public static int card_chr_0514
		{
			get
			{
				return 3281;
			}
		}
		public static int chr0514
		{
			get
			{
				return 3282;
			}
		}
		public static int uichr0514f
		{
			get
			{
				return 3283;
			}
		}
		public static int uichr0514b
		{
			get
			{
				return 3284;
			}
		}
		public static int ic_chr_0515
		{
			get
			{
				return 3285;
			}
		}
		public static int card_chr_0515
		{
			get
			{
				return 3286;
			}
		}
		public static int chr0515
		{
			get
			{
				return 3287;
			}
		}
		public static int uichr0515f
		{
			get
			{
				return 3288;
			}
		}
		public static int uichr0515b
		{
			get
			{
				return 3289;
			}
		}
		public static int ic_chr_0516
		{
			get
			{
				return 3290;
			}
		}
		public static int card_chr_0516
		{
			get
			{
				return 3291;
			}
		}
		public static int chr0516
		{
			get
			{
				return 3292;
			}
		}
		public static int uichr0516f
		{
			get
			{
				return 3293;
			}
		}
		public static int uichr0516b
		{
			get
			{
				return 3294;
			}
		}
		public static int ic_chr_0517
		{
			get
			{
				return 3295;
			}
		}
		public static int card_chr_0517
		{
			get
			{
				return 3296;
			}
		}
		public static int chr0517
		{
			get
			{
				return 3297;
			}
		}
		public static int uichr0517f
		{
			get
			{
				return 3298;
			}
		}
		public static int uichr0517b
		{
			get
			{
				return 3299;
			}
		}
		public static int ic_chr_0518
		{
			get
			{
				return 3300;
			}
		}
		public static int card_chr_0518
		{
			get
			{
				return 3301;
			}
		}
		public static int chr0518
		{
			get
			{
				return 3302;
			}
		}
		public static int uichr0518f
		{
			get
			{
				return 3303;
			}
		}
		public static int uichr0518b
		{
			get
			{
				return 3304;
			}
		}
		public static int ic_chr_0519
		{
			get
			{
				return 3305;
			}
		}
		public static int card_chr_0519
		{
			get
			{
				return 3306;
			}
		}
		public static int chr0519
		{
			get
			{
				return 3307;
			}
		}
		public static int uichr0519f
		{
			get
			{
				return 3308;
			}
		}
		public static int uichr0519b
		{
			get
			{
				return 3309;
			}
		}
		/// <summary>
		/// ic_chr_0520 is 3310 by the rule above, and uichr0520b is 3310 + 4 = 3314.
		/// </summary>
		public static int ic_chr_0520
		{
			get
			{
				return 3310;
			}
		}
		public static int card_chr_0520
		{
			get
			{
				return 3311;
			}
		}
		public static int chr0520
		{
			get
			{
				return 3312;
			}
		}
		public static int uichr0520f
		{
			get
			{
				return 3313;
			}
		}
		public static int uichr0520b
		{
			get
			{
				return 3314;
			}
		}
		public static int ic_chr_0521
		{
			get
			{
				return 3315;
			}
		}
		public static int card_chr_0521
		{
			get
			{
				return 3316;
			}
		}
		public static int chr0521
		{
			get
			{
				return 3317;
			}
		}
		public static int uichr0521f
		{
			get
			{
				return 3318;
			}
		}
		public static int uichr0521b
		{
			get
			{
				return 3319;
			}
		}
		public static int ic_chr_0522
		{
			get
			{
				return 3320;
			}
		}
		public static int card_chr_0522
		{
			get
			{
				return 3321;
			}
		}
		public static int chr0522
		{
			get
			{
				return 3322;
			}
		}
		public static int uichr0522f
		{
			get
			{
				return 3323;
			}
		}
		public static int uichr0522b
		{
			get
			{
				return 3324;
			}
		}
		public static int ic_chr_0523
		{
			get
			{
				return 3325;
			}
		}
		public static int card_chr_0523
		{
			get
			{
				return 3326;
			}
		}
		public static int chr0523
		{
			get
			{
				return 3327;
			}
		}
		public static int uichr0523f
		{
			get
			{
				return 3328;
			}
		}
		public static int uichr0523b
		{
			get
			{
				return 3329;
			}
		}
		public static int ic_chr_0524
		{
			get
			{
				return 3330;
			}
		}
		public static int card_chr_0524
		{
			get
			{
				return 3331;
			}
		}
		public static int chr0524
		{
			get
			{
				return 3332;
			}
		}
		public static int uichr0524f
		{
			get
			{
				return 3333;
			}
		}
		public static int uichr0524b
		{
			get
			{
				return 3334;
			}
		}
		public static int ic_chr_0525
		{
			get
			{
				return 3335;
			}
		}
		public static int card_chr_0525
		{
			get
			{
				return 3336;
			}
		}
		public static int chr0525
		{
			get
			{
				return 3337;
			}
		}
		public static int uichr0525f
		{
			get
			{
				return 3338;
			}
		}
		public static int uichr0525b
		{
			get
			{
				return 3339;
			}
		}
		public static int ic_chr_0526
		{
			get
			{
				return 3340;
			}
		}
		public static int card_chr_0526
		{
			get
			{
				return 3341;
			}
		}
		public static int chr0526
		{
			get
			{
				return 3342;
			}
		}
		public static int uichr0526f
		{
			get
			{
				return 3343;
			}
		}
		public static int uichr0526b
		{
			get
			{
				return 3344;
			}
		}
		public static int ic_chr_0527
		{
			get
			{
				return 3345;
			}
		}
		public static int card_chr_0527
		{
			get
			{
				return 3346;
			}
		}
		public static int chr0527
		{
			get
			{
				return 3347;
			}
		}
		public static int uichr0527f
		{
			get
			{
				return 3348;
			}
		}
		public static int uichr0527b
		{
			get
			{
				return 3349;
			}
		}
		/// <summary>
		/// ic_chr_0528 is 3255 + 5 × 19 = 3350, which matches the literal.
		/// </summary>
		public static int ic_chr_0528
		{
			get
			{
				return 3350;
			}
		}
		public static int card_chr_0528
		{
			get
			{
				return 3351;
			}
		}
		public static int chr0528
		{
			get
			{
				return 3352;
			}
		}
		public static int uichr0528f
		{
			get
			{
				return 3353;
			}
		}
		public static int uichr0528b
		{
			get
			{
				return 3354;
			}
		}
		public static int ic_chr_0529
		{
			get
			{
				return 3355;
			}
		}
		public static int card_chr_0529
		{
			get
			{
				return 3356;
			}
		}
		public static int chr0529
		{
			get
			{
				return 3357;
			}
		}
		public static int uichr0529f
		{
			get
			{
				return 3358;
			}
		}
		public static int uichr0529b
		{
			get
			{
				return 3359;
			}
		}
		public static int ic_chr_0530
		{
			get
			{
				return 3360;
			}
		}
		public static int card_chr_0530
		{
			get
			{
				return 3361;
			}
		}
		public static int chr0530
		{
			get
			{
				return 3362;
			}
		}
		public static int uichr0530f
		{
			get
			{
				return 3363;
			}
		}
		public static int uichr0530b
		{
			get
			{
				return 3364;
			}
		}
		public static int ic_chr_0531
		{
			get
			{
				return 3365;
			}
		}
		public static int card_chr_0531
		{
			get
			{
				return 3366;
			}
		}
		public static int chr0531
		{
			get
			{
				return 3367;
			}
		}
		public static int uichr0531f
		{
			get
			{
				return 3368;
			}
		}
		public static int uichr0531b
		{
			get
			{
				return 3369;
			}
		}
		public static int ic_chr_0532
		{
			get
			{
				return 3370;
			}
		}
		public static int card_chr_0532
		{
			get
			{
				return 3371;
			}
		}
		public static int chr0532
		{
			get
			{
				return 3372;
			}
		}
		public static int uichr0532f
		{
			get
			{
				return 3373;
			}
		}
		public static int uichr0532b
		{
			get
			{
				return 3374;
			}
		}
		public static int ic_chr_0533
		{
			get
			{
				return 3375;
			}
		}
		public static int card_chr_0533
		{
			get
			{
				return 3376;
			}
		}
		public static int chr0533
		{
			get
			{
				return 3377;
			}
		}
		public static int uichr0533f
		{
			get
			{
				return 3378;
			}
		}
		public static int uichr0533b
		{
			get
			{
				return 3379;
			}
		}
		public static int ic_chr_0534
		{
			get
			{
				return 3380;
			}
		}
		public static int card_chr_0534
		{
			get
			{
				return 3381;
			}
		}
		public static int chr0534
		{
			get
			{
				return 3382;
			}
		}
		public static int uichr0534f
		{
			get
			{
				return 3383;
			}
		}
		public static int uichr0534b
		{
			get
			{
				return 3384;
			}
		}
		public static int ic_chr_0535
		{
			get
			{
				return 3385;
			}
		}
		public static int card_chr_0535
		{
			get
			{
				return 3386;
			}
		}
		public static int chr0535
		{
			get
			{
				return 3387;
			}
		}
		public static int uichr0535f
		{
			get
			{
				return 3388;
			}
		}
		public static int uichr0535b
		{
			get
			{
				return 3389;
			}
		}
		public static int ic_chr_0536
		{
			get
			{
				return 3390;
			}
		}
		public static int card_chr_0536
		{
			get
			{
				return 3391;
			}
		}
		public static int chr0536
		{
			get
			{
				return 3392;
			}
		}
		public static int uichr0536f
		{
			get
			{
				return 3393;
			}
		}
		public static int uichr0536b
		{
			get
			{
				return 3394;
			}
		}
		public static int ic_chr_0537
		{
			get
			{
				return 3395;
			}
		}
		public static int card_chr_0537
		{
			get
			{
				return 3396;
			}
		}
		public static int chr0537
		{
			get
			{
				return 3397;
			}
		}
		public static int uichr0537f
		{
			get
			{
				return 3398;
			}
		}
		public static int uichr0537b
		{
			get
			{
				return 3399;
			}
		}
		public static int ic_chr_0538
		{
			get
			{
				return 3400;
			}
		}
		public static int card_chr_0538
		{
			get
			{
				return 3401;
			}
		}
		public static int chr0538
		{
			get
			{
				return 3402;
			}
		}
		public static int uichr0538f
		{
			get
			{
				return 3403;
			}
		}
		public static int uichr0538b
		{
			get
			{
				return 3404;
			}
		}
		public static int ic_chr_0539
		{
			get
			{
				return 3405;
			}
		}
		public static int card_chr_0539
		{
			get
			{
				return 3406;
			}
		}
		public static int chr0539
		{
			get
			{
				return 3407;
			}
		}
		public static int uichr0539f
		{
			get
			{
				return 3408;
			}
		}
		public static int uichr0539b
		{
			get
			{
				return 3409;
			}
		}
		public static int ic_chr_0540
		{
			get
			{
				return 3410;
			}
		}
		public static int card_chr_0540
		{
			get
			{
				return 3411;
			}
		}
		public static int chr0540
		{
			get
			{
				return 3412;
			}
		}
		public static int uichr0540f
		{
			get
			{
				return 3413;
			}
		}
		public static int uichr0540b
		{
			get
			{
				return 3414;
			}
		}
		/// <summary>
		/// This is the last group the 0509 rule covers: ic_chr_0541 is 3255 + 5 × 32 = 3415, and
		/// uichr0541b ends it at 3419.
		/// </summary>
		public static int ic_chr_0541
		{
			get
			{
				return 3415;
			}
		}
		public static int card_chr_0541
		{
			get
			{
				return 3416;
			}
		}
		public static int chr0541
		{
			get
			{
				return 3417;
			}
		}
		public static int uichr0541f
		{
			get
			{
				return 3418;
			}
		}
		public static int uichr0541b
		{
			get
			{
				return 3419;
			}
		}
		/// <summary>
		/// The 1351 group interrupts the suffix sequence at 3420 to 3424. ic_chr_0542 is 3425,
		/// whereas the 0509 rule would give 3420, so that rule does not hold past 0541.
		/// </summary>
		public static int ic_chr_1351
		{
			get
			{
				return 3420;
			}
		}
		public static int card_chr_1351
		{
			get
			{
				return 3421;
			}
		}
		public static int chr1351
		{
			get
			{
				return 3422;
			}
		}
		public static int uichr1351f
		{
			get
			{
				return 3423;
			}
		}
		public static int uichr1351b
		{
			get
			{
				return 3424;
			}
		}
		/// <summary>
		/// For 0542 to 0545, ic_chr_N is 3425 + 5 × (N − 542). For example, ic_chr_0544 is 3435.
		/// </summary>
		public static int ic_chr_0542
		{
			get
			{
				return 3425;
			}
		}
		public static int card_chr_0542
		{
			get
			{
				return 3426;
			}
		}
		public static int chr0542
		{
			get
			{
				return 3427;
			}
		}
		public static int uichr0542f
		{
			get
			{
				return 3428;
			}
		}
		public static int uichr0542b
		{
			get
			{
				return 3429;
			}
		}
		public static int ic_chr_0543
		{
			get
			{
				return 3430;
			}
		}
		public static int card_chr_0543
		{
			get
			{
				return 3431;
			}
		}
		public static int chr0543
		{
			get
			{
				return 3432;
			}
		}
		public static int uichr0543f
		{
			get
			{
				return 3433;
			}
		}
		public static int uichr0543b
		{
			get
			{
				return 3434;
			}
		}
		public static int ic_chr_0544
		{
			get
			{
				return 3435;
			}
		}
		public static int card_chr_0544
		{
			get
			{
				return 3436;
			}
		}
		public static int chr0544
		{
			get
			{
				return 3437;
			}
		}
		public static int uichr0544f
		{
			get
			{
				return 3438;
			}
		}
		public static int uichr0544b
		{
			get
			{
				return 3439;
			}
		}
		public static int ic_chr_0545
		{
			get
			{
				return 3440;
			}
		}
		public static int card_chr_0545
		{
			get
			{
				return 3441;
			}
		}
		public static int chr0545
		{
			get
			{
				return 3442;
			}
		}
		public static int uichr0545f
		{
			get
			{
				return 3443;
			}
		}
		public static int uichr0545b
		{
			get
			{
				return 3444;
			}
		}
		/// <summary>
		/// Two single entries, at 3445 and 3446, sit between the 0545 group and the 1395 group.
		/// They differ only in the _l and _m endings.
		/// </summary>
		public static int ic_item_ev_sp_0010_l
		{
			get
			{
				return 3445;
			}
		}
		public static int ic_item_ev_sp_0010_m
		{
			get
			{
				return 3446;
			}
		}
		/// <summary>
		/// The 1395 group takes 3447 to 3451, between two runs of 05xx groups.
		/// </summary>
		public static int ic_chr_1395
		{
			get
			{
				return 3447;
			}
		}
		public static int card_chr_1395
		{
			get
			{
				return 3448;
			}
		}
		public static int chr1395
		{
			get
			{
				return 3449;
			}
		}
		public static int uichr1395f
		{
			get
			{
				return 3450;
			}
		}
		public static int uichr1395b
		{
			get
			{
				return 3451;
			}
		}
		/// <summary>
		/// The 0546 to 0552 groups start at 3452, each five above the last. In that run ic_chr_N is
		/// 3452 + 5 × (N − 546), so ic_chr_0550 is 3472.
		/// </summary>
		public static int ic_chr_0546
		{
			get
			{
				return 3452;
			}
		}
		public static int card_chr_0546
		{
			get
			{
				return 3453;
			}
		}
		public static int chr0546
		{
			get
			{
				return 3454;
			}
		}
		public static int uichr0546f
		{
			get
			{
				return 3455;
			}
		}
		public static int uichr0546b
		{
			get
			{
				return 3456;
			}
		}
		public static int ic_chr_0547
		{
			get
			{
				return 3457;
			}
		}
		public static int card_chr_0547
		{
			get
			{
				return 3458;
			}
		}
		public static int chr0547
		{
			get
			{
				return 3459;
			}
		}
		/// <summary>
		/// uichr0547f is ic_chr_0547 (3457) + 3 = 3460, as in every full group.
		/// </summary>
		public static int uichr0547f
		{
			get
			{
				return 3460;
			}
		}
		public static int uichr0547b
		{
			get
			{
				return 3461;
			}
		}
		public static int ic_chr_0548
		{
			get
			{
				return 3462;
			}
		}
		public static int card_chr_0548
		{
			get
			{
				return 3463;
			}
		}
		public static int chr0548
		{
			get
			{
				return 3464;
			}
		}
		public static int uichr0548f
		{
			get
			{
				return 3465;
			}
		}
		public static int uichr0548b
		{
			get
			{
				return 3466;
			}
		}
		public static int ic_chr_0549
		{
			get
			{
				return 3467;
			}
		}
		public static int card_chr_0549
		{
			get
			{
				return 3468;
			}
		}
		public static int chr0549
		{
			get
			{
				return 3469;
			}
		}
		public static int uichr0549f
		{
			get
			{
				return 3470;
			}
		}
		public static int uichr0549b
		{
			get
			{
				return 3471;
			}
		}
		public static int ic_chr_0550
		{
			get
			{
				return 3472;
			}
		}
		public static int card_chr_0550
		{
			get
			{
				return 3473;
			}
		}
		public static int chr0550
		{
			get
			{
				return 3474;
			}
		}
		public static int uichr0550f
		{
			get
			{
				return 3475;
			}
		}
		public static int uichr0550b
		{
			get
			{
				return 3476;
			}
		}
		/// <summary>
		/// ic_chr_0551 is 3452 + 5 × 5 = 3477, and its group runs to 3481.
		/// </summary>
		public static int ic_chr_0551
		{
			get
			{
				return 3477;
			}
		}
		public static int card_chr_0551
		{
			get
			{
				return 3478;
			}
		}
		public static int chr0551
		{
			get
			{
				return 3479;
			}
		}
		public static int uichr0551f
		{
			get
			{
				return 3480;
			}
		}
		public static int uichr0551b
		{
			get
			{
				return 3481;
			}
		}
		/// <summary>
		/// ic_chr_0552 is 3482 by the same rule, and card_chr_0552 is 3483.
		/// </summary>
		public static int ic_chr_0552
		{
			get
			{
				return 3482;
			}
		}
		public static int card_chr_0552
		{
			get
			{
				return 3483;
			}
		}
		/// <summary>
		/// This is the highest value in this declaration, 3484. Nothing here checks that numbers
		/// are unique. Two getters returning the same literal would compile without error, and a
		/// caller comparing an id against either name could not tell which entry it meant.
		/// </summary>
		public static int chr0552
		{
			get
			{
				return 3484;
			}
		}
	}
}
