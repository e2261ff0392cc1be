/*
 * Maps each ENEMYCARDSKILL_ name in this block to a fixed Int32 through a static, get-only
 * property whose getter returns a literal. There are 340 properties, named ENEMYCARDSKILL_2769
 * through ENEMYCARDSKILL_3108, and they return 2770 through 3109. Every returned value is the
 * name's suffix plus one, with no gaps and no repeats. No field, constructor or shared state is
 * involved. Reads therefore need no setup, can happen in any order and always give the same
 * number.
 */
namespace Table
{
	using System;
	
	
	public sealed partial class eEnemyCardSkillTable
	{
		
		/// <summary>
		/// This property is static and has only a getter, so it is read as
		/// eEnemyCardSkillTable.ENEMYCARDSKILL_2769 without an instance, and callers cannot assign
		/// to it. It is a property, not a const. Its value therefore cannot be a switch case label,
		/// an attribute argument or a default parameter value. Code that needs it in a switch has
		/// to compare it with if or use a when clause.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_2769
		{
			// The getter reads and writes nothing except its own return value. Repeated or
			// concurrent reads all see the same number, and there is no input that could be null,
			// empty or out of range.
			get {
				// This is the lowest value in the block: suffix 2769 plus one gives 2770. The same
				// rule holds for every property below. A value V is reached through the name
				// ending in V minus 1.
				return 2770;
			}
		}
		
