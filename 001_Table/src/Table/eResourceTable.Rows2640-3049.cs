/*
 * Assigns a fixed integer to each of 410 names in eResourceTable, from 2640 through 3049. Each
 * name is a static property with only a getter, and no field, argument or shared state sits behind
 * it. The values rise by exactly one from each property to the next in file order, so the file
 * forms one unbroken run and no number appears twice. The names come in repeating shapes:
 * five-entry groups for the chr names, _l/_m pairs and _l/_m/_s triples for the ic_item names,
 * then scenario_dfg and M_ names with irregular suffixes. No getter calls another, so calls need
 * no particular order.
 */
using System.Runtime.CompilerServices;

namespace Table
{
	public sealed partial class eResourceTable
	{
		/// <summary>
		/// uichr0375b returns 2640, the lowest value in this file, and it is the only 0375 entry
		/// here. The regular five-entry cycle below therefore starts at 2641 with the 0376 names,
		/// not at 2640.
		/// </summary>
		public static int uichr0375b
		{
			// Each property here has only a get accessor and no backing field, so nothing can
			// assign a different number at run time. Changing a value means editing the literal
			// the getter returns.
			get
			{
				// These are property getters, not const fields, so code that reads uichr0375b
				// calls the getter rather than copying 2640 into its own compiled output. The
				// value is also not a constant expression, so it cannot be used as a switch case
				// label or an attribute argument.
				return 2640;
			}
		}

		/// <summary>
		/// For each number n from 0376 through 0412 there are five properties, in the order
		/// ic_chr_n, card_chr_n, chrn, uichrnf, uichrnb. They return 2641 + 5 × (n − 376) plus an
		/// offset of 0, 1, 2, 3 or 4. For n = 0376 that gives 2641 to 2645, as the five getters
		/// starting here show.
		/// </summary>
		public static int ic_chr_0376
		{
			get
			{
				return 2641;
			}
		}

		/// <summary>
		/// card_chr names take offset 1 in their group, so card_chr_0376 is ic_chr_0376 plus one:
		/// 2641 + 1 = 2642.
		/// </summary>
		public static int card_chr_0376
		{
			get
			{
				return 2642;
			}
		}

		/// <summary>
		/// The chr names without an underscore take offset 2: 2641 + 2 = 2643 for chr0376. Names
		/// are case- and spelling-sensitive, so chr0376 and ic_chr_0376 are distinct members with
		/// distinct values.
		/// </summary>
		public static int chr0376
		{
			get
			{
				return 2643;
			}
		}

		public static int uichr0376f
		{
			get
			{
				return 2644;
			}
		}

		/// <summary>
		/// uichr…b takes offset 4 and closes its group. The next group's ic_chr entry follows at
		/// once: uichr0376b is 2645 and ic_chr_0377 is 2646, with no gap.
		/// </summary>
		public static int uichr0376b
		{
			get
			{
				return 2645;
			}
		}

		public static int ic_chr_0377
		{
			get
			{
				return 2646;
			}
		}

		public static int card_chr_0377
		{
			get
			{
				return 2647;
			}
		}

		public static int chr0377
		{
			get
			{
				return 2648;
			}
		}

		public static int uichr0377f
		{
			get
			{
				return 2649;
			}
		}

		public static int uichr0377b
		{
			get
			{
				return 2650;
			}
		}

		public static int ic_chr_0378
		{
			get
			{
				return 2651;
			}
		}

		public static int card_chr_0378
		{
			get
			{
				return 2652;
			}
		}

		public static int chr0378
		{
			get
			{
				return 2653;
			}
		}

		public static int uichr0378f
		{
			get
			{
				return 2654;
			}
		}

		public static int uichr0378b
		{
			get
			{
				return 2655;
			}
		}

		public static int ic_chr_0379
		{
			get
			{
				return 2656;
			}
		}

		public static int card_chr_0379
		{
			get
			{
				return 2657;
			}
		}

		public static int chr0379
		{
			get
			{
				return 2658;
			}
		}

		public static int uichr0379f
		{
			get
			{
				return 2659;
			}
		}

		public static int uichr0379b
		{
			get
			{
				return 2660;
			}
		}

		public static int ic_chr_0380
		{
			get
			{
				return 2661;
			}
		}

		public static int card_chr_0380
		{
			get
			{
				return 2662;
			}
		}

		public static int chr0380
		{
			get
			{
				return 2663;
			}
		}

		public static int uichr0380f
		{
			get
			{
				return 2664;
			}
		}

		public static int uichr0380b
		{
			get
			{
				return 2665;
			}
		}

		public static int ic_chr_0381
		{
			get
			{
				return 2666;
			}
		}

		public static int card_chr_0381
		{
			get
			{
				return 2667;
			}
		}

		public static int chr0381
		{
			get
			{
				return 2668;
			}
		}

		public static int uichr0381f
		{
			get
			{
				return 2669;
			}
		}

		public static int uichr0381b
		{
			get
			{
				return 2670;
			}
		}

		public static int ic_chr_0382
		{
			get
			{
				return 2671;
			}
		}

		public static int card_chr_0382
		{
			get
			{
				return 2672;
			}
		}

		public static int chr0382
		{
			get
			{
				return 2673;
			}
		}

		public static int uichr0382f
		{
			get
			{
				return 2674;
			}
		}

		public static int uichr0382b
		{
			get
			{
				return 2675;
			}
		}

		public static int ic_chr_0383
		{
			get
			{
				return 2676;
			}
		}

		public static int card_chr_0383
		{
			get
			{
				return 2677;
			}
		}

		public static int chr0383
		{
			get
			{
				return 2678;
			}
		}

		public static int uichr0383f
		{
			get
			{
				return 2679;
			}
		}

