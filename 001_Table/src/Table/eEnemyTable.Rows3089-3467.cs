/*
 * Provides a block of fixed integer identifiers as static read-only properties of eEnemyTable. The
 * property whose name ends in the number N returns N + 1, so together they cover every value from
 * 3089 through 3467 without a gap or repeat. The getters keep no state, touch no fields and call
 * nothing, so reading them in any order or any number of times always gives the same numbers.
 * Because they are properties and not const fields, callers get the value at run time instead of
 * having it copied in when they compile. For the same reason, these values cannot be used as
 * switch case labels, attribute arguments or default parameter values.
 */
using UnityEngine;
using Ionic.Zip;
using UnityEngine.UI;

namespace Table
{
public sealed partial class eEnemyTable
{
	/// <summary>
	/// This is the lowest value in the block. The name ends in 3088 but the getter returns 3089,
	/// and every property below keeps that same one-step offset between name and value.
	/// </summary>
	public static int ENEMYTABLE3088 {
		// Each getter returns a literal number written directly in the code. Changing one value
		// leaves all the others unchanged, so keeping the series gapless and free of repeats means
		// checking the neighbours by hand. Nothing here rejects a duplicate.
		get { return 3089; }
	}

	/// <summary>
	/// Reading a property's name as its value is off by one. ENEMYTABLE3089 returns 3090, while the
	/// value 3089 comes from ENEMYTABLE3088 just above.
	/// </summary>
	public static int ENEMYTABLE3089 {
		get { return 3090; }
	}

	public static int ENEMYTABLE3090 {
		get { return 3091; }
	}

	public static int ENEMYTABLE3091 {
		get { return 3092; }
	}

	public static int ENEMYTABLE3092 {
		get { return 3093; }
	}

	public static int ENEMYTABLE3093 {
		get { return 3094; }
	}

	public static int ENEMYTABLE3094 {
		get { return 3095; }
	}

	public static int ENEMYTABLE3095 {
		get { return 3096; }
	}

	public static int ENEMYTABLE3096 {
		get { return 3097; }
	}

	public static int ENEMYTABLE3097 {
		get { return 3098; }
	}

	/// <summary>
	/// Going the other way, the property for a value V is named with V − 1. To get 3099, use
	/// ENEMYTABLE3098. To get 3089, use ENEMYTABLE3088.
	/// </summary>
	public static int ENEMYTABLE3098 {
		get { return 3099; }
	}

	/// <summary>
	/// The returned value reaches a round hundred before the name does. ENEMYTABLE3099 returns
	/// 3100, and the next property, ENEMYTABLE3100, returns 3101.
	/// </summary>
	public static int ENEMYTABLE3099 {
		get { return 3100; }
	}

	/// <summary>
	/// Differences between values equal the differences between name suffixes, because every value
	/// is its suffix plus one. For example, ENEMYTABLE3200 − ENEMYTABLE3100 = 3201 − 3101 = 100.
	/// </summary>
	public static int ENEMYTABLE3100 {
		get { return 3101; }
	}

	public static int ENEMYTABLE3101 {
		get { return 3102; }
	}

	public static int ENEMYTABLE3102 {
		get { return 3103; }
	}

	public static int ENEMYTABLE3103 {
		get { return 3104; }
	}

	public static int ENEMYTABLE3104 {
		get { return 3105; }
	}

	public static int ENEMYTABLE3105 {
		get { return 3106; }
	}

	public static int ENEMYTABLE3106 {
		get { return 3107; }
	}

	public static int ENEMYTABLE3107 {
		get { return 3108; }
	}

	public static int ENEMYTABLE3108 {
		get { return 3109; }
	}

	public static int ENEMYTABLE3109 {
		get { return 3110; }
	}

	public static int ENEMYTABLE3110 {
		get { return 3111; }
	}

	public static int ENEMYTABLE3111 {
		get { return 3112; }
	}

	public static int ENEMYTABLE3112 {
		get { return 3113; }
	}

	public static int ENEMYTABLE3113 {
		get { return 3114; }
	}

	public static int ENEMYTABLE3114 {
		get { return 3115; }
	}

	public static int ENEMYTABLE3115 {
		get { return 3116; }
	}

	public static int ENEMYTABLE3116 {
		get { return 3117; }
	}