		/// <summary>
		/// ENEMYCARDSKILL_2770 returns 2771, while the value 2770 belongs to ENEMYCARDSKILL_2769
		/// above. Looking a property up by the number in its name gives a value one above that
		/// number.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_2770
		{
			get {
				return 2771;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2771
		{
			get {
				return 2772;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2772
		{
			get {
				return 2773;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2773
		{
			get {
				return 2774;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2774
		{
			get {
				return 2775;
			}
		}
		
		/// <summary>
		/// ENEMYCARDSKILL_2775 minus ENEMYCARDSKILL_2770 is 2776 − 2771 = 5, the same as the gap
		/// between their suffixes. Every entry adds the same one, so the spacing between any two
		/// names carries over unchanged to their values.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_2775
		{
			get {
				return 2776;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2776
		{
			get {
				return 2777;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2777
		{
			get {
				return 2778;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2778
		{
			get {
				return 2779;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2779
		{
			get {
				return 2780;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2780
		{
			get {
				return 2781;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2781
		{
			get {
				return 2782;
			}
		}
		
		/// <summary>
		/// An entry's position in the block equals its value minus 2770. This one returns 2783, so
		/// its zero-based index is 13 and it is the fourteenth property from the start.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_2782
		{
			get {
				return 2783;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2783
		{
			get {
				return 2784;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2784
		{
			get {
				return 2785;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2785
		{
			get {
				return 2786;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2786
		{
			get {
				return 2787;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2787
		{
			get {
				return 2788;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2788
		{
			get {
				return 2789;
			}
		}
		
		/// <summary>
		/// Reflection's GetProperties does not promise declaration order. Code that enumerates
		/// these properties and needs them in sequence has to sort by the returned value, here
		/// 2790, rather than rely on the order they come back in.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_2789
		{
			get {
				return 2790;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2790
		{
			get {
				return 2791;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2791
		{
			get {
				return 2792;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2792
		{
			get {
				return 2793;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2793
		{
			get {
				return 2794;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2794
		{
			get {
				return 2795;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2795
		{
			get {
				return 2796;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2796
		{
			get {
				return 2797;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2797
		{
			get {
				return 2798;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2798
		{
			get {
				return 2799;
			}
		}
		
		/// <summary>
		/// At this hundred boundary, suffix 2799 returns 2800, so the name and the value differ in
		/// the hundreds digit as well as the last one. Searching the source for 2800 finds this
		/// getter, not ENEMYCARDSKILL_2800.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_2799
		{
			get {
				return 2800;
			}
		}
		
		/// <summary>
		/// ENEMYCARDSKILL_2800 returns 2801. It is the first name whose suffix starts with 28, but
		/// 2800 itself comes from the entry just above.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_2800
		{
			get {
				return 2801;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2801
		{
			get {
				return 2802;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2802
		{
			get {
				return 2803;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2803
		{
			get {
				return 2804;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2804
		{
			get {
				return 2805;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2805
		{
			get {
				return 2806;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2806
		{
			get {
				return 2807;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2807
		{
			get {
				return 2808;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2808
		{
			get {
				return 2809;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2809
		{
			get {
				return 2810;
			}
		}
		
		/// <summary>
		/// Each value comes from a property getter that runs at run time, so callers in another
		/// assembly pick up a changed literal without being recompiled. A const would instead have
		/// its value copied into the calling code when that code is compiled.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_2810
		{
			get {
				return 2811;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2811
		{
			get {
				return 2812;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2812
		{
			get {
				return 2813;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2813
		{
			get {
				return 2814;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2814
		{
			get {
				return 2815;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2815
		{
			get {
				return 2816;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2816
		{
			get {
				return 2817;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2817
		{
			get {
				return 2818;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2818
		{
			get {
				return 2819;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2819
		{
			get {
				return 2820;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2820
		{
			get {
				return 2821;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2821
		{
			get {
				return 2822;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2822
		{
			get {
				return 2823;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2823
		{
			get {
				return 2824;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2824
		{
			get {
				return 2825;
			}
		}
		
		/// <summary>
		/// The values stay far inside the Int32 range, and adding one to a suffix in the 2769 to
		/// 3108 range cannot overflow. No checked or unchecked context affects these getters.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_2825
		{
			get {
				return 2826;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2826
		{
			get {
				return 2827;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2827
		{
			get {
				return 2828;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2828
		{
			get {
				return 2829;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2829
		{
			get {
				return 2830;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2830
		{
			get {
				return 2831;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2831
		{
			get {
				return 2832;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2832
		{
			get {
				return 2833;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2833
		{
			get {
				return 2834;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2834
		{
			get {
				return 2835;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2835
		{
			get {
				return 2836;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2836
		{
			get {
				return 2837;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2837
		{
			get {
				return 2838;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2838
		{
			get {
				return 2839;
			}
		}
		
		/// <summary>
		/// The getter has no parameters and no branches. There is therefore no empty, zero,
		/// duplicate or failing input to handle, and it cannot throw. It returns 2840 on every
		/// call.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_2839
		{
			get {
				return 2840;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2840
		{
			get {
				return 2841;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2841
		{
			get {
				return 2842;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2842
		{
			get {
				return 2843;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2843
		{
			get {
				return 2844;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2844
		{
			get {
				return 2845;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2845
		{
			get {
				return 2846;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2846
		{
			get {
				return 2847;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2847
		{
			get {
				return 2848;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2848
		{
			get {
				return 2849;
			}
		}
		
		/// <summary>
		/// This getter returns 2850, which is 80 places after 2770. Counting from the top, this is
		/// the 81st property.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_2849
		{
			get {
				return 2850;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2850
		{
			get {
				return 2851;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2851
		{
			get {
				return 2852;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2852
		{
			get {
				return 2853;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2853
		{
			get {
				return 2854;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2854
		{
			get {
				return 2855;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2855
		{
			get {
				return 2856;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2856
		{
			get {
				return 2857;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2857
		{
			get {
				return 2858;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2858
		{
			get {
				return 2859;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2859
		{
			get {
				return 2860;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2860
		{
			get {
				return 2861;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2861
		{
			get {
				return 2862;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2862
		{
			get {
				return 2863;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2863
		{
			get {
				return 2864;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2864
		{
			get {
				return 2865;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2865
		{
			get {
				return 2866;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2866
		{
			get {
				return 2867;
			}
		}
		
		/// <summary>
		/// Turning a number back into its name here is a subtraction: 2868 comes from
		/// ENEMYCARDSKILL_2867, since 2868 − 1 = 2867.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_2867
		{
			get {
				return 2868;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2868
		{
			get {
				return 2869;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2869
		{
			get {
				return 2870;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2870
		{
			get {
				return 2871;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2871
		{
			get {
				return 2872;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2872
		{
			get {
				return 2873;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2873
		{
			get {
				return 2874;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2874
		{
			get {
				return 2875;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2875
		{
			get {
				return 2876;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2876
		{
			get {
				return 2877;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2877
		{
			get {
				return 2878;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2878
		{
			get {
				return 2879;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2879
		{
			get {
				return 2880;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2880
		{
			get {
				return 2881;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2881
		{
			get {
				return 2882;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2882
		{
			get {
				return 2883;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2883
		{
			get {
				return 2884;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2884
		{
			get {
				return 2885;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2885
		{
			get {
				return 2886;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2886
		{
			get {
				return 2887;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2887
		{
			get {
				return 2888;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2888
		{
			get {
				return 2889;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2889
		{
			get {
				return 2890;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2890
		{
			get {
				return 2891;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2891
		{
			get {
				return 2892;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2892
		{
			get {
				return 2893;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2893
		{
			get {
				return 2894;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2894
		{
			get {
				return 2895;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2895
		{
			get {
				return 2896;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2896
		{
			get {
				return 2897;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2897
		{
			get {
				return 2898;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2898
		{
			get {
				return 2899;
			}
		}
		
		/// <summary>
		/// This is another hundred boundary: suffix 2899 returns 2900. The value 2900 belongs to
		/// this entry, not to ENEMYCARDSKILL_2900.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_2899
		{
			get {
				return 2900;
			}
		}
		
		/// <summary>
		/// ENEMYCARDSKILL_2900 returns 2901, which is zero-based index 131 because 2901 − 2770 =
		/// 131.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_2900
		{
			get {
				return 2901;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2901
		{
			get {
				return 2902;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2902
		{
			get {
				return 2903;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2903
		{
			get {
				return 2904;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2904
		{
			get {
				return 2905;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2905
		{
			get {
				return 2906;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2906
		{
			get {
				return 2907;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2907
		{
			get {
				return 2908;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2908
		{
			get {
				return 2909;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2909
		{
			get {
				return 2910;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2910
		{
			get {
				return 2911;
			}
		}
		
		/// <summary>
		/// Once read, the Int32 carries no record of which property produced it. The 2912 returned
		/// here cannot be told apart from any other 2912, so the name is the only link back to this
		/// entry.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_2911
		{
			get {
				return 2912;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2912
		{
			get {
				return 2913;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2913
		{
			get {
				return 2914;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2914
		{
			get {
				return 2915;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2915
		{
			get {
				return 2916;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2916
		{
			get {
				return 2917;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2917
		{
			get {
				return 2918;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2918
		{
			get {
				return 2919;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2919
		{
			get {
				return 2920;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2920
		{
			get {
				return 2921;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2921
		{
			get {
				return 2922;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2922
		{
			get {
				return 2923;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2923
		{
			get {
				return 2924;
			}
		}
		
		/// <summary>
		/// As a static property, the value is available before any instance of eEnemyCardSkillTable
		/// exists. No initialization step has to run first, so the order of reads does not matter.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_2924
		{
			get {
				return 2925;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2925
		{
			get {
				return 2926;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2926
		{
			get {
				return 2927;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2927
		{
			get {
				return 2928;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2928
		{
			get {
				return 2929;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2929
		{
			get {
				return 2930;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2930
		{
			get {
				return 2931;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2931
		{
			get {
				return 2932;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2932
		{
			get {
				return 2933;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2933
		{
			get {
				return 2934;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2934
		{
			get {
				return 2935;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2935
		{
			get {
				return 2936;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2936
		{
			get {
				return 2937;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2937
		{
			get {
				return 2938;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2938
		{
			get {
				return 2939;
			}
		}
		
		/// <summary>
		/// This getter returns 2940, which is zero-based index 170 of 340 and opens the second half
		/// of the block. 170 entries come before it and 169 after.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_2939
		{
			get {
				return 2940;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2940
		{
			get {
				return 2941;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2941
		{
			get {
				return 2942;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2942
		{
			get {
				return 2943;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2943
		{
			get {
				return 2944;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2944
		{
			get {
				return 2945;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2945
		{
			get {
				return 2946;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2946
		{
			get {
				return 2947;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2947
		{
			get {
				return 2948;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2948
		{
			get {
				return 2949;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2949
		{
			get {
				return 2950;
			}
		}
		
		/// <summary>
		/// ENEMYCARDSKILL_2950 returns 2951. Subtracting ENEMYCARDSKILL_2850, which returns 2851,
		/// gives 100, the same as the distance between the two suffixes.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_2950
		{
			get {
				return 2951;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2951
		{
			get {
				return 2952;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2952
		{
			get {
				return 2953;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2953
		{
			get {
				return 2954;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2954
		{
			get {
				return 2955;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2955
		{
			get {
				return 2956;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2956
		{
			get {
				return 2957;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2957
		{
			get {
				return 2958;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2958
		{
			get {
				return 2959;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2959
		{
			get {
				return 2960;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2960
		{
			get {
				return 2961;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2961
		{
			get {
				return 2962;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2962
		{
			get {
				return 2963;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2963
		{
			get {
				return 2964;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2964
		{
			get {
				return 2965;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2965
		{
			get {
				return 2966;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2966
		{
			get {
				return 2967;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2967
		{
			get {
				return 2968;
			}
		}
		
		/// <summary>
		/// A number lies in this block exactly when 2770 ≤ n ≤ 3109. The 2969 returned here passes
		/// that test, while 2769 and 3110 are returned by no property in the block.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_2968
		{
			get {
				return 2969;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2969
		{
			get {
				return 2970;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2970
		{
			get {
				return 2971;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2971
		{
			get {
				return 2972;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2972
		{
			get {
				return 2973;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2973
		{
			get {
				return 2974;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2974
		{
			get {
				return 2975;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2975
		{
			get {
				return 2976;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2976
		{
			get {
				return 2977;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2977
		{
			get {
				return 2978;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2978
		{
			get {
				return 2979;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2979
		{
			get {
				return 2980;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2980
		{
			get {
				return 2981;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2981
		{
			get {
				return 2982;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2982
		{
			get {
				return 2983;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2983
		{
			get {
				return 2984;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2984
		{
			get {
				return 2985;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2985
		{
			get {
				return 2986;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2986
		{
			get {
				return 2987;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2987
		{
			get {
				return 2988;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2988
		{
			get {
				return 2989;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2989
		{
			get {
				return 2990;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2990
		{
			get {
				return 2991;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2991
		{
			get {
				return 2992;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2992
		{
			get {
				return 2993;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2993
		{
			get {
				return 2994;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2994
		{
			get {
				return 2995;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2995
		{
			get {
				return 2996;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2996
		{
			get {
				return 2997;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2997
		{
			get {
				return 2998;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_2998
		{
			get {
				return 2999;
			}
		}
		
		/// <summary>
		/// Suffix 2999 returns 3000. This is the only entry in the block where the thousands digit
		/// of the name and the value differ: every smaller suffix returns at most 2999, and every
		/// larger one returns at least 3001.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_2999
		{
			get {
				return 3000;
			}
		}
		
		/// <summary>
		/// ENEMYCARDSKILL_3000 returns 3001, not 3000. A reader who expects a round-number name to
		/// give a round value will be off by one here.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_3000
		{
			get {
				return 3001;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3001
		{
			get {
				return 3002;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3002
		{
			get {
				return 3003;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3003
		{
			get {
				return 3004;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3004
		{
			get {
				return 3005;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3005
		{
			get {
				return 3006;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3006
		{
			get {
				return 3007;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3007
		{
			get {
				return 3008;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3008
		{
			get {
				return 3009;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3009
		{
			get {
				return 3010;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3010
		{
			get {
				return 3011;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3011
		{
			get {
				return 3012;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3012
		{
			get {
				return 3013;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3013
		{
			get {
				return 3014;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3014
		{
			get {
				return 3015;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3015
		{
			get {
				return 3016;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3016
		{
			get {
				return 3017;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3017
		{
			get {
				return 3018;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3018
		{
			get {
				return 3019;
			}
		}
		
		/// <summary>
		/// No getter refers to another property; each returns its own literal. A change here moves
		/// only the value of ENEMYCARDSKILL_3019, which is currently 3020.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_3019
		{
			get {
				return 3020;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3020
		{
			get {
				return 3021;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3021
		{
			get {
				return 3022;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3022
		{
			get {
				return 3023;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3023
		{
			get {
				return 3024;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3024
		{
			get {
				return 3025;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3025
		{
			get {
				return 3026;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3026
		{
			get {
				return 3027;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3027
		{
			get {
				return 3028;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3028
		{
			get {
				return 3029;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3029
		{
			get {
				return 3030;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3030
		{
			get {
				return 3031;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3031
		{
			get {
				return 3032;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3032
		{
			get {
				return 3033;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3033
		{
			get {
				return 3034;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3034
		{
			get {
				return 3035;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3035
		{
			get {
				return 3036;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3036
		{
			get {
				return 3037;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3037
		{
			get {
				return 3038;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3038
		{
			get {
				return 3039;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3039
		{
			get {
				return 3040;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3040
		{
			get {
				return 3041;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3041
		{
			get {
				return 3042;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3042
		{
			get {
				return 3043;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3043
		{
			get {
				return 3044;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3044
		{
			get {
				return 3045;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3045
		{
			get {
				return 3046;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3046
		{
			get {
				return 3047;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3047
		{
			get {
				return 3048;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3048
		{
			get {
				return 3049;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3049
		{
			get {
				return 3050;
			}
		}
		
		/// <summary>
		/// This getter returns 3050, which is index 280. The 59 entries that follow end with the
		/// one returning 3109.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_3050
		{
			get {
				return 3051;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3051
		{
			get {
				return 3052;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3052
		{
			get {
				return 3053;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3053
		{
			get {
				return 3054;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3054
		{
			get {
				return 3055;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3055
		{
			get {
				return 3056;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3056
		{
			get {
				return 3057;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3057
		{
			get {
				return 3058;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3058
		{
			get {
				return 3059;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3059
		{
			get {
				return 3060;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3060
		{
			get {
				return 3061;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3061
		{
			get {
				return 3062;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3062
		{
			get {
				return 3063;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3063
		{
			get {
				return 3064;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3064
		{
			get {
				return 3065;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3065
		{
			get {
				return 3066;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3066
		{
			get {
				return 3067;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3067
		{
			get {
				return 3068;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3068
		{
			get {
				return 3069;
			}
		}
		
		/// <summary>
		/// ENEMYCARDSKILL_3069 returns 3070. Its index is 3070 − 2770 = 300, so it is the 301st
		/// property.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_3069
		{
			get {
				return 3070;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3070
		{
			get {
				return 3071;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3071
		{
			get {
				return 3072;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3072
		{
			get {
				return 3073;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3073
		{
			get {
				return 3074;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3074
		{
			get {
				return 3075;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3075
		{
			get {
				return 3076;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3076
		{
			get {
				return 3077;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3077
		{
			get {
				return 3078;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3078
		{
			get {
				return 3079;
			}
		}
		
		/// <summary>
		/// No two properties return the same number, because the suffixes are distinct and each
		/// adds the same one. If this getter returned 3079 instead of 3080, it would collide with
		/// ENEMYCARDSKILL_3078.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_3079
		{
			get {
				return 3080;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3080
		{
			get {
				return 3081;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3081
		{
			get {
				return 3082;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3082
		{
			get {
				return 3083;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3083
		{
			get {
				return 3084;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3084
		{
			get {
				return 3085;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3085
		{
			get {
				return 3086;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3086
		{
			get {
				return 3087;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3087
		{
			get {
				return 3088;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3088
		{
			get {
				return 3089;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3089
		{
			get {
				return 3090;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3090
		{
			get {
				return 3091;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3091
		{
			get {
				return 3092;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3092
		{
			get {
				return 3093;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3093
		{
			get {
				return 3094;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3094
		{
			get {
				return 3095;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3095
		{
			get {
				return 3096;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3096
		{
			get {
				return 3097;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3097
		{
			get {
				return 3098;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3098
		{
			get {
				return 3099;
			}
		}
		
		/// <summary>
		/// This is the last hundred boundary: suffix 3099 returns 3100. The value 3100 belongs to
		/// this entry.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_3099
		{
			get {
				return 3100;
			}
		}
		
		/// <summary>
		/// ENEMYCARDSKILL_3100 returns 3101, following the same suffix-plus-one rule as every entry
		/// before it.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_3100
		{
			get {
				return 3101;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3101
		{
			get {
				return 3102;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3102
		{
			get {
				return 3103;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3103
		{
			get {
				return 3104;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3104
		{
			get {
				return 3105;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3105
		{
			get {
				return 3106;
			}
		}
		
		public static System.Int32 ENEMYCARDSKILL_3106
		{
			get {
				return 3107;
			}
		}
		
		/// <summary>
		/// This is the second-to-last entry: 3107 + 1 = 3108, which is index 338.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_3107
		{
			get {
				return 3108;
			}
		}
		
		/// <summary>
		/// This is the last entry: suffix 3108 returns 3109, the highest value here. With the first
		/// value at 2770, that gives 3109 − 2770 + 1 = 340 values, one for each property.
		/// </summary>
		public static System.Int32 ENEMYCARDSKILL_3108
		{
			get {
				// 3108 + 1 = 3109. It is the only value in the block above 3108, so nothing here
				// returns a number beyond it.
				return 3109;
			}
		}
	}
}
