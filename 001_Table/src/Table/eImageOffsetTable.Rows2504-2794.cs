/*
 * Maps a fixed set of names to integer identifiers through static read-only properties. Each
 * getter returns one literal and touches no state. The values run from 2504 to 2794 in declaration
 * order, each one greater than the property above it, so the 291 names here take 291 distinct
 * numbers with no gaps. Callers read a property wherever they need the number; there is no lookup
 * method, no instance data and no call order to respect. The names fall into runs that share a
 * layout: ENHANCE-only runs first, then blocks of six suffixes in a fixed order, so a value can be
 * worked out from its position.
 */
#pragma warning disable 429

namespace Table
{
	public sealed partial class eImageOffsetTable
	{
        /// <summary>
        /// HUMAN_SERGIUS_LUX_000_ENHANCE opens the numbering at 2504. Each getter holds its own
        /// literal, so moving, inserting or removing a line does not shift anything: it leaves a
        /// gap or a duplicate until the neighbouring literals are renumbered by hand.
        /// </summary>
        public static int HUMAN_SERGIUS_LUX_000_ENHANCE { get { return 2504; } }
        public static int HUMAN_SERGIUS_LUX_001_ENHANCE { get { return 2505; } }
        /// <summary>
        /// These ANGEL_to_ARCH_ANGEL entries and the DAIMON_to_ARCH_DAIMON pair below carry the
        /// suffixes 002 and 003 rather than starting at 000, yet they take the next consecutive
        /// values 2506 to 2509. The index in a name does not feed into its number; only its
        /// position in the list does.
        /// </summary>
        public static int ANGEL_to_ARCH_ANGEL_LUX_002_ENHANCE { get { return 2506; } }
        public static int ANGEL_to_ARCH_ANGEL_LUX_003_ENHANCE { get { return 2507; } }
        public static int DAIMON_to_ARCH_DAIMON_NOX_002_ENHANCE { get { return 2508; } }
        public static int DAIMON_to_ARCH_DAIMON_NOX_003_ENHANCE { get { return 2509; } }
        /// <summary>
        /// From here to MAP_NPC most names come in 000/001 pairs, with the 001 value one above the
        /// 000 value. Pairs are not aligned to even numbers, though: SALAMANDER_IGNIS starts on
        /// 2510, but after the three-entry CHIMAERA_IGNIS run below, ENT_ALBOS starts on the odd
        /// 2523. So no fixed stride carries from one creature's pair to the next.
        /// </summary>
        public static int SALAMANDER_IGNIS_000_ENHANCE { get { return 2510; } }
        public static int SALAMANDER_IGNIS_001_ENHANCE { get { return 2511; } }
        public static int VODJANOJ_AQUA_000_ENHANCE { get { return 2512; } }
        public static int VODJANOJ_AQUA_001_ENHANCE { get { return 2513; } }
        public static int MIMIC_ALBOS_000_ENHANCE { get { return 2514; } }
        public static int MIMIC_ALBOS_001_ENHANCE { get { return 2515; } }
        /// <summary>
        /// Because every entry is a property and not a const, none of them is a compile-time
        /// constant. They cannot serve as switch case labels, attribute arguments or default
        /// parameter values, and each read is a getter call that returns the same literal every
        /// time.
        /// </summary>
        public static int CENTAURUS_LUX_000_ENHANCE { get { return 2516; } }
        public static int CENTAURUS_LUX_001_ENHANCE { get { return 2517; } }
        public static int DEATH_NOX_000_ENHANCE { get { return 2518; } }
        public static int DEATH_NOX_001_ENHANCE { get { return 2519; } }
        public static int CHIMAERA_IGNIS_000_ENHANCE { get { return 2520; } }
        public static int CHIMAERA_IGNIS_001_ENHANCE { get { return 2521; } }
        /// <summary>
        /// CHIMAERA_IGNIS is one of four names in this run with a third, AROUSAL, entry; the others
        /// are THUNDERBIRD_LUX, WEREWOLF_NOX and TYPHON_ALBOS. The AROUSAL entry takes the number
        /// after the 001 value, here 2522, and pushes every following value up by one.
        /// </summary>
        public static int CHIMAERA_IGNIS_AROUSAL_ENHANCE { get { return 2522; } }
        public static int ENT_ALBOS_000_ENHANCE { get { return 2523; } }
        public static int ENT_ALBOS_001_ENHANCE { get { return 2524; } }
        /// <summary>
        /// THUNDERBIRD_LUX and WEREWOLF_NOX both have AROUSAL entries and sit back to back, so
        /// together they fill six consecutive values, 2525 to 2530, three per name.
        /// </summary>
        public static int THUNDERBIRD_LUX_000_ENHANCE { get { return 2525; } }
        public static int THUNDERBIRD_LUX_001_ENHANCE { get { return 2526; } }
        public static int THUNDERBIRD_LUX_AROUSAL_ENHANCE { get { return 2527; } }
        public static int WEREWOLF_NOX_000_ENHANCE { get { return 2528; } }
        public static int WEREWOLF_NOX_001_ENHANCE { get { return 2529; } }
        public static int WEREWOLF_NOX_AROUSAL_ENHANCE { get { return 2530; } }
        /// <summary>
        /// ASURA_IGNIS at 2531 begins a stretch without AROUSAL entries. Here each pair starts on
        /// an odd number: 2531, 2533, 2535 and so on up to GANESHA_AQUA at 2543.
        /// </summary>
        public static int ASURA_IGNIS_000_ENHANCE { get { return 2531; } }
        public static int ASURA_IGNIS_001_ENHANCE { get { return 2532; } }
        public static int CETUS_AQUA_000_ENHANCE { get { return 2533; } }
        public static int CETUS_AQUA_001_ENHANCE { get { return 2534; } }
        public static int GOLEM_ALBOS_000_ENHANCE { get { return 2535; } }
        public static int GOLEM_ALBOS_001_ENHANCE { get { return 2536; } }
        public static int KIRIN_LUX_000_ENHANCE { get { return 2537; } }
        public static int KIRIN_LUX_001_ENHANCE { get { return 2538; } }
        public static int DULLAHAN_NOX_000_ENHANCE { get { return 2539; } }
        public static int DULLAHAN_NOX_001_ENHANCE { get { return 2540; } }
        public static int FENRIR_IGNIS_000_ENHANCE { get { return 2541; } }
        public static int FENRIR_IGNIS_001_ENHANCE { get { return 2542; } }
        public static int GANESHA_AQUA_000_ENHANCE { get { return 2543; } }
        public static int GANESHA_AQUA_001_ENHANCE { get { return 2544; } }
        /// <summary>
        /// TYPHON_ALBOS is the last three-entry run, filling 2545 to 2547; its AROUSAL entry is why
        /// the RA_LUX and BALOR_NOX pairs after it start on even numbers again, 2548 and 2550.
        /// </summary>
        public static int TYPHON_ALBOS_000_ENHANCE { get { return 2545; } }
        public static int TYPHON_ALBOS_001_ENHANCE { get { return 2546; } }
        public static int TYPHON_ALBOS_AROUSAL_ENHANCE { get { return 2547; } }
        public static int RA_LUX_000_ENHANCE { get { return 2548; } }
        public static int RA_LUX_001_ENHANCE { get { return 2549; } }
        public static int BALOR_NOX_000_ENHANCE { get { return 2550; } }
        public static int BALOR_NOX_001_ENHANCE { get { return 2551; } }
        /// <summary>
        /// MAP_NPC uses one number per index, 000 through 006, covering 2552 to 2558. The value is
        /// 2552 plus the index, so 005 gives 2557, and 006 at 2558 closes the ENHANCE-only runs.
        /// </summary>
        public static int MAP_NPC_000_ENHANCE { get { return 2552; } }
        public static int MAP_NPC_001_ENHANCE { get { return 2553; } }
        public static int MAP_NPC_002_ENHANCE { get { return 2554; } }
        public static int MAP_NPC_003_ENHANCE { get { return 2555; } }
        public static int MAP_NPC_004_ENHANCE { get { return 2556; } }
        public static int MAP_NPC_005_ENHANCE { get { return 2557; } }
        public static int MAP_NPC_006_ENHANCE { get { return 2558; } }
        /// <summary>
        /// FIELD_CHARA_BOSS000 stands alone at 2559 with no suffix, between the ENHANCE-only runs
        /// and the six-suffix blocks; it is the only name in the list that fits neither layout.
        /// </summary>
        public static int FIELD_CHARA_BOSS000 { get { return 2559; } }
        /// <summary>
        /// From 2560 on, every name belongs to a block of six in the order BINFO, CUTIN, REVO,
        /// HOME, STATUS, ENHANCE, so within a block the suffix offset is 0 to 5 in that order. This
        /// LEVIATHAN_AQUA_MINI block fills 2560 to 2565.
        /// </summary>
        public static int LEVIATHAN_AQUA_MINI_BINFO { get { return 2560; } }
        public static int LEVIATHAN_AQUA_MINI_CUTIN { get { return 2561; } }
        public static int LEVIATHAN_AQUA_MINI_REVO { get { return 2562; } }
        public static int LEVIATHAN_AQUA_MINI_HOME { get { return 2563; } }
        public static int LEVIATHAN_AQUA_MINI_STATUS { get { return 2564; } }
        /// <summary>
        /// ENHANCE closes each six-suffix block, so it is the block start plus five: here 2560 + 5
        /// = 2565, and the next block starts at 2566.
        /// </summary>
        public static int LEVIATHAN_AQUA_MINI_ENHANCE { get { return 2565; } }
        /// <summary>
        /// JORMUNGANDR_IGNIS has two blocks, E000 and E001, placed back to back, so the E001 value
        /// of any suffix is the E000 value plus six. For example, E001_ENHANCE is 2566 + 6 + 5 =
        /// 2577.
        /// </summary>
        public static int JORMUNGANDR_IGNIS_E000_BINFO { get { return 2566; } }
        public static int JORMUNGANDR_IGNIS_E000_CUTIN { get { return 2567; } }
        public static int JORMUNGANDR_IGNIS_E000_REVO { get { return 2568; } }
        public static int JORMUNGANDR_IGNIS_E000_HOME { get { return 2569; } }
        public static int JORMUNGANDR_IGNIS_E000_STATUS { get { return 2570; } }
        public static int JORMUNGANDR_IGNIS_E000_ENHANCE { get { return 2571; } }
        public static int JORMUNGANDR_IGNIS_E001_BINFO { get { return 2572; } }
        public static int JORMUNGANDR_IGNIS_E001_CUTIN { get { return 2573; } }
        public static int JORMUNGANDR_IGNIS_E001_REVO { get { return 2574; } }
        public static int JORMUNGANDR_IGNIS_E001_HOME { get { return 2575; } }
        public static int JORMUNGANDR_IGNIS_E001_STATUS { get { return 2576; } }
        public static int JORMUNGANDR_IGNIS_E001_ENHANCE { get { return 2577; } }
        /// <summary>
        /// HECATONCHEIR_ALBOS repeats the two-block layout from 2578. E000_HOME is 2578 + 3 = 2581,
        /// and E001_HOME is 2581 + 6 = 2587.
        /// </summary>
        public static int HECATONCHEIR_ALBOS_E000_BINFO { get { return 2578; } }
        public static int HECATONCHEIR_ALBOS_E000_CUTIN { get { return 2579; } }
        public static int HECATONCHEIR_ALBOS_E000_REVO { get { return 2580; } }
        public static int HECATONCHEIR_ALBOS_E000_HOME { get { return 2581; } }
        public static int HECATONCHEIR_ALBOS_E000_STATUS { get { return 2582; } }
        public static int HECATONCHEIR_ALBOS_E000_ENHANCE { get { return 2583; } }
        public static int HECATONCHEIR_ALBOS_E001_BINFO { get { return 2584; } }
        public static int HECATONCHEIR_ALBOS_E001_CUTIN { get { return 2585; } }
        public static int HECATONCHEIR_ALBOS_E001_REVO { get { return 2586; } }
        public static int HECATONCHEIR_ALBOS_E001_HOME { get { return 2587; } }
        public static int HECATONCHEIR_ALBOS_E001_STATUS { get { return 2588; } }
        public static int HECATONCHEIR_ALBOS_E001_ENHANCE { get { return 2589; } }
        /// <summary>
        /// CHIMAERA_IGNIS_E000_ENHANCE (2595) and the earlier CHIMAERA_IGNIS_000_ENHANCE (2520)
        /// share a stem and suffix, differing only by the E before the index, yet they are distinct
        /// numbers. Reading one in place of the other yields an unrelated identifier, not a compile
        /// error.
        /// </summary>
        public static int CHIMAERA_IGNIS_E000_BINFO { get { return 2590; } }
        public static int CHIMAERA_IGNIS_E000_CUTIN { get { return 2591; } }
        public static int CHIMAERA_IGNIS_E000_REVO { get { return 2592; } }
        public static int CHIMAERA_IGNIS_E000_HOME { get { return 2593; } }
        public static int CHIMAERA_IGNIS_E000_STATUS { get { return 2594; } }
        public static int CHIMAERA_IGNIS_E000_ENHANCE { get { return 2595; } }
        public static int CHIMAERA_IGNIS_E001_BINFO { get { return 2596; } }
        public static int CHIMAERA_IGNIS_E001_CUTIN { get { return 2597; } }
        public static int CHIMAERA_IGNIS_E001_REVO { get { return 2598; } }
        public static int CHIMAERA_IGNIS_E001_HOME { get { return 2599; } }
        public static int CHIMAERA_IGNIS_E001_STATUS { get { return 2600; } }
        public static int CHIMAERA_IGNIS_E001_ENHANCE { get { return 2601; } }
        /// <summary>
        /// WEREWOLF_NOX_E000 and E001 follow the same two-block rule from 2602. As with
        /// CHIMAERA_IGNIS, their ENHANCE values, 2607 and 2613, are separate from
        /// WEREWOLF_NOX_000_ENHANCE at 2528.
        /// </summary>
        public static int WEREWOLF_NOX_E000_BINFO { get { return 2602; } }
        public static int WEREWOLF_NOX_E000_CUTIN { get { return 2603; } }
        public static int WEREWOLF_NOX_E000_REVO { get { return 2604; } }
        public static int WEREWOLF_NOX_E000_HOME { get { return 2605; } }
        public static int WEREWOLF_NOX_E000_STATUS { get { return 2606; } }
        public static int WEREWOLF_NOX_E000_ENHANCE { get { return 2607; } }
        public static int WEREWOLF_NOX_E001_BINFO { get { return 2608; } }
        public static int WEREWOLF_NOX_E001_CUTIN { get { return 2609; } }
        public static int WEREWOLF_NOX_E001_REVO { get { return 2610; } }
        public static int WEREWOLF_NOX_E001_HOME { get { return 2611; } }
        public static int WEREWOLF_NOX_E001_STATUS { get { return 2612; } }
        public static int WEREWOLF_NOX_E001_ENHANCE { get { return 2613; } }
        /// <summary>
        /// The remaining names are SKILLUP_ORB blocks. There are ten kinds, in the order ZAN,
        /// TOTSU, DA, TSUME, MA, BOUGYO, BAFU, DEBAFU, KAIFUKU, JYOUTAIIJYOU, each with variants
        /// 000 to 002, and each variant is a six-suffix block. A value is therefore 2614 + 18 ×
        /// kind position + 6 × variant + suffix offset; for MA, position 4, variant 001, STATUS
        /// offset 4, that gives 2614 + 72 + 6 + 4 = 2696.
        /// </summary>
        public static int ZAN_SKILLUP_ORB_000_BINFO { get { return 2614; } }
        public static int ZAN_SKILLUP_ORB_000_CUTIN { get { return 2615; } }
        public static int ZAN_SKILLUP_ORB_000_REVO { get { return 2616; } }
        public static int ZAN_SKILLUP_ORB_000_HOME { get { return 2617; } }
        public static int ZAN_SKILLUP_ORB_000_STATUS { get { return 2618; } }
        public static int ZAN_SKILLUP_ORB_000_ENHANCE { get { return 2619; } }
        /// <summary>
        /// Variant 001 of ZAN begins six after variant 000, at 2620, and variant 002 six later, at
        /// 2626. The three variants together span 18 values, 2614 to 2631.
        /// </summary>
        public static int ZAN_SKILLUP_ORB_001_BINFO { get { return 2620; } }
        public static int ZAN_SKILLUP_ORB_001_CUTIN { get { return 2621; } }
        public static int ZAN_SKILLUP_ORB_001_REVO { get { return 2622; } }
        public static int ZAN_SKILLUP_ORB_001_HOME { get { return 2623; } }
        public static int ZAN_SKILLUP_ORB_001_STATUS { get { return 2624; } }
        public static int ZAN_SKILLUP_ORB_001_ENHANCE { get { return 2625; } }
        public static int ZAN_SKILLUP_ORB_002_BINFO { get { return 2626; } }
        public static int ZAN_SKILLUP_ORB_002_CUTIN { get { return 2627; } }
        public static int ZAN_SKILLUP_ORB_002_REVO { get { return 2628; } }
        public static int ZAN_SKILLUP_ORB_002_HOME { get { return 2629; } }
        public static int ZAN_SKILLUP_ORB_002_STATUS { get { return 2630; } }
        public static int ZAN_SKILLUP_ORB_002_ENHANCE { get { return 2631; } }
        /// <summary>
        /// TOTSU is kind position 1, so its first value is 2614 + 18 = 2632, exactly one past ZAN's
        /// last ENHANCE at 2631.
        /// </summary>
        public static int TOTSU_SKILLUP_ORB_000_BINFO { get { return 2632; } }
        public static int TOTSU_SKILLUP_ORB_000_CUTIN { get { return 2633; } }
        public static int TOTSU_SKILLUP_ORB_000_REVO { get { return 2634; } }
        public static int TOTSU_SKILLUP_ORB_000_HOME { get { return 2635; } }
        public static int TOTSU_SKILLUP_ORB_000_STATUS { get { return 2636; } }
        public static int TOTSU_SKILLUP_ORB_000_ENHANCE { get { return 2637; } }
        public static int TOTSU_SKILLUP_ORB_001_BINFO { get { return 2638; } }
        public static int TOTSU_SKILLUP_ORB_001_CUTIN { get { return 2639; } }
        public static int TOTSU_SKILLUP_ORB_001_REVO { get { return 2640; } }
        public static int TOTSU_SKILLUP_ORB_001_HOME { get { return 2641; } }
        public static int TOTSU_SKILLUP_ORB_001_STATUS { get { return 2642; } }
        public static int TOTSU_SKILLUP_ORB_001_ENHANCE { get { return 2643; } }
        public static int TOTSU_SKILLUP_ORB_002_BINFO { get { return 2644; } }
        public static int TOTSU_SKILLUP_ORB_002_CUTIN { get { return 2645; } }
        public static int TOTSU_SKILLUP_ORB_002_REVO { get { return 2646; } }
        public static int TOTSU_SKILLUP_ORB_002_HOME { get { return 2647; } }
        public static int TOTSU_SKILLUP_ORB_002_STATUS { get { return 2648; } }
        public static int TOTSU_SKILLUP_ORB_002_ENHANCE { get { return 2649; } }
        /// <summary>
        /// DA is kind position 2: 2614 + 36 = 2650. Its variant 002 ENHANCE is 2650 + 12 + 5 =
        /// 2667.
        /// </summary>
        public static int DA_SKILLUP_ORB_000_BINFO { get { return 2650; } }
        public static int DA_SKILLUP_ORB_000_CUTIN { get { return 2651; } }
        public static int DA_SKILLUP_ORB_000_REVO { get { return 2652; } }
        public static int DA_SKILLUP_ORB_000_HOME { get { return 2653; } }
        public static int DA_SKILLUP_ORB_000_STATUS { get { return 2654; } }
        public static int DA_SKILLUP_ORB_000_ENHANCE { get { return 2655; } }
        public static int DA_SKILLUP_ORB_001_BINFO { get { return 2656; } }
        public static int DA_SKILLUP_ORB_001_CUTIN { get { return 2657; } }
        public static int DA_SKILLUP_ORB_001_REVO { get { return 2658; } }
        public static int DA_SKILLUP_ORB_001_HOME { get { return 2659; } }
        public static int DA_SKILLUP_ORB_001_STATUS { get { return 2660; } }
        public static int DA_SKILLUP_ORB_001_ENHANCE { get { return 2661; } }
        public static int DA_SKILLUP_ORB_002_BINFO { get { return 2662; } }
        public static int DA_SKILLUP_ORB_002_CUTIN { get { return 2663; } }
        public static int DA_SKILLUP_ORB_002_REVO { get { return 2664; } }
        public static int DA_SKILLUP_ORB_002_HOME { get { return 2665; } }
        public static int DA_SKILLUP_ORB_002_STATUS { get { return 2666; } }
        public static int DA_SKILLUP_ORB_002_ENHANCE { get { return 2667; } }
        /// <summary>
        /// TSUME is kind position 3, starting at 2614 + 54 = 2668. Variant 001 CUTIN is 2668 + 6 +
        /// 1 = 2675.
        /// </summary>
        public static int TSUME_SKILLUP_ORB_000_BINFO { get { return 2668; } }
        public static int TSUME_SKILLUP_ORB_000_CUTIN { get { return 2669; } }
        public static int TSUME_SKILLUP_ORB_000_REVO { get { return 2670; } }
        public static int TSUME_SKILLUP_ORB_000_HOME { get { return 2671; } }
        public static int TSUME_SKILLUP_ORB_000_STATUS { get { return 2672; } }
        public static int TSUME_SKILLUP_ORB_000_ENHANCE { get { return 2673; } }
        public static int TSUME_SKILLUP_ORB_001_BINFO { get { return 2674; } }
        public static int TSUME_SKILLUP_ORB_001_CUTIN { get { return 2675; } }
        public static int TSUME_SKILLUP_ORB_001_REVO { get { return 2676; } }
        public static int TSUME_SKILLUP_ORB_001_HOME { get { return 2677; } }
        public static int TSUME_SKILLUP_ORB_001_STATUS { get { return 2678; } }
        public static int TSUME_SKILLUP_ORB_001_ENHANCE { get { return 2679; } }
        public static int TSUME_SKILLUP_ORB_002_BINFO { get { return 2680; } }
        public static int TSUME_SKILLUP_ORB_002_CUTIN { get { return 2681; } }
        public static int TSUME_SKILLUP_ORB_002_REVO { get { return 2682; } }
        public static int TSUME_SKILLUP_ORB_002_HOME { get { return 2683; } }
        public static int TSUME_SKILLUP_ORB_002_STATUS { get { return 2684; } }
        public static int TSUME_SKILLUP_ORB_002_ENHANCE { get { return 2685; } }
        /// <summary>
        /// MA is kind position 4, starting at 2614 + 72 = 2686; the STATUS example in the formula
        /// above lands here at 2696.
        /// </summary>
        public static int MA_SKILLUP_ORB_000_BINFO { get { return 2686; } }
        public static int MA_SKILLUP_ORB_000_CUTIN { get { return 2687; } }
        public static int MA_SKILLUP_ORB_000_REVO { get { return 2688; } }
        public static int MA_SKILLUP_ORB_000_HOME { get { return 2689; } }
        public static int MA_SKILLUP_ORB_000_STATUS { get { return 2690; } }
        public static int MA_SKILLUP_ORB_000_ENHANCE { get { return 2691; } }
        public static int MA_SKILLUP_ORB_001_BINFO { get { return 2692; } }
        public static int MA_SKILLUP_ORB_001_CUTIN { get { return 2693; } }
        public static int MA_SKILLUP_ORB_001_REVO { get { return 2694; } }
        public static int MA_SKILLUP_ORB_001_HOME { get { return 2695; } }
        public static int MA_SKILLUP_ORB_001_STATUS { get { return 2696; } }
        public static int MA_SKILLUP_ORB_001_ENHANCE { get { return 2697; } }
        public static int MA_SKILLUP_ORB_002_BINFO { get { return 2698; } }
        public static int MA_SKILLUP_ORB_002_CUTIN { get { return 2699; } }
        public static int MA_SKILLUP_ORB_002_REVO { get { return 2700; } }
        public static int MA_SKILLUP_ORB_002_HOME { get { return 2701; } }
        public static int MA_SKILLUP_ORB_002_STATUS { get { return 2702; } }
        public static int MA_SKILLUP_ORB_002_ENHANCE { get { return 2703; } }
        /// <summary>
        /// BOUGYO is kind position 5, starting at 2614 + 90 = 2704. Variant 002 REVO is 2704 + 12 +
        /// 2 = 2718.
        /// </summary>
        public static int BOUGYO_SKILLUP_ORB_000_BINFO { get { return 2704; } }
        public static int BOUGYO_SKILLUP_ORB_000_CUTIN { get { return 2705; } }
        public static int BOUGYO_SKILLUP_ORB_000_REVO { get { return 2706; } }
        public static int BOUGYO_SKILLUP_ORB_000_HOME { get { return 2707; } }
        public static int BOUGYO_SKILLUP_ORB_000_STATUS { get { return 2708; } }
        public static int BOUGYO_SKILLUP_ORB_000_ENHANCE { get { return 2709; } }
        public static int BOUGYO_SKILLUP_ORB_001_BINFO { get { return 2710; } }
        public static int BOUGYO_SKILLUP_ORB_001_CUTIN { get { return 2711; } }
        public static int BOUGYO_SKILLUP_ORB_001_REVO { get { return 2712; } }
        public static int BOUGYO_SKILLUP_ORB_001_HOME { get { return 2713; } }
        public static int BOUGYO_SKILLUP_ORB_001_STATUS { get { return 2714; } }
        public static int BOUGYO_SKILLUP_ORB_001_ENHANCE { get { return 2715; } }
        public static int BOUGYO_SKILLUP_ORB_002_BINFO { get { return 2716; } }
        public static int BOUGYO_SKILLUP_ORB_002_CUTIN { get { return 2717; } }
        public static int BOUGYO_SKILLUP_ORB_002_REVO { get { return 2718; } }
        public static int BOUGYO_SKILLUP_ORB_002_HOME { get { return 2719; } }
        public static int BOUGYO_SKILLUP_ORB_002_STATUS { get { return 2720; } }
        public static int BOUGYO_SKILLUP_ORB_002_ENHANCE { get { return 2721; } }
        /// <summary>
        /// BAFU is kind position 6, starting at 2614 + 108 = 2722. Its three variants span 2722 to
        /// 2739.
        /// </summary>
        public static int BAFU_SKILLUP_ORB_000_BINFO { get { return 2722; } }
        public static int BAFU_SKILLUP_ORB_000_CUTIN { get { return 2723; } }
        public static int BAFU_SKILLUP_ORB_000_REVO { get { return 2724; } }
        public static int BAFU_SKILLUP_ORB_000_HOME { get { return 2725; } }
        public static int BAFU_SKILLUP_ORB_000_STATUS { get { return 2726; } }
        public static int BAFU_SKILLUP_ORB_000_ENHANCE { get { return 2727; } }
        public static int BAFU_SKILLUP_ORB_001_BINFO { get { return 2728; } }
        public static int BAFU_SKILLUP_ORB_001_CUTIN { get { return 2729; } }
        public static int BAFU_SKILLUP_ORB_001_REVO { get { return 2730; } }
        public static int BAFU_SKILLUP_ORB_001_HOME { get { return 2731; } }
        public static int BAFU_SKILLUP_ORB_001_STATUS { get { return 2732; } }
        public static int BAFU_SKILLUP_ORB_001_ENHANCE { get { return 2733; } }
        public static int BAFU_SKILLUP_ORB_002_BINFO { get { return 2734; } }
        public static int BAFU_SKILLUP_ORB_002_CUTIN { get { return 2735; } }
        public static int BAFU_SKILLUP_ORB_002_REVO { get { return 2736; } }
        public static int BAFU_SKILLUP_ORB_002_HOME { get { return 2737; } }
        public static int BAFU_SKILLUP_ORB_002_STATUS { get { return 2738; } }
        public static int BAFU_SKILLUP_ORB_002_ENHANCE { get { return 2739; } }
        /// <summary>
        /// DEBAFU is kind position 7, starting at 2614 + 126 = 2740. Its name differs from BAFU
        /// only by a prefix, but the two kinds are 18 values apart for every matching variant and
        /// suffix.
        /// </summary>
        public static int DEBAFU_SKILLUP_ORB_000_BINFO { get { return 2740; } }
        public static int DEBAFU_SKILLUP_ORB_000_CUTIN { get { return 2741; } }
        public static int DEBAFU_SKILLUP_ORB_000_REVO { get { return 2742; } }
        public static int DEBAFU_SKILLUP_ORB_000_HOME { get { return 2743; } }
        public static int DEBAFU_SKILLUP_ORB_000_STATUS { get { return 2744; } }
        public static int DEBAFU_SKILLUP_ORB_000_ENHANCE { get { return 2745; } }
        public static int DEBAFU_SKILLUP_ORB_001_BINFO { get { return 2746; } }
        public static int DEBAFU_SKILLUP_ORB_001_CUTIN { get { return 2747; } }
        public static int DEBAFU_SKILLUP_ORB_001_REVO { get { return 2748; } }
        public static int DEBAFU_SKILLUP_ORB_001_HOME { get { return 2749; } }
        public static int DEBAFU_SKILLUP_ORB_001_STATUS { get { return 2750; } }
        public static int DEBAFU_SKILLUP_ORB_001_ENHANCE { get { return 2751; } }
        public static int DEBAFU_SKILLUP_ORB_002_BINFO { get { return 2752; } }
        public static int DEBAFU_SKILLUP_ORB_002_CUTIN { get { return 2753; } }
        public static int DEBAFU_SKILLUP_ORB_002_REVO { get { return 2754; } }
        public static int DEBAFU_SKILLUP_ORB_002_HOME { get { return 2755; } }
        public static int DEBAFU_SKILLUP_ORB_002_STATUS { get { return 2756; } }
        public static int DEBAFU_SKILLUP_ORB_002_ENHANCE { get { return 2757; } }
        /// <summary>
        /// KAIFUKU is kind position 8, starting at 2614 + 144 = 2758. Variant 002 HOME is 2758 + 12
        /// + 3 = 2773.
        /// </summary>
        public static int KAIFUKU_SKILLUP_ORB_000_BINFO { get { return 2758; } }
        public static int KAIFUKU_SKILLUP_ORB_000_CUTIN { get { return 2759; } }
        public static int KAIFUKU_SKILLUP_ORB_000_REVO { get { return 2760; } }
        public static int KAIFUKU_SKILLUP_ORB_000_HOME { get { return 2761; } }
        public static int KAIFUKU_SKILLUP_ORB_000_STATUS { get { return 2762; } }
        public static int KAIFUKU_SKILLUP_ORB_000_ENHANCE { get { return 2763; } }
        public static int KAIFUKU_SKILLUP_ORB_001_BINFO { get { return 2764; } }
        public static int KAIFUKU_SKILLUP_ORB_001_CUTIN { get { return 2765; } }
        public static int KAIFUKU_SKILLUP_ORB_001_REVO { get { return 2766; } }
        public static int KAIFUKU_SKILLUP_ORB_001_HOME { get { return 2767; } }
        public static int KAIFUKU_SKILLUP_ORB_001_STATUS { get { return 2768; } }
        public static int KAIFUKU_SKILLUP_ORB_001_ENHANCE { get { return 2769; } }
        public static int KAIFUKU_SKILLUP_ORB_002_BINFO { get { return 2770; } }
        public static int KAIFUKU_SKILLUP_ORB_002_CUTIN { get { return 2771; } }
        public static int KAIFUKU_SKILLUP_ORB_002_REVO { get { return 2772; } }
        public static int KAIFUKU_SKILLUP_ORB_002_HOME { get { return 2773; } }
        public static int KAIFUKU_SKILLUP_ORB_002_STATUS { get { return 2774; } }
        public static int KAIFUKU_SKILLUP_ORB_002_ENHANCE { get { return 2775; } }
        /// <summary>
        /// JYOUTAIIJYOU is kind position 9, starting at 2614 + 162 = 2776. Its variant 001 block
        /// runs from 2782 to 2787.
        /// </summary>
        public static int JYOUTAIIJYOU_SKILLUP_ORB_000_BINFO { get { return 2776; } }
        public static int JYOUTAIIJYOU_SKILLUP_ORB_000_CUTIN { get { return 2777; } }
        public static int JYOUTAIIJYOU_SKILLUP_ORB_000_REVO { get { return 2778; } }
        public static int JYOUTAIIJYOU_SKILLUP_ORB_000_HOME { get { return 2779; } }
        public static int JYOUTAIIJYOU_SKILLUP_ORB_000_STATUS { get { return 2780; } }
        public static int JYOUTAIIJYOU_SKILLUP_ORB_000_ENHANCE { get { return 2781; } }
        public static int JYOUTAIIJYOU_SKILLUP_ORB_001_BINFO { get { return 2782; } }
        public static int JYOUTAIIJYOU_SKILLUP_ORB_001_CUTIN { get { return 2783; } }
        public static int JYOUTAIIJYOU_SKILLUP_ORB_001_REVO { get { return 2784; } }
        public static int JYOUTAIIJYOU_SKILLUP_ORB_001_HOME { get { return 2785; } }
        public static int JYOUTAIIJYOU_SKILLUP_ORB_001_STATUS { get { return 2786; } }
        public static int JYOUTAIIJYOU_SKILLUP_ORB_001_ENHANCE { get { return 2787; } }
        public static int JYOUTAIIJYOU_SKILLUP_ORB_002_BINFO { get { return 2788; } }
        public static int JYOUTAIIJYOU_SKILLUP_ORB_002_CUTIN { get { return 2789; } }
        public static int JYOUTAIIJYOU_SKILLUP_ORB_002_REVO { get { return 2790; } }
        public static int JYOUTAIIJYOU_SKILLUP_ORB_002_HOME { get { return 2791; } }
        public static int JYOUTAIIJYOU_SKILLUP_ORB_002_STATUS { get { return 2792; } }
        /// <summary>
        /// JYOUTAIIJYOU_SKILLUP_ORB_002_ENHANCE at 2793 closes the last complete block: 2614 + 162
        /// + 12 + 5 = 2793.
        /// </summary>
        public static int JYOUTAIIJYOU_SKILLUP_ORB_002_ENHANCE { get { return 2793; } }
        /// <summary>
        /// RENKEI_SKILLUP_ORB_000_BINFO, at 2794, is the highest value in the list. It fits the
        /// same formula with kind position 10, variant 000 and offset 0: 2614 + 180 = 2794.
        /// </summary>
        public static int RENKEI_SKILLUP_ORB_000_BINFO { get { return 2794; } }
	}
}
#pragma warning restore 1591