	public static int ENEMYTABLE3117 {
		get { return 3118; }
	}

	public static int ENEMYTABLE3118 {
		get { return 3119; }
	}

	public static int ENEMYTABLE3119 {
		get { return 3120; }
	}

	public static int ENEMYTABLE3120 {
		get { return 3121; }
	}

	public static int ENEMYTABLE3121 {
		get { return 3122; }
	}

	public static int ENEMYTABLE3122 {
		get { return 3123; }
	}

	public static int ENEMYTABLE3123 {
		get { return 3124; }
	}

	public static int ENEMYTABLE3124 {
		get { return 3125; }
	}

	public static int ENEMYTABLE3125 {
		get { return 3126; }
	}

	public static int ENEMYTABLE3126 {
		get { return 3127; }
	}

	public static int ENEMYTABLE3127 {
		get { return 3128; }
	}

	public static int ENEMYTABLE3128 {
		get { return 3129; }
	}

	public static int ENEMYTABLE3129 {
		get { return 3130; }
	}

	public static int ENEMYTABLE3130 {
		get { return 3131; }
	}

	public static int ENEMYTABLE3131 {
		get { return 3132; }
	}

	public static int ENEMYTABLE3132 {
		get { return 3133; }
	}

	public static int ENEMYTABLE3133 {
		get { return 3134; }
	}

	public static int ENEMYTABLE3134 {
		get { return 3135; }
	}

	public static int ENEMYTABLE3135 {
		get { return 3136; }
	}

	public static int ENEMYTABLE3136 {
		get { return 3137; }
	}

	public static int ENEMYTABLE3137 {
		get { return 3138; }
	}

	public static int ENEMYTABLE3138 {
		get { return 3139; }
	}

	public static int ENEMYTABLE3139 {
		get { return 3140; }
	}

	public static int ENEMYTABLE3140 {
		get { return 3141; }
	}

	public static int ENEMYTABLE3141 {
		get { return 3142; }
	}

	public static int ENEMYTABLE3142 {
		get { return 3143; }
	}

	public static int ENEMYTABLE3143 {
		get { return 3144; }
	}

	public static int ENEMYTABLE3144 {
		get { return 3145; }
	}

	public static int ENEMYTABLE3145 {
		get { return 3146; }
	}

	public static int ENEMYTABLE3146 {
		get { return 3147; }
	}

	public static int ENEMYTABLE3147 {
		get { return 3148; }
	}

	public static int ENEMYTABLE3148 {
		get { return 3149; }
	}

	/// <summary>
	/// A value v belongs to this block exactly when 3089 ≤ v ≤ 3467. Subtracting 3089 gives a
	/// zero-based position from 0 to 378. For example, 3150 − 3089 = 61, which is the position of
	/// ENEMYTABLE3149 counted from ENEMYTABLE3088 at position 0.
	/// </summary>
	public static int ENEMYTABLE3149 {
		get { return 3150; }
	}

	public static int ENEMYTABLE3150 {
		get { return 3151; }
	}

	public static int ENEMYTABLE3151 {
		get { return 3152; }
	}

	public static int ENEMYTABLE3152 {
		get { return 3153; }
	}

	public static int ENEMYTABLE3153 {
		get { return 3154; }
	}

	public static int ENEMYTABLE3154 {
		get { return 3155; }
	}

	public static int ENEMYTABLE3155 {
		get { return 3156; }
	}

	public static int ENEMYTABLE3156 {
		get { return 3157; }
	}

	public static int ENEMYTABLE3157 {
		get { return 3158; }
	}

	public static int ENEMYTABLE3158 {
		get { return 3159; }
	}

	public static int ENEMYTABLE3159 {
		get { return 3160; }
	}

	public static int ENEMYTABLE3160 {
		get { return 3161; }
	}

	public static int ENEMYTABLE3161 {
		get { return 3162; }
	}

	public static int ENEMYTABLE3162 {
		get { return 3163; }
	}

	public static int ENEMYTABLE3163 {
		get { return 3164; }
	}

	public static int ENEMYTABLE3164 {
		get { return 3165; }
	}

	public static int ENEMYTABLE3165 {
		get { return 3166; }
	}

	public static int ENEMYTABLE3166 {
		get { return 3167; }
	}

