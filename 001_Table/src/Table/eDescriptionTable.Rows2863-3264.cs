/*
 * Maps a block of names to fixed integers: each member is a static, get-only int property whose
 * body returns a literal, with no fields, constructor or shared state behind it. Values run
 * without gaps from 2863 to 3264, one per property, each equal to the number in the property's
 * name plus 56, so DescriptionTable2807 gives 2863 and DescriptionTable3208 gives 3264. No call
 * order matters; any getter can be read at any time and gives the same number. As the class is
 * partial, these properties join the one eDescriptionTable type the compiler builds, so names must
 * stay unique across all its declarations.
 */
using UnityEngine;

namespace Table
{
    public sealed partial class eDescriptionTable
    {
		/// <summary>
		/// Start of the block. The name suffix 2807 plus the fixed offset 56 gives the returned
		/// 2863. Every property below keeps that same offset, so a value can be checked against its
		/// name by subtracting 56 instead of counting entries.
		/// </summary>
		public static int DescriptionTable2807
		{
			// Only a get accessor exists, so an assignment such as
			// eDescriptionTable.DescriptionTable2807 = 0 is rejected at compile time; the mapping
			// can change only by editing the literal in this body.
			get
			{
				// The literal is returned on each call with no backing field, so the value is
				// available as soon as the type is used. No static initializer has to run first,
				// and nothing here can be left unset or reset by other code.
				return 2863;
			}
		}
		/// <summary>
		/// Consecutive names give consecutive values: 2808 + 56 = 2864, exactly one above the
		/// previous getter. The gap between two names therefore always equals the gap between their
		/// results within this block.
		/// </summary>
		public static int DescriptionTable2808
		{
			get
			{
				return 2864;
			}
		}
		public static int DescriptionTable2809
		{
			get
			{
				return 2865;
			}
		}
		public static int DescriptionTable2810
		{
			get
			{
				return 2866;
			}
		}
		public static int DescriptionTable2811
		{
			get
			{
				return 2867;
			}
		}
		public static int DescriptionTable2812
		{
			get
			{
				return 2868;
			}
		}
		/// <summary>
		/// Being a property and not a const, DescriptionTable2813 (2869) is not a compile-time
		/// constant. The C# compiler will not accept it as a switch case label, an attribute
		/// argument or a default parameter value, so code that needs one of those forms has to
		/// compare against the property with if/else or a pattern guard.
		/// </summary>
		public static int DescriptionTable2813
		{
			get
			{
				return 2869;
			}
		}
		public static int DescriptionTable2814
		{
			get
			{
				return 2870;
			}
		}
		public static int DescriptionTable2815
		{
			get
			{
				return 2871;
			}
		}
		public static int DescriptionTable2816
		{
			get
			{
				return 2872;
			}
		}
		public static int DescriptionTable2817
		{
			get
			{
				return 2873;
			}
		}
		public static int DescriptionTable2818
		{
			get
			{
				return 2874;
			}
		}
		public static int DescriptionTable2819
		{
			get
			{
				return 2875;
			}
		}
		public static int DescriptionTable2820
		{
			get
			{
				return 2876;
			}
		}
		public static int DescriptionTable2821
		{
			get
			{
				return 2877;
			}
		}
		public static int DescriptionTable2822
		{
			get
			{
				return 2878;
			}
		}
		public static int DescriptionTable2823
		{
			get
			{
				return 2879;
			}
		}
		public static int DescriptionTable2824
		{
			get
			{
				return 2880;
			}
		}
		public static int DescriptionTable2825
		{
			get
			{
				return 2881;
			}
		}
		public static int DescriptionTable2826
		{
			get
			{
				return 2882;
			}
		}
		public static int DescriptionTable2827
		{
			get
			{
				return 2883;
			}
		}
		public static int DescriptionTable2828
		{
			get
			{
				return 2884;
			}
		}
		public static int DescriptionTable2829
		{
			get
			{
				return 2885;
			}
		}
		public static int DescriptionTable2830
		{
			get
			{
				return 2886;
			}
		}
		public static int DescriptionTable2831
		{
			get
			{
				return 2887;
			}
		}
		public static int DescriptionTable2832
		{
			get
			{
				return 2888;
			}
		}
		public static int DescriptionTable2833
		{
			get
			{
				return 2889;
			}
		}
		/// <summary>
		/// Callers get 2890 by calling this getter at run time, not by having the number baked into
		/// their own compiled code as a const would be. Editing a literal here therefore changes
		/// what every caller sees once this code is rebuilt, without recompiling the callers.
		/// </summary>
		public static int DescriptionTable2834
		{
			get
			{
				return 2890;
			}
		}
		public static int DescriptionTable2835
		{
			get
			{
				return 2891;
			}
		}
		public static int DescriptionTable2836
		{
			get
			{
				return 2892;
			}
		}
		public static int DescriptionTable2837
		{
			get
			{
				return 2893;
			}
		}
		public static int DescriptionTable2838
		{
			get
			{
				return 2894;
			}
		}
		public static int DescriptionTable2839
		{
			get
			{
				return 2895;
			}
		}
		public static int DescriptionTable2840
		{
			get
			{
				return 2896;
			}
		}
		public static int DescriptionTable2841
		{
			get
			{
				return 2897;
			}
		}
		public static int DescriptionTable2842
		{
			get
			{
				return 2898;
			}
		}
		public static int DescriptionTable2843
		{
			get
			{
				return 2899;
			}
		}
		public static int DescriptionTable2844
		{
			get
			{
				return 2900;
			}
		}
		public static int DescriptionTable2845
		{
			get
			{
				return 2901;
			}
		}
		public static int DescriptionTable2846
		{
			get
			{
				return 2902;
			}
		}
		public static int DescriptionTable2847
		{
			get
			{
				return 2903;
			}
		}
		public static int DescriptionTable2848
		{
			get
			{
				return 2904;
			}
		}
		public static int DescriptionTable2849
		{
			get
			{
				return 2905;
			}
		}
		public static int DescriptionTable2850
		{
			get
			{
				return 2906;
			}
		}
		public static int DescriptionTable2851
		{
			get
			{
				return 2907;
			}
		}
		public static int DescriptionTable2852
		{
			get
			{
				return 2908;
			}
		}
		public static int DescriptionTable2853
		{
			get
			{
				return 2909;
			}
		}
		public static int DescriptionTable2854
		{
			get
			{
				return 2910;
			}
		}
		public static int DescriptionTable2855
		{
			get
			{
				return 2911;
			}
		}
		public static int DescriptionTable2856
		{
			get
			{
				return 2912;
			}
		}
		/// <summary>
		/// No two getters return the same number. Each step adds exactly one to both name and
		/// value, so 2857 maps to 2913 and no other property here produces 2913; every value in
		/// 2863..3264 identifies exactly one property.
		/// </summary>
		public static int DescriptionTable2857
		{
			get
			{
				return 2913;
			}
		}
		public static int DescriptionTable2858
		{
			get
			{
				return 2914;
			}
		}
		public static int DescriptionTable2859
		{
			get
			{
				return 2915;
			}
		}
		public static int DescriptionTable2860
		{
			get
			{
				return 2916;
			}
		}
		public static int DescriptionTable2861
		{
			get
			{
				return 2917;
			}
		}
		public static int DescriptionTable2862
		{
			get
			{
				return 2918;
			}
		}
		public static int DescriptionTable2863
		{
			get
			{
				return 2919;
			}
		}
		public static int DescriptionTable2864
		{
			get
			{
				return 2920;
			}
		}
		public static int DescriptionTable2865
		{
			get
			{
				return 2921;
			}
		}
		public static int DescriptionTable2866
		{
			get
			{
				return 2922;
			}
		}
		public static int DescriptionTable2867
		{
			get
			{
				return 2923;
			}
		}
		public static int DescriptionTable2868
		{
			get
			{
				return 2924;
			}
		}
		public static int DescriptionTable2869
		{
			get
			{
				return 2925;
			}
		}
		public static int DescriptionTable2870
		{
			get
			{
				return 2926;
			}
		}
		public static int DescriptionTable2871
		{
			get
			{
				return 2927;
			}
		}
		public static int DescriptionTable2872
		{
			get
			{
				return 2928;
			}
		}
		public static int DescriptionTable2873
		{
			get
			{
				return 2929;
			}
		}
		public static int DescriptionTable2874
		{
			get
			{
				return 2930;
			}
		}
		public static int DescriptionTable2875
		{
			get
			{
				return 2931;
			}
		}
		public static int DescriptionTable2876
		{
			get
			{
				return 2932;
			}
		}
		public static int DescriptionTable2877
		{
			get
			{
				return 2933;
			}
		}
		public static int DescriptionTable2878
		{
			get
			{
				return 2934;
			}
		}
		public static int DescriptionTable2879
		{
			get
			{
				return 2935;
			}
		}
		public static int DescriptionTable2880
		{
			get
			{
				return 2936;
			}
		}
		public static int DescriptionTable2881
		{
			get
			{
				return 2937;
			}
		}
		public static int DescriptionTable2882
		{
			get
			{
				return 2938;
			}
		}
		public static int DescriptionTable2883
		{
			get
			{
				return 2939;
			}
		}
		public static int DescriptionTable2884
		{
			get
			{
				return 2940;
			}
		}
		public static int DescriptionTable2885
		{
			get
			{
				return 2941;
			}
		}
		public static int DescriptionTable2886
		{
			get
			{
				return 2942;
			}
		}
		public static int DescriptionTable2887
		{
			get
			{
				return 2943;
			}
		}
		public static int DescriptionTable2888
		{
			get
			{
				return 2944;
			}
		}
		public static int DescriptionTable2889
		{
			get
			{
				return 2945;
			}
		}
		public static int DescriptionTable2890
		{
			get
			{
				return 2946;
			}
		}
		public static int DescriptionTable2891
		{
			get
			{
				return 2947;
			}
		}
		public static int DescriptionTable2892
		{
			get
			{
				return 2948;
			}
		}
		public static int DescriptionTable2893
		{
			get
			{
				return 2949;
			}
		}
		public static int DescriptionTable2894
		{
			get
			{
				return 2950;
			}
		}
		public static int DescriptionTable2895
		{
			get
			{
				return 2951;
			}
		}
		public static int DescriptionTable2896
		{
			get
			{
				return 2952;
			}
		}
		public static int DescriptionTable2897
		{
			get
			{
				return 2953;
			}
		}
		public static int DescriptionTable2898
		{
			get
			{
				return 2954;
			}
		}
		public static int DescriptionTable2899
		{
			get
			{
				return 2955;
			}
		}
		/// <summary>
		/// Worked check at a round name: 2900 + 56 = 2956, which is what this getter returns. The
		/// same step run backwards, 2956 - 56 = 2900, recovers the name.
		/// </summary>
		public static int DescriptionTable2900
		{
			get
			{
				return 2956;
			}
		}
		public static int DescriptionTable2901
		{
			get
			{
				return 2957;
			}
		}
		public static int DescriptionTable2902
		{
			get
			{
				return 2958;
			}
		}
		public static int DescriptionTable2903
		{
			get
			{
				return 2959;
			}
		}
		public static int DescriptionTable2904
		{
			get
			{
				return 2960;
			}
		}
		public static int DescriptionTable2905
		{
			get
			{
				return 2961;
			}
		}
		public static int DescriptionTable2906
		{
			get
			{
				return 2962;
			}
		}
		public static int DescriptionTable2907
		{
			get
			{
				return 2963;
			}
		}
		public static int DescriptionTable2908
		{
			get
			{
				return 2964;
			}
		}
		public static int DescriptionTable2909
		{
			get
			{
				return 2965;
			}
		}
		public static int DescriptionTable2910
		{
			get
			{
				return 2966;
			}
		}
		public static int DescriptionTable2911
		{
			get
			{
				return 2967;
			}
		}
		public static int DescriptionTable2912
		{
			get
			{
				return 2968;
			}
		}
		public static int DescriptionTable2913
		{
			get
			{
				return 2969;
			}
		}
		public static int DescriptionTable2914
		{
			get
			{
				return 2970;
			}
		}
		public static int DescriptionTable2915
		{
			get
			{
				return 2971;
			}
		}
		public static int DescriptionTable2916
		{
			get
			{
				return 2972;
			}
		}
		public static int DescriptionTable2917
		{
			get
			{
				return 2973;
			}
		}
		public static int DescriptionTable2918
		{
			get
			{
				return 2974;
			}
		}
		public static int DescriptionTable2919
		{
			get
			{
				return 2975;
			}
		}
		public static int DescriptionTable2920
		{
			get
			{
				return 2976;
			}
		}
		public static int DescriptionTable2921
		{
			get
			{
				return 2977;
			}
		}
		/// <summary>
		/// The getter hands back an int value, not a reference, so a caller that stores 2978 in a
		/// local and then changes the local leaves later reads of DescriptionTable2922 unchanged.
		/// </summary>
		public static int DescriptionTable2922
		{
			get
			{
				return 2978;
			}
		}
		public static int DescriptionTable2923
		{
			get
			{
				return 2979;
			}
		}
		public static int DescriptionTable2924
		{
			get
			{
				return 2980;
			}
		}
		public static int DescriptionTable2925
		{
			get
			{
				return 2981;
			}
		}
		public static int DescriptionTable2926
		{
			get
			{
				return 2982;
			}
		}
		public static int DescriptionTable2927
		{
			get
			{
				return 2983;
			}
		}
		public static int DescriptionTable2928
		{
			get
			{
				return 2984;
			}
		}
		public static int DescriptionTable2929
		{
			get
			{
				return 2985;
			}
		}
		public static int DescriptionTable2930
		{
			get
			{
				return 2986;
			}
		}
		public static int DescriptionTable2931
		{
			get
			{
				return 2987;
			}
		}
		public static int DescriptionTable2932
		{
			get
			{
				return 2988;
			}
		}
		public static int DescriptionTable2933
		{
			get
			{
				return 2989;
			}
		}
		public static int DescriptionTable2934
		{
			get
			{
				return 2990;
			}
		}
		public static int DescriptionTable2935
		{
			get
			{
				return 2991;
			}
		}
		public static int DescriptionTable2936
		{
			get
			{
				return 2992;
			}
		}
		public static int DescriptionTable2937
		{
			get
			{
				return 2993;
			}
		}
		public static int DescriptionTable2938
		{
			get
			{
				return 2994;
			}
		}
		public static int DescriptionTable2939
		{
			get
			{
				return 2995;
			}
		}
		public static int DescriptionTable2940
		{
			get
			{
				return 2996;
			}
		}
		public static int DescriptionTable2941
		{
			get
			{
				return 2997;
			}
		}
		public static int DescriptionTable2942
		{
			get
			{
				return 2998;
			}
		}
		public static int DescriptionTable2943
		{
			get
			{
				return 2999;
			}
		}
		/// <summary>
		/// Reverse lookup example: a value v from this block comes from the property named
		/// DescriptionTable followed by v - 56, so the value 3000 traces to 3000 - 56 = 2944, this
		/// property. Values outside 2863..3264 come from no property in this block.
		/// </summary>
		public static int DescriptionTable2944
		{
			get
			{
				return 3000;
			}
		}
		public static int DescriptionTable2945
		{
			get
			{
				return 3001;
			}
		}
		public static int DescriptionTable2946
		{
			get
			{
				return 3002;
			}
		}
		public static int DescriptionTable2947
		{
			get
			{
				return 3003;
			}
		}
		public static int DescriptionTable2948
		{
			get
			{
				return 3004;
			}
		}
		public static int DescriptionTable2949
		{
			get
			{
				return 3005;
			}
		}
		/// <summary>
		/// Access is through the type alone, for example eDescriptionTable.DescriptionTable2950,
		/// which yields 3006. No instance is created or needed, and because the class is sealed no
		/// subclass can declare a member that hides this name.
		/// </summary>
		public static int DescriptionTable2950
		{
			get
			{
				return 3006;
			}
		}
		public static int DescriptionTable2951
		{
			get
			{
				return 3007;
			}
		}
		public static int DescriptionTable2952
		{
			get
			{
				return 3008;
			}
		}
		public static int DescriptionTable2953
		{
			get
			{
				return 3009;
			}
		}
		public static int DescriptionTable2954
		{
			get
			{
				return 3010;
			}
		}
		public static int DescriptionTable2955
		{
			get
			{
				return 3011;
			}
		}
		public static int DescriptionTable2956
		{
			get
			{
				return 3012;
			}
		}
		public static int DescriptionTable2957
		{
			get
			{
				return 3013;
			}
		}
		public static int DescriptionTable2958
		{
			get
			{
				return 3014;
			}
		}
		public static int DescriptionTable2959
		{
			get
			{
				return 3015;
			}
		}
		public static int DescriptionTable2960
		{
			get
			{
				return 3016;
			}
		}
		public static int DescriptionTable2961
		{
			get
			{
				return 3017;
			}
		}
		public static int DescriptionTable2962
		{
			get
			{
				return 3018;
			}
		}
		/// <summary>
		/// All values fit in smaller integer types up to a point: the largest, 3264, is below the
		/// short limit of 32767, so DescriptionTable2963 (3019) stored in a short stays exact.
		/// Every value here is above 255, so none fits in a byte without loss.
		/// </summary>
		public static int DescriptionTable2963
		{
			get
			{
				return 3019;
			}
		}
		public static int DescriptionTable2964
		{
			get
			{
				return 3020;
			}
		}
		public static int DescriptionTable2965
		{
			get
			{
				return 3021;
			}
		}
		public static int DescriptionTable2966
		{
			get
			{
				return 3022;
			}
		}
		public static int DescriptionTable2967
		{
			get
			{
				return 3023;
			}
		}
		public static int DescriptionTable2968
		{
			get
			{
				return 3024;
			}
		}
		public static int DescriptionTable2969
		{
			get
			{
				return 3025;
			}
		}
		public static int DescriptionTable2970
		{
			get
			{
				return 3026;
			}
		}
		public static int DescriptionTable2971
		{
			get
			{
				return 3027;
			}
		}
		public static int DescriptionTable2972
		{
			get
			{
				return 3028;
			}
		}
		public static int DescriptionTable2973
		{
			get
			{
				return 3029;
			}
		}
		public static int DescriptionTable2974
		{
			get
			{
				return 3030;
			}
		}
		public static int DescriptionTable2975
		{
			get
			{
				return 3031;
			}
		}
		public static int DescriptionTable2976
		{
			get
			{
				return 3032;
			}
		}
		public static int DescriptionTable2977
		{
			get
			{
				return 3033;
			}
		}
		public static int DescriptionTable2978
		{
			get
			{
				return 3034;
			}
		}
		public static int DescriptionTable2979
		{
			get
			{
				return 3035;
			}
		}
		public static int DescriptionTable2980
		{
			get
			{
				return 3036;
			}
		}
		public static int DescriptionTable2981
		{
			get
			{
				return 3037;
			}
		}
		public static int DescriptionTable2982
		{
			get
			{
				return 3038;
			}
		}
		public static int DescriptionTable2983
		{
			get
			{
				return 3039;
			}
		}
		public static int DescriptionTable2984
		{
			get
			{
				return 3040;
			}
		}
		public static int DescriptionTable2985
		{
			get
			{
				return 3041;
			}
		}
		public static int DescriptionTable2986
		{
			get
			{
				return 3042;
			}
		}
		public static int DescriptionTable2987
		{
			get
			{
				return 3043;
			}
		}
		public static int DescriptionTable2988
		{
			get
			{
				return 3044;
			}
		}
		public static int DescriptionTable2989
		{
			get
			{
				return 3045;
			}
		}
		public static int DescriptionTable2990
		{
			get
			{
				return 3046;
			}
		}
		public static int DescriptionTable2991
		{
			get
			{
				return 3047;
			}
		}
		public static int DescriptionTable2992
		{
			get
			{
				return 3048;
			}
		}
		public static int DescriptionTable2993
		{
			get
			{
				return 3049;
			}
		}
		public static int DescriptionTable2994
		{
			get
			{
				return 3050;
			}
		}
		public static int DescriptionTable2995
		{
			get
			{
				return 3051;
			}
		}
		public static int DescriptionTable2996
		{
			get
			{
				return 3052;
			}
		}
		public static int DescriptionTable2997
		{
			get
			{
				return 3053;
			}
		}
		public static int DescriptionTable2998
		{
			get
			{
				return 3054;
			}
		}
		public static int DescriptionTable2999
		{
			get
			{
				return 3055;
			}
		}
		/// <summary>
		/// Suffix 3000 returns 3056. The +56 relation holds unchanged across the step from 29xx to
		/// 30xx names, so no separate rule applies to the higher part of the block.
		/// </summary>
		public static int DescriptionTable3000
		{
			get
			{
				return 3056;
			}
		}
		public static int DescriptionTable3001
		{
			get
			{
				return 3057;
			}
		}
		public static int DescriptionTable3002
		{
			get
			{
				return 3058;
			}
		}
		public static int DescriptionTable3003
		{
			get
			{
				return 3059;
			}
		}
		public static int DescriptionTable3004
		{
			get
			{
				return 3060;
			}
		}
		public static int DescriptionTable3005
		{
			get
			{
				return 3061;
			}
		}
		public static int DescriptionTable3006
		{
			get
			{
				return 3062;
			}
		}
		public static int DescriptionTable3007
		{
			get
			{
				return 3063;
			}
		}
		public static int DescriptionTable3008
		{
			get
			{
				return 3064;
			}
		}
		public static int DescriptionTable3009
		{
			get
			{
				return 3065;
			}
		}
		public static int DescriptionTable3010
		{
			get
			{
				return 3066;
			}
		}
		public static int DescriptionTable3011
		{
			get
			{
				return 3067;
			}
		}
		public static int DescriptionTable3012
		{
			get
			{
				return 3068;
			}
		}
		public static int DescriptionTable3013
		{
			get
			{
				return 3069;
			}
		}
		public static int DescriptionTable3014
		{
			get
			{
				return 3070;
			}
		}
		public static int DescriptionTable3015
		{
			get
			{
				return 3071;
			}
		}
		public static int DescriptionTable3016
		{
			get
			{
				return 3072;
			}
		}
		public static int DescriptionTable3017
		{
			get
			{
				return 3073;
			}
		}
		public static int DescriptionTable3018
		{
			get
			{
				return 3074;
			}
		}
		public static int DescriptionTable3019
		{
			get
			{
				return 3075;
			}
		}
		public static int DescriptionTable3020
		{
			get
			{
				return 3076;
			}
		}
		public static int DescriptionTable3021
		{
			get
			{
				return 3077;
			}
		}
		public static int DescriptionTable3022
		{
			get
			{
				return 3078;
			}
		}
		public static int DescriptionTable3023
		{
			get
			{
				return 3079;
			}
		}
		/// <summary>
		/// The int 3080 printed by ToString carries no trace of its name. When the name is wanted
		/// next to the value, nameof(eDescriptionTable.DescriptionTable3024) yields the text
		/// DescriptionTable3024 at compile time.
		/// </summary>
		public static int DescriptionTable3024
		{
			get
			{
				return 3080;
			}
		}
		public static int DescriptionTable3025
		{
			get
			{
				return 3081;
			}
		}
		public static int DescriptionTable3026
		{
			get
			{
				return 3082;
			}
		}
		public static int DescriptionTable3027
		{
			get
			{
				return 3083;
			}
		}
		public static int DescriptionTable3028
		{
			get
			{
				return 3084;
			}
		}
		public static int DescriptionTable3029
		{
			get
			{
				return 3085;
			}
		}
		public static int DescriptionTable3030
		{
			get
			{
				return 3086;
			}
		}
		public static int DescriptionTable3031
		{
			get
			{
				return 3087;
			}
		}
		public static int DescriptionTable3032
		{
			get
			{
				return 3088;
			}
		}
		public static int DescriptionTable3033
		{
			get
			{
				return 3089;
			}
		}
		public static int DescriptionTable3034
		{
			get
			{
				return 3090;
			}
		}
		public static int DescriptionTable3035
		{
			get
			{
				return 3091;
			}
		}
		public static int DescriptionTable3036
		{
			get
			{
				return 3092;
			}
		}
		public static int DescriptionTable3037
		{
			get
			{
				return 3093;
			}
		}
		public static int DescriptionTable3038
		{
			get
			{
				return 3094;
			}
		}
		public static int DescriptionTable3039
		{
			get
			{
				return 3095;
			}
		}
		public static int DescriptionTable3040
		{
			get
			{
				return 3096;
			}
		}
		public static int DescriptionTable3041
		{
			get
			{
				return 3097;
			}
		}
		public static int DescriptionTable3042
		{
			get
			{
				return 3098;
			}
		}
		public static int DescriptionTable3043
		{
			get
			{
				return 3099;
			}
		}
		public static int DescriptionTable3044
		{
			get
			{
				return 3100;
			}
		}
		public static int DescriptionTable3045
		{
			get
			{
				return 3101;
			}
		}
		public static int DescriptionTable3046
		{
			get
			{
				return 3102;
			}
		}
		public static int DescriptionTable3047
		{
			get
			{
				return 3103;
			}
		}
		public static int DescriptionTable3048
		{
			get
			{
				return 3104;
			}
		}
		public static int DescriptionTable3049
		{
			get
			{
				return 3105;
			}
		}
		/// <summary>
		/// Differences carry over directly: DescriptionTable3050 returns 3106 and
		/// DescriptionTable3000 returns 3056, and 3106 - 3056 = 50 equals 3050 - 3000. Offsets
		/// computed on names and on values agree throughout the block.
		/// </summary>
		public static int DescriptionTable3050
		{
			get
			{
				return 3106;
			}
		}
		public static int DescriptionTable3051
		{
			get
			{
				return 3107;
			}
		}
		public static int DescriptionTable3052
		{
			get
			{
				return 3108;
			}
		}
		public static int DescriptionTable3053
		{
			get
			{
				return 3109;
			}
		}
		public static int DescriptionTable3054
		{
			get
			{
				return 3110;
			}
		}
		public static int DescriptionTable3055
		{
			get
			{
				return 3111;
			}
		}
		public static int DescriptionTable3056
		{
			get
			{
				return 3112;
			}
		}
		public static int DescriptionTable3057
		{
			get
			{
				return 3113;
			}
		}
		public static int DescriptionTable3058
		{
			get
			{
				return 3114;
			}
		}
		public static int DescriptionTable3059
		{
			get
			{
				return 3115;
			}
		}
		public static int DescriptionTable3060
		{
			get
			{
				return 3116;
			}
		}
		public static int DescriptionTable3061
		{
			get
			{
				return 3117;
			}
		}
		public static int DescriptionTable3062
		{
			get
			{
				return 3118;
			}
		}
		public static int DescriptionTable3063
		{
			get
			{
				return 3119;
			}
		}
		public static int DescriptionTable3064
		{
			get
			{
				return 3120;
			}
		}
		public static int DescriptionTable3065
		{
			get
			{
				return 3121;
			}
		}
		public static int DescriptionTable3066
		{
			get
			{
				return 3122;
			}
		}
		public static int DescriptionTable3067
		{
			get
			{
				return 3123;
			}
		}
		public static int DescriptionTable3068
		{
			get
			{
				return 3124;
			}
		}
		public static int DescriptionTable3069
		{
			get
			{
				return 3125;
			}
		}
		public static int DescriptionTable3070
		{
			get
			{
				return 3126;
			}
		}
		public static int DescriptionTable3071
		{
			get
			{
				return 3127;
			}
		}
		/// <summary>
		/// Ordering by value matches ordering by name: DescriptionTable3072 returns 3128, which is
		/// greater than the value of every property with a smaller suffix. Sorting a set of these
		/// values sorts the matching properties by name as well.
		/// </summary>
		public static int DescriptionTable3072
		{
			get
			{
				return 3128;
			}
		}
		public static int DescriptionTable3073
		{
			get
			{
				return 3129;
			}
		}
		public static int DescriptionTable3074
		{
			get
			{
				return 3130;
			}
		}
		public static int DescriptionTable3075
		{
			get
			{
				return 3131;
			}
		}
		public static int DescriptionTable3076
		{
			get
			{
				return 3132;
			}
		}
		public static int DescriptionTable3077
		{
			get
			{
				return 3133;
			}
		}
		public static int DescriptionTable3078
		{
			get
			{
				return 3134;
			}
		}
		public static int DescriptionTable3079
		{
			get
			{
				return 3135;
			}
		}
		public static int DescriptionTable3080
		{
			get
			{
				return 3136;
			}
		}
		public static int DescriptionTable3081
		{
			get
			{
				return 3137;
			}
		}
		public static int DescriptionTable3082
		{
			get
			{
				return 3138;
			}
		}
		public static int DescriptionTable3083
		{
			get
			{
				return 3139;
			}
		}
		public static int DescriptionTable3084
		{
			get
			{
				return 3140;
			}
		}
		public static int DescriptionTable3085
		{
			get
			{
				return 3141;
			}
		}
		public static int DescriptionTable3086
		{
			get
			{
				return 3142;
			}
		}
		public static int DescriptionTable3087
		{
			get
			{
				return 3143;
			}
		}
		public static int DescriptionTable3088
		{
			get
			{
				return 3144;
			}
		}
		public static int DescriptionTable3089
		{
			get
			{
				return 3145;
			}
		}
		public static int DescriptionTable3090
		{
			get
			{
				return 3146;
			}
		}
		public static int DescriptionTable3091
		{
			get
			{
				return 3147;
			}
		}
		public static int DescriptionTable3092
		{
			get
			{
				return 3148;
			}
		}
		public static int DescriptionTable3093
		{
			get
			{
				return 3149;
			}
		}
		public static int DescriptionTable3094
		{
			get
			{
				return 3150;
			}
		}
		public static int DescriptionTable3095
		{
			get
			{
				return 3151;
			}
		}
		public static int DescriptionTable3096
		{
			get
			{
				return 3152;
			}
		}
		public static int DescriptionTable3097
		{
			get
			{
				return 3153;
			}
		}
		public static int DescriptionTable3098
		{
			get
			{
				return 3154;
			}
		}
		public static int DescriptionTable3099
		{
			get
			{
				return 3155;
			}
		}
		/// <summary>
		/// 3100 + 56 = 3156. Nothing enforces the offset at compile time or run time, since each
		/// literal stands alone. Any edit to one body has to keep it equal to its name plus 56 by
		/// hand if the relation is to hold.
		/// </summary>
		public static int DescriptionTable3100
		{
			get
			{
				return 3156;
			}
		}
		public static int DescriptionTable3101
		{
			get
			{
				return 3157;
			}
		}
		public static int DescriptionTable3102
		{
			get
			{
				return 3158;
			}
		}
		public static int DescriptionTable3103
		{
			get
			{
				return 3159;
			}
		}
		public static int DescriptionTable3104
		{
			get
			{
				return 3160;
			}
		}
		public static int DescriptionTable3105
		{
			get
			{
				return 3161;
			}
		}
		public static int DescriptionTable3106
		{
			get
			{
				return 3162;
			}
		}
		public static int DescriptionTable3107
		{
			get
			{
				return 3163;
			}
		}
		public static int DescriptionTable3108
		{
			get
			{
				return 3164;
			}
		}
		/// <summary>
		/// Getters take no parameters and have no side effects. Reading DescriptionTable3109
		/// repeatedly, from several threads at once, or in any order relative to other members
		/// always gives 3165, with no state to lock or initialize.
		/// </summary>
		public static int DescriptionTable3109
		{
			get
			{
				return 3165;
			}
		}
		public static int DescriptionTable3110
		{
			get
			{
				return 3166;
			}
		}
		public static int DescriptionTable3111
		{
			get
			{
				return 3167;
			}
		}
		public static int DescriptionTable3112
		{
			get
			{
				return 3168;
			}
		}
		public static int DescriptionTable3113
		{
			get
			{
				return 3169;
			}
		}
		public static int DescriptionTable3114
		{
			get
			{
				return 3170;
			}
		}
		public static int DescriptionTable3115
		{
			get
			{
				return 3171;
			}
		}
		public static int DescriptionTable3116
		{
			get
			{
				return 3172;
			}
		}
		public static int DescriptionTable3117
		{
			get
			{
				return 3173;
			}
		}
		public static int DescriptionTable3118
		{
			get
			{
				return 3174;
			}
		}
		public static int DescriptionTable3119
		{
			get
			{
				return 3175;
			}
		}
		public static int DescriptionTable3120
		{
			get
			{
				return 3176;
			}
		}
		public static int DescriptionTable3121
		{
			get
			{
				return 3177;
			}
		}
		public static int DescriptionTable3122
		{
			get
			{
				return 3178;
			}
		}
		public static int DescriptionTable3123
		{
			get
			{
				return 3179;
			}
		}
		public static int DescriptionTable3124
		{
			get
			{
				return 3180;
			}
		}
		public static int DescriptionTable3125
		{
			get
			{
				return 3181;
			}
		}
		public static int DescriptionTable3126
		{
			get
			{
				return 3182;
			}
		}
		public static int DescriptionTable3127
		{
			get
			{
				return 3183;
			}
		}
		public static int DescriptionTable3128
		{
			get
			{
				return 3184;
			}
		}
		public static int DescriptionTable3129
		{
			get
			{
				return 3185;
			}
		}
		public static int DescriptionTable3130
		{
			get
			{
				return 3186;
			}
		}
		public static int DescriptionTable3131
		{
			get
			{
				return 3187;
			}
		}
		/// <summary>
		/// A number read from elsewhere is matched with plain int equality: a stored 3188 satisfies
		/// == DescriptionTable3132, because the property yields an int value, not an object whose
		/// identity would matter.
		/// </summary>
		public static int DescriptionTable3132
		{
			get
			{
				return 3188;
			}
		}
		public static int DescriptionTable3133
		{
			get
			{
				return 3189;
			}
		}
		public static int DescriptionTable3134
		{
			get
			{
				return 3190;
			}
		}
		public static int DescriptionTable3135
		{
			get
			{
				return 3191;
			}
		}
		public static int DescriptionTable3136
		{
			get
			{
				return 3192;
			}
		}
		public static int DescriptionTable3137
		{
			get
			{
				return 3193;
			}
		}
		public static int DescriptionTable3138
		{
			get
			{
				return 3194;
			}
		}
		public static int DescriptionTable3139
		{
			get
			{
				return 3195;
			}
		}
		public static int DescriptionTable3140
		{
			get
			{
				return 3196;
			}
		}
		public static int DescriptionTable3141
		{
			get
			{
				return 3197;
			}
		}
		public static int DescriptionTable3142
		{
			get
			{
				return 3198;
			}
		}
		public static int DescriptionTable3143
		{
			get
			{
				return 3199;
			}
		}
		public static int DescriptionTable3144
		{
			get
			{
				return 3200;
			}
		}
		public static int DescriptionTable3145
		{
			get
			{
				return 3201;
			}
		}
		public static int DescriptionTable3146
		{
			get
			{
				return 3202;
			}
		}
		public static int DescriptionTable3147
		{
			get
			{
				return 3203;
			}
		}
		public static int DescriptionTable3148
		{
			get
			{
				return 3204;
			}
		}
		/// <summary>
		/// Membership test for this block: a number v belongs to it exactly when 2863 &lt;= v
		/// &amp;&amp; v &lt;= 3264. Here 3205 lies inside that range and maps back to 3205 - 56 =
		/// 3149; the range holds 3264 - 2863 + 1 = 402 values, one per property.
		/// </summary>
		public static int DescriptionTable3149
		{
			get
			{
				return 3205;
			}
		}
		public static int DescriptionTable3150
		{
			get
			{
				return 3206;
			}
		}
		public static int DescriptionTable3151
		{
			get
			{
				return 3207;
			}
		}
		public static int DescriptionTable3152
		{
			get
			{
				return 3208;
			}
		}
		public static int DescriptionTable3153
		{
			get
			{
				return 3209;
			}
		}
		public static int DescriptionTable3154
		{
			get
			{
				return 3210;
			}
		}
		public static int DescriptionTable3155
		{
			get
			{
				return 3211;
			}
		}
		public static int DescriptionTable3156
		{
			get
			{
				return 3212;
			}
		}
		public static int DescriptionTable3157
		{
			get
			{
				return 3213;
			}
		}
		public static int DescriptionTable3158
		{
			get
			{
				return 3214;
			}
		}
		public static int DescriptionTable3159
		{
			get
			{
				return 3215;
			}
		}
		public static int DescriptionTable3160
		{
			get
			{
				return 3216;
			}
		}
		public static int DescriptionTable3161
		{
			get
			{
				return 3217;
			}
		}
		public static int DescriptionTable3162
		{
			get
			{
				return 3218;
			}
		}
		public static int DescriptionTable3163
		{
			get
			{
				return 3219;
			}
		}
		public static int DescriptionTable3164
		{
			get
			{
				return 3220;
			}
		}
		public static int DescriptionTable3165
		{
			get
			{
				return 3221;
			}
		}
		public static int DescriptionTable3166
		{
			get
			{
				return 3222;
			}
		}
		public static int DescriptionTable3167
		{
			get
			{
				return 3223;
			}
		}
		public static int DescriptionTable3168
		{
			get
			{
				return 3224;
			}
		}
		public static int DescriptionTable3169
		{
			get
			{
				return 3225;
			}
		}
		/// <summary>
		/// Entries run in ascending order of both name and value, which keeps the name-plus-56 rule
		/// visible when scanning. The compiler does not depend on this order, since each property
		/// is independent of its neighbours; DescriptionTable3170 returns 3226.
		/// </summary>
		public static int DescriptionTable3170
		{
			get
			{
				return 3226;
			}
		}
		public static int DescriptionTable3171
		{
			get
			{
				return 3227;
			}
		}
		public static int DescriptionTable3172
		{
			get
			{
				return 3228;
			}
		}
		public static int DescriptionTable3173
		{
			get
			{
				return 3229;
			}
		}
		public static int DescriptionTable3174
		{
			get
			{
				return 3230;
			}
		}
		public static int DescriptionTable3175
		{
			get
			{
				return 3231;
			}
		}
		public static int DescriptionTable3176
		{
			get
			{
				return 3232;
			}
		}
		public static int DescriptionTable3177
		{
			get
			{
				return 3233;
			}
		}
		public static int DescriptionTable3178
		{
			get
			{
				return 3234;
			}
		}
		public static int DescriptionTable3179
		{
			get
			{
				return 3235;
			}
		}
		public static int DescriptionTable3180
		{
			get
			{
				return 3236;
			}
		}
		public static int DescriptionTable3181
		{
			get
			{
				return 3237;
			}
		}
		public static int DescriptionTable3182
		{
			get
			{
				return 3238;
			}
		}
		/// <summary>
		/// Position check: this is property number 3183 - 2807 + 1 = 377 in the block, and its
		/// value 3239 is likewise number 3239 - 2863 + 1 = 377 counting from the first value.
		/// </summary>
		public static int DescriptionTable3183
		{
			get
			{
				return 3239;
			}
		}
		public static int DescriptionTable3184
		{
			get
			{
				return 3240;
			}
		}
		public static int DescriptionTable3185
		{
			get
			{
				return 3241;
			}
		}
		public static int DescriptionTable3186
		{
			get
			{
				return 3242;
			}
		}
		public static int DescriptionTable3187
		{
			get
			{
				return 3243;
			}
		}
		public static int DescriptionTable3188
		{
			get
			{
				return 3244;
			}
		}
		public static int DescriptionTable3189
		{
			get
			{
				return 3245;
			}
		}
		public static int DescriptionTable3190
		{
			get
			{
				return 3246;
			}
		}
		public static int DescriptionTable3191
		{
			get
			{
				return 3247;
			}
		}
		public static int DescriptionTable3192
		{
			get
			{
				return 3248;
			}
		}
		public static int DescriptionTable3193
		{
			get
			{
				return 3249;
			}
		}
		public static int DescriptionTable3194
		{
			get
			{
				return 3250;
			}
		}
		public static int DescriptionTable3195
		{
			get
			{
				return 3251;
			}
		}
		public static int DescriptionTable3196
		{
			get
			{
				return 3252;
			}
		}
		public static int DescriptionTable3197
		{
			get
			{
				return 3253;
			}
		}
		public static int DescriptionTable3198
		{
			get
			{
				return 3254;
			}
		}
		public static int DescriptionTable3199
		{
			get
			{
				return 3255;
			}
		}
		/// <summary>
		/// 3200 + 56 = 3256. All values are positive and far from the int limits, so arithmetic
		/// such as v - 56 or range comparisons on them cannot overflow.
		/// </summary>
		public static int DescriptionTable3200
		{
			get
			{
				return 3256;
			}
		}
		public static int DescriptionTable3201
		{
			get
			{
				return 3257;
			}
		}
		public static int DescriptionTable3202
		{
			get
			{
				return 3258;
			}
		}
		public static int DescriptionTable3203
		{
			get
			{
				return 3259;
			}
		}
		public static int DescriptionTable3204
		{
			get
			{
				return 3260;
			}
		}
		public static int DescriptionTable3205
		{
			get
			{
				return 3261;
			}
		}
		public static int DescriptionTable3206
		{
			get
			{
				return 3262;
			}
		}
		public static int DescriptionTable3207
		{
			get
			{
				return 3263;
			}
		}
		/// <summary>
		/// Last property in the block: 3208 + 56 = 3264, the highest value returned here. Counting
		/// from DescriptionTable2807 it is property number 402, matching the 402 values from 2863
		/// to 3264.
		/// </summary>
		public static int DescriptionTable3208
		{
			get
			{
				return 3264;
			}
		}
    }
}
