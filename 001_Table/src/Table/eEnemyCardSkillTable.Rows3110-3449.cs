/*
 * Maps 340 static integer names to the consecutive integers 3110 through 3449, with one read-only
 * static property per value. Every property returns the number in its own name plus one. No state
 * is held and no call order matters, because each getter returns a fixed literal and does nothing
 * else. Reads from any thread, in any order and any number of times, give the same result. Because
 * these are properties and not const fields, callers read the values at run time, and the literals
 * are not copied into the callers' compiled code.
 */
namespace Table
{
    public sealed partial class eEnemyCardSkillTable
    {
		/// <summary>
		/// First property: name suffix 3109, value 3110, the lowest value in this class body. The
		/// class is sealed, so no type can derive from it, and every member shown is static, so
		/// reading a value never needs an instance. The offset between suffix and value starts here
		/// and is the same one all the way down.
		/// </summary>
		public static int ENEMYCARDSKILL_3109 { get { return 3110; } }

		/// <summary>
		/// The name ending in 3110 returns 3111, not 3110. Code that turns an integer into a
		/// property name must subtract one first. For example, value 3111 is reached through
		/// ENEMYCARDSKILL_3110, and the name holding value 3110 is the one just above.
		/// </summary>
		public static int ENEMYCARDSKILL_3110 { get { return 3111; } }

		public static int ENEMYCARDSKILL_3111 { get { return 3112; } }

		public static int ENEMYCARDSKILL_3112 { get { return 3113; } }

		public static int ENEMYCARDSKILL_3113 { get { return 3114; } }

		public static int ENEMYCARDSKILL_3114 { get { return 3115; } }

		public static int ENEMYCARDSKILL_3115 { get { return 3116; } }

		/// <summary>
		/// Properties are listed in ascending order of both name and value, and each step adds
		/// exactly one. So the property at zero-based position p returns 3110 + p. Here p is 3116 -
		/// 3109 = 7, and the value is 3110 + 7 = 3117.
		/// </summary>
		public static int ENEMYCARDSKILL_3116 { get { return 3117; } }

		public static int ENEMYCARDSKILL_3117 { get { return 3118; } }

		public static int ENEMYCARDSKILL_3118 { get { return 3119; } }

		public static int ENEMYCARDSKILL_3119 { get { return 3120; } }

		public static int ENEMYCARDSKILL_3120 { get { return 3121; } }

		public static int ENEMYCARDSKILL_3121 { get { return 3122; } }

		public static int ENEMYCARDSKILL_3122 { get { return 3123; } }

		public static int ENEMYCARDSKILL_3123 { get { return 3124; } }

		public static int ENEMYCARDSKILL_3124 { get { return 3125; } }

		public static int ENEMYCARDSKILL_3125 { get { return 3126; } }

		public static int ENEMYCARDSKILL_3126 { get { return 3127; } }

		public static int ENEMYCARDSKILL_3127 { get { return 3128; } }

		public static int ENEMYCARDSKILL_3128 { get { return 3129; } }

		/// <summary>
		/// Values have no gaps and no repeats between 3110 and 3449. Any integer in that range is
		/// returned by exactly one property, and any integer outside it by none. So 3130 is
		/// returned only here, by the name ending in 3129.
		/// </summary>
		public static int ENEMYCARDSKILL_3129 { get { return 3130; } }

		public static int ENEMYCARDSKILL_3130 { get { return 3131; } }

		public static int ENEMYCARDSKILL_3131 { get { return 3132; } }

		public static int ENEMYCARDSKILL_3132 { get { return 3133; } }

		public static int ENEMYCARDSKILL_3133 { get { return 3134; } }

		public static int ENEMYCARDSKILL_3134 { get { return 3135; } }

		public static int ENEMYCARDSKILL_3135 { get { return 3136; } }

		public static int ENEMYCARDSKILL_3136 { get { return 3137; } }

		public static int ENEMYCARDSKILL_3137 { get { return 3138; } }

		public static int ENEMYCARDSKILL_3138 { get { return 3139; } }