	public static int ENEMYTABLE3167 {
		get { return 3168; }
	}

	public static int ENEMYTABLE3168 {
		get { return 3169; }
	}

	public static int ENEMYTABLE3169 {
		get { return 3170; }
	}

	public static int ENEMYTABLE3170 {
		get { return 3171; }
	}

	public static int ENEMYTABLE3171 {
		get { return 3172; }
	}

	public static int ENEMYTABLE3172 {
		get { return 3173; }
	}

	public static int ENEMYTABLE3173 {
		get { return 3174; }
	}

	public static int ENEMYTABLE3174 {
		get { return 3175; }
	}

	public static int ENEMYTABLE3175 {
		get { return 3176; }
	}

	public static int ENEMYTABLE3176 {
		get { return 3177; }
	}

	public static int ENEMYTABLE3177 {
		get { return 3178; }
	}

	public static int ENEMYTABLE3178 {
		get { return 3179; }
	}

	public static int ENEMYTABLE3179 {
		get { return 3180; }
	}

	public static int ENEMYTABLE3180 {
		get { return 3181; }
	}

	public static int ENEMYTABLE3181 {
		get { return 3182; }
	}

	public static int ENEMYTABLE3182 {
		get { return 3183; }
	}

	public static int ENEMYTABLE3183 {
		get { return 3184; }
	}

	public static int ENEMYTABLE3184 {
		get { return 3185; }
	}

	public static int ENEMYTABLE3185 {
		get { return 3186; }
	}

	public static int ENEMYTABLE3186 {
		get { return 3187; }
	}

	public static int ENEMYTABLE3187 {
		get { return 3188; }
	}

	public static int ENEMYTABLE3188 {
		get { return 3189; }
	}

	public static int ENEMYTABLE3189 {
		get { return 3190; }
	}

	public static int ENEMYTABLE3190 {
		get { return 3191; }
	}

	public static int ENEMYTABLE3191 {
		get { return 3192; }
	}

	public static int ENEMYTABLE3192 {
		get { return 3193; }
	}

	public static int ENEMYTABLE3193 {
		get { return 3194; }
	}

	public static int ENEMYTABLE3194 {
		get { return 3195; }
	}

	public static int ENEMYTABLE3195 {
		get { return 3196; }
	}

	public static int ENEMYTABLE3196 {
		get { return 3197; }
	}

	public static int ENEMYTABLE3197 {
		get { return 3198; }
	}

	public static int ENEMYTABLE3198 {
		get { return 3199; }
	}

	/// <summary>
	/// ENEMYTABLE3199 returns 3200. Its zero-based position is 3200 − 3089 = 111, and 3199 − 3088
	/// gives the same 111. This shows that either the name or the value can be used to find a
	/// property's place in the run.
	/// </summary>
	public static int ENEMYTABLE3199 {
		get { return 3200; }
	}

	/// <summary>
	/// Every name has exactly four digits after ENEMYTABLE. Sorting the names as text therefore
	/// puts them in the same order as sorting their values as numbers. For example, ENEMYTABLE3200
	/// sorts after ENEMYTABLE3199, just as 3201 follows 3200.
	/// </summary>
	public static int ENEMYTABLE3200 {
		get { return 3201; }
	}

	public static int ENEMYTABLE3201 {
		get { return 3202; }
	}

	public static int ENEMYTABLE3202 {
		get { return 3203; }
	}

	public static int ENEMYTABLE3203 {
		get { return 3204; }
	}

	public static int ENEMYTABLE3204 {
		get { return 3205; }
	}

	public static int ENEMYTABLE3205 {
		get { return 3206; }
	}

	public static int ENEMYTABLE3206 {
		get { return 3207; }
	}

	public static int ENEMYTABLE3207 {
		get { return 3208; }
	}

	public static int ENEMYTABLE3208 {
		get { return 3209; }
	}

	public static int ENEMYTABLE3209 {
		get { return 3210; }
	}

	public static int ENEMYTABLE3210 {
		get { return 3211; }
	}

	public static int ENEMYTABLE3211 {
		get { return 3212; }
	}

	public static int ENEMYTABLE3212 {
		get { return 3213; }
	}

	public static int ENEMYTABLE3213 {
		get { return 3214; }
	}

	public static int ENEMYTABLE3214 {
		get { return 3215; }
	}