		public static int uichr0383b
		{
			get
			{
				return 2680;
			}
		}

		public static int ic_chr_0384
		{
			get
			{
				return 2681;
			}
		}

		public static int card_chr_0384
		{
			get
			{
				return 2682;
			}
		}

		public static int chr0384
		{
			get
			{
				return 2683;
			}
		}

		public static int uichr0384f
		{
			get
			{
				return 2684;
			}
		}

		public static int uichr0384b
		{
			get
			{
				return 2685;
			}
		}

		public static int ic_chr_0385
		{
			get
			{
				return 2686;
			}
		}

		public static int card_chr_0385
		{
			get
			{
				return 2687;
			}
		}

		public static int chr0385
		{
			get
			{
				return 2688;
			}
		}

		public static int uichr0385f
		{
			get
			{
				return 2689;
			}
		}

		public static int uichr0385b
		{
			get
			{
				return 2690;
			}
		}

		public static int ic_chr_0386
		{
			get
			{
				return 2691;
			}
		}

		public static int card_chr_0386
		{
			get
			{
				return 2692;
			}
		}

		public static int chr0386
		{
			get
			{
				return 2693;
			}
		}

		public static int uichr0386f
		{
			get
			{
				return 2694;
			}
		}

		public static int uichr0386b
		{
			get
			{
				return 2695;
			}
		}

		public static int ic_chr_0387
		{
			get
			{
				return 2696;
			}
		}

		public static int card_chr_0387
		{
			get
			{
				return 2697;
			}
		}

		public static int chr0387
		{
			get
			{
				return 2698;
			}
		}

		public static int uichr0387f
		{
			get
			{
				return 2699;
			}
		}

		public static int uichr0387b
		{
			get
			{
				return 2700;
			}
		}

		public static int ic_chr_0388
		{
			get
			{
				return 2701;
			}
		}

		public static int card_chr_0388
		{
			get
			{
				return 2702;
			}
		}

		public static int chr0388
		{
			get
			{
				return 2703;
			}
		}

		public static int uichr0388f
		{
			get
			{
				return 2704;
			}
		}

		public static int uichr0388b
		{
			get
			{
				return 2705;
			}
		}

		public static int ic_chr_0389
		{
			get
			{
				return 2706;
			}
		}

		public static int card_chr_0389
		{
			get
			{
				return 2707;
			}
		}

		public static int chr0389
		{
			get
			{
				return 2708;
			}
		}

		public static int uichr0389f
		{
			get
			{
				return 2709;
			}
		}

		public static int uichr0389b
		{
			get
			{
				return 2710;
			}
		}

		/// <summary>
		/// Worked check of the group formula: for n = 0390, 2641 + 5 × 14 = 2711 for ic_chr_0390.
		/// The rest of the group continues with 2712, 2713, 2714 and 2715.
		/// </summary>
		public static int ic_chr_0390
		{
			get
			{
				return 2711;
			}
		}

		public static int card_chr_0390
		{
			get
			{
				return 2712;
			}
		}

		public static int chr0390
		{
			get
			{
				return 2713;
			}
		}

		public static int uichr0390f
		{
			get
			{
				return 2714;
			}
		}

		public static int uichr0390b
		{
			get
			{
				return 2715;
			}
		}

		public static int ic_chr_0391
		{
			get
			{
				return 2716;
			}
		}

		public static int card_chr_0391
		{
			get
			{
				return 2717;
			}
		}

		public static int chr0391
		{
			get
			{
				return 2718;
			}
		}

		public static int uichr0391f
		{
			get
			{
				return 2719;
			}
		}

		public static int uichr0391b
		{
			get
			{
				return 2720;
			}
		}

		public static int ic_chr_0392
		{
			get
			{
				return 2721;
			}
		}

		public static int card_chr_0392
		{
			get
			{
				return 2722;
			}
		}

		public static int chr0392
		{
			get
			{
				return 2723;
			}
		}

		public static int uichr0392f
		{
			get
			{
				return 2724;
			}
		}

		public static int uichr0392b
		{
			get
			{
				return 2725;
			}
		}

		public static int ic_chr_0393
		{
			get
			{
				return 2726;
			}
		}

		public static int card_chr_0393
		{
			get
			{
				return 2727;
			}
		}

		public static int chr0393
		{
			get
			{
				return 2728;
			}
		}

		public static int uichr0393f
		{
			get
			{
				return 2729;
			}
		}

		public static int uichr0393b
		{
			get
			{
				return 2730;
			}
		}

		public static int ic_chr_0394
		{
			get
			{
				return 2731;
			}
		}

		public static int card_chr_0394
		{
			get
			{
				return 2732;
			}
		}

		public static int chr0394
		{
			get
			{
				return 2733;
			}
		}

		public static int uichr0394f
		{
			get
			{
				return 2734;
			}
		}

		public static int uichr0394b
		{
			get
			{
				return 2735;
			}
		}

		public static int ic_chr_0395
		{
			get
			{
				return 2736;
			}
		}

		public static int card_chr_0395
		{
			get
			{
				return 2737;
			}
		}

		public static int chr0395
		{
			get
			{
				return 2738;
			}
		}

		public static int uichr0395f
		{
			get
			{
				return 2739;
			}
		}

		public static int uichr0395b
		{
			get
			{
				return 2740;
			}
		}

		public static int ic_chr_0396
		{
			get
			{
				return 2741;
			}
		}

		public static int card_chr_0396
		{
			get
			{
				return 2742;
			}
		}

		public static int chr0396
		{
			get
			{
				return 2743;
			}
		}

		public static int uichr0396f
		{
			get
			{
				return 2744;
			}
		}

		public static int uichr0396b
		{
			get
			{
				return 2745;
			}
		}