		public static int ENEMYCARDSKILL_3139 { get { return 3140; } }

		public static int ENEMYCARDSKILL_3140 { get { return 3141; } }

		public static int ENEMYCARDSKILL_3141 { get { return 3142; } }

		public static int ENEMYCARDSKILL_3142 { get { return 3143; } }

		public static int ENEMYCARDSKILL_3143 { get { return 3144; } }

		public static int ENEMYCARDSKILL_3144 { get { return 3145; } }

		public static int ENEMYCARDSKILL_3145 { get { return 3146; } }

		public static int ENEMYCARDSKILL_3146 { get { return 3147; } }

		public static int ENEMYCARDSKILL_3147 { get { return 3148; } }

		public static int ENEMYCARDSKILL_3148 { get { return 3149; } }

		/// <summary>
		/// Round values keep the same offset. 3150 is returned by the name ending in 3149, and 3149
		/// by the name ending in 3148, so a search for a round value must look one name lower than
		/// the number itself.
		/// </summary>
		public static int ENEMYCARDSKILL_3149 { get { return 3150; } }

		public static int ENEMYCARDSKILL_3150 { get { return 3151; } }

		public static int ENEMYCARDSKILL_3151 { get { return 3152; } }

		public static int ENEMYCARDSKILL_3152 { get { return 3153; } }

		public static int ENEMYCARDSKILL_3153 { get { return 3154; } }

		public static int ENEMYCARDSKILL_3154 { get { return 3155; } }

		public static int ENEMYCARDSKILL_3155 { get { return 3156; } }

		public static int ENEMYCARDSKILL_3156 { get { return 3157; } }

		public static int ENEMYCARDSKILL_3157 { get { return 3158; } }

		public static int ENEMYCARDSKILL_3158 { get { return 3159; } }

		public static int ENEMYCARDSKILL_3159 { get { return 3160; } }

		public static int ENEMYCARDSKILL_3160 { get { return 3161; } }

		public static int ENEMYCARDSKILL_3161 { get { return 3162; } }

		public static int ENEMYCARDSKILL_3162 { get { return 3163; } }

		public static int ENEMYCARDSKILL_3163 { get { return 3164; } }

		public static int ENEMYCARDSKILL_3164 { get { return 3165; } }

		public static int ENEMYCARDSKILL_3165 { get { return 3166; } }

		public static int ENEMYCARDSKILL_3166 { get { return 3167; } }

		public static int ENEMYCARDSKILL_3167 { get { return 3168; } }

		public static int ENEMYCARDSKILL_3168 { get { return 3169; } }

		public static int ENEMYCARDSKILL_3169 { get { return 3170; } }

		/// <summary>
		/// Because these are properties and not constant expressions, they cannot serve as case
		/// labels in a switch or as attribute arguments. Matching an integer against 3171 needs an
		/// equality test such as x == ENEMYCARDSKILL_3170 in an if chain or a switch guard.
		/// </summary>
		public static int ENEMYCARDSKILL_3170 { get { return 3171; } }

		public static int ENEMYCARDSKILL_3171 { get { return 3172; } }

		public static int ENEMYCARDSKILL_3172 { get { return 3173; } }

		public static int ENEMYCARDSKILL_3173 { get { return 3174; } }

		public static int ENEMYCARDSKILL_3174 { get { return 3175; } }

		public static int ENEMYCARDSKILL_3175 { get { return 3176; } }

		public static int ENEMYCARDSKILL_3176 { get { return 3177; } }

		public static int ENEMYCARDSKILL_3177 { get { return 3178; } }

		public static int ENEMYCARDSKILL_3178 { get { return 3179; } }

		public static int ENEMYCARDSKILL_3179 { get { return 3180; } }

		public static int ENEMYCARDSKILL_3180 { get { return 3181; } }

		public static int ENEMYCARDSKILL_3181 { get { return 3182; } }

		public static int ENEMYCARDSKILL_3182 { get { return 3183; } }

		public static int ENEMYCARDSKILL_3183 { get { return 3184; } }