	public static int ENEMYTABLE3215 {
		get { return 3216; }
	}

	public static int ENEMYTABLE3216 {
		get { return 3217; }
	}

	public static int ENEMYTABLE3217 {
		get { return 3218; }
	}

	public static int ENEMYTABLE3218 {
		get { return 3219; }
	}

	public static int ENEMYTABLE3219 {
		get { return 3220; }
	}

	public static int ENEMYTABLE3220 {
		get { return 3221; }
	}

	public static int ENEMYTABLE3221 {
		get { return 3222; }
	}

	public static int ENEMYTABLE3222 {
		get { return 3223; }
	}

	public static int ENEMYTABLE3223 {
		get { return 3224; }
	}

	public static int ENEMYTABLE3224 {
		get { return 3225; }
	}

	public static int ENEMYTABLE3225 {
		get { return 3226; }
	}

	public static int ENEMYTABLE3226 {
		get { return 3227; }
	}

	public static int ENEMYTABLE3227 {
		get { return 3228; }
	}

	public static int ENEMYTABLE3228 {
		get { return 3229; }
	}

	public static int ENEMYTABLE3229 {
		get { return 3230; }
	}

	public static int ENEMYTABLE3230 {
		get { return 3231; }
	}

	public static int ENEMYTABLE3231 {
		get { return 3232; }
	}

	public static int ENEMYTABLE3232 {
		get { return 3233; }
	}

	public static int ENEMYTABLE3233 {
		get { return 3234; }
	}

	public static int ENEMYTABLE3234 {
		get { return 3235; }
	}

	public static int ENEMYTABLE3235 {
		get { return 3236; }
	}

	public static int ENEMYTABLE3236 {
		get { return 3237; }
	}

	public static int ENEMYTABLE3237 {
		get { return 3238; }
	}

	public static int ENEMYTABLE3238 {
		get { return 3239; }
	}

	public static int ENEMYTABLE3239 {
		get { return 3240; }
	}

	public static int ENEMYTABLE3240 {
		get { return 3241; }
	}

	public static int ENEMYTABLE3241 {
		get { return 3242; }
	}

	public static int ENEMYTABLE3242 {
		get { return 3243; }
	}

	public static int ENEMYTABLE3243 {
		get { return 3244; }
	}

	public static int ENEMYTABLE3244 {
		get { return 3245; }
	}

	public static int ENEMYTABLE3245 {
		get { return 3246; }
	}

	public static int ENEMYTABLE3246 {
		get { return 3247; }
	}

	public static int ENEMYTABLE3247 {
		get { return 3248; }
	}

	public static int ENEMYTABLE3248 {
		get { return 3249; }
	}

	/// <summary>
	/// All values fit well within int, so adding or subtracting them in ordinary arithmetic cannot
	/// overflow. The largest sum of two values here is 3467 + 3466 = 6933.
	/// </summary>
	public static int ENEMYTABLE3249 {
		get { return 3250; }
	}

	public static int ENEMYTABLE3250 {
		get { return 3251; }
	}

	public static int ENEMYTABLE3251 {
		get { return 3252; }
	}

	public static int ENEMYTABLE3252 {
		get { return 3253; }
	}

	public static int ENEMYTABLE3253 {
		get { return 3254; }
	}

	public static int ENEMYTABLE3254 {
		get { return 3255; }
	}

	public static int ENEMYTABLE3255 {
		get { return 3256; }
	}

	public static int ENEMYTABLE3256 {
		get { return 3257; }
	}

	public static int ENEMYTABLE3257 {
		get { return 3258; }
	}

	public static int ENEMYTABLE3258 {
		get { return 3259; }
	}

	public static int ENEMYTABLE3259 {
		get { return 3260; }
	}

	public static int ENEMYTABLE3260 {
		get { return 3261; }
	}

	public static int ENEMYTABLE3261 {
		get { return 3262; }
	}

	public static int ENEMYTABLE3262 {
		get { return 3263; }
	}

	public static int ENEMYTABLE3263 {
		get { return 3264; }
	}

	public static int ENEMYTABLE3264 {
		get { return 3265; }
	}

	public static int ENEMYTABLE3265 {
		get { return 3266; }
	}

	public static int ENEMYTABLE3266 {
		get { return 3267; }
	}