		public static int ic_chr_0397
		{
			get
			{
				return 2746;
			}
		}

		public static int card_chr_0397
		{
			get
			{
				return 2747;
			}
		}

		public static int chr0397
		{
			get
			{
				return 2748;
			}
		}

		public static int uichr0397f
		{
			get
			{
				return 2749;
			}
		}

		public static int uichr0397b
		{
			get
			{
				return 2750;
			}
		}

		public static int ic_chr_0398
		{
			get
			{
				return 2751;
			}
		}

		public static int card_chr_0398
		{
			get
			{
				return 2752;
			}
		}

		public static int chr0398
		{
			get
			{
				return 2753;
			}
		}

		public static int uichr0398f
		{
			get
			{
				return 2754;
			}
		}

		public static int uichr0398b
		{
			get
			{
				return 2755;
			}
		}

		public static int ic_chr_0399
		{
			get
			{
				return 2756;
			}
		}

		public static int card_chr_0399
		{
			get
			{
				return 2757;
			}
		}

		public static int chr0399
		{
			get
			{
				return 2758;
			}
		}

		public static int uichr0399f
		{
			get
			{
				return 2759;
			}
		}

		public static int uichr0399b
		{
			get
			{
				return 2760;
			}
		}

		/// <summary>
		/// For n = 0400, 2641 + 5 × 24 = 2761. Inserting a new five-entry group between existing
		/// numbers would force every later getter in this file to move up by five to keep the run
		/// unbroken. Appending after the last entry leaves all existing values as they are.
		/// </summary>
		public static int ic_chr_0400
		{
			get
			{
				return 2761;
			}
		}

		public static int card_chr_0400
		{
			get
			{
				return 2762;
			}
		}

		public static int chr0400
		{
			get
			{
				return 2763;
			}
		}

		public static int uichr0400f
		{
			get
			{
				return 2764;
			}
		}

		public static int uichr0400b
		{
			get
			{
				return 2765;
			}
		}

		public static int ic_chr_0401
		{
			get
			{
				return 2766;
			}
		}

		public static int card_chr_0401
		{
			get
			{
				return 2767;
			}
		}

		public static int chr0401
		{
			get
			{
				return 2768;
			}
		}

		public static int uichr0401f
		{
			get
			{
				return 2769;
			}
		}

		public static int uichr0401b
		{
			get
			{
				return 2770;
			}
		}

		public static int ic_chr_0402
		{
			get
			{
				return 2771;
			}
		}

		public static int card_chr_0402
		{
			get
			{
				return 2772;
			}
		}

		public static int chr0402
		{
			get
			{
				return 2773;
			}
		}

		public static int uichr0402f
		{
			get
			{
				return 2774;
			}
		}

		public static int uichr0402b
		{
			get
			{
				return 2775;
			}
		}

		public static int ic_chr_0403
		{
			get
			{
				return 2776;
			}
		}

		public static int card_chr_0403
		{
			get
			{
				return 2777;
			}
		}

		public static int chr0403
		{
			get
			{
				return 2778;
			}
		}

		public static int uichr0403f
		{
			get
			{
				return 2779;
			}
		}

		public static int uichr0403b
		{
			get
			{
				return 2780;
			}
		}

		public static int ic_chr_0404
		{
			get
			{
				return 2781;
			}
		}

		public static int card_chr_0404
		{
			get
			{
				return 2782;
			}
		}

		public static int chr0404
		{
			get
			{
				return 2783;
			}
		}

		/// <summary>
		/// Offset 3 in the 0404 group: 2641 + 5 × 28 + 3 = 2784, which matches the literal returned
		/// by uichr0404f.
		/// </summary>
		public static int uichr0404f
		{
			get
			{
				return 2784;
			}
		}

		public static int uichr0404b
		{
			get
			{
				return 2785;
			}
		}

		public static int ic_chr_0405
		{
			get
			{
				return 2786;
			}
		}

		public static int card_chr_0405
		{
			get
			{
				return 2787;
			}
		}

		public static int chr0405
		{
			get
			{
				return 2788;
			}
		}

		public static int uichr0405f
		{
			get
			{
				return 2789;
			}
		}

		public static int uichr0405b
		{
			get
			{
				return 2790;
			}
		}

		public static int ic_chr_0406
		{
			get
			{
				return 2791;
			}
		}

		public static int card_chr_0406
		{
			get
			{
				return 2792;
			}
		}

		public static int chr0406
		{
			get
			{
				return 2793;
			}
		}

		public static int uichr0406f
		{
			get
			{
				return 2794;
			}
		}

		public static int uichr0406b
		{
			get
			{
				return 2795;
			}
		}

		/// <summary>
		/// For n = 0407, 2641 + 5 × 31 = 2796. The next four getters return 2797 to 2800, and
		/// uichr0407b lands on the round value 3000 − 200 with no special meaning in the code.
		/// </summary>
		public static int ic_chr_0407
		{
			get
			{
				return 2796;
			}
		}

		public static int card_chr_0407
		{
			get
			{
				return 2797;
			}
		}

		public static int chr0407
		{
			get
			{
				return 2798;
			}
		}

		public static int uichr0407f
		{
			get
			{
				return 2799;
			}
		}

		public static int uichr0407b
		{
			get
			{
				return 2800;
			}
		}

		public static int ic_chr_0408
		{
			get
			{
				return 2801;
			}
		}

		public static int card_chr_0408
		{
			get
			{
				return 2802;
			}
		}

		public static int chr0408
		{
			get
			{
				return 2803;
			}
		}

		public static int uichr0408f
		{
			get
			{
				return 2804;
			}
		}

		public static int uichr0408b
		{
			get
			{
				return 2805;
			}
		}