		public static int ENEMYCARDSKILL_3184 { get { return 3185; } }

		public static int ENEMYCARDSKILL_3185 { get { return 3186; } }

		public static int ENEMYCARDSKILL_3186 { get { return 3187; } }

		public static int ENEMYCARDSKILL_3187 { get { return 3188; } }

		public static int ENEMYCARDSKILL_3188 { get { return 3189; } }

		/// <summary>
		/// nameof applied to this member gives text ending in 3189, while the getter returns 3190.
		/// Any log line that prints both the name and the value will show two numbers that differ
		/// by one.
		/// </summary>
		public static int ENEMYCARDSKILL_3189 { get { return 3190; } }

		public static int ENEMYCARDSKILL_3190 { get { return 3191; } }

		public static int ENEMYCARDSKILL_3191 { get { return 3192; } }

		public static int ENEMYCARDSKILL_3192 { get { return 3193; } }

		public static int ENEMYCARDSKILL_3193 { get { return 3194; } }

		public static int ENEMYCARDSKILL_3194 { get { return 3195; } }

		public static int ENEMYCARDSKILL_3195 { get { return 3196; } }

		public static int ENEMYCARDSKILL_3196 { get { return 3197; } }

		public static int ENEMYCARDSKILL_3197 { get { return 3198; } }

		public static int ENEMYCARDSKILL_3198 { get { return 3199; } }

		public static int ENEMYCARDSKILL_3199 { get { return 3200; } }

		/// <summary>
		/// The name ending in 3200 returns 3201. It is the 92nd property, since 3200 - 3109 + 1 =
		/// 92. The value 3200 itself comes from ENEMYCARDSKILL_3199, just above.
		/// </summary>
		public static int ENEMYCARDSKILL_3200 { get { return 3201; } }

		public static int ENEMYCARDSKILL_3201 { get { return 3202; } }

		public static int ENEMYCARDSKILL_3202 { get { return 3203; } }

		public static int ENEMYCARDSKILL_3203 { get { return 3204; } }

		public static int ENEMYCARDSKILL_3204 { get { return 3205; } }

		public static int ENEMYCARDSKILL_3205 { get { return 3206; } }

		public static int ENEMYCARDSKILL_3206 { get { return 3207; } }

		public static int ENEMYCARDSKILL_3207 { get { return 3208; } }

		public static int ENEMYCARDSKILL_3208 { get { return 3209; } }

		public static int ENEMYCARDSKILL_3209 { get { return 3210; } }

		public static int ENEMYCARDSKILL_3210 { get { return 3211; } }

		public static int ENEMYCARDSKILL_3211 { get { return 3212; } }

		public static int ENEMYCARDSKILL_3212 { get { return 3213; } }

		public static int ENEMYCARDSKILL_3213 { get { return 3214; } }

		public static int ENEMYCARDSKILL_3214 { get { return 3215; } }

		public static int ENEMYCARDSKILL_3215 { get { return 3216; } }

		public static int ENEMYCARDSKILL_3216 { get { return 3217; } }

		public static int ENEMYCARDSKILL_3217 { get { return 3218; } }

		public static int ENEMYCARDSKILL_3218 { get { return 3219; } }

		public static int ENEMYCARDSKILL_3219 { get { return 3220; } }

		public static int ENEMYCARDSKILL_3220 { get { return 3221; } }

		public static int ENEMYCARDSKILL_3221 { get { return 3222; } }

		public static int ENEMYCARDSKILL_3222 { get { return 3223; } }

		public static int ENEMYCARDSKILL_3223 { get { return 3224; } }

		public static int ENEMYCARDSKILL_3224 { get { return 3225; } }

		public static int ENEMYCARDSKILL_3225 { get { return 3226; } }

		public static int ENEMYCARDSKILL_3226 { get { return 3227; } }

		public static int ENEMYCARDSKILL_3227 { get { return 3228; } }

		public static int ENEMYCARDSKILL_3228 { get { return 3229; } }

		public static int ENEMYCARDSKILL_3229 { get { return 3230; } }