	public static int ENEMYTABLE3267 {
		get { return 3268; }
	}

	public static int ENEMYTABLE3268 {
		get { return 3269; }
	}

	public static int ENEMYTABLE3269 {
		get { return 3270; }
	}

	public static int ENEMYTABLE3270 {
		get { return 3271; }
	}

	public static int ENEMYTABLE3271 {
		get { return 3272; }
	}

	public static int ENEMYTABLE3272 {
		get { return 3273; }
	}

	public static int ENEMYTABLE3273 {
		get { return 3274; }
	}

	public static int ENEMYTABLE3274 {
		get { return 3275; }
	}

	public static int ENEMYTABLE3275 {
		get { return 3276; }
	}

	public static int ENEMYTABLE3276 {
		get { return 3277; }
	}

	public static int ENEMYTABLE3277 {
		get { return 3278; }
	}

	public static int ENEMYTABLE3278 {
		get { return 3279; }
	}

	public static int ENEMYTABLE3279 {
		get { return 3280; }
	}

	public static int ENEMYTABLE3280 {
		get { return 3281; }
	}

	public static int ENEMYTABLE3281 {
		get { return 3282; }
	}

	public static int ENEMYTABLE3282 {
		get { return 3283; }
	}

	public static int ENEMYTABLE3283 {
		get { return 3284; }
	}

	public static int ENEMYTABLE3284 {
		get { return 3285; }
	}

	public static int ENEMYTABLE3285 {
		get { return 3286; }
	}

	public static int ENEMYTABLE3286 {
		get { return 3287; }
	}

	public static int ENEMYTABLE3287 {
		get { return 3288; }
	}

	public static int ENEMYTABLE3288 {
		get { return 3289; }
	}

	public static int ENEMYTABLE3289 {
		get { return 3290; }
	}

	public static int ENEMYTABLE3290 {
		get { return 3291; }
	}

	public static int ENEMYTABLE3291 {
		get { return 3292; }
	}

	public static int ENEMYTABLE3292 {
		get { return 3293; }
	}

	public static int ENEMYTABLE3293 {
		get { return 3294; }
	}

	public static int ENEMYTABLE3294 {
		get { return 3295; }
	}

	public static int ENEMYTABLE3295 {
		get { return 3296; }
	}

	public static int ENEMYTABLE3296 {
		get { return 3297; }
	}

	public static int ENEMYTABLE3297 {
		get { return 3298; }
	}

	public static int ENEMYTABLE3298 {
		get { return 3299; }
	}

	/// <summary>
	/// The returned value reaches 3300 one step before the name does. ENEMYTABLE3299 returns 3300,
	/// and ENEMYTABLE3300 returns 3301.
	/// </summary>
	public static int ENEMYTABLE3299 {
		get { return 3300; }
	}

	public static int ENEMYTABLE3300 {
		get { return 3301; }
	}

	public static int ENEMYTABLE3301 {
		get { return 3302; }
	}

	public static int ENEMYTABLE3302 {
		get { return 3303; }
	}

	public static int ENEMYTABLE3303 {
		get { return 3304; }
	}

	public static int ENEMYTABLE3304 {
		get { return 3305; }
	}

	public static int ENEMYTABLE3305 {
		get { return 3306; }
	}

	public static int ENEMYTABLE3306 {
		get { return 3307; }
	}

	public static int ENEMYTABLE3307 {
		get { return 3308; }
	}

	public static int ENEMYTABLE3308 {
		get { return 3309; }
	}

	public static int ENEMYTABLE3309 {
		get { return 3310; }
	}

	public static int ENEMYTABLE3310 {
		get { return 3311; }
	}

	public static int ENEMYTABLE3311 {
		get { return 3312; }
	}

	public static int ENEMYTABLE3312 {
		get { return 3313; }
	}

	public static int ENEMYTABLE3313 {
		get { return 3314; }
	}

	public static int ENEMYTABLE3314 {
		get { return 3315; }
	}

	public static int ENEMYTABLE3315 {
		get { return 3316; }
	}

	public static int ENEMYTABLE3316 {
		get { return 3317; }
	}

	public static int ENEMYTABLE3317 {
		get { return 3318; }
	}

	public static int ENEMYTABLE3318 {
		get { return 3319; }
	}

