/*
 * Maps each named image entry to a fixed integer offset through static read-only properties, one
 * per name, whose getters return literal numbers from 2795 up to 3119. Values rise by exactly one
 * per declaration, with no gaps or repeats. Names come in groups sharing a prefix, and every
 * complete group steps through the suffixes BINFO, CUTIN, REVO, HOME, STATUS and ENHANCE in that
 * order, so a group's six offsets sit side by side. No state is kept and no call order matters:
 * each getter is independent and returns the same number every time. Because these are properties
 * rather than const fields, callers read the values from this class at run time instead of having
 * them copied in at compile time, and none of them can be used as a switch case label or an
 * attribute argument.
 */
using System.Runtime;

namespace Table
{
	public sealed partial class eImageOffsetTable
	{
		/// <summary>
		/// The RENKEI_SKILLUP_ORB_000 entries here run from CUTIN at 2795 to ENHANCE at 2799, the
		/// lowest offsets in this file. The next group's BINFO follows directly at 2800.
		/// </summary>
		public static int RENKEI_SKILLUP_ORB_000_CUTIN { get { return 2795; } }
		public static int RENKEI_SKILLUP_ORB_000_REVO { get { return 2796; } }
		public static int RENKEI_SKILLUP_ORB_000_HOME { get { return 2797; } }
		public static int RENKEI_SKILLUP_ORB_000_STATUS { get { return 2798; } }
		public static int RENKEI_SKILLUP_ORB_000_ENHANCE { get { return 2799; } }
		/// <summary>
		/// From here on each group of six uses the same layout. BINFO is the group's base, and
		/// CUTIN, REVO, HOME, STATUS and ENHANCE are base + 1 through base + 5. For
		/// RENKEI_SKILLUP_ORB_001 the base is 2800, so STATUS is 2800 + 4 = 2804 and ENHANCE is
		/// 2805.
		/// </summary>
		public static int RENKEI_SKILLUP_ORB_001_BINFO { get { return 2800; } }
		public static int RENKEI_SKILLUP_ORB_001_CUTIN { get { return 2801; } }
		public static int RENKEI_SKILLUP_ORB_001_REVO { get { return 2802; } }
		public static int RENKEI_SKILLUP_ORB_001_HOME { get { return 2803; } }
		public static int RENKEI_SKILLUP_ORB_001_STATUS { get { return 2804; } }
		public static int RENKEI_SKILLUP_ORB_001_ENHANCE { get { return 2805; } }
		/// <summary>
		/// RENKEI_SKILLUP_ORB_002 starts six above the 001 group, at 2806, and ends with ENHANCE at
		/// 2811. These RENKEI entries are separate from the plain SKILLUP_ORB entries further down
		/// and return different numbers: RENKEI_SKILLUP_ORB_000_CUTIN is 2795, while
		/// SKILLUP_ORB_000_CUTIN is 2927, 132 higher.
		/// </summary>
		public static int RENKEI_SKILLUP_ORB_002_BINFO { get { return 2806; } }
		public static int RENKEI_SKILLUP_ORB_002_CUTIN { get { return 2807; } }
		public static int RENKEI_SKILLUP_ORB_002_REVO { get { return 2808; } }
		public static int RENKEI_SKILLUP_ORB_002_HOME { get { return 2809; } }
		public static int RENKEI_SKILLUP_ORB_002_STATUS { get { return 2810; } }
		public static int RENKEI_SKILLUP_ORB_002_ENHANCE { get { return 2811; } }
		/// <summary>
		/// FURANSHISUDOREKU takes the twelve offsets 2812 to 2823. Variant 000 has base 2812, and
		/// each variant number adds six to the base.
		/// </summary>
		public static int FURANSHISUDOREKU_000_BINFO { get { return 2812; } }
		public static int FURANSHISUDOREKU_000_CUTIN { get { return 2813; } }
		public static int FURANSHISUDOREKU_000_REVO { get { return 2814; } }
		public static int FURANSHISUDOREKU_000_HOME { get { return 2815; } }
		public static int FURANSHISUDOREKU_000_STATUS { get { return 2816; } }
		public static int FURANSHISUDOREKU_000_ENHANCE { get { return 2817; } }
		/// <summary>
		/// Variant 001 has base 2812 + 6 = 2818. Its ENHANCE is 2818 + 5 = 2823, one below
		/// YOUKIHI_000_BINFO.
		/// </summary>
		public static int FURANSHISUDOREKU_001_BINFO { get { return 2818; } }
		public static int FURANSHISUDOREKU_001_CUTIN { get { return 2819; } }
		public static int FURANSHISUDOREKU_001_REVO { get { return 2820; } }
		public static int FURANSHISUDOREKU_001_HOME { get { return 2821; } }
		public static int FURANSHISUDOREKU_001_STATUS { get { return 2822; } }
		public static int FURANSHISUDOREKU_001_ENHANCE { get { return 2823; } }
		/// <summary>
		/// YOUKIHI has the same two-variant shape: 000 spans 2824 to 2829 and 001 spans 2830 to
		/// 2835.
		/// </summary>
		public static int YOUKIHI_000_BINFO { get { return 2824; } }
		public static int YOUKIHI_000_CUTIN { get { return 2825; } }
		public static int YOUKIHI_000_REVO { get { return 2826; } }
		public static int YOUKIHI_000_HOME { get { return 2827; } }
		public static int YOUKIHI_000_STATUS { get { return 2828; } }
		public static int YOUKIHI_000_ENHANCE { get { return 2829; } }
		public static int YOUKIHI_001_BINFO { get { return 2830; } }
		public static int YOUKIHI_001_CUTIN { get { return 2831; } }
		public static int YOUKIHI_001_REVO { get { return 2832; } }
		public static int YOUKIHI_001_HOME { get { return 2833; } }
		public static int YOUKIHI_001_STATUS { get { return 2834; } }
		public static int YOUKIHI_001_ENHANCE { get { return 2835; } }
		/// <summary>
		/// KURONOSU has bases 2836 and 2842. Adding a suffix position from 0 to 5 to a base gives
		/// the other members of that group, for example 2842 + 4 = 2846 for KURONOSU_001_STATUS.
		/// </summary>
		public static int KURONOSU_000_BINFO { get { return 2836; } }
		public static int KURONOSU_000_CUTIN { get { return 2837; } }
		public static int KURONOSU_000_REVO { get { return 2838; } }
		public static int KURONOSU_000_HOME { get { return 2839; } }
		public static int KURONOSU_000_STATUS { get { return 2840; } }
		public static int KURONOSU_000_ENHANCE { get { return 2841; } }
		public static int KURONOSU_001_BINFO { get { return 2842; } }
		public static int KURONOSU_001_CUTIN { get { return 2843; } }
		public static int KURONOSU_001_REVO { get { return 2844; } }
		public static int KURONOSU_001_HOME { get { return 2845; } }
		public static int KURONOSU_001_STATUS { get { return 2846; } }
		public static int KURONOSU_001_ENHANCE { get { return 2847; } }
		/// <summary>
		/// DAKKI covers 2848 to 2859, with variant bases 2848 and 2854.
		/// </summary>
		public static int DAKKI_000_BINFO { get { return 2848; } }
		public static int DAKKI_000_CUTIN { get { return 2849; } }
		public static int DAKKI_000_REVO { get { return 2850; } }
		public static int DAKKI_000_HOME { get { return 2851; } }
		public static int DAKKI_000_STATUS { get { return 2852; } }
		public static int DAKKI_000_ENHANCE { get { return 2853; } }
		public static int DAKKI_001_BINFO { get { return 2854; } }
		public static int DAKKI_001_CUTIN { get { return 2855; } }
		public static int DAKKI_001_REVO { get { return 2856; } }
		public static int DAKKI_001_HOME { get { return 2857; } }
		public static int DAKKI_001_STATUS { get { return 2858; } }
		public static int DAKKI_001_ENHANCE { get { return 2859; } }
		/// <summary>
		/// GUREIPUNIRU has bases 2860 and 2866, and its last value, GUREIPUNIRU_001_ENHANCE, is
		/// 2866 + 5 = 2871.
		/// </summary>
		public static int GUREIPUNIRU_000_BINFO { get { return 2860; } }
		public static int GUREIPUNIRU_000_CUTIN { get { return 2861; } }
		public static int GUREIPUNIRU_000_REVO { get { return 2862; } }
		public static int GUREIPUNIRU_000_HOME { get { return 2863; } }
		public static int GUREIPUNIRU_000_STATUS { get { return 2864; } }
		public static int GUREIPUNIRU_000_ENHANCE { get { return 2865; } }
		public static int GUREIPUNIRU_001_BINFO { get { return 2866; } }
		public static int GUREIPUNIRU_001_CUTIN { get { return 2867; } }
		public static int GUREIPUNIRU_001_REVO { get { return 2868; } }
		public static int GUREIPUNIRU_001_HOME { get { return 2869; } }
		public static int GUREIPUNIRU_001_STATUS { get { return 2870; } }
		public static int GUREIPUNIRU_001_ENHANCE { get { return 2871; } }
		/// <summary>
		/// VIZARU ends the run of two-variant prefixes. VIZARU_001_ENHANCE is 2878 + 5 = 2883,
		/// directly before the first AROUSAL group.
		/// </summary>
		public static int VIZARU_000_BINFO { get { return 2872; } }
		public static int VIZARU_000_CUTIN { get { return 2873; } }
		public static int VIZARU_000_REVO { get { return 2874; } }
		public static int VIZARU_000_HOME { get { return 2875; } }
		public static int VIZARU_000_STATUS { get { return 2876; } }
		public static int VIZARU_000_ENHANCE { get { return 2877; } }
		public static int VIZARU_001_BINFO { get { return 2878; } }
		public static int VIZARU_001_CUTIN { get { return 2879; } }
		public static int VIZARU_001_REVO { get { return 2880; } }
		public static int VIZARU_001_HOME { get { return 2881; } }
		public static int VIZARU_001_STATUS { get { return 2882; } }
		public static int VIZARU_001_ENHANCE { get { return 2883; } }
		/// <summary>
		/// The four AROUSAL groups below carry no variant number: each name prefix owns exactly one
		/// group of six. Their bases are 2884, 2890, 2896 and 2902, each six above the previous
		/// one.
		/// </summary>
		public static int HECATONCHEIR_ALBOS_AROUSAL_BINFO { get { return 2884; } }
		public static int HECATONCHEIR_ALBOS_AROUSAL_CUTIN { get { return 2885; } }
		public static int HECATONCHEIR_ALBOS_AROUSAL_REVO { get { return 2886; } }
		public static int HECATONCHEIR_ALBOS_AROUSAL_HOME { get { return 2887; } }
		public static int HECATONCHEIR_ALBOS_AROUSAL_STATUS { get { return 2888; } }
		public static int HECATONCHEIR_ALBOS_AROUSAL_ENHANCE { get { return 2889; } }
		/// <summary>
		/// CETUS_AQUA_AROUSAL follows on at base 2890, so its HOME is 2890 + 3 = 2893.
		/// </summary>
		public static int CETUS_AQUA_AROUSAL_BINFO { get { return 2890; } }
		public static int CETUS_AQUA_AROUSAL_CUTIN { get { return 2891; } }
		public static int CETUS_AQUA_AROUSAL_REVO { get { return 2892; } }
		public static int CETUS_AQUA_AROUSAL_HOME { get { return 2893; } }
		public static int CETUS_AQUA_AROUSAL_STATUS { get { return 2894; } }
		public static int CETUS_AQUA_AROUSAL_ENHANCE { get { return 2895; } }
		/// <summary>
		/// FENRIR_IGNIS_AROUSAL has base 2896 and ends at ENHANCE 2901.
		/// </summary>
		public static int FENRIR_IGNIS_AROUSAL_BINFO { get { return 2896; } }
		public static int FENRIR_IGNIS_AROUSAL_CUTIN { get { return 2897; } }
		public static int FENRIR_IGNIS_AROUSAL_REVO { get { return 2898; } }
		public static int FENRIR_IGNIS_AROUSAL_HOME { get { return 2899; } }
		public static int FENRIR_IGNIS_AROUSAL_STATUS { get { return 2900; } }
		public static int FENRIR_IGNIS_AROUSAL_ENHANCE { get { return 2901; } }
		/// <summary>
		/// ARCH_DAIMON_NOX_AROUSAL has base 2902. Its ENHANCE at 2907 is the last value before the
		/// KAKUSEI groups.
		/// </summary>
		public static int ARCH_DAIMON_NOX_AROUSAL_BINFO { get { return 2902; } }
		public static int ARCH_DAIMON_NOX_AROUSAL_CUTIN { get { return 2903; } }
		public static int ARCH_DAIMON_NOX_AROUSAL_REVO { get { return 2904; } }
		public static int ARCH_DAIMON_NOX_AROUSAL_HOME { get { return 2905; } }
		public static int ARCH_DAIMON_NOX_AROUSAL_STATUS { get { return 2906; } }
		public static int ARCH_DAIMON_NOX_AROUSAL_ENHANCE { get { return 2907; } }
		/// <summary>
		/// The KAKUSEI_AROUSAL groups are told apart by the R, SR and SSR tags rather than a
		/// number, in that order. Their bases are 2908, 2914 and 2920.
		/// </summary>
		public static int KAKUSEI_AROUSAL_R_BINFO { get { return 2908; } }
		public static int KAKUSEI_AROUSAL_R_CUTIN { get { return 2909; } }
		public static int KAKUSEI_AROUSAL_R_REVO { get { return 2910; } }
		public static int KAKUSEI_AROUSAL_R_HOME { get { return 2911; } }
		public static int KAKUSEI_AROUSAL_R_STATUS { get { return 2912; } }
		public static int KAKUSEI_AROUSAL_R_ENHANCE { get { return 2913; } }
		/// <summary>
		/// KAKUSEI_AROUSAL_SR has base 2914, six above the R group, and its REVO is 2914 + 2 =
		/// 2916.
		/// </summary>
		public static int KAKUSEI_AROUSAL_SR_BINFO { get { return 2914; } }
		public static int KAKUSEI_AROUSAL_SR_CUTIN { get { return 2915; } }
		public static int KAKUSEI_AROUSAL_SR_REVO { get { return 2916; } }
		public static int KAKUSEI_AROUSAL_SR_HOME { get { return 2917; } }
		public static int KAKUSEI_AROUSAL_SR_STATUS { get { return 2918; } }
		public static int KAKUSEI_AROUSAL_SR_ENHANCE { get { return 2919; } }
		/// <summary>
		/// KAKUSEI_AROUSAL_SSR has base 2920 and ends at ENHANCE 2925.
		/// </summary>
		public static int KAKUSEI_AROUSAL_SSR_BINFO { get { return 2920; } }
		public static int KAKUSEI_AROUSAL_SSR_CUTIN { get { return 2921; } }
		public static int KAKUSEI_AROUSAL_SSR_REVO { get { return 2922; } }
		public static int KAKUSEI_AROUSAL_SSR_HOME { get { return 2923; } }
		public static int KAKUSEI_AROUSAL_SSR_STATUS { get { return 2924; } }
		public static int KAKUSEI_AROUSAL_SSR_ENHANCE { get { return 2925; } }
		/// <summary>
		/// SKILLUP_ORB groups are numbered from 000, and the base of group n is 2926 + 6 × n. For n
		/// = 0 that gives 2926, the value directly after KAKUSEI_AROUSAL_SSR_ENHANCE at 2925.
		/// </summary>
		public static int SKILLUP_ORB_000_BINFO { get { return 2926; } }
		public static int SKILLUP_ORB_000_CUTIN { get { return 2927; } }
		public static int SKILLUP_ORB_000_REVO { get { return 2928; } }
		public static int SKILLUP_ORB_000_HOME { get { return 2929; } }
		public static int SKILLUP_ORB_000_STATUS { get { return 2930; } }
		public static int SKILLUP_ORB_000_ENHANCE { get { return 2931; } }
		/// <summary>
		/// Group 001 has base 2926 + 6 = 2932. Its CUTIN is therefore 2933 and its ENHANCE 2937.
		/// </summary>
		public static int SKILLUP_ORB_001_BINFO { get { return 2932; } }
		public static int SKILLUP_ORB_001_CUTIN { get { return 2933; } }
		public static int SKILLUP_ORB_001_REVO { get { return 2934; } }
		public static int SKILLUP_ORB_001_HOME { get { return 2935; } }
		public static int SKILLUP_ORB_001_STATUS { get { return 2936; } }
		public static int SKILLUP_ORB_001_ENHANCE { get { return 2937; } }
		public static int SKILLUP_ORB_002_BINFO { get { return 2938; } }
		public static int SKILLUP_ORB_002_CUTIN { get { return 2939; } }
		public static int SKILLUP_ORB_002_REVO { get { return 2940; } }
		public static int SKILLUP_ORB_002_HOME { get { return 2941; } }
		public static int SKILLUP_ORB_002_STATUS { get { return 2942; } }
		public static int SKILLUP_ORB_002_ENHANCE { get { return 2943; } }
		/// <summary>
		/// Group 003 has base 2926 + 18 = 2944. Its STATUS is 2944 + 4 = 2948.
		/// </summary>
		public static int SKILLUP_ORB_003_BINFO { get { return 2944; } }
		public static int SKILLUP_ORB_003_CUTIN { get { return 2945; } }
		public static int SKILLUP_ORB_003_REVO { get { return 2946; } }
		public static int SKILLUP_ORB_003_HOME { get { return 2947; } }
		public static int SKILLUP_ORB_003_STATUS { get { return 2948; } }
		public static int SKILLUP_ORB_003_ENHANCE { get { return 2949; } }
		public static int SKILLUP_ORB_004_BINFO { get { return 2950; } }
		public static int SKILLUP_ORB_004_CUTIN { get { return 2951; } }
		public static int SKILLUP_ORB_004_REVO { get { return 2952; } }
		public static int SKILLUP_ORB_004_HOME { get { return 2953; } }
		public static int SKILLUP_ORB_004_STATUS { get { return 2954; } }
		public static int SKILLUP_ORB_004_ENHANCE { get { return 2955; } }
		public static int SKILLUP_ORB_005_BINFO { get { return 2956; } }
		public static int SKILLUP_ORB_005_CUTIN { get { return 2957; } }
		public static int SKILLUP_ORB_005_REVO { get { return 2958; } }
		public static int SKILLUP_ORB_005_HOME { get { return 2959; } }
		public static int SKILLUP_ORB_005_STATUS { get { return 2960; } }
		public static int SKILLUP_ORB_005_ENHANCE { get { return 2961; } }
		public static int SKILLUP_ORB_006_BINFO { get { return 2962; } }
		public static int SKILLUP_ORB_006_CUTIN { get { return 2963; } }
		public static int SKILLUP_ORB_006_REVO { get { return 2964; } }
		public static int SKILLUP_ORB_006_HOME { get { return 2965; } }
		public static int SKILLUP_ORB_006_STATUS { get { return 2966; } }
		public static int SKILLUP_ORB_006_ENHANCE { get { return 2967; } }
		/// <summary>
		/// Group 007 has base 2926 + 42 = 2968, matching the number written below.
		/// </summary>
		public static int SKILLUP_ORB_007_BINFO { get { return 2968; } }
		public static int SKILLUP_ORB_007_CUTIN { get { return 2969; } }
		public static int SKILLUP_ORB_007_REVO { get { return 2970; } }
		public static int SKILLUP_ORB_007_HOME { get { return 2971; } }
		public static int SKILLUP_ORB_007_STATUS { get { return 2972; } }
		public static int SKILLUP_ORB_007_ENHANCE { get { return 2973; } }
		public static int SKILLUP_ORB_008_BINFO { get { return 2974; } }
		public static int SKILLUP_ORB_008_CUTIN { get { return 2975; } }
		public static int SKILLUP_ORB_008_REVO { get { return 2976; } }
		public static int SKILLUP_ORB_008_HOME { get { return 2977; } }
		public static int SKILLUP_ORB_008_STATUS { get { return 2978; } }
		public static int SKILLUP_ORB_008_ENHANCE { get { return 2979; } }
		public static int SKILLUP_ORB_009_BINFO { get { return 2980; } }
		public static int SKILLUP_ORB_009_CUTIN { get { return 2981; } }
		public static int SKILLUP_ORB_009_REVO { get { return 2982; } }
		public static int SKILLUP_ORB_009_HOME { get { return 2983; } }
		public static int SKILLUP_ORB_009_STATUS { get { return 2984; } }
		public static int SKILLUP_ORB_009_ENHANCE { get { return 2985; } }
		/// <summary>
		/// Group 010 has base 2926 + 60 = 2986, and its ENHANCE is 2991.
		/// </summary>
		public static int SKILLUP_ORB_010_BINFO { get { return 2986; } }
		public static int SKILLUP_ORB_010_CUTIN { get { return 2987; } }
		public static int SKILLUP_ORB_010_REVO { get { return 2988; } }
		public static int SKILLUP_ORB_010_HOME { get { return 2989; } }
		public static int SKILLUP_ORB_010_STATUS { get { return 2990; } }
		public static int SKILLUP_ORB_010_ENHANCE { get { return 2991; } }
		public static int SKILLUP_ORB_011_BINFO { get { return 2992; } }
		public static int SKILLUP_ORB_011_CUTIN { get { return 2993; } }
		public static int SKILLUP_ORB_011_REVO { get { return 2994; } }
		public static int SKILLUP_ORB_011_HOME { get { return 2995; } }
		public static int SKILLUP_ORB_011_STATUS { get { return 2996; } }
		public static int SKILLUP_ORB_011_ENHANCE { get { return 2997; } }
		/// <summary>
		/// Group 012 has base 2926 + 72 = 2998, so its REVO lands on 2998 + 2 = 3000. The pattern
		/// continues unchanged past that point.
		/// </summary>
		public static int SKILLUP_ORB_012_BINFO { get { return 2998; } }
		public static int SKILLUP_ORB_012_CUTIN { get { return 2999; } }
		public static int SKILLUP_ORB_012_REVO { get { return 3000; } }
		public static int SKILLUP_ORB_012_HOME { get { return 3001; } }
		public static int SKILLUP_ORB_012_STATUS { get { return 3002; } }
		public static int SKILLUP_ORB_012_ENHANCE { get { return 3003; } }
		public static int SKILLUP_ORB_013_BINFO { get { return 3004; } }
		public static int SKILLUP_ORB_013_CUTIN { get { return 3005; } }
		public static int SKILLUP_ORB_013_REVO { get { return 3006; } }
		public static int SKILLUP_ORB_013_HOME { get { return 3007; } }
		public static int SKILLUP_ORB_013_STATUS { get { return 3008; } }
		public static int SKILLUP_ORB_013_ENHANCE { get { return 3009; } }
		public static int SKILLUP_ORB_014_BINFO { get { return 3010; } }
		public static int SKILLUP_ORB_014_CUTIN { get { return 3011; } }
		public static int SKILLUP_ORB_014_REVO { get { return 3012; } }
		public static int SKILLUP_ORB_014_HOME { get { return 3013; } }
		public static int SKILLUP_ORB_014_STATUS { get { return 3014; } }
		public static int SKILLUP_ORB_014_ENHANCE { get { return 3015; } }
		public static int SKILLUP_ORB_015_BINFO { get { return 3016; } }
		public static int SKILLUP_ORB_015_CUTIN { get { return 3017; } }
		public static int SKILLUP_ORB_015_REVO { get { return 3018; } }
		public static int SKILLUP_ORB_015_HOME { get { return 3019; } }
		public static int SKILLUP_ORB_015_STATUS { get { return 3020; } }
		public static int SKILLUP_ORB_015_ENHANCE { get { return 3021; } }
		public static int SKILLUP_ORB_016_BINFO { get { return 3022; } }
		public static int SKILLUP_ORB_016_CUTIN { get { return 3023; } }
		public static int SKILLUP_ORB_016_REVO { get { return 3024; } }
		public static int SKILLUP_ORB_016_HOME { get { return 3025; } }
		public static int SKILLUP_ORB_016_STATUS { get { return 3026; } }
		public static int SKILLUP_ORB_016_ENHANCE { get { return 3027; } }
		/// <summary>
		/// Group 017 has base 2926 + 102 = 3028.
		/// </summary>
		public static int SKILLUP_ORB_017_BINFO { get { return 3028; } }
		public static int SKILLUP_ORB_017_CUTIN { get { return 3029; } }
		public static int SKILLUP_ORB_017_REVO { get { return 3030; } }
		public static int SKILLUP_ORB_017_HOME { get { return 3031; } }
		public static int SKILLUP_ORB_017_STATUS { get { return 3032; } }
		public static int SKILLUP_ORB_017_ENHANCE { get { return 3033; } }
		public static int SKILLUP_ORB_018_BINFO { get { return 3034; } }
		public static int SKILLUP_ORB_018_CUTIN { get { return 3035; } }
		public static int SKILLUP_ORB_018_REVO { get { return 3036; } }
		public static int SKILLUP_ORB_018_HOME { get { return 3037; } }
		public static int SKILLUP_ORB_018_STATUS { get { return 3038; } }
		public static int SKILLUP_ORB_018_ENHANCE { get { return 3039; } }
		/// <summary>
		/// Each number is written out literally rather than computed from the formula. Inserting or
		/// removing a name in the middle therefore leaves every later offset as it was unless each
		/// one is edited by hand, and nothing in the class checks that two names never return the
		/// same number.
		/// </summary>
		public static int SKILLUP_ORB_019_BINFO { get { return 3040; } }
		public static int SKILLUP_ORB_019_CUTIN { get { return 3041; } }
		public static int SKILLUP_ORB_019_REVO { get { return 3042; } }
		public static int SKILLUP_ORB_019_HOME { get { return 3043; } }
		public static int SKILLUP_ORB_019_STATUS { get { return 3044; } }
		public static int SKILLUP_ORB_019_ENHANCE { get { return 3045; } }
		public static int SKILLUP_ORB_020_BINFO { get { return 3046; } }
		public static int SKILLUP_ORB_020_CUTIN { get { return 3047; } }
		public static int SKILLUP_ORB_020_REVO { get { return 3048; } }
		public static int SKILLUP_ORB_020_HOME { get { return 3049; } }
		public static int SKILLUP_ORB_020_STATUS { get { return 3050; } }
		public static int SKILLUP_ORB_020_ENHANCE { get { return 3051; } }
		public static int SKILLUP_ORB_021_BINFO { get { return 3052; } }
		public static int SKILLUP_ORB_021_CUTIN { get { return 3053; } }
		public static int SKILLUP_ORB_021_REVO { get { return 3054; } }
		public static int SKILLUP_ORB_021_HOME { get { return 3055; } }
		public static int SKILLUP_ORB_021_STATUS { get { return 3056; } }
		public static int SKILLUP_ORB_021_ENHANCE { get { return 3057; } }
		/// <summary>
		/// Group 022 has base 2926 + 132 = 3058, and its ENHANCE is 3063.
		/// </summary>
		public static int SKILLUP_ORB_022_BINFO { get { return 3058; } }
		public static int SKILLUP_ORB_022_CUTIN { get { return 3059; } }
		public static int SKILLUP_ORB_022_REVO { get { return 3060; } }
		public static int SKILLUP_ORB_022_HOME { get { return 3061; } }
		public static int SKILLUP_ORB_022_STATUS { get { return 3062; } }
		public static int SKILLUP_ORB_022_ENHANCE { get { return 3063; } }
		public static int SKILLUP_ORB_023_BINFO { get { return 3064; } }
		public static int SKILLUP_ORB_023_CUTIN { get { return 3065; } }
		public static int SKILLUP_ORB_023_REVO { get { return 3066; } }
		public static int SKILLUP_ORB_023_HOME { get { return 3067; } }
		public static int SKILLUP_ORB_023_STATUS { get { return 3068; } }
		public static int SKILLUP_ORB_023_ENHANCE { get { return 3069; } }
		public static int SKILLUP_ORB_024_BINFO { get { return 3070; } }
		public static int SKILLUP_ORB_024_CUTIN { get { return 3071; } }
		public static int SKILLUP_ORB_024_REVO { get { return 3072; } }
		public static int SKILLUP_ORB_024_HOME { get { return 3073; } }
		public static int SKILLUP_ORB_024_STATUS { get { return 3074; } }
		public static int SKILLUP_ORB_024_ENHANCE { get { return 3075; } }
		/// <summary>
		/// Group 025 has base 2926 + 150 = 3076. Its HOME is 3076 + 3 = 3079.
		/// </summary>
		public static int SKILLUP_ORB_025_BINFO { get { return 3076; } }
		public static int SKILLUP_ORB_025_CUTIN { get { return 3077; } }
		public static int SKILLUP_ORB_025_REVO { get { return 3078; } }
		public static int SKILLUP_ORB_025_HOME { get { return 3079; } }
		public static int SKILLUP_ORB_025_STATUS { get { return 3080; } }
		public static int SKILLUP_ORB_025_ENHANCE { get { return 3081; } }
		public static int SKILLUP_ORB_026_BINFO { get { return 3082; } }
		public static int SKILLUP_ORB_026_CUTIN { get { return 3083; } }
		public static int SKILLUP_ORB_026_REVO { get { return 3084; } }
		public static int SKILLUP_ORB_026_HOME { get { return 3085; } }
		public static int SKILLUP_ORB_026_STATUS { get { return 3086; } }
		public static int SKILLUP_ORB_026_ENHANCE { get { return 3087; } }
		/// <summary>
		/// Group 027 has base 2926 + 162 = 3088.
		/// </summary>
		public static int SKILLUP_ORB_027_BINFO { get { return 3088; } }
		public static int SKILLUP_ORB_027_CUTIN { get { return 3089; } }
		public static int SKILLUP_ORB_027_REVO { get { return 3090; } }
		public static int SKILLUP_ORB_027_HOME { get { return 3091; } }
		public static int SKILLUP_ORB_027_STATUS { get { return 3092; } }
		public static int SKILLUP_ORB_027_ENHANCE { get { return 3093; } }
		public static int SKILLUP_ORB_028_BINFO { get { return 3094; } }
		public static int SKILLUP_ORB_028_CUTIN { get { return 3095; } }
		public static int SKILLUP_ORB_028_REVO { get { return 3096; } }
		public static int SKILLUP_ORB_028_HOME { get { return 3097; } }
		public static int SKILLUP_ORB_028_STATUS { get { return 3098; } }
		public static int SKILLUP_ORB_028_ENHANCE { get { return 3099; } }
		public static int SKILLUP_ORB_029_BINFO { get { return 3100; } }
		public static int SKILLUP_ORB_029_CUTIN { get { return 3101; } }
		public static int SKILLUP_ORB_029_REVO { get { return 3102; } }
		public static int SKILLUP_ORB_029_HOME { get { return 3103; } }
		public static int SKILLUP_ORB_029_STATUS { get { return 3104; } }
		public static int SKILLUP_ORB_029_ENHANCE { get { return 3105; } }
		/// <summary>
		/// Group 030 has base 2926 + 180 = 3106, and its ENHANCE is 3111.
		/// </summary>
		public static int SKILLUP_ORB_030_BINFO { get { return 3106; } }
		public static int SKILLUP_ORB_030_CUTIN { get { return 3107; } }
		public static int SKILLUP_ORB_030_REVO { get { return 3108; } }
		public static int SKILLUP_ORB_030_HOME { get { return 3109; } }
		public static int SKILLUP_ORB_030_STATUS { get { return 3110; } }
		public static int SKILLUP_ORB_030_ENHANCE { get { return 3111; } }
		/// <summary>
		/// Group 031 has base 2926 + 186 = 3112 and ends at ENHANCE 3117.
		/// </summary>
		public static int SKILLUP_ORB_031_BINFO { get { return 3112; } }
		public static int SKILLUP_ORB_031_CUTIN { get { return 3113; } }
		public static int SKILLUP_ORB_031_REVO { get { return 3114; } }
		public static int SKILLUP_ORB_031_HOME { get { return 3115; } }
		public static int SKILLUP_ORB_031_STATUS { get { return 3116; } }
		public static int SKILLUP_ORB_031_ENHANCE { get { return 3117; } }
		/// <summary>
		/// Group 032 has base 2926 + 192 = 3118. Its BINFO and CUTIN, at 3118 and 3119, are the
		/// last entries here and the top of the 2795 to 3119 range named in the file path.
		/// </summary>
		public static int SKILLUP_ORB_032_BINFO { get { return 3118; } }
		public static int SKILLUP_ORB_032_CUTIN { get { return 3119; } }
	}
}