		public static int ic_chr_0409
		{
			get
			{
				return 2806;
			}
		}

		public static int card_chr_0409
		{
			get
			{
				return 2807;
			}
		}

		public static int chr0409
		{
			get
			{
				return 2808;
			}
		}

		public static int uichr0409f
		{
			get
			{
				return 2809;
			}
		}

		public static int uichr0409b
		{
			get
			{
				return 2810;
			}
		}

		public static int ic_chr_0410
		{
			get
			{
				return 2811;
			}
		}

		public static int card_chr_0410
		{
			get
			{
				return 2812;
			}
		}

		public static int chr0410
		{
			get
			{
				return 2813;
			}
		}

		public static int uichr0410f
		{
			get
			{
				return 2814;
			}
		}

		public static int uichr0410b
		{
			get
			{
				return 2815;
			}
		}

		public static int ic_chr_0411
		{
			get
			{
				return 2816;
			}
		}

		public static int card_chr_0411
		{
			get
			{
				return 2817;
			}
		}

		public static int chr0411
		{
			get
			{
				return 2818;
			}
		}

		public static int uichr0411f
		{
			get
			{
				return 2819;
			}
		}

		public static int uichr0411b
		{
			get
			{
				return 2820;
			}
		}

		public static int ic_chr_0412
		{
			get
			{
				return 2821;
			}
		}

		public static int card_chr_0412
		{
			get
			{
				return 2822;
			}
		}

		public static int chr0412
		{
			get
			{
				return 2823;
			}
		}

		public static int uichr0412f
		{
			get
			{
				return 2824;
			}
		}

		/// <summary>
		/// uichr0412b is the last entry that fits the formula: 2641 + 5 × 36 + 4 = 2825.
		/// </summary>
		public static int uichr0412b
		{
			get
			{
				return 2825;
			}
		}

		/// <summary>
		/// ic_chr_empty is a single entry at 2826 with no card_chr, chr or uichr companions. It
		/// ends the regular cycle, so the formula given for the 0376–0412 groups does not apply to
		/// any value after this point.
		/// </summary>
		public static int ic_chr_empty
		{
			get
			{
				return 2826;
			}
		}

		/// <summary>
		/// Five more five-entry groups follow, for 1407, 1273, 1385, 1391 and 1389 in that order,
		/// starting at 2827, 2832, 2837, 2842 and 2847. Values follow file position, not the number
		/// in the name. For example, chr1273 returns 2834, higher than chr1407 at 2829, even though
		/// 1273 is the smaller number.
		/// </summary>
		public static int ic_chr_1407
		{
			get
			{
				return 2827;
			}
		}

		public static int card_chr_1407
		{
			get
			{
				return 2828;
			}
		}

		public static int chr1407
		{
			get
			{
				return 2829;
			}
		}

		public static int uichr1407f
		{
			get
			{
				return 2830;
			}
		}

		public static int uichr1407b
		{
			get
			{
				return 2831;
			}
		}

		public static int ic_chr_1273
		{
			get
			{
				return 2832;
			}
		}

		public static int card_chr_1273
		{
			get
			{
				return 2833;
			}
		}

		public static int chr1273
		{
			get
			{
				return 2834;
			}
		}

		public static int uichr1273f
		{
			get
			{
				return 2835;
			}
		}

		public static int uichr1273b
		{
			get
			{
				return 2836;
			}
		}

		public static int ic_chr_1385
		{
			get
			{
				return 2837;
			}
		}

		public static int card_chr_1385
		{
			get
			{
				return 2838;
			}
		}

		public static int chr1385
		{
			get
			{
				return 2839;
			}
		}

		public static int uichr1385f
		{
			get
			{
				return 2840;
			}
		}

		public static int uichr1385b
		{
			get
			{
				return 2841;
			}
		}

		public static int ic_chr_1391
		{
			get
			{
				return 2842;
			}
		}

		public static int card_chr_1391
		{
			get
			{
				return 2843;
			}
		}

		public static int chr1391
		{
			get
			{
				return 2844;
			}
		}

		public static int uichr1391f
		{
			get
			{
				return 2845;
			}
		}

		public static int uichr1391b
		{
			get
			{
				return 2846;
			}
		}

		/// <summary>
		/// The 1389 group comes after 1391 in the file and covers 2847 to 2851. It is the last
		/// five-entry group in this file.
		/// </summary>
		public static int ic_chr_1389
		{
			get
			{
				return 2847;
			}
		}

		public static int card_chr_1389
		{
			get
			{
				return 2848;
			}
		}

		public static int chr1389
		{
			get
			{
				return 2849;
			}
		}

		public static int uichr1389f
		{
			get
			{
				return 2850;
			}
		}

		public static int uichr1389b
		{
			get
			{
				return 2851;
			}
		}

		/// <summary>
		/// ic_item_random is a lone entry at 2852 between the chr groups and the ic_item pairs. The
		/// first ev pair therefore starts at 2853.
		/// </summary>
		public static int ic_item_random
		{
			get
			{
				return 2852;
			}
		}

		/// <summary>
		/// For n from 0000 through 0013, ic_item_ev_n_l returns 2853 + 2n and ic_item_ev_n_m
		/// returns one more. For n = 0005 that is 2863 and 2864.
		/// </summary>
		public static int ic_item_ev_0000_l
		{
			get
			{
				return 2853;
			}
		}

		/// <summary>
		/// In all the two-entry ic_item groups (ev, ev_sp, ot, qu, rw), the _m entry directly
		/// follows its _l entry and is exactly one higher.
		/// </summary>
		public static int ic_item_ev_0000_m
		{
			get
			{
				return 2854;
			}
		}