	public static int ENEMYTABLE3319 {
		get { return 3320; }
	}

	public static int ENEMYTABLE3320 {
		get { return 3321; }
	}

	public static int ENEMYTABLE3321 {
		get { return 3322; }
	}

	public static int ENEMYTABLE3322 {
		get { return 3323; }
	}

	public static int ENEMYTABLE3323 {
		get { return 3324; }
	}

	public static int ENEMYTABLE3324 {
		get { return 3325; }
	}

	public static int ENEMYTABLE3325 {
		get { return 3326; }
	}

	public static int ENEMYTABLE3326 {
		get { return 3327; }
	}

	public static int ENEMYTABLE3327 {
		get { return 3328; }
	}

	public static int ENEMYTABLE3328 {
		get { return 3329; }
	}

	public static int ENEMYTABLE3329 {
		get { return 3330; }
	}

	public static int ENEMYTABLE3330 {
		get { return 3331; }
	}

	public static int ENEMYTABLE3331 {
		get { return 3332; }
	}

	public static int ENEMYTABLE3332 {
		get { return 3333; }
	}

	public static int ENEMYTABLE3333 {
		get { return 3334; }
	}

	public static int ENEMYTABLE3334 {
		get { return 3335; }
	}

	public static int ENEMYTABLE3335 {
		get { return 3336; }
	}

	public static int ENEMYTABLE3336 {
		get { return 3337; }
	}

	public static int ENEMYTABLE3337 {
		get { return 3338; }
	}

	public static int ENEMYTABLE3338 {
		get { return 3339; }
	}

	public static int ENEMYTABLE3339 {
		get { return 3340; }
	}

	public static int ENEMYTABLE3340 {
		get { return 3341; }
	}

	public static int ENEMYTABLE3341 {
		get { return 3342; }
	}

	public static int ENEMYTABLE3342 {
		get { return 3343; }
	}

	public static int ENEMYTABLE3343 {
		get { return 3344; }
	}

	public static int ENEMYTABLE3344 {
		get { return 3345; }
	}

	public static int ENEMYTABLE3345 {
		get { return 3346; }
	}

	public static int ENEMYTABLE3346 {
		get { return 3347; }
	}

	public static int ENEMYTABLE3347 {
		get { return 3348; }
	}

	public static int ENEMYTABLE3348 {
		get { return 3349; }
	}

	/// <summary>
	/// No value here is zero or negative. A caller that treats zero or a negative number as "no
	/// entry" will never confuse such a value with anything this block returns.
	/// </summary>
	public static int ENEMYTABLE3349 {
		get { return 3350; }
	}

	public static int ENEMYTABLE3350 {
		get { return 3351; }
	}

	public static int ENEMYTABLE3351 {
		get { return 3352; }
	}

	public static int ENEMYTABLE3352 {
		get { return 3353; }
	}

	public static int ENEMYTABLE3353 {
		get { return 3354; }
	}

	public static int ENEMYTABLE3354 {
		get { return 3355; }
	}

	public static int ENEMYTABLE3355 {
		get { return 3356; }
	}

	public static int ENEMYTABLE3356 {
		get { return 3357; }
	}

	public static int ENEMYTABLE3357 {
		get { return 3358; }
	}

	public static int ENEMYTABLE3358 {
		get { return 3359; }
	}

	public static int ENEMYTABLE3359 {
		get { return 3360; }
	}

	public static int ENEMYTABLE3360 {
		get { return 3361; }
	}

	public static int ENEMYTABLE3361 {
		get { return 3362; }
	}

	public static int ENEMYTABLE3362 {
		get { return 3363; }
	}

	public static int ENEMYTABLE3363 {
		get { return 3364; }
	}

	public static int ENEMYTABLE3364 {
		get { return 3365; }
	}

	public static int ENEMYTABLE3365 {
		get { return 3366; }
	}

	public static int ENEMYTABLE3366 {
		get { return 3367; }
	}

	public static int ENEMYTABLE3367 {
		get { return 3368; }
	}

	public static int ENEMYTABLE3368 {
		get { return 3369; }
	}

	public static int ENEMYTABLE3369 {
		get { return 3370; }
	}

	public static int ENEMYTABLE3370 {
		get { return 3371; }
	}

	public static int ENEMYTABLE3371 {
		get { return 3372; }
	}