		/// <summary>
		/// Each getter body is a single return of an integer literal. A call allocates nothing,
		/// reads no field and cannot throw. The runtime may inline it, but the C# compiler does not
		/// embed 3231 into calling assemblies as it would for a const.
		/// </summary>
		public static int ENEMYCARDSKILL_3230 { get { return 3231; } }

		public static int ENEMYCARDSKILL_3231 { get { return 3232; } }

		public static int ENEMYCARDSKILL_3232 { get { return 3233; } }

		public static int ENEMYCARDSKILL_3233 { get { return 3234; } }

		public static int ENEMYCARDSKILL_3234 { get { return 3235; } }

		public static int ENEMYCARDSKILL_3235 { get { return 3236; } }

		public static int ENEMYCARDSKILL_3236 { get { return 3237; } }

		public static int ENEMYCARDSKILL_3237 { get { return 3238; } }

		public static int ENEMYCARDSKILL_3238 { get { return 3239; } }

		public static int ENEMYCARDSKILL_3239 { get { return 3240; } }

		public static int ENEMYCARDSKILL_3240 { get { return 3241; } }

		public static int ENEMYCARDSKILL_3241 { get { return 3242; } }

		public static int ENEMYCARDSKILL_3242 { get { return 3243; } }

		public static int ENEMYCARDSKILL_3243 { get { return 3244; } }

		public static int ENEMYCARDSKILL_3244 { get { return 3245; } }

		public static int ENEMYCARDSKILL_3245 { get { return 3246; } }

		public static int ENEMYCARDSKILL_3246 { get { return 3247; } }

		public static int ENEMYCARDSKILL_3247 { get { return 3248; } }

		public static int ENEMYCARDSKILL_3248 { get { return 3249; } }

		/// <summary>
		/// Every value is a small positive int, far below int.MaxValue. Adding or subtracting the
		/// suffix offset of one, or any position count up to 340, cannot overflow. For example,
		/// 3250 + 1 = 3251 stays well inside range.
		/// </summary>
		public static int ENEMYCARDSKILL_3249 { get { return 3250; } }

		public static int ENEMYCARDSKILL_3250 { get { return 3251; } }

		public static int ENEMYCARDSKILL_3251 { get { return 3252; } }

		public static int ENEMYCARDSKILL_3252 { get { return 3253; } }

		public static int ENEMYCARDSKILL_3253 { get { return 3254; } }

		public static int ENEMYCARDSKILL_3254 { get { return 3255; } }

		public static int ENEMYCARDSKILL_3255 { get { return 3256; } }

		public static int ENEMYCARDSKILL_3256 { get { return 3257; } }

		public static int ENEMYCARDSKILL_3257 { get { return 3258; } }

		public static int ENEMYCARDSKILL_3258 { get { return 3259; } }

		public static int ENEMYCARDSKILL_3259 { get { return 3260; } }

		public static int ENEMYCARDSKILL_3260 { get { return 3261; } }

		public static int ENEMYCARDSKILL_3261 { get { return 3262; } }

		public static int ENEMYCARDSKILL_3262 { get { return 3263; } }

		public static int ENEMYCARDSKILL_3263 { get { return 3264; } }

		public static int ENEMYCARDSKILL_3264 { get { return 3265; } }

		public static int ENEMYCARDSKILL_3265 { get { return 3266; } }

		public static int ENEMYCARDSKILL_3266 { get { return 3267; } }

		public static int ENEMYCARDSKILL_3267 { get { return 3268; } }

		public static int ENEMYCARDSKILL_3268 { get { return 3269; } }

		public static int ENEMYCARDSKILL_3269 { get { return 3270; } }

		public static int ENEMYCARDSKILL_3270 { get { return 3271; } }

		public static int ENEMYCARDSKILL_3271 { get { return 3272; } }

		public static int ENEMYCARDSKILL_3272 { get { return 3273; } }

		public static int ENEMYCARDSKILL_3273 { get { return 3274; } }