		public static int ic_item_ev_0001_l
		{
			get
			{
				return 2855;
			}
		}

		public static int ic_item_ev_0001_m
		{
			get
			{
				return 2856;
			}
		}

		public static int ic_item_ev_0002_l
		{
			get
			{
				return 2857;
			}
		}

		public static int ic_item_ev_0002_m
		{
			get
			{
				return 2858;
			}
		}

		public static int ic_item_ev_0003_l
		{
			get
			{
				return 2859;
			}
		}

		public static int ic_item_ev_0003_m
		{
			get
			{
				return 2860;
			}
		}

		public static int ic_item_ev_0004_l
		{
			get
			{
				return 2861;
			}
		}

		public static int ic_item_ev_0004_m
		{
			get
			{
				return 2862;
			}
		}

		public static int ic_item_ev_0005_l
		{
			get
			{
				return 2863;
			}
		}

		public static int ic_item_ev_0005_m
		{
			get
			{
				return 2864;
			}
		}

		public static int ic_item_ev_0006_l
		{
			get
			{
				return 2865;
			}
		}

		public static int ic_item_ev_0006_m
		{
			get
			{
				return 2866;
			}
		}

		public static int ic_item_ev_0007_l
		{
			get
			{
				return 2867;
			}
		}

		public static int ic_item_ev_0007_m
		{
			get
			{
				return 2868;
			}
		}

		public static int ic_item_ev_0008_l
		{
			get
			{
				return 2869;
			}
		}

		public static int ic_item_ev_0008_m
		{
			get
			{
				return 2870;
			}
		}

		public static int ic_item_ev_0009_l
		{
			get
			{
				return 2871;
			}
		}

		public static int ic_item_ev_0009_m
		{
			get
			{
				return 2872;
			}
		}

		public static int ic_item_ev_0010_l
		{
			get
			{
				return 2873;
			}
		}

		public static int ic_item_ev_0010_m
		{
			get
			{
				return 2874;
			}
		}

		public static int ic_item_ev_0011_l
		{
			get
			{
				return 2875;
			}
		}

		public static int ic_item_ev_0011_m
		{
			get
			{
				return 2876;
			}
		}

		public static int ic_item_ev_0012_l
		{
			get
			{
				return 2877;
			}
		}

		public static int ic_item_ev_0012_m
		{
			get
			{
				return 2878;
			}
		}

		public static int ic_item_ev_0013_l
		{
			get
			{
				return 2879;
			}
		}

		public static int ic_item_ev_0013_m
		{
			get
			{
				return 2880;
			}
		}

		/// <summary>
		/// The ev_sp pairs restart the same two-step pattern at 2881: _l is 2881 + 2n for n from
		/// 0000 through 0009. The last pair, n = 0009, gives 2899 and 2900.
		/// </summary>
		public static int ic_item_ev_sp_0000_l
		{
			get
			{
				return 2881;
			}
		}

		public static int ic_item_ev_sp_0000_m
		{
			get
			{
				return 2882;
			}
		}

		public static int ic_item_ev_sp_0001_l
		{
			get
			{
				return 2883;
			}
		}

		public static int ic_item_ev_sp_0001_m
		{
			get
			{
				return 2884;
			}
		}

		public static int ic_item_ev_sp_0002_l
		{
			get
			{
				return 2885;
			}
		}

		public static int ic_item_ev_sp_0002_m
		{
			get
			{
				return 2886;
			}
		}

		public static int ic_item_ev_sp_0003_l
		{
			get
			{
				return 2887;
			}
		}

		public static int ic_item_ev_sp_0003_m
		{
			get
			{
				return 2888;
			}
		}

		public static int ic_item_ev_sp_0004_l
		{
			get
			{
				return 2889;
			}
		}

		public static int ic_item_ev_sp_0004_m
		{
			get
			{
				return 2890;
			}
		}

		public static int ic_item_ev_sp_0005_l
		{
			get
			{
				return 2891;
			}
		}

		public static int ic_item_ev_sp_0005_m
		{
			get
			{
				return 2892;
			}
		}

		public static int ic_item_ev_sp_0006_l
		{
			get
			{
				return 2893;
			}
		}

		public static int ic_item_ev_sp_0006_m
		{
			get
			{
				return 2894;
			}
		}

		public static int ic_item_ev_sp_0007_l
		{
			get
			{
				return 2895;
			}
		}

		public static int ic_item_ev_sp_0007_m
		{
			get
			{
				return 2896;
			}
		}

		public static int ic_item_ev_sp_0008_l
		{
			get
			{
				return 2897;
			}
		}

		public static int ic_item_ev_sp_0008_m
		{
			get
			{
				return 2898;
			}
		}

		public static int ic_item_ev_sp_0009_l
		{
			get
			{
				return 2899;
			}
		}

		public static int ic_item_ev_sp_0009_m
		{
			get
			{
				return 2900;
			}
		}

		/// <summary>
		/// The ot pairs use 2901 + 2n for n from 0000 through 0002, ending with ic_item_ot_0002_m
		/// at 2906.
		/// </summary>
		public static int ic_item_ot_0000_l
		{
			get
			{
				return 2901;
			}
		}

		public static int ic_item_ot_0000_m
		{
			get
			{
				return 2902;
			}
		}

		public static int ic_item_ot_0001_l
		{
			get
			{
				return 2903;
			}
		}

		public static int ic_item_ot_0001_m
		{
			get
			{
				return 2904;
			}
		}

		public static int ic_item_ot_0002_l
		{
			get
			{
				return 2905;
			}
		}

		public static int ic_item_ot_0002_m
		{
			get
			{
				return 2906;
			}
		}