	public static int ENEMYTABLE3372 {
		get { return 3373; }
	}

	public static int ENEMYTABLE3373 {
		get { return 3374; }
	}

	public static int ENEMYTABLE3374 {
		get { return 3375; }
	}

	public static int ENEMYTABLE3375 {
		get { return 3376; }
	}

	public static int ENEMYTABLE3376 {
		get { return 3377; }
	}

	public static int ENEMYTABLE3377 {
		get { return 3378; }
	}

	public static int ENEMYTABLE3378 {
		get { return 3379; }
	}

	public static int ENEMYTABLE3379 {
		get { return 3380; }
	}

	public static int ENEMYTABLE3380 {
		get { return 3381; }
	}

	public static int ENEMYTABLE3381 {
		get { return 3382; }
	}

	public static int ENEMYTABLE3382 {
		get { return 3383; }
	}

	public static int ENEMYTABLE3383 {
		get { return 3384; }
	}

	public static int ENEMYTABLE3384 {
		get { return 3385; }
	}

	public static int ENEMYTABLE3385 {
		get { return 3386; }
	}

	public static int ENEMYTABLE3386 {
		get { return 3387; }
	}

	public static int ENEMYTABLE3387 {
		get { return 3388; }
	}

	public static int ENEMYTABLE3388 {
		get { return 3389; }
	}

	public static int ENEMYTABLE3389 {
		get { return 3390; }
	}

	public static int ENEMYTABLE3390 {
		get { return 3391; }
	}

	public static int ENEMYTABLE3391 {
		get { return 3392; }
	}

	public static int ENEMYTABLE3392 {
		get { return 3393; }
	}

	public static int ENEMYTABLE3393 {
		get { return 3394; }
	}

	public static int ENEMYTABLE3394 {
		get { return 3395; }
	}

	public static int ENEMYTABLE3395 {
		get { return 3396; }
	}

	public static int ENEMYTABLE3396 {
		get { return 3397; }
	}

	public static int ENEMYTABLE3397 {
		get { return 3398; }
	}

	public static int ENEMYTABLE3398 {
		get { return 3399; }
	}

	/// <summary>
	/// ENEMYTABLE3399 returns 3400, so the value 3400 does not belong to ENEMYTABLE3400. That
	/// property returns 3401, one line further down.
	/// </summary>
	public static int ENEMYTABLE3399 {
		get { return 3400; }
	}

	/// <summary>
	/// A reference such as eEnemyTable.ENEMYTABLE3400 compiles to a call to the getter, not to a
	/// copied number. A new return value written here therefore takes effect in every caller built
	/// against this class.
	/// </summary>
	public static int ENEMYTABLE3400 {
		get { return 3401; }
	}

	public static int ENEMYTABLE3401 {
		get { return 3402; }
	}

	public static int ENEMYTABLE3402 {
		get { return 3403; }
	}

	public static int ENEMYTABLE3403 {
		get { return 3404; }
	}

	public static int ENEMYTABLE3404 {
		get { return 3405; }
	}

	public static int ENEMYTABLE3405 {
		get { return 3406; }
	}

	public static int ENEMYTABLE3406 {
		get { return 3407; }
	}

	public static int ENEMYTABLE3407 {
		get { return 3408; }
	}

	public static int ENEMYTABLE3408 {
		get { return 3409; }
	}

	public static int ENEMYTABLE3409 {
		get { return 3410; }
	}

	public static int ENEMYTABLE3410 {
		get { return 3411; }
	}

	public static int ENEMYTABLE3411 {
		get { return 3412; }
	}

	public static int ENEMYTABLE3412 {
		get { return 3413; }
	}

	public static int ENEMYTABLE3413 {
		get { return 3414; }
	}

	public static int ENEMYTABLE3414 {
		get { return 3415; }
	}

	public static int ENEMYTABLE3415 {
		get { return 3416; }
	}

	public static int ENEMYTABLE3416 {
		get { return 3417; }
	}

	public static int ENEMYTABLE3417 {
		get { return 3418; }
	}

	public static int ENEMYTABLE3418 {
		get { return 3419; }
	}

	public static int ENEMYTABLE3419 {
		get { return 3420; }
	}

	public static int ENEMYTABLE3420 {
		get { return 3421; }
	}