		public static int ENEMYCARDSKILL_3274 { get { return 3275; } }

		public static int ENEMYCARDSKILL_3275 { get { return 3276; } }

		public static int ENEMYCARDSKILL_3276 { get { return 3277; } }

		public static int ENEMYCARDSKILL_3277 { get { return 3278; } }

		/// <summary>
		/// Midpoint of the 340 properties: this is the 170th, since 3278 - 3109 + 1 = 170. Its
		/// value 3279 sits 169 above the first value 3110, so 170 properties precede or equal it
		/// and 170 follow.
		/// </summary>
		public static int ENEMYCARDSKILL_3278 { get { return 3279; } }

		public static int ENEMYCARDSKILL_3279 { get { return 3280; } }

		public static int ENEMYCARDSKILL_3280 { get { return 3281; } }

		public static int ENEMYCARDSKILL_3281 { get { return 3282; } }

		public static int ENEMYCARDSKILL_3282 { get { return 3283; } }

		public static int ENEMYCARDSKILL_3283 { get { return 3284; } }

		public static int ENEMYCARDSKILL_3284 { get { return 3285; } }

		public static int ENEMYCARDSKILL_3285 { get { return 3286; } }

		public static int ENEMYCARDSKILL_3286 { get { return 3287; } }

		public static int ENEMYCARDSKILL_3287 { get { return 3288; } }

		public static int ENEMYCARDSKILL_3288 { get { return 3289; } }

		public static int ENEMYCARDSKILL_3289 { get { return 3290; } }

		public static int ENEMYCARDSKILL_3290 { get { return 3291; } }

		public static int ENEMYCARDSKILL_3291 { get { return 3292; } }

		public static int ENEMYCARDSKILL_3292 { get { return 3293; } }

		public static int ENEMYCARDSKILL_3293 { get { return 3294; } }

		public static int ENEMYCARDSKILL_3294 { get { return 3295; } }

		public static int ENEMYCARDSKILL_3295 { get { return 3296; } }

		public static int ENEMYCARDSKILL_3296 { get { return 3297; } }

		public static int ENEMYCARDSKILL_3297 { get { return 3298; } }

		public static int ENEMYCARDSKILL_3298 { get { return 3299; } }

		/// <summary>
		/// The value 3300 comes from this name ending in 3299, not from ENEMYCARDSKILL_3300, which
		/// returns 3301. This pair is where a name-to-value mix-up is easiest to make.
		/// </summary>
		public static int ENEMYCARDSKILL_3299 { get { return 3300; } }

		/// <summary>
		/// 3301 - 3110 = 191 steps from the first value, so this is the 192nd member, matching 3300
		/// - 3109 + 1 = 192. Both ways of counting agree because the name and value sequences move
		/// in lockstep.
		/// </summary>
		public static int ENEMYCARDSKILL_3300 { get { return 3301; } }

		public static int ENEMYCARDSKILL_3301 { get { return 3302; } }

		public static int ENEMYCARDSKILL_3302 { get { return 3303; } }

		public static int ENEMYCARDSKILL_3303 { get { return 3304; } }

		public static int ENEMYCARDSKILL_3304 { get { return 3305; } }

		public static int ENEMYCARDSKILL_3305 { get { return 3306; } }

		public static int ENEMYCARDSKILL_3306 { get { return 3307; } }

		public static int ENEMYCARDSKILL_3307 { get { return 3308; } }

		public static int ENEMYCARDSKILL_3308 { get { return 3309; } }

		public static int ENEMYCARDSKILL_3309 { get { return 3310; } }

		public static int ENEMYCARDSKILL_3310 { get { return 3311; } }

		public static int ENEMYCARDSKILL_3311 { get { return 3312; } }

		public static int ENEMYCARDSKILL_3312 { get { return 3313; } }

		public static int ENEMYCARDSKILL_3313 { get { return 3314; } }

		public static int ENEMYCARDSKILL_3314 { get { return 3315; } }

		public static int ENEMYCARDSKILL_3315 { get { return 3316; } }

