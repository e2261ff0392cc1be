/*
 * Supplies fixed integers under names of the form SKILLUP_ORB_NNN_SUFFIX, as static get-only
 * properties of eImageOffsetTable, counting up by one from 3120 to 3449 in declaration order with
 * no gap or repeat. Each orb number owns a run of six consecutive values in the suffix order
 * BINFO, CUTIN, REVO, HOME, STATUS, ENHANCE. So any value here equals 6 × N + 2926 + k, where N is
 * the orb number read as decimal with its leading zeros dropped, and k is the suffix position from
 * 0 for BINFO to 5 for ENHANCE. The run opens partway through orb 032 at REVO and closes partway
 * through orb 087 at CUTIN. No state is shared and no call order matters, since every getter just
 * returns its literal.
 */
namespace Table
{
    public sealed partial class eImageOffsetTable
    {
        /// <summary>
        /// Orb 032 enters at its third slot. By the rule, its BINFO and CUTIN positions compute to
        /// 6 × 32 + 2926 = 3118 and 3119, so REVO lands on 3118 + 2 = 3120. The four orb 032 names
        /// in this class therefore run from 3120 through 3123.
        /// </summary>
        public static int SKILLUP_ORB_032_REVO { get { return 3120; } }
        /// <summary>
        /// Each getter has no backing field, so there is no static initialization order to get
        /// wrong. Reading any of these names from a static constructor or field initializer always
        /// yields the literal, never a default zero.
        /// </summary>
        public static int SKILLUP_ORB_032_HOME { get { return 3121; } }
        public static int SKILLUP_ORB_032_STATUS { get { return 3122; } }
        public static int SKILLUP_ORB_032_ENHANCE { get { return 3123; } }
        /// <summary>
        /// Orb 033 is the first complete group: 6 × 33 + 2926 = 3124 for BINFO, then one more per
        /// suffix up to ENHANCE at 3129. The same six suffixes in the same order in every group is
        /// what lets a value be recomputed from its name alone. Reordering the suffixes inside one
        /// group breaks that rule and raises no compile error.
        /// </summary>
        public static int SKILLUP_ORB_033_BINFO { get { return 3124; } }
        public static int SKILLUP_ORB_033_CUTIN { get { return 3125; } }
        public static int SKILLUP_ORB_033_REVO { get { return 3126; } }
        public static int SKILLUP_ORB_033_HOME { get { return 3127; } }
        public static int SKILLUP_ORB_033_STATUS { get { return 3128; } }
        public static int SKILLUP_ORB_033_ENHANCE { get { return 3129; } }
        /// <summary>
        /// Inserting a new name between existing ones either repeats a number already in use or
        /// forces every later value to shift by one. C# accepts two properties that return the same
        /// literal, so a repeated value goes unnoticed until something compares them.
        /// </summary>
        public static int SKILLUP_ORB_034_BINFO { get { return 3130; } }
        public static int SKILLUP_ORB_034_CUTIN { get { return 3131; } }
        public static int SKILLUP_ORB_034_REVO { get { return 3132; } }
        public static int SKILLUP_ORB_034_HOME { get { return 3133; } }
        public static int SKILLUP_ORB_034_STATUS { get { return 3134; } }
        public static int SKILLUP_ORB_034_ENHANCE { get { return 3135; } }
        public static int SKILLUP_ORB_035_BINFO { get { return 3136; } }
        public static int SKILLUP_ORB_035_CUTIN { get { return 3137; } }
        public static int SKILLUP_ORB_035_REVO { get { return 3138; } }
        public static int SKILLUP_ORB_035_HOME { get { return 3139; } }
        public static int SKILLUP_ORB_035_STATUS { get { return 3140; } }
        public static int SKILLUP_ORB_035_ENHANCE { get { return 3141; } }
        /// <summary>
        /// Orb 036 traced: 6 × 36 = 216, plus 2926 gives 3142 for BINFO. Adding 5 gives 3147 for
        /// ENHANCE, and the next group's BINFO follows directly at 3148.
        /// </summary>
        public static int SKILLUP_ORB_036_BINFO { get { return 3142; } }
        public static int SKILLUP_ORB_036_CUTIN { get { return 3143; } }
        public static int SKILLUP_ORB_036_REVO { get { return 3144; } }
        public static int SKILLUP_ORB_036_HOME { get { return 3145; } }
        public static int SKILLUP_ORB_036_STATUS { get { return 3146; } }
        public static int SKILLUP_ORB_036_ENHANCE { get { return 3147; } }
        public static int SKILLUP_ORB_037_BINFO { get { return 3148; } }
        public static int SKILLUP_ORB_037_CUTIN { get { return 3149; } }
        public static int SKILLUP_ORB_037_REVO { get { return 3150; } }
        public static int SKILLUP_ORB_037_HOME { get { return 3151; } }
        public static int SKILLUP_ORB_037_STATUS { get { return 3152; } }
        public static int SKILLUP_ORB_037_ENHANCE { get { return 3153; } }
        public static int SKILLUP_ORB_038_BINFO { get { return 3154; } }
        public static int SKILLUP_ORB_038_CUTIN { get { return 3155; } }
        public static int SKILLUP_ORB_038_REVO { get { return 3156; } }
        public static int SKILLUP_ORB_038_HOME { get { return 3157; } }
        public static int SKILLUP_ORB_038_STATUS { get { return 3158; } }
        public static int SKILLUP_ORB_038_ENHANCE { get { return 3159; } }
        public static int SKILLUP_ORB_039_BINFO { get { return 3160; } }
        public static int SKILLUP_ORB_039_CUTIN { get { return 3161; } }
        public static int SKILLUP_ORB_039_REVO { get { return 3162; } }
        public static int SKILLUP_ORB_039_HOME { get { return 3163; } }
        public static int SKILLUP_ORB_039_STATUS { get { return 3164; } }
        public static int SKILLUP_ORB_039_ENHANCE { get { return 3165; } }
        /// <summary>
        /// Orb 040 traced: 6 × 40 + 2926 = 3166 for BINFO, so CUTIN is 3167, REVO 3168, HOME 3169,
        /// STATUS 3170 and ENHANCE 3171. This is the first group whose BINFO is a multiple of ten
        /// past 3120 plus an offset that no longer lines up with round numbers.
        /// </summary>
        public static int SKILLUP_ORB_040_BINFO { get { return 3166; } }
        public static int SKILLUP_ORB_040_CUTIN { get { return 3167; } }
        public static int SKILLUP_ORB_040_REVO { get { return 3168; } }
        public static int SKILLUP_ORB_040_HOME { get { return 3169; } }
        public static int SKILLUP_ORB_040_STATUS { get { return 3170; } }
        public static int SKILLUP_ORB_040_ENHANCE { get { return 3171; } }
        public static int SKILLUP_ORB_041_BINFO { get { return 3172; } }
        public static int SKILLUP_ORB_041_CUTIN { get { return 3173; } }
        public static int SKILLUP_ORB_041_REVO { get { return 3174; } }
        public static int SKILLUP_ORB_041_HOME { get { return 3175; } }
        public static int SKILLUP_ORB_041_STATUS { get { return 3176; } }
        public static int SKILLUP_ORB_041_ENHANCE { get { return 3177; } }
        public static int SKILLUP_ORB_042_BINFO { get { return 3178; } }
        public static int SKILLUP_ORB_042_CUTIN { get { return 3179; } }
        public static int SKILLUP_ORB_042_REVO { get { return 3180; } }
        public static int SKILLUP_ORB_042_HOME { get { return 3181; } }
        public static int SKILLUP_ORB_042_STATUS { get { return 3182; } }
        public static int SKILLUP_ORB_042_ENHANCE { get { return 3183; } }
        public static int SKILLUP_ORB_043_BINFO { get { return 3184; } }
        public static int SKILLUP_ORB_043_CUTIN { get { return 3185; } }
        public static int SKILLUP_ORB_043_REVO { get { return 3186; } }
        public static int SKILLUP_ORB_043_HOME { get { return 3187; } }
        public static int SKILLUP_ORB_043_STATUS { get { return 3188; } }
        public static int SKILLUP_ORB_043_ENHANCE { get { return 3189; } }
        public static int SKILLUP_ORB_044_BINFO { get { return 3190; } }
        public static int SKILLUP_ORB_044_CUTIN { get { return 3191; } }
        public static int SKILLUP_ORB_044_REVO { get { return 3192; } }
        public static int SKILLUP_ORB_044_HOME { get { return 3193; } }
        public static int SKILLUP_ORB_044_STATUS { get { return 3194; } }
        public static int SKILLUP_ORB_044_ENHANCE { get { return 3195; } }
        public static int SKILLUP_ORB_045_BINFO { get { return 3196; } }
        public static int SKILLUP_ORB_045_CUTIN { get { return 3197; } }
        public static int SKILLUP_ORB_045_REVO { get { return 3198; } }
        public static int SKILLUP_ORB_045_HOME { get { return 3199; } }
        /// <summary>
        /// The value 3200 falls on orb 045 STATUS: 6 × 45 + 2926 + 4 = 270 + 2930 = 3200. Hundreds
        /// boundaries fall wherever the six-wide groups happen to cross them, not at a group start.
        /// </summary>
        public static int SKILLUP_ORB_045_STATUS { get { return 3200; } }
        public static int SKILLUP_ORB_045_ENHANCE { get { return 3201; } }
        public static int SKILLUP_ORB_046_BINFO { get { return 3202; } }
        public static int SKILLUP_ORB_046_CUTIN { get { return 3203; } }
        public static int SKILLUP_ORB_046_REVO { get { return 3204; } }
        public static int SKILLUP_ORB_046_HOME { get { return 3205; } }
        public static int SKILLUP_ORB_046_STATUS { get { return 3206; } }
        public static int SKILLUP_ORB_046_ENHANCE { get { return 3207; } }
        public static int SKILLUP_ORB_047_BINFO { get { return 3208; } }
        public static int SKILLUP_ORB_047_CUTIN { get { return 3209; } }
        public static int SKILLUP_ORB_047_REVO { get { return 3210; } }
        public static int SKILLUP_ORB_047_HOME { get { return 3211; } }
        public static int SKILLUP_ORB_047_STATUS { get { return 3212; } }
        public static int SKILLUP_ORB_047_ENHANCE { get { return 3213; } }
        public static int SKILLUP_ORB_048_BINFO { get { return 3214; } }
        public static int SKILLUP_ORB_048_CUTIN { get { return 3215; } }
        public static int SKILLUP_ORB_048_REVO { get { return 3216; } }
        public static int SKILLUP_ORB_048_HOME { get { return 3217; } }
        public static int SKILLUP_ORB_048_STATUS { get { return 3218; } }
        public static int SKILLUP_ORB_048_ENHANCE { get { return 3219; } }
        public static int SKILLUP_ORB_049_BINFO { get { return 3220; } }
        public static int SKILLUP_ORB_049_CUTIN { get { return 3221; } }
        public static int SKILLUP_ORB_049_REVO { get { return 3222; } }
        public static int SKILLUP_ORB_049_HOME { get { return 3223; } }
        public static int SKILLUP_ORB_049_STATUS { get { return 3224; } }
        public static int SKILLUP_ORB_049_ENHANCE { get { return 3225; } }
        public static int SKILLUP_ORB_050_BINFO { get { return 3226; } }
        public static int SKILLUP_ORB_050_CUTIN { get { return 3227; } }
        public static int SKILLUP_ORB_050_REVO { get { return 3228; } }
        /// <summary>
        /// Orb 050 HOME traced: 6 × 50 + 2926 = 3226 for BINFO, plus 3 for HOME gives 3229. That
        /// matches the literal below.
        /// </summary>
        public static int SKILLUP_ORB_050_HOME { get { return 3229; } }
        public static int SKILLUP_ORB_050_STATUS { get { return 3230; } }
        public static int SKILLUP_ORB_050_ENHANCE { get { return 3231; } }
        public static int SKILLUP_ORB_051_BINFO { get { return 3232; } }
        public static int SKILLUP_ORB_051_CUTIN { get { return 3233; } }
        public static int SKILLUP_ORB_051_REVO { get { return 3234; } }
        public static int SKILLUP_ORB_051_HOME { get { return 3235; } }
        public static int SKILLUP_ORB_051_STATUS { get { return 3236; } }
        public static int SKILLUP_ORB_051_ENHANCE { get { return 3237; } }
        public static int SKILLUP_ORB_052_BINFO { get { return 3238; } }
        public static int SKILLUP_ORB_052_CUTIN { get { return 3239; } }
        public static int SKILLUP_ORB_052_REVO { get { return 3240; } }
        public static int SKILLUP_ORB_052_HOME { get { return 3241; } }
        public static int SKILLUP_ORB_052_STATUS { get { return 3242; } }
        public static int SKILLUP_ORB_052_ENHANCE { get { return 3243; } }
        public static int SKILLUP_ORB_053_BINFO { get { return 3244; } }
        public static int SKILLUP_ORB_053_CUTIN { get { return 3245; } }
        public static int SKILLUP_ORB_053_REVO { get { return 3246; } }
        public static int SKILLUP_ORB_053_HOME { get { return 3247; } }
        public static int SKILLUP_ORB_053_STATUS { get { return 3248; } }
        public static int SKILLUP_ORB_053_ENHANCE { get { return 3249; } }
        public static int SKILLUP_ORB_054_BINFO { get { return 3250; } }
        public static int SKILLUP_ORB_054_CUTIN { get { return 3251; } }
        public static int SKILLUP_ORB_054_REVO { get { return 3252; } }
        public static int SKILLUP_ORB_054_HOME { get { return 3253; } }
        public static int SKILLUP_ORB_054_STATUS { get { return 3254; } }
        public static int SKILLUP_ORB_054_ENHANCE { get { return 3255; } }
        public static int SKILLUP_ORB_055_BINFO { get { return 3256; } }
        /// <summary>
        /// Orb 055 CUTIN traced: 6 × 55 = 330, and 330 + 2926 + 1 = 3257.
        /// </summary>
        public static int SKILLUP_ORB_055_CUTIN { get { return 3257; } }
        public static int SKILLUP_ORB_055_REVO { get { return 3258; } }
        public static int SKILLUP_ORB_055_HOME { get { return 3259; } }
        public static int SKILLUP_ORB_055_STATUS { get { return 3260; } }
        public static int SKILLUP_ORB_055_ENHANCE { get { return 3261; } }
        public static int SKILLUP_ORB_056_BINFO { get { return 3262; } }
        public static int SKILLUP_ORB_056_CUTIN { get { return 3263; } }
        public static int SKILLUP_ORB_056_REVO { get { return 3264; } }
        public static int SKILLUP_ORB_056_HOME { get { return 3265; } }
        public static int SKILLUP_ORB_056_STATUS { get { return 3266; } }
        public static int SKILLUP_ORB_056_ENHANCE { get { return 3267; } }
        public static int SKILLUP_ORB_057_BINFO { get { return 3268; } }
        public static int SKILLUP_ORB_057_CUTIN { get { return 3269; } }
        public static int SKILLUP_ORB_057_REVO { get { return 3270; } }
        public static int SKILLUP_ORB_057_HOME { get { return 3271; } }
        public static int SKILLUP_ORB_057_STATUS { get { return 3272; } }
        public static int SKILLUP_ORB_057_ENHANCE { get { return 3273; } }
        public static int SKILLUP_ORB_058_BINFO { get { return 3274; } }
        public static int SKILLUP_ORB_058_CUTIN { get { return 3275; } }
        public static int SKILLUP_ORB_058_REVO { get { return 3276; } }
        public static int SKILLUP_ORB_058_HOME { get { return 3277; } }
        public static int SKILLUP_ORB_058_STATUS { get { return 3278; } }
        public static int SKILLUP_ORB_058_ENHANCE { get { return 3279; } }
        public static int SKILLUP_ORB_059_BINFO { get { return 3280; } }
        public static int SKILLUP_ORB_059_CUTIN { get { return 3281; } }
        public static int SKILLUP_ORB_059_REVO { get { return 3282; } }
        public static int SKILLUP_ORB_059_HOME { get { return 3283; } }
        public static int SKILLUP_ORB_059_STATUS { get { return 3284; } }
        public static int SKILLUP_ORB_059_ENHANCE { get { return 3285; } }
        public static int SKILLUP_ORB_060_BINFO { get { return 3286; } }
        public static int SKILLUP_ORB_060_CUTIN { get { return 3287; } }
        public static int SKILLUP_ORB_060_REVO { get { return 3288; } }
        public static int SKILLUP_ORB_060_HOME { get { return 3289; } }
        public static int SKILLUP_ORB_060_STATUS { get { return 3290; } }
        /// <summary>
        /// Orb 060 ENHANCE traced: 6 × 60 + 2926 + 5 = 360 + 2931 = 3291. The next value, 3292,
        /// starts orb 061 at BINFO, so the last suffix of one group and the first of the next are
        /// always adjacent.
        /// </summary>
        public static int SKILLUP_ORB_060_ENHANCE { get { return 3291; } }
        public static int SKILLUP_ORB_061_BINFO { get { return 3292; } }
        public static int SKILLUP_ORB_061_CUTIN { get { return 3293; } }
        public static int SKILLUP_ORB_061_REVO { get { return 3294; } }
        public static int SKILLUP_ORB_061_HOME { get { return 3295; } }
        public static int SKILLUP_ORB_061_STATUS { get { return 3296; } }
        public static int SKILLUP_ORB_061_ENHANCE { get { return 3297; } }
        public static int SKILLUP_ORB_062_BINFO { get { return 3298; } }
        public static int SKILLUP_ORB_062_CUTIN { get { return 3299; } }
        /// <summary>
        /// The value 3300 lands on orb 062 REVO: 6 × 62 + 2926 + 2 = 372 + 2928 = 3300.
        /// </summary>
        public static int SKILLUP_ORB_062_REVO { get { return 3300; } }
        public static int SKILLUP_ORB_062_HOME { get { return 3301; } }
        public static int SKILLUP_ORB_062_STATUS { get { return 3302; } }
        public static int SKILLUP_ORB_062_ENHANCE { get { return 3303; } }
        public static int SKILLUP_ORB_063_BINFO { get { return 3304; } }
        public static int SKILLUP_ORB_063_CUTIN { get { return 3305; } }
        public static int SKILLUP_ORB_063_REVO { get { return 3306; } }
        public static int SKILLUP_ORB_063_HOME { get { return 3307; } }
        public static int SKILLUP_ORB_063_STATUS { get { return 3308; } }
        public static int SKILLUP_ORB_063_ENHANCE { get { return 3309; } }
        public static int SKILLUP_ORB_064_BINFO { get { return 3310; } }
        public static int SKILLUP_ORB_064_CUTIN { get { return 3311; } }
        public static int SKILLUP_ORB_064_REVO { get { return 3312; } }
        public static int SKILLUP_ORB_064_HOME { get { return 3313; } }
        public static int SKILLUP_ORB_064_STATUS { get { return 3314; } }
        public static int SKILLUP_ORB_064_ENHANCE { get { return 3315; } }
        public static int SKILLUP_ORB_065_BINFO { get { return 3316; } }
        public static int SKILLUP_ORB_065_CUTIN { get { return 3317; } }
        public static int SKILLUP_ORB_065_REVO { get { return 3318; } }
        public static int SKILLUP_ORB_065_HOME { get { return 3319; } }
        public static int SKILLUP_ORB_065_STATUS { get { return 3320; } }
        public static int SKILLUP_ORB_065_ENHANCE { get { return 3321; } }
        public static int SKILLUP_ORB_066_BINFO { get { return 3322; } }
        public static int SKILLUP_ORB_066_CUTIN { get { return 3323; } }
        public static int SKILLUP_ORB_066_REVO { get { return 3324; } }
        public static int SKILLUP_ORB_066_HOME { get { return 3325; } }
        public static int SKILLUP_ORB_066_STATUS { get { return 3326; } }
        public static int SKILLUP_ORB_066_ENHANCE { get { return 3327; } }
        public static int SKILLUP_ORB_067_BINFO { get { return 3328; } }
        public static int SKILLUP_ORB_067_CUTIN { get { return 3329; } }
        public static int SKILLUP_ORB_067_REVO { get { return 3330; } }
        public static int SKILLUP_ORB_067_HOME { get { return 3331; } }
        public static int SKILLUP_ORB_067_STATUS { get { return 3332; } }
        /// <summary>
        /// Going from a value back to its name works by subtracting 2926 and dividing by 6 with a
        /// remainder. For 3333, 3333 − 2926 = 407, and 407 = 6 × 67 + 5, giving orb 067 with k = 5,
        /// which is ENHANCE.
        /// </summary>
        public static int SKILLUP_ORB_067_ENHANCE { get { return 3333; } }
        public static int SKILLUP_ORB_068_BINFO { get { return 3334; } }
        public static int SKILLUP_ORB_068_CUTIN { get { return 3335; } }
        public static int SKILLUP_ORB_068_REVO { get { return 3336; } }
        public static int SKILLUP_ORB_068_HOME { get { return 3337; } }
        public static int SKILLUP_ORB_068_STATUS { get { return 3338; } }
        public static int SKILLUP_ORB_068_ENHANCE { get { return 3339; } }
        public static int SKILLUP_ORB_069_BINFO { get { return 3340; } }
        public static int SKILLUP_ORB_069_CUTIN { get { return 3341; } }
        public static int SKILLUP_ORB_069_REVO { get { return 3342; } }
        public static int SKILLUP_ORB_069_HOME { get { return 3343; } }
        public static int SKILLUP_ORB_069_STATUS { get { return 3344; } }
        public static int SKILLUP_ORB_069_ENHANCE { get { return 3345; } }
        /// <summary>
        /// Orb 070 traced: 6 × 70 + 2926 = 3346 for BINFO. From here on the groups run 3346–3351,
        /// 3352–3357 and so on, six wide each.
        /// </summary>
        public static int SKILLUP_ORB_070_BINFO { get { return 3346; } }
        public static int SKILLUP_ORB_070_CUTIN { get { return 3347; } }
        public static int SKILLUP_ORB_070_REVO { get { return 3348; } }
        public static int SKILLUP_ORB_070_HOME { get { return 3349; } }
        public static int SKILLUP_ORB_070_STATUS { get { return 3350; } }
        public static int SKILLUP_ORB_070_ENHANCE { get { return 3351; } }
        public static int SKILLUP_ORB_071_BINFO { get { return 3352; } }
        public static int SKILLUP_ORB_071_CUTIN { get { return 3353; } }
        public static int SKILLUP_ORB_071_REVO { get { return 3354; } }
        public static int SKILLUP_ORB_071_HOME { get { return 3355; } }
        public static int SKILLUP_ORB_071_STATUS { get { return 3356; } }
        public static int SKILLUP_ORB_071_ENHANCE { get { return 3357; } }
        public static int SKILLUP_ORB_072_BINFO { get { return 3358; } }
        public static int SKILLUP_ORB_072_CUTIN { get { return 3359; } }
        public static int SKILLUP_ORB_072_REVO { get { return 3360; } }
        public static int SKILLUP_ORB_072_HOME { get { return 3361; } }
        public static int SKILLUP_ORB_072_STATUS { get { return 3362; } }
        public static int SKILLUP_ORB_072_ENHANCE { get { return 3363; } }
        public static int SKILLUP_ORB_073_BINFO { get { return 3364; } }
        public static int SKILLUP_ORB_073_CUTIN { get { return 3365; } }
        public static int SKILLUP_ORB_073_REVO { get { return 3366; } }
        public static int SKILLUP_ORB_073_HOME { get { return 3367; } }
        public static int SKILLUP_ORB_073_STATUS { get { return 3368; } }
        public static int SKILLUP_ORB_073_ENHANCE { get { return 3369; } }
        public static int SKILLUP_ORB_074_BINFO { get { return 3370; } }
        public static int SKILLUP_ORB_074_CUTIN { get { return 3371; } }
        public static int SKILLUP_ORB_074_REVO { get { return 3372; } }
        public static int SKILLUP_ORB_074_HOME { get { return 3373; } }
        public static int SKILLUP_ORB_074_STATUS { get { return 3374; } }
        public static int SKILLUP_ORB_074_ENHANCE { get { return 3375; } }
        public static int SKILLUP_ORB_075_BINFO { get { return 3376; } }
        public static int SKILLUP_ORB_075_CUTIN { get { return 3377; } }
        public static int SKILLUP_ORB_075_REVO { get { return 3378; } }
        public static int SKILLUP_ORB_075_HOME { get { return 3379; } }
        /// <summary>
        /// Orb 075 STATUS traced: 6 × 75 = 450, and 450 + 2926 + 4 = 3380.
        /// </summary>
        public static int SKILLUP_ORB_075_STATUS { get { return 3380; } }
        public static int SKILLUP_ORB_075_ENHANCE { get { return 3381; } }
        public static int SKILLUP_ORB_076_BINFO { get { return 3382; } }
        public static int SKILLUP_ORB_076_CUTIN { get { return 3383; } }
        public static int SKILLUP_ORB_076_REVO { get { return 3384; } }
        public static int SKILLUP_ORB_076_HOME { get { return 3385; } }
        public static int SKILLUP_ORB_076_STATUS { get { return 3386; } }
        public static int SKILLUP_ORB_076_ENHANCE { get { return 3387; } }
        public static int SKILLUP_ORB_077_BINFO { get { return 3388; } }
        public static int SKILLUP_ORB_077_CUTIN { get { return 3389; } }
        public static int SKILLUP_ORB_077_REVO { get { return 3390; } }
        public static int SKILLUP_ORB_077_HOME { get { return 3391; } }
        public static int SKILLUP_ORB_077_STATUS { get { return 3392; } }
        public static int SKILLUP_ORB_077_ENHANCE { get { return 3393; } }
        public static int SKILLUP_ORB_078_BINFO { get { return 3394; } }
        public static int SKILLUP_ORB_078_CUTIN { get { return 3395; } }
        public static int SKILLUP_ORB_078_REVO { get { return 3396; } }
        public static int SKILLUP_ORB_078_HOME { get { return 3397; } }
        public static int SKILLUP_ORB_078_STATUS { get { return 3398; } }
        public static int SKILLUP_ORB_078_ENHANCE { get { return 3399; } }
        /// <summary>
        /// The value 3400 lands exactly on orb 079 BINFO, because 6 × 79 + 2926 = 474 + 2926 =
        /// 3400, with k = 0. Here a hundreds boundary and a group start coincide.
        /// </summary>
        public static int SKILLUP_ORB_079_BINFO { get { return 3400; } }
        public static int SKILLUP_ORB_079_CUTIN { get { return 3401; } }
        public static int SKILLUP_ORB_079_REVO { get { return 3402; } }
        public static int SKILLUP_ORB_079_HOME { get { return 3403; } }
        public static int SKILLUP_ORB_079_STATUS { get { return 3404; } }
        public static int SKILLUP_ORB_079_ENHANCE { get { return 3405; } }
        public static int SKILLUP_ORB_080_BINFO { get { return 3406; } }
        public static int SKILLUP_ORB_080_CUTIN { get { return 3407; } }
        public static int SKILLUP_ORB_080_REVO { get { return 3408; } }
        public static int SKILLUP_ORB_080_HOME { get { return 3409; } }
        public static int SKILLUP_ORB_080_STATUS { get { return 3410; } }
        public static int SKILLUP_ORB_080_ENHANCE { get { return 3411; } }
        public static int SKILLUP_ORB_081_BINFO { get { return 3412; } }
        public static int SKILLUP_ORB_081_CUTIN { get { return 3413; } }
        public static int SKILLUP_ORB_081_REVO { get { return 3414; } }
        public static int SKILLUP_ORB_081_HOME { get { return 3415; } }
        public static int SKILLUP_ORB_081_STATUS { get { return 3416; } }
        public static int SKILLUP_ORB_081_ENHANCE { get { return 3417; } }
        public static int SKILLUP_ORB_082_BINFO { get { return 3418; } }
        public static int SKILLUP_ORB_082_CUTIN { get { return 3419; } }
        public static int SKILLUP_ORB_082_REVO { get { return 3420; } }
        public static int SKILLUP_ORB_082_HOME { get { return 3421; } }
        public static int SKILLUP_ORB_082_STATUS { get { return 3422; } }
        public static int SKILLUP_ORB_082_ENHANCE { get { return 3423; } }
        public static int SKILLUP_ORB_083_BINFO { get { return 3424; } }
        public static int SKILLUP_ORB_083_CUTIN { get { return 3425; } }
        public static int SKILLUP_ORB_083_REVO { get { return 3426; } }
        /// <summary>
        /// Orb 083 HOME traced: 6 × 83 + 2926 + 3 = 498 + 2929 = 3427. The reverse check gives 3427
        /// − 2926 = 501 = 6 × 83 + 3.
        /// </summary>
        public static int SKILLUP_ORB_083_HOME { get { return 3427; } }
        public static int SKILLUP_ORB_083_STATUS { get { return 3428; } }
        public static int SKILLUP_ORB_083_ENHANCE { get { return 3429; } }
        public static int SKILLUP_ORB_084_BINFO { get { return 3430; } }
        public static int SKILLUP_ORB_084_CUTIN { get { return 3431; } }
        public static int SKILLUP_ORB_084_REVO { get { return 3432; } }
        public static int SKILLUP_ORB_084_HOME { get { return 3433; } }
        public static int SKILLUP_ORB_084_STATUS { get { return 3434; } }
        public static int SKILLUP_ORB_084_ENHANCE { get { return 3435; } }
        public static int SKILLUP_ORB_085_BINFO { get { return 3436; } }
        public static int SKILLUP_ORB_085_CUTIN { get { return 3437; } }
        public static int SKILLUP_ORB_085_REVO { get { return 3438; } }
        public static int SKILLUP_ORB_085_HOME { get { return 3439; } }
        public static int SKILLUP_ORB_085_STATUS { get { return 3440; } }
        public static int SKILLUP_ORB_085_ENHANCE { get { return 3441; } }
        public static int SKILLUP_ORB_086_BINFO { get { return 3442; } }
        public static int SKILLUP_ORB_086_CUTIN { get { return 3443; } }
        public static int SKILLUP_ORB_086_REVO { get { return 3444; } }
        public static int SKILLUP_ORB_086_HOME { get { return 3445; } }
        public static int SKILLUP_ORB_086_STATUS { get { return 3446; } }
        /// <summary>
        /// Orb 086 ENHANCE traced: 6 × 86 + 2926 + 5 = 516 + 2931 = 3447. This is the last complete
        /// group in the class.
        /// </summary>
        public static int SKILLUP_ORB_086_ENHANCE { get { return 3447; } }
        /// <summary>
        /// Orb 087 has only two names in this class, BINFO at 6 × 87 + 2926 = 522 + 2926 = 3448 and
        /// CUTIN at 3449.
        /// </summary>
        public static int SKILLUP_ORB_087_BINFO { get { return 3448; } }
        /// <summary>
        /// 3449 is the highest value here. The reverse check gives 3449 − 2926 = 523 = 6 × 87 + 1,
        /// which is orb 087 with k = 1, CUTIN. Under the same rule, orb 087 REVO would compute to
        /// 3450, HOME to 3451, STATUS to 3452 and ENHANCE to 3453.
        /// </summary>
        public static int SKILLUP_ORB_087_CUTIN { get { return 3449; } }
    }
}