		/// <summary>
		/// The qu pairs use 2907 + 2n for n from 0000 through 0004, so ic_item_qu_0004_m returns
		/// 2916.
		/// </summary>
		public static int ic_item_qu_0000_l
		{
			get
			{
				return 2907;
			}
		}

		public static int ic_item_qu_0000_m
		{
			get
			{
				return 2908;
			}
		}

		public static int ic_item_qu_0001_l
		{
			get
			{
				return 2909;
			}
		}

		public static int ic_item_qu_0001_m
		{
			get
			{
				return 2910;
			}
		}

		public static int ic_item_qu_0002_l
		{
			get
			{
				return 2911;
			}
		}

		public static int ic_item_qu_0002_m
		{
			get
			{
				return 2912;
			}
		}

		public static int ic_item_qu_0003_l
		{
			get
			{
				return 2913;
			}
		}

		public static int ic_item_qu_0003_m
		{
			get
			{
				return 2914;
			}
		}

		public static int ic_item_qu_0004_l
		{
			get
			{
				return 2915;
			}
		}

		public static int ic_item_qu_0004_m
		{
			get
			{
				return 2916;
			}
		}

		/// <summary>
		/// The rw pairs use 2917 + 2n for n from 0000 through 0004, ending at 2926 for
		/// ic_item_rw_0004_m.
		/// </summary>
		public static int ic_item_rw_0000_l
		{
			get
			{
				return 2917;
			}
		}

		public static int ic_item_rw_0000_m
		{
			get
			{
				return 2918;
			}
		}

		public static int ic_item_rw_0001_l
		{
			get
			{
				return 2919;
			}
		}

		public static int ic_item_rw_0001_m
		{
			get
			{
				return 2920;
			}
		}

		public static int ic_item_rw_0002_l
		{
			get
			{
				return 2921;
			}
		}

		public static int ic_item_rw_0002_m
		{
			get
			{
				return 2922;
			}
		}

		public static int ic_item_rw_0003_l
		{
			get
			{
				return 2923;
			}
		}

		public static int ic_item_rw_0003_m
		{
			get
			{
				return 2924;
			}
		}

		public static int ic_item_rw_0004_l
		{
			get
			{
				return 2925;
			}
		}

		public static int ic_item_rw_0004_m
		{
			get
			{
				return 2926;
			}
		}

		/// <summary>
		/// The sr names come in triples: _l, _m and _s return 2927 + 3n plus 0, 1 or 2, for n from
		/// 0000 through 0016. For n = 0010 that gives 2957, 2958 and 2959.
		/// </summary>
		public static int ic_item_sr_0000_l
		{
			get
			{
				return 2927;
			}
		}

		public static int ic_item_sr_0000_m
		{
			get
			{
				return 2928;
			}
		}

		/// <summary>
		/// The sr names are the only ic_item names here with an _s entry, which is why their groups
		/// step by three rather than two.
		/// </summary>
		public static int ic_item_sr_0000_s
		{
			get
			{
				return 2929;
			}
		}

		public static int ic_item_sr_0001_l
		{
			get
			{
				return 2930;
			}
		}

		public static int ic_item_sr_0001_m
		{
			get
			{
				return 2931;
			}
		}

		public static int ic_item_sr_0001_s
		{
			get
			{
				return 2932;
			}
		}

		public static int ic_item_sr_0002_l
		{
			get
			{
				return 2933;
			}
		}

		public static int ic_item_sr_0002_m
		{
			get
			{
				return 2934;
			}
		}

		public static int ic_item_sr_0002_s
		{
			get
			{
				return 2935;
			}
		}

		public static int ic_item_sr_0003_l
		{
			get
			{
				return 2936;
			}
		}

		public static int ic_item_sr_0003_m
		{
			get
			{
				return 2937;
			}
		}

		public static int ic_item_sr_0003_s
		{
			get
			{
				return 2938;
			}
		}

		public static int ic_item_sr_0004_l
		{
			get
			{
				return 2939;
			}
		}

		public static int ic_item_sr_0004_m
		{
			get
			{
				return 2940;
			}
		}

		public static int ic_item_sr_0004_s
		{
			get
			{
				return 2941;
			}
		}

		public static int ic_item_sr_0005_l
		{
			get
			{
				return 2942;
			}
		}

		public static int ic_item_sr_0005_m
		{
			get
			{
				return 2943;
			}
		}

		/// <summary>
		/// Worked check for a triple's last member: ic_item_sr_0005_s is 2927 + 3 × 5 + 2 = 2944.
		/// </summary>
		public static int ic_item_sr_0005_s
		{
			get
			{
				return 2944;
			}
		}

		public static int ic_item_sr_0006_l
		{
			get
			{
				return 2945;
			}
		}

		public static int ic_item_sr_0006_m
		{
			get
			{
				return 2946;
			}
		}

		public static int ic_item_sr_0006_s
		{
			get
			{
				return 2947;
			}
		}

		public static int ic_item_sr_0007_l
		{
			get
			{
				return 2948;
			}
		}

		public static int ic_item_sr_0007_m
		{
			get
			{
				return 2949;
			}
		}

		public static int ic_item_sr_0007_s
		{
			get
			{
				return 2950;
			}
		}

		public static int ic_item_sr_0008_l
		{
			get
			{
				return 2951;
			}
		}

		public static int ic_item_sr_0008_m
		{
			get
			{
				return 2952;
			}
		}

		public static int ic_item_sr_0008_s
		{
			get
			{
				return 2953;
			}
		}

		public static int ic_item_sr_0009_l
		{
			get
			{
				return 2954;
			}
		}

		public static int ic_item_sr_0009_m
		{
			get
			{
				return 2955;
			}
		}

		public static int ic_item_sr_0009_s
		{
			get
			{
				return 2956;
			}
		}