		public static int ENEMYCARDSKILL_3316 { get { return 3317; } }

		public static int ENEMYCARDSKILL_3317 { get { return 3318; } }

		public static int ENEMYCARDSKILL_3318 { get { return 3319; } }

		public static int ENEMYCARDSKILL_3319 { get { return 3320; } }

		public static int ENEMYCARDSKILL_3320 { get { return 3321; } }

		public static int ENEMYCARDSKILL_3321 { get { return 3322; } }

		public static int ENEMYCARDSKILL_3322 { get { return 3323; } }

		public static int ENEMYCARDSKILL_3323 { get { return 3324; } }

		public static int ENEMYCARDSKILL_3324 { get { return 3325; } }

		public static int ENEMYCARDSKILL_3325 { get { return 3326; } }

		public static int ENEMYCARDSKILL_3326 { get { return 3327; } }

		public static int ENEMYCARDSKILL_3327 { get { return 3328; } }

		public static int ENEMYCARDSKILL_3328 { get { return 3329; } }

		public static int ENEMYCARDSKILL_3329 { get { return 3330; } }

		public static int ENEMYCARDSKILL_3330 { get { return 3331; } }

		/// <summary>
		/// Comparing two of these values gives the distance between their positions. For example,
		/// ENEMYCARDSKILL_3331 minus ENEMYCARDSKILL_3300 is 3332 - 3301 = 31, the same as the
		/// difference of the name suffixes.
		/// </summary>
		public static int ENEMYCARDSKILL_3331 { get { return 3332; } }

		public static int ENEMYCARDSKILL_3332 { get { return 3333; } }

		public static int ENEMYCARDSKILL_3333 { get { return 3334; } }

		public static int ENEMYCARDSKILL_3334 { get { return 3335; } }

		public static int ENEMYCARDSKILL_3335 { get { return 3336; } }

		public static int ENEMYCARDSKILL_3336 { get { return 3337; } }

		public static int ENEMYCARDSKILL_3337 { get { return 3338; } }

		public static int ENEMYCARDSKILL_3338 { get { return 3339; } }

		public static int ENEMYCARDSKILL_3339 { get { return 3340; } }

		public static int ENEMYCARDSKILL_3340 { get { return 3341; } }

		public static int ENEMYCARDSKILL_3341 { get { return 3342; } }

		public static int ENEMYCARDSKILL_3342 { get { return 3343; } }

		public static int ENEMYCARDSKILL_3343 { get { return 3344; } }

		public static int ENEMYCARDSKILL_3344 { get { return 3345; } }

		public static int ENEMYCARDSKILL_3345 { get { return 3346; } }

		public static int ENEMYCARDSKILL_3346 { get { return 3347; } }

		public static int ENEMYCARDSKILL_3347 { get { return 3348; } }

		public static int ENEMYCARDSKILL_3348 { get { return 3349; } }

		public static int ENEMYCARDSKILL_3349 { get { return 3350; } }

		public static int ENEMYCARDSKILL_3350 { get { return 3351; } }

		public static int ENEMYCARDSKILL_3351 { get { return 3352; } }

		public static int ENEMYCARDSKILL_3352 { get { return 3353; } }

		public static int ENEMYCARDSKILL_3353 { get { return 3354; } }

		public static int ENEMYCARDSKILL_3354 { get { return 3355; } }

		public static int ENEMYCARDSKILL_3355 { get { return 3356; } }

		/// <summary>
		/// The name suffix alone is enough to predict the value without reading the body. The
		/// suffix 3356 plus one gives 3357, and the 248th position (3356 - 3109 + 1) gives 3110 +
		/// 247 = 3357 as well.
		/// </summary>
		public static int ENEMYCARDSKILL_3356 { get { return 3357; } }

		public static int ENEMYCARDSKILL_3357 { get { return 3358; } }

		public static int ENEMYCARDSKILL_3358 { get { return 3359; } }

		public static int ENEMYCARDSKILL_3359 { get { return 3360; } }

		public static int ENEMYCARDSKILL_3360 { get { return 3361; } }