	public static int ENEMYTABLE3421 {
		get { return 3422; }
	}

	public static int ENEMYTABLE3422 {
		get { return 3423; }
	}

	public static int ENEMYTABLE3423 {
		get { return 3424; }
	}

	public static int ENEMYTABLE3424 {
		get { return 3425; }
	}

	public static int ENEMYTABLE3425 {
		get { return 3426; }
	}

	public static int ENEMYTABLE3426 {
		get { return 3427; }
	}

	public static int ENEMYTABLE3427 {
		get { return 3428; }
	}

	public static int ENEMYTABLE3428 {
		get { return 3429; }
	}

	public static int ENEMYTABLE3429 {
		get { return 3430; }
	}

	public static int ENEMYTABLE3430 {
		get { return 3431; }
	}

	public static int ENEMYTABLE3431 {
		get { return 3432; }
	}

	public static int ENEMYTABLE3432 {
		get { return 3433; }
	}

	public static int ENEMYTABLE3433 {
		get { return 3434; }
	}

	public static int ENEMYTABLE3434 {
		get { return 3435; }
	}

	public static int ENEMYTABLE3435 {
		get { return 3436; }
	}

	public static int ENEMYTABLE3436 {
		get { return 3437; }
	}

	public static int ENEMYTABLE3437 {
		get { return 3438; }
	}

	public static int ENEMYTABLE3438 {
		get { return 3439; }
	}

	public static int ENEMYTABLE3439 {
		get { return 3440; }
	}

	public static int ENEMYTABLE3440 {
		get { return 3441; }
	}

	public static int ENEMYTABLE3441 {
		get { return 3442; }
	}

	public static int ENEMYTABLE3442 {
		get { return 3443; }
	}

	public static int ENEMYTABLE3443 {
		get { return 3444; }
	}

	public static int ENEMYTABLE3444 {
		get { return 3445; }
	}

	public static int ENEMYTABLE3445 {
		get { return 3446; }
	}

	public static int ENEMYTABLE3446 {
		get { return 3447; }
	}

	public static int ENEMYTABLE3447 {
		get { return 3448; }
	}

	public static int ENEMYTABLE3448 {
		get { return 3449; }
	}

	/// <summary>
	/// Counting from the start of the block: ENEMYTABLE3449 returns 3450, at position 3450 − 3089 =
	/// 361 of the 379 positions numbered 0 through 378.
	/// </summary>
	public static int ENEMYTABLE3449 {
		get { return 3450; }
	}

	public static int ENEMYTABLE3450 {
		get { return 3451; }
	}

	public static int ENEMYTABLE3451 {
		get { return 3452; }
	}

	public static int ENEMYTABLE3452 {
		get { return 3453; }
	}

	public static int ENEMYTABLE3453 {
		get { return 3454; }
	}

	public static int ENEMYTABLE3454 {
		get { return 3455; }
	}

	public static int ENEMYTABLE3455 {
		get { return 3456; }
	}

	public static int ENEMYTABLE3456 {
		get { return 3457; }
	}

	public static int ENEMYTABLE3457 {
		get { return 3458; }
	}

	public static int ENEMYTABLE3458 {
		get { return 3459; }
	}

	public static int ENEMYTABLE3459 {
		get { return 3460; }
	}

	public static int ENEMYTABLE3460 {
		get { return 3461; }
	}

	public static int ENEMYTABLE3461 {
		get { return 3462; }
	}

	public static int ENEMYTABLE3462 {
		get { return 3463; }
	}

	public static int ENEMYTABLE3463 {
		get { return 3464; }
	}

	public static int ENEMYTABLE3464 {
		get { return 3465; }
	}

	/// <summary>
	/// ENEMYTABLE3465 returns 3466. This is the last value that another property's name also spells
	/// out, because the final property below returns 3467 and no name here ends in 3467.
	/// </summary>
	public static int ENEMYTABLE3465 {
		get { return 3466; }
	}

	/// <summary>
	/// This is the highest value in the block, 3467. The range runs from 3089 at ENEMYTABLE3088 up
	/// to here, for 3467 − 3089 + 1 = 379 properties, one for each whole number in between.
	/// </summary>
	public static int ENEMYTABLE3466 {
		get { return 3467; }
	}
}
}