		public static int ic_item_sr_0010_l
		{
			get
			{
				return 2957;
			}
		}

		public static int ic_item_sr_0010_m
		{
			get
			{
				return 2958;
			}
		}

		public static int ic_item_sr_0010_s
		{
			get
			{
				return 2959;
			}
		}

		public static int ic_item_sr_0011_l
		{
			get
			{
				return 2960;
			}
		}

		public static int ic_item_sr_0011_m
		{
			get
			{
				return 2961;
			}
		}

		public static int ic_item_sr_0011_s
		{
			get
			{
				return 2962;
			}
		}

		public static int ic_item_sr_0012_l
		{
			get
			{
				return 2963;
			}
		}

		public static int ic_item_sr_0012_m
		{
			get
			{
				return 2964;
			}
		}

		public static int ic_item_sr_0012_s
		{
			get
			{
				return 2965;
			}
		}

		public static int ic_item_sr_0013_l
		{
			get
			{
				return 2966;
			}
		}

		public static int ic_item_sr_0013_m
		{
			get
			{
				return 2967;
			}
		}

		public static int ic_item_sr_0013_s
		{
			get
			{
				return 2968;
			}
		}

		public static int ic_item_sr_0014_l
		{
			get
			{
				return 2969;
			}
		}

		public static int ic_item_sr_0014_m
		{
			get
			{
				return 2970;
			}
		}

		public static int ic_item_sr_0014_s
		{
			get
			{
				return 2971;
			}
		}

		public static int ic_item_sr_0015_l
		{
			get
			{
				return 2972;
			}
		}

		public static int ic_item_sr_0015_m
		{
			get
			{
				return 2973;
			}
		}

		public static int ic_item_sr_0015_s
		{
			get
			{
				return 2974;
			}
		}

		public static int ic_item_sr_0016_l
		{
			get
			{
				return 2975;
			}
		}

		public static int ic_item_sr_0016_m
		{
			get
			{
				return 2976;
			}
		}

		/// <summary>
		/// ic_item_sr_0016_s is 2927 + 48 + 2 = 2977, the last ic_item value in this file.
		/// </summary>
		public static int ic_item_sr_0016_s
		{
			get
			{
				return 2977;
			}
		}

		/// <summary>
		/// The scenario_dfg names start at 2978 with one value each, but their suffixes are
		/// irregular. Some numbers have both _00 and _01, most have only _00, and 0020 and 0024
		/// appear only with _01. No formula maps a name to its value, so the getter is the only
		/// source. For example, 0002_00 is 2978, 0002_01 is 2979 and 0003_00 is 2980.
		/// </summary>
		public static int scenario_dfg_0002_00
		{
			// Reading a value needs no instance of eResourceTable; it is reached as
			// eResourceTable.scenario_dfg_0002_00, and the sealed class cannot be subclassed to
			// shadow it through a derived name.
			get
			{
				return 2978;
			}
		}

		public static int scenario_dfg_0002_01
		{
			get
			{
				return 2979;
			}
		}

		public static int scenario_dfg_0003_00
		{
			get
			{
				return 2980;
			}
		}

		public static int scenario_dfg_0003_01
		{
			get
			{
				return 2981;
			}
		}

		public static int scenario_dfg_0004_00
		{
			get
			{
				return 2982;
			}
		}

		public static int scenario_dfg_0005_00
		{
			get
			{
				return 2983;
			}
		}

		public static int scenario_dfg_0006_00
		{
			get
			{
				return 2984;
			}
		}

		public static int scenario_dfg_0007_00
		{
			get
			{
				return 2985;
			}
		}

		public static int scenario_dfg_0008_00
		{
			get
			{
				return 2986;
			}
		}

		public static int scenario_dfg_0009_00
		{
			get
			{
				return 2987;
			}
		}

		public static int scenario_dfg_0010_00
		{
			get
			{
				return 2988;
			}
		}

		public static int scenario_dfg_0011_00
		{
			get
			{
				return 2989;
			}
		}

		public static int scenario_dfg_0012_00
		{
			get
			{
				return 2990;
			}
		}

		public static int scenario_dfg_0013_00
		{
			get
			{
				return 2991;
			}
		}

		public static int scenario_dfg_0013_01
		{
			get
			{
				return 2992;
			}
		}

		public static int scenario_dfg_0014_00
		{
			get
			{
				return 2993;
			}
		}

		public static int scenario_dfg_0015_00
		{
			get
			{
				return 2994;
			}
		}

		public static int scenario_dfg_0016_00
		{
			get
			{
				return 2995;
			}
		}

		public static int scenario_dfg_0017_00
		{
			get
			{
				return 2996;
			}
		}

		public static int scenario_dfg_0017_01
		{
			get
			{
				return 2997;
			}
		}

		public static int scenario_dfg_0018_00
		{
			get
			{
				return 2998;
			}
		}

		public static int scenario_dfg_0019_00
		{
			get
			{
				return 2999;
			}
		}

		/// <summary>
		/// scenario_dfg_0020_01 returns 3000, directly after scenario_dfg_0019_00 at 2999, because
		/// no _00 entry for 0020 comes between them in the file.
		/// </summary>
		public static int scenario_dfg_0020_01
		{
			get
			{
				return 3000;
			}
		}

		public static int scenario_dfg_0021_00
		{
			get
			{
				return 3001;
			}
		}

		public static int scenario_dfg_0022_00
		{
			get
			{
				return 3002;
			}
		}

		public static int scenario_dfg_0023_00
		{
			get
			{
				return 3003;
			}
		}

		public static int scenario_dfg_0023_01
		{
			get
			{
				return 3004;
			}
		}

		public static int scenario_dfg_0024_01
		{
			get
			{
				return 3005;
			}
		}