		public static int ENEMYCARDSKILL_3361 { get { return 3362; } }

		public static int ENEMYCARDSKILL_3362 { get { return 3363; } }

		public static int ENEMYCARDSKILL_3363 { get { return 3364; } }

		public static int ENEMYCARDSKILL_3364 { get { return 3365; } }

		public static int ENEMYCARDSKILL_3365 { get { return 3366; } }

		public static int ENEMYCARDSKILL_3366 { get { return 3367; } }

		public static int ENEMYCARDSKILL_3367 { get { return 3368; } }

		public static int ENEMYCARDSKILL_3368 { get { return 3369; } }

		public static int ENEMYCARDSKILL_3369 { get { return 3370; } }

		public static int ENEMYCARDSKILL_3370 { get { return 3371; } }

		public static int ENEMYCARDSKILL_3371 { get { return 3372; } }

		public static int ENEMYCARDSKILL_3372 { get { return 3373; } }

		public static int ENEMYCARDSKILL_3373 { get { return 3374; } }

		public static int ENEMYCARDSKILL_3374 { get { return 3375; } }

		public static int ENEMYCARDSKILL_3375 { get { return 3376; } }

		/// <summary>
		/// Values stay strictly increasing, so sorting a list of these values also sorts the
		/// matching names. Here 3377 falls between 3376 from the name above and 3378 from the name
		/// below.
		/// </summary>
		public static int ENEMYCARDSKILL_3376 { get { return 3377; } }

		public static int ENEMYCARDSKILL_3377 { get { return 3378; } }

		public static int ENEMYCARDSKILL_3378 { get { return 3379; } }

		public static int ENEMYCARDSKILL_3379 { get { return 3380; } }

		public static int ENEMYCARDSKILL_3380 { get { return 3381; } }

		public static int ENEMYCARDSKILL_3381 { get { return 3382; } }

		public static int ENEMYCARDSKILL_3382 { get { return 3383; } }

		public static int ENEMYCARDSKILL_3383 { get { return 3384; } }

		public static int ENEMYCARDSKILL_3384 { get { return 3385; } }

		public static int ENEMYCARDSKILL_3385 { get { return 3386; } }

		public static int ENEMYCARDSKILL_3386 { get { return 3387; } }

		public static int ENEMYCARDSKILL_3387 { get { return 3388; } }

		public static int ENEMYCARDSKILL_3388 { get { return 3389; } }

		public static int ENEMYCARDSKILL_3389 { get { return 3390; } }

		public static int ENEMYCARDSKILL_3390 { get { return 3391; } }

		public static int ENEMYCARDSKILL_3391 { get { return 3392; } }

		public static int ENEMYCARDSKILL_3392 { get { return 3393; } }

		public static int ENEMYCARDSKILL_3393 { get { return 3394; } }

		public static int ENEMYCARDSKILL_3394 { get { return 3395; } }

		public static int ENEMYCARDSKILL_3395 { get { return 3396; } }

		public static int ENEMYCARDSKILL_3396 { get { return 3397; } }

		public static int ENEMYCARDSKILL_3397 { get { return 3398; } }

		public static int ENEMYCARDSKILL_3398 { get { return 3399; } }

		/// <summary>
		/// 3400 is returned by the name ending in 3399. A range check written as value &gt;= 3400
		/// therefore starts at this property, not at ENEMYCARDSKILL_3400, which already returns
		/// 3401.
		/// </summary>
		public static int ENEMYCARDSKILL_3399 { get { return 3400; } }

		public static int ENEMYCARDSKILL_3400 { get { return 3401; } }

		public static int ENEMYCARDSKILL_3401 { get { return 3402; } }

		public static int ENEMYCARDSKILL_3402 { get { return 3403; } }

		public static int ENEMYCARDSKILL_3403 { get { return 3404; } }

		public static int ENEMYCARDSKILL_3404 { get { return 3405; } }

		public static int ENEMYCARDSKILL_3405 { get { return 3406; } }

		public static int ENEMYCARDSKILL_3406 { get { return 3407; } }