		public static int scenario_dfg_0025_00
		{
			get
			{
				return 3006;
			}
		}

		public static int scenario_dfg_0026_00
		{
			get
			{
				return 3007;
			}
		}

		public static int scenario_dfg_0027_00
		{
			get
			{
				return 3008;
			}
		}

		/// <summary>
		/// scenario_dfg_0027_01 is 3009, one above scenario_dfg_0027_00 at 3008, which follows the
		/// same _00-then-_01 order as every number here that has both.
		/// </summary>
		public static int scenario_dfg_0027_01
		{
			get
			{
				return 3009;
			}
		}

		public static int scenario_dfg_0028_00
		{
			get
			{
				return 3010;
			}
		}

		public static int scenario_dfg_0029_00
		{
			get
			{
				return 3011;
			}
		}

		public static int scenario_dfg_0030_00
		{
			get
			{
				return 3012;
			}
		}

		public static int scenario_dfg_0031_00
		{
			get
			{
				return 3013;
			}
		}

		public static int scenario_dfg_0032_00
		{
			get
			{
				return 3014;
			}
		}

		public static int scenario_dfg_0033_00
		{
			get
			{
				return 3015;
			}
		}

		public static int scenario_dfg_0034_00
		{
			get
			{
				return 3016;
			}
		}

		public static int scenario_dfg_0035_00
		{
			get
			{
				return 3017;
			}
		}

		public static int scenario_dfg_0036_00
		{
			get
			{
				return 3018;
			}
		}

		public static int scenario_dfg_0037_00
		{
			get
			{
				return 3019;
			}
		}

		public static int scenario_dfg_0037_01
		{
			get
			{
				return 3020;
			}
		}

		public static int scenario_dfg_0038_00
		{
			get
			{
				return 3021;
			}
		}

		public static int scenario_dfg_0039_00
		{
			get
			{
				return 3022;
			}
		}

		public static int scenario_dfg_0039_01
		{
			get
			{
				return 3023;
			}
		}

		public static int scenario_dfg_0040_00
		{
			get
			{
				return 3024;
			}
		}

		public static int scenario_dfg_0041_00
		{
			get
			{
				return 3025;
			}
		}

		public static int scenario_dfg_0041_01
		{
			get
			{
				return 3026;
			}
		}

		public static int scenario_dfg_0042_00
		{
			get
			{
				return 3027;
			}
		}

		public static int scenario_dfg_0043_00
		{
			get
			{
				return 3028;
			}
		}

		public static int scenario_dfg_0044_00
		{
			get
			{
				return 3029;
			}
		}

		/// <summary>
		/// scenario_dfg_0044_01 returns 3030, the last scenario_dfg value; the M_ names continue
		/// from 3031.
		/// </summary>
		public static int scenario_dfg_0044_01
		{
			get
			{
				return 3030;
			}
		}

		/// <summary>
		/// The M_ names start at 3031. Most numbers come as an _intro entry followed by a _Loop
		/// entry, but M_02 and M_12 have only _Loop, M_05 has _chance and _normal, and M_13 has
		/// only _intro. C# names are case-sensitive, so the capital L in _Loop must be matched
		/// exactly.
		/// </summary>
		public static int M_01_intro
		{
			get
			{
				return 3031;
			}
		}

		public static int M_01_Loop
		{
			get
			{
				return 3032;
			}
		}

		/// <summary>
		/// M_02_Loop returns 3033, directly after M_01_Loop at 3032, because no M_02_intro entry
		/// comes between them in the file.
		/// </summary>
		public static int M_02_Loop
		{
			get
			{
				return 3033;
			}
		}

		public static int M_03_intro
		{
			get
			{
				return 3034;
			}
		}

		public static int M_03_Loop
		{
			get
			{
				return 3035;
			}
		}

		public static int M_04_intro
		{
			get
			{
				return 3036;
			}
		}

		public static int M_04_Loop
		{
			get
			{
				return 3037;
			}
		}

		/// <summary>
		/// M_05_chance returns 3038 and M_05_normal returns 3039. These two break the intro/Loop
		/// naming but keep the one-step sequence.
		/// </summary>
		public static int M_05_chance
		{
			get
			{
				return 3038;
			}
		}

		public static int M_05_normal
		{
			get
			{
				return 3039;
			}
		}

		/// <summary>
		/// The number in the names jumps from M_05 to M_08, but the value does not: M_08_intro
		/// returns 3040, one above M_05_normal at 3039. Values track file position only.
		/// </summary>
		public static int M_08_intro
		{
			get
			{
				return 3040;
			}
		}

		public static int M_08_Loop
		{
			get
			{
				return 3041;
			}
		}

		public static int M_09_intro
		{
			get
			{
				return 3042;
			}
		}

		public static int M_09_Loop
		{
			get
			{
				return 3043;
			}
		}

		public static int M_10_intro
		{
			get
			{
				return 3044;
			}
		}

		public static int M_10_Loop
		{
			get
			{
				return 3045;
			}
		}

		public static int M_11_intro
		{
			get
			{
				return 3046;
			}
		}

		public static int M_11_Loop
		{
			get
			{
				return 3047;
			}
		}

		/// <summary>
		/// M_12_Loop returns 3048. It stands alone for its number and sits directly after M_11_Loop
		/// at 3047.
		/// </summary>
		public static int M_12_Loop
		{
			get
			{
				return 3048;
			}
		}

		/// <summary>
		/// M_13_intro returns 3049, the highest value in this file and the end of the 2640–3049
		/// range named in its path. Adding a name here without renumbering anything else keeps
		/// every earlier value unchanged.
		/// </summary>
		public static int M_13_intro
		{
			get
			{
				return 3049;
			}
		}
	}
}