		public static int ENEMYCARDSKILL_3407 { get { return 3408; } }

		public static int ENEMYCARDSKILL_3408 { get { return 3409; } }

		public static int ENEMYCARDSKILL_3409 { get { return 3410; } }

		public static int ENEMYCARDSKILL_3410 { get { return 3411; } }

		public static int ENEMYCARDSKILL_3411 { get { return 3412; } }

		public static int ENEMYCARDSKILL_3412 { get { return 3413; } }

		public static int ENEMYCARDSKILL_3413 { get { return 3414; } }

		public static int ENEMYCARDSKILL_3414 { get { return 3415; } }

		public static int ENEMYCARDSKILL_3415 { get { return 3416; } }

		public static int ENEMYCARDSKILL_3416 { get { return 3417; } }

		public static int ENEMYCARDSKILL_3417 { get { return 3418; } }

		public static int ENEMYCARDSKILL_3418 { get { return 3419; } }

		public static int ENEMYCARDSKILL_3419 { get { return 3420; } }

		public static int ENEMYCARDSKILL_3420 { get { return 3421; } }

		public static int ENEMYCARDSKILL_3421 { get { return 3422; } }

		public static int ENEMYCARDSKILL_3422 { get { return 3423; } }

		public static int ENEMYCARDSKILL_3423 { get { return 3424; } }

		public static int ENEMYCARDSKILL_3424 { get { return 3425; } }

		public static int ENEMYCARDSKILL_3425 { get { return 3426; } }

		/// <summary>
		/// An index into a 340-element array built in declaration order is value - 3110. Here 3427
		/// - 3110 = 317, so this property sits at index 317. Its name suffix minus 3109 gives the
		/// same 317.
		/// </summary>
		public static int ENEMYCARDSKILL_3426 { get { return 3427; } }

		public static int ENEMYCARDSKILL_3427 { get { return 3428; } }

		public static int ENEMYCARDSKILL_3428 { get { return 3429; } }

		public static int ENEMYCARDSKILL_3429 { get { return 3430; } }

		public static int ENEMYCARDSKILL_3430 { get { return 3431; } }

		public static int ENEMYCARDSKILL_3431 { get { return 3432; } }

		public static int ENEMYCARDSKILL_3432 { get { return 3433; } }

		public static int ENEMYCARDSKILL_3433 { get { return 3434; } }

		public static int ENEMYCARDSKILL_3434 { get { return 3435; } }

		public static int ENEMYCARDSKILL_3435 { get { return 3436; } }

		public static int ENEMYCARDSKILL_3436 { get { return 3437; } }

		public static int ENEMYCARDSKILL_3437 { get { return 3438; } }

		public static int ENEMYCARDSKILL_3438 { get { return 3439; } }

		public static int ENEMYCARDSKILL_3439 { get { return 3440; } }

		public static int ENEMYCARDSKILL_3440 { get { return 3441; } }

		public static int ENEMYCARDSKILL_3441 { get { return 3442; } }

		public static int ENEMYCARDSKILL_3442 { get { return 3443; } }

		public static int ENEMYCARDSKILL_3443 { get { return 3444; } }

		public static int ENEMYCARDSKILL_3444 { get { return 3445; } }

		public static int ENEMYCARDSKILL_3445 { get { return 3446; } }

		public static int ENEMYCARDSKILL_3446 { get { return 3447; } }

		/// <summary>
		/// Second to last: suffix 3447, value 3448. Only one property remains after it, and nothing
		/// in this body returns a value above 3449.
		/// </summary>
		public static int ENEMYCARDSKILL_3447 { get { return 3448; } }

		/// <summary>
		/// Last property: suffix 3448, value 3449, the highest value in this class body. The
		/// inclusive range 3110 to 3449 holds 3449 - 3110 + 1 = 340 values, one per property. No
		/// member here has a name ending in 3449, and no getter here returns 3450.
		/// </summary>
		public static int ENEMYCARDSKILL_3448 { get { return 3449; } }
	}
}
