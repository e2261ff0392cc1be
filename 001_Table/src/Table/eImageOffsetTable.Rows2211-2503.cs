/*
 * Gives a long list of named entries fixed integer values: each static get-only property of the
 * sealed partial class eImageOffsetTable returns one literal from 2211 to 2503. The values run in
 * declaration order with no gaps or repeats, so the Nth property returns 2210 + N, and moving a
 * line without changing its number breaks that link. Nothing here holds state or calls anything
 * else, so reads have no side effects and need no order. The values form repeating blocks keyed by
 * the name parts IGNIS, AQUA, ALBOS, LUX and NOX and by variant numbers such as 000 and 001,
 * described at each block below.
 */
namespace Table
{
    public sealed partial class eImageOffsetTable
    {
		/// <summary>
		/// These are get-only static properties, not const fields, so callers read each value
		/// through the getter instead of having it compiled into their own code. The cost is that
		/// none of these names can be used where C# needs a constant expression: a switch case
		/// label, an attribute argument, a const initializer or a default parameter value.
		/// JACK_FROST has four entries here, AQUA, ALBOS, LUX and NOX at 2211 to 2214, in the same
		/// element order the groups below use.
		/// </summary>
		public static int JACK_FROST_AQUA_000_ENHANCE { get { return 2211; } }
		public static int JACK_FROST_ALBOS_000_ENHANCE { get { return 2212; } }
		public static int JACK_FROST_LUX_000_ENHANCE { get { return 2213; } }
		public static int JACK_FROST_NOX_000_ENHANCE { get { return 2214; } }
		/// <summary>
		/// From GRYPS to BEHOLDER, each name has five entries, one per element in the order IGNIS,
		/// AQUA, ALBOS, LUX, NOX. The groups start at 2215 and step by five, so a value is 2215 + 5
		/// × creature position (GRYPS = 0) + element position (IGNIS = 0). For example, TROLL is at
		/// position 7 and LUX at position 3, so 2215 + 35 + 3 = 2253, which is what
		/// TROLL_LUX_000_ENHANCE returns.
		/// </summary>
		public static int GRYPS_IGNIS_000_ENHANCE { get { return 2215; } }
		public static int GRYPS_AQUA_000_ENHANCE { get { return 2216; } }
		public static int GRYPS_ALBOS_000_ENHANCE { get { return 2217; } }
		public static int GRYPS_LUX_000_ENHANCE { get { return 2218; } }
		public static int GRYPS_NOX_000_ENHANCE { get { return 2219; } }
		public static int SAHUAGIN_IGNIS_000_ENHANCE { get { return 2220; } }
		public static int SAHUAGIN_AQUA_000_ENHANCE { get { return 2221; } }
		public static int SAHUAGIN_ALBOS_000_ENHANCE { get { return 2222; } }
		public static int SAHUAGIN_LUX_000_ENHANCE { get { return 2223; } }
		public static int SAHUAGIN_NOX_000_ENHANCE { get { return 2224; } }
		public static int WYVERN_IGNIS_000_ENHANCE { get { return 2225; } }
		public static int WYVERN_AQUA_000_ENHANCE { get { return 2226; } }
		public static int WYVERN_ALBOS_000_ENHANCE { get { return 2227; } }
		public static int WYVERN_LUX_000_ENHANCE { get { return 2228; } }
		public static int WYVERN_NOX_000_ENHANCE { get { return 2229; } }
		public static int ORC_IGNIS_000_ENHANCE { get { return 2230; } }
		public static int ORC_AQUA_000_ENHANCE { get { return 2231; } }
		public static int ORC_ALBOS_000_ENHANCE { get { return 2232; } }
		public static int ORC_LUX_000_ENHANCE { get { return 2233; } }
		public static int ORC_NOX_000_ENHANCE { get { return 2234; } }
		public static int IMP_IGNIS_000_ENHANCE { get { return 2235; } }
		public static int IMP_AQUA_000_ENHANCE { get { return 2236; } }
		public static int IMP_ALBOS_000_ENHANCE { get { return 2237; } }
		public static int IMP_LUX_000_ENHANCE { get { return 2238; } }
		public static int IMP_NOX_000_ENHANCE { get { return 2239; } }
		public static int FAIRY_IGNIS_000_ENHANCE { get { return 2240; } }
		public static int FAIRY_AQUA_000_ENHANCE { get { return 2241; } }
		public static int FAIRY_ALBOS_000_ENHANCE { get { return 2242; } }
		public static int FAIRY_LUX_000_ENHANCE { get { return 2243; } }
		public static int FAIRY_NOX_000_ENHANCE { get { return 2244; } }
		public static int MOMIA_IGNIS_000_ENHANCE { get { return 2245; } }
		public static int MOMIA_AQUA_000_ENHANCE { get { return 2246; } }
		public static int MOMIA_ALBOS_000_ENHANCE { get { return 2247; } }
		public static int MOMIA_LUX_000_ENHANCE { get { return 2248; } }
		public static int MOMIA_NOX_000_ENHANCE { get { return 2249; } }
		public static int TROLL_IGNIS_000_ENHANCE { get { return 2250; } }
		public static int TROLL_AQUA_000_ENHANCE { get { return 2251; } }
		public static int TROLL_ALBOS_000_ENHANCE { get { return 2252; } }
		public static int TROLL_LUX_000_ENHANCE { get { return 2253; } }
		public static int TROLL_NOX_000_ENHANCE { get { return 2254; } }
		/// <summary>
		/// BEHOLDER_NOX_000_ENHANCE, at 2259, ends the five-per-name run. After 2259, stepping by
		/// five no longer lands on the same element.
		/// </summary>
		public static int BEHOLDER_IGNIS_000_ENHANCE { get { return 2255; } }
		public static int BEHOLDER_AQUA_000_ENHANCE { get { return 2256; } }
		public static int BEHOLDER_ALBOS_000_ENHANCE { get { return 2257; } }
		public static int BEHOLDER_LUX_000_ENHANCE { get { return 2258; } }
		public static int BEHOLDER_NOX_000_ENHANCE { get { return 2259; } }
		/// <summary>
		/// MINOTAURUS, HYDRA, HARPYIA, ANGEL_to_ARCH_ANGEL and BANSHEE each have one element and
		/// two variants: 000 on an even value and 001 on the next odd value. The five names follow
		/// the IGNIS, AQUA, ALBOS, LUX, NOX order, so HARPYIA_ALBOS_001_ENHANCE is 2260 + 2 × 2 + 1
		/// = 2265.
		/// </summary>
		public static int MINOTAURUS_IGNIS_000_ENHANCE { get { return 2260; } }
		public static int MINOTAURUS_IGNIS_001_ENHANCE { get { return 2261; } }
		public static int HYDRA_AQUA_000_ENHANCE { get { return 2262; } }
		public static int HYDRA_AQUA_001_ENHANCE { get { return 2263; } }
		public static int HARPYIA_ALBOS_000_ENHANCE { get { return 2264; } }
		public static int HARPYIA_ALBOS_001_ENHANCE { get { return 2265; } }
		public static int ANGEL_to_ARCH_ANGEL_LUX_000_ENHANCE { get { return 2266; } }
		public static int ANGEL_to_ARCH_ANGEL_LUX_001_ENHANCE { get { return 2267; } }
		public static int BANSHEE_NOX_000_ENHANCE { get { return 2268; } }
		public static int BANSHEE_NOX_001_ENHANCE { get { return 2269; } }
		/// <summary>
		/// DRAGON has 000 and 001 for every element, nested so the variant changes fastest: the
		/// value is 2270 + 2 × element position + variant. For example, DRAGON_LUX_001_ENHANCE is
		/// 2270 + 6 + 1 = 2277. CARBUNCLE, FEVNIR and STOLAS below nest the other way, so applying
		/// one layout's formula to the other picks a neighbouring entry.
		/// </summary>
		public static int DRAGON_IGNIS_000_ENHANCE { get { return 2270; } }
		public static int DRAGON_IGNIS_001_ENHANCE { get { return 2271; } }
		public static int DRAGON_AQUA_000_ENHANCE { get { return 2272; } }
		public static int DRAGON_AQUA_001_ENHANCE { get { return 2273; } }
		public static int DRAGON_ALBOS_000_ENHANCE { get { return 2274; } }
		public static int DRAGON_ALBOS_001_ENHANCE { get { return 2275; } }
		public static int DRAGON_LUX_000_ENHANCE { get { return 2276; } }
		public static int DRAGON_LUX_001_ENHANCE { get { return 2277; } }
		public static int DRAGON_NOX_000_ENHANCE { get { return 2278; } }
		public static int DRAGON_NOX_001_ENHANCE { get { return 2279; } }
		/// <summary>
		/// OGRE through DAIMON_to_ARCH_DAIMON repeat the one-element pair pattern on 2280 to 2289,
		/// in IGNIS, AQUA, ALBOS, LUX, NOX order, with 000 on the even value.
		/// </summary>
		public static int OGRE_IGNIS_000_ENHANCE { get { return 2280; } }
		public static int OGRE_IGNIS_001_ENHANCE { get { return 2281; } }
		public static int RUSALKA_AQUA_000_ENHANCE { get { return 2282; } }
		public static int RUSALKA_AQUA_001_ENHANCE { get { return 2283; } }
		public static int EMPUSA_ALBOS_000_ENHANCE { get { return 2284; } }
		public static int EMPUSA_ALBOS_001_ENHANCE { get { return 2285; } }
		public static int SPHINX_LUX_000_ENHANCE { get { return 2286; } }
		public static int SPHINX_LUX_001_ENHANCE { get { return 2287; } }
		public static int DAIMON_to_ARCH_DAIMON_NOX_000_ENHANCE { get { return 2288; } }
		public static int DAIMON_to_ARCH_DAIMON_NOX_001_ENHANCE { get { return 2289; } }
		/// <summary>
		/// The ten HUMAN_ names from 2290 to 2309 are 000/001 pairs that start on even values.
		/// Their elements cycle IGNIS, AQUA, ALBOS, LUX, NOX twice, so the sixth name begins the
		/// second cycle at 2300.
		/// </summary>
		public static int HUMAN_LUSITANIA_IGNIS_000_ENHANCE { get { return 2290; } }
		public static int HUMAN_LUSITANIA_IGNIS_001_ENHANCE { get { return 2291; } }
		public static int HUMAN_MIDUKI_AQUA_000_ENHANCE { get { return 2292; } }
		public static int HUMAN_MIDUKI_AQUA_001_ENHANCE { get { return 2293; } }
		public static int HUMAN_DRAXLER_ALBOS_000_ENHANCE { get { return 2294; } }
		public static int HUMAN_DRAXLER_ALBOS_001_ENHANCE { get { return 2295; } }
		public static int HUMAN_ROSENBERG_LUX_000_ENHANCE { get { return 2296; } }
		public static int HUMAN_ROSENBERG_LUX_001_ENHANCE { get { return 2297; } }
		public static int HUMAN_EVALINA_NOX_000_ENHANCE { get { return 2298; } }
		public static int HUMAN_EVALINA_NOX_001_ENHANCE { get { return 2299; } }
		public static int HUMAN_LAEVATEINN_IGNIS_000_ENHANCE { get { return 2300; } }
		public static int HUMAN_LAEVATEINN_IGNIS_001_ENHANCE { get { return 2301; } }
		public static int HUMAN_NESTA_AQUA_000_ENHANCE { get { return 2302; } }
		public static int HUMAN_NESTA_AQUA_001_ENHANCE { get { return 2303; } }
		public static int HUMAN_ORNECEA_ALBOS_000_ENHANCE { get { return 2304; } }
		public static int HUMAN_ORNECEA_ALBOS_001_ENHANCE { get { return 2305; } }
		public static int HUMAN_GRETE_LUX_000_ENHANCE { get { return 2306; } }
		public static int HUMAN_GRETE_LUX_001_ENHANCE { get { return 2307; } }
		public static int HUMAN_VANFLEET_NOX_000_ENHANCE { get { return 2308; } }
		public static int HUMAN_VANFLEET_NOX_001_ENHANCE { get { return 2309; } }
		/// <summary>
		/// CARBUNCLE, and FEVNIR and STOLAS after it, each hold twenty-five values: variants 000 to
		/// 004, each holding the five elements in order, so the element changes fastest. A value is
		/// base + 5 × variant + element position, with bases 2310, 2335 and 2360, each 25 above the
		/// last. For example, CARBUNCLE_ALBOS_003_ENHANCE is 2310 + 15 + 2 = 2327.
		/// </summary>
		public static int CARBUNCLE_IGNIS_000_ENHANCE { get { return 2310; } }
		public static int CARBUNCLE_AQUA_000_ENHANCE { get { return 2311; } }
		public static int CARBUNCLE_ALBOS_000_ENHANCE { get { return 2312; } }
		public static int CARBUNCLE_LUX_000_ENHANCE { get { return 2313; } }
		public static int CARBUNCLE_NOX_000_ENHANCE { get { return 2314; } }
		public static int CARBUNCLE_IGNIS_001_ENHANCE { get { return 2315; } }
		public static int CARBUNCLE_AQUA_001_ENHANCE { get { return 2316; } }
		public static int CARBUNCLE_ALBOS_001_ENHANCE { get { return 2317; } }
		public static int CARBUNCLE_LUX_001_ENHANCE { get { return 2318; } }
		public static int CARBUNCLE_NOX_001_ENHANCE { get { return 2319; } }
		public static int CARBUNCLE_IGNIS_002_ENHANCE { get { return 2320; } }
		public static int CARBUNCLE_AQUA_002_ENHANCE { get { return 2321; } }
		public static int CARBUNCLE_ALBOS_002_ENHANCE { get { return 2322; } }
		public static int CARBUNCLE_LUX_002_ENHANCE { get { return 2323; } }
		public static int CARBUNCLE_NOX_002_ENHANCE { get { return 2324; } }
		public static int CARBUNCLE_IGNIS_003_ENHANCE { get { return 2325; } }
		public static int CARBUNCLE_AQUA_003_ENHANCE { get { return 2326; } }
		public static int CARBUNCLE_ALBOS_003_ENHANCE { get { return 2327; } }
		public static int CARBUNCLE_LUX_003_ENHANCE { get { return 2328; } }
		public static int CARBUNCLE_NOX_003_ENHANCE { get { return 2329; } }
		public static int CARBUNCLE_IGNIS_004_ENHANCE { get { return 2330; } }
		public static int CARBUNCLE_AQUA_004_ENHANCE { get { return 2331; } }
		public static int CARBUNCLE_ALBOS_004_ENHANCE { get { return 2332; } }
		public static int CARBUNCLE_LUX_004_ENHANCE { get { return 2333; } }
		public static int CARBUNCLE_NOX_004_ENHANCE { get { return 2334; } }
		/// <summary>
		/// FEVNIR starts at 2335, right after CARBUNCLE_NOX_004_ENHANCE. As a check,
		/// FEVNIR_AQUA_002_ENHANCE is 2335 + 10 + 1 = 2346, and FEVNIR_NOX_004_ENHANCE is 2335 + 20
		/// + 4 = 2359.
		/// </summary>
		public static int FEVNIR_IGNIS_000_ENHANCE { get { return 2335; } }
		public static int FEVNIR_AQUA_000_ENHANCE { get { return 2336; } }
		public static int FEVNIR_ALBOS_000_ENHANCE { get { return 2337; } }
		public static int FEVNIR_LUX_000_ENHANCE { get { return 2338; } }
		public static int FEVNIR_NOX_000_ENHANCE { get { return 2339; } }
		public static int FEVNIR_IGNIS_001_ENHANCE { get { return 2340; } }
		public static int FEVNIR_AQUA_001_ENHANCE { get { return 2341; } }
		public static int FEVNIR_ALBOS_001_ENHANCE { get { return 2342; } }
		public static int FEVNIR_LUX_001_ENHANCE { get { return 2343; } }
		public static int FEVNIR_NOX_001_ENHANCE { get { return 2344; } }
		public static int FEVNIR_IGNIS_002_ENHANCE { get { return 2345; } }
		public static int FEVNIR_AQUA_002_ENHANCE { get { return 2346; } }
		public static int FEVNIR_ALBOS_002_ENHANCE { get { return 2347; } }
		public static int FEVNIR_LUX_002_ENHANCE { get { return 2348; } }
		public static int FEVNIR_NOX_002_ENHANCE { get { return 2349; } }
		public static int FEVNIR_IGNIS_003_ENHANCE { get { return 2350; } }
		public static int FEVNIR_AQUA_003_ENHANCE { get { return 2351; } }
		public static int FEVNIR_ALBOS_003_ENHANCE { get { return 2352; } }
		public static int FEVNIR_LUX_003_ENHANCE { get { return 2353; } }
		public static int FEVNIR_NOX_003_ENHANCE { get { return 2354; } }
		public static int FEVNIR_IGNIS_004_ENHANCE { get { return 2355; } }
		public static int FEVNIR_AQUA_004_ENHANCE { get { return 2356; } }
		public static int FEVNIR_ALBOS_004_ENHANCE { get { return 2357; } }
		public static int FEVNIR_LUX_004_ENHANCE { get { return 2358; } }
		public static int FEVNIR_NOX_004_ENHANCE { get { return 2359; } }
        /// <summary>
        /// STOLAS uses the same base + 5 × variant + element layout from 2360.
        /// STOLAS_LUX_003_ENHANCE is 2360 + 15 + 3 = 2378, and the block ends at 2384.
        /// </summary>
        public static int STOLAS_IGNIS_000_ENHANCE { get { return 2360; } }
        public static int STOLAS_AQUA_000_ENHANCE { get { return 2361; } }
        public static int STOLAS_ALBOS_000_ENHANCE { get { return 2362; } }
        public static int STOLAS_LUX_000_ENHANCE { get { return 2363; } }
        public static int STOLAS_NOX_000_ENHANCE { get { return 2364; } }
        public static int STOLAS_IGNIS_001_ENHANCE { get { return 2365; } }
        public static int STOLAS_AQUA_001_ENHANCE { get { return 2366; } }
        public static int STOLAS_ALBOS_001_ENHANCE { get { return 2367; } }
        public static int STOLAS_LUX_001_ENHANCE { get { return 2368; } }
        public static int STOLAS_NOX_001_ENHANCE { get { return 2369; } }
        public static int STOLAS_IGNIS_002_ENHANCE { get { return 2370; } }
        public static int STOLAS_AQUA_002_ENHANCE { get { return 2371; } }
        public static int STOLAS_ALBOS_002_ENHANCE { get { return 2372; } }
        public static int STOLAS_LUX_002_ENHANCE { get { return 2373; } }
        public static int STOLAS_NOX_002_ENHANCE { get { return 2374; } }
        public static int STOLAS_IGNIS_003_ENHANCE { get { return 2375; } }
        public static int STOLAS_AQUA_003_ENHANCE { get { return 2376; } }
        public static int STOLAS_ALBOS_003_ENHANCE { get { return 2377; } }
        public static int STOLAS_LUX_003_ENHANCE { get { return 2378; } }
        public static int STOLAS_NOX_003_ENHANCE { get { return 2379; } }
        public static int STOLAS_IGNIS_004_ENHANCE { get { return 2380; } }
        public static int STOLAS_AQUA_004_ENHANCE { get { return 2381; } }
        public static int STOLAS_ALBOS_004_ENHANCE { get { return 2382; } }
        public static int STOLAS_LUX_004_ENHANCE { get { return 2383; } }
        public static int STOLAS_NOX_004_ENHANCE { get { return 2384; } }
        /// <summary>
        /// From BALROG on, entries return to one-element 000/001 pairs, but here each 000 falls on
        /// an odd value (2385, 2387 and so on). That is the opposite of the pairs between 2260 and
        /// 2309, so an even/odd test cannot tell 000 from 001 across blocks. The element order
        /// restarts at IGNIS for BALROG and again for BARONG at 2395.
        /// </summary>
        public static int BALROG_IGNIS_000_ENHANCE { get { return 2385; } }
        public static int BALROG_IGNIS_001_ENHANCE { get { return 2386; } }
        public static int SCYLLA_AQUA_000_ENHANCE { get { return 2387; } }
        public static int SCYLLA_AQUA_001_ENHANCE { get { return 2388; } }
        public static int DRYAS_ALBOS_000_ENHANCE { get { return 2389; } }
        public static int DRYAS_ALBOS_001_ENHANCE { get { return 2390; } }
        public static int ANUBIS_LUX_000_ENHANCE { get { return 2391; } }
        public static int ANUBIS_LUX_001_ENHANCE { get { return 2392; } }
        public static int ARACHNE_NOX_000_ENHANCE { get { return 2393; } }
        public static int ARACHNE_NOX_001_ENHANCE { get { return 2394; } }
        public static int BARONG_IGNIS_000_ENHANCE { get { return 2395; } }
        public static int BARONG_IGNIS_001_ENHANCE { get { return 2396; } }
        public static int MEDOUSA_AQUA_000_ENHANCE { get { return 2397; } }
        public static int MEDOUSA_AQUA_001_ENHANCE { get { return 2398; } }
        public static int ALRAUNE_ALBOS_000_ENHANCE { get { return 2399; } }
        public static int ALRAUNE_ALBOS_001_ENHANCE { get { return 2400; } }
        public static int BASTET_LUX_000_ENHANCE { get { return 2401; } }
        public static int BASTET_LUX_001_ENHANCE { get { return 2402; } }
        public static int LILITH_NOX_000_ENHANCE { get { return 2403; } }
        public static int LILITH_NOX_001_ENHANCE { get { return 2404; } }
        /// <summary>
        /// RANGDA follows LILITH and is also NOX, so the elements from 2395 to 2406 run IGNIS,
        /// AQUA, ALBOS, LUX, NOX, NOX. In this stretch, a name's element cannot be worked out from
        /// its position.
        /// </summary>
        public static int RANGDA_NOX_000_ENHANCE { get { return 2405; } }
        public static int RANGDA_NOX_001_ENHANCE { get { return 2406; } }
        public static int LEVIATHAN_AQUA_000_ENHANCE { get { return 2407; } }
        public static int LEVIATHAN_AQUA_001_ENHANCE { get { return 2408; } }
        /// <summary>
        /// LEVIATHAN_AQUA_AROUSAL_ENHANCE is the only name here without a three-digit variant, and
        /// it takes the single value 2409 after LEVIATHAN's 000 and 001. That one value moves the
        /// later pairs back to even starts: BEHEMOTH_IGNIS_000_ENHANCE is 2410, and every pair from
        /// there to 2421 starts on an even number.
        /// </summary>
        public static int LEVIATHAN_AQUA_AROUSAL_ENHANCE { get { return 2409; } }
        public static int BEHEMOTH_IGNIS_000_ENHANCE { get { return 2410; } }
        public static int BEHEMOTH_IGNIS_001_ENHANCE { get { return 2411; } }
        /// <summary>
        /// The five HUMAN_ pairs from 2412 to 2421 follow IGNIS, AQUA, ALBOS, LUX, NOX, with 000 on
        /// the even value.
        /// </summary>
        public static int HUMAN_CYNTHIA_IGNIS_000_ENHANCE { get { return 2412; } }
        public static int HUMAN_CYNTHIA_IGNIS_001_ENHANCE { get { return 2413; } }
        public static int HUMAN_GERBERA_AQUA_000_ENHANCE { get { return 2414; } }
        public static int HUMAN_GERBERA_AQUA_001_ENHANCE { get { return 2415; } }
        public static int HUMAN_TRINITIA_ALBOS_000_ENHANCE { get { return 2416; } }
        public static int HUMAN_TRINITIA_ALBOS_001_ENHANCE { get { return 2417; } }
        public static int HUMAN_TOKITOH_LUX_000_ENHANCE { get { return 2418; } }
        public static int HUMAN_TOKITOH_LUX_001_ENHANCE { get { return 2419; } }
        public static int HUMAN_GRANZOTT_NOX_000_ENHANCE { get { return 2420; } }
        public static int HUMAN_GRANZOTT_NOX_001_ENHANCE { get { return 2421; } }
        /// <summary>
        /// From 2422 to 2481, each name has four variants, 000 to 003, on consecutive values. A
        /// block starts at 2422 + 4 × the name's position in this run, and the variant adds 0 to 3.
        /// For example, VAMPIRESS is at position 4, so it starts at 2422 + 16 = 2438, and
        /// VAMPIRESS_NOX_003_ENHANCE is 2441.
        /// </summary>
        public static int ORTHRUS_to_CERBERUS_IGNIS_000_ENHANCE { get { return 2422; } }
        public static int ORTHRUS_to_CERBERUS_IGNIS_001_ENHANCE { get { return 2423; } }
        public static int ORTHRUS_to_CERBERUS_IGNIS_002_ENHANCE { get { return 2424; } }
        public static int ORTHRUS_to_CERBERUS_IGNIS_003_ENHANCE { get { return 2425; } }
        public static int LINDWURM_AQUA_000_ENHANCE { get { return 2426; } }
        public static int LINDWURM_AQUA_001_ENHANCE { get { return 2427; } }
        public static int LINDWURM_AQUA_002_ENHANCE { get { return 2428; } }
        public static int LINDWURM_AQUA_003_ENHANCE { get { return 2429; } }
        public static int CYCLOPS_ALBOS_000_ENHANCE { get { return 2430; } }
        public static int CYCLOPS_ALBOS_001_ENHANCE { get { return 2431; } }
        public static int CYCLOPS_ALBOS_002_ENHANCE { get { return 2432; } }
        public static int CYCLOPS_ALBOS_003_ENHANCE { get { return 2433; } }
        public static int UNICORNUUS_to_BICORNUUS_LUX_000_ENHANCE { get { return 2434; } }
        public static int UNICORNUUS_to_BICORNUUS_LUX_001_ENHANCE { get { return 2435; } }
        public static int UNICORNUUS_to_BICORNUUS_LUX_002_ENHANCE { get { return 2436; } }
        public static int UNICORNUUS_to_BICORNUUS_LUX_003_ENHANCE { get { return 2437; } }
        public static int VAMPIRESS_NOX_000_ENHANCE { get { return 2438; } }
        public static int VAMPIRESS_NOX_001_ENHANCE { get { return 2439; } }
        public static int VAMPIRESS_NOX_002_ENHANCE { get { return 2440; } }
        public static int VAMPIRESS_NOX_003_ENHANCE { get { return 2441; } }
        /// <summary>
        /// The first five HUMAN_ four-variant blocks, 2442 to 2461, follow the IGNIS, AQUA, ALBOS,
        /// LUX, NOX order.
        /// </summary>
        public static int HUMAN_ARDELIUS_IGNIS_000_ENHANCE { get { return 2442; } }
        public static int HUMAN_ARDELIUS_IGNIS_001_ENHANCE { get { return 2443; } }
        public static int HUMAN_ARDELIUS_IGNIS_002_ENHANCE { get { return 2444; } }
        public static int HUMAN_ARDELIUS_IGNIS_003_ENHANCE { get { return 2445; } }
        public static int HUMAN_LILAMILLS_AQUA_000_ENHANCE { get { return 2446; } }
        public static int HUMAN_LILAMILLS_AQUA_001_ENHANCE { get { return 2447; } }
        public static int HUMAN_LILAMILLS_AQUA_002_ENHANCE { get { return 2448; } }
        public static int HUMAN_LILAMILLS_AQUA_003_ENHANCE { get { return 2449; } }
        public static int HUMAN_MINEVA_ALBOS_000_ENHANCE { get { return 2450; } }
        public static int HUMAN_MINEVA_ALBOS_001_ENHANCE { get { return 2451; } }
        public static int HUMAN_MINEVA_ALBOS_002_ENHANCE { get { return 2452; } }
        public static int HUMAN_MINEVA_ALBOS_003_ENHANCE { get { return 2453; } }
        public static int HUMAN_RYNXAO_LUX_000_ENHANCE { get { return 2454; } }
        public static int HUMAN_RYNXAO_LUX_001_ENHANCE { get { return 2455; } }
        public static int HUMAN_RYNXAO_LUX_002_ENHANCE { get { return 2456; } }
        public static int HUMAN_RYNXAO_LUX_003_ENHANCE { get { return 2457; } }
        public static int HUMAN_CIALIOR_NOX_000_ENHANCE { get { return 2458; } }
        public static int HUMAN_CIALIOR_NOX_001_ENHANCE { get { return 2459; } }
        public static int HUMAN_CIALIOR_NOX_002_ENHANCE { get { return 2460; } }
        public static int HUMAN_CIALIOR_NOX_003_ENHANCE { get { return 2461; } }
        /// <summary>
        /// In the next five HUMAN_ four-variant blocks, 2462 to 2481, the order is IGNIS, ALBOS,
        /// AQUA, LUX, NOX: the ALBOS block (2466 to 2469) comes before the AQUA block (2470 to
        /// 2473). Working out these two names' values from the usual element order gives a result
        /// four off.
        /// </summary>
        public static int HUMAN_CHRISTINE_IGNIS_000_ENHANCE { get { return 2462; } }
        public static int HUMAN_CHRISTINE_IGNIS_001_ENHANCE { get { return 2463; } }
        public static int HUMAN_CHRISTINE_IGNIS_002_ENHANCE { get { return 2464; } }
        public static int HUMAN_CHRISTINE_IGNIS_003_ENHANCE { get { return 2465; } }
        public static int HUMAN_KUREHA_ALBOS_000_ENHANCE { get { return 2466; } }
        public static int HUMAN_KUREHA_ALBOS_001_ENHANCE { get { return 2467; } }
        public static int HUMAN_KUREHA_ALBOS_002_ENHANCE { get { return 2468; } }
        public static int HUMAN_KUREHA_ALBOS_003_ENHANCE { get { return 2469; } }
        public static int HUMAN_GHELHART_AQUA_000_ENHANCE { get { return 2470; } }
        public static int HUMAN_GHELHART_AQUA_001_ENHANCE { get { return 2471; } }
        public static int HUMAN_GHELHART_AQUA_002_ENHANCE { get { return 2472; } }
        public static int HUMAN_GHELHART_AQUA_003_ENHANCE { get { return 2473; } }
        public static int HUMAN_FREDERIK_LUX_000_ENHANCE { get { return 2474; } }
        public static int HUMAN_FREDERIK_LUX_001_ENHANCE { get { return 2475; } }
        public static int HUMAN_FREDERIK_LUX_002_ENHANCE { get { return 2476; } }
        public static int HUMAN_FREDERIK_LUX_003_ENHANCE { get { return 2477; } }
        public static int HUMAN_ROSEMARIA_NOX_000_ENHANCE { get { return 2478; } }
        public static int HUMAN_ROSEMARIA_NOX_001_ENHANCE { get { return 2479; } }
        public static int HUMAN_ROSEMARIA_NOX_002_ENHANCE { get { return 2480; } }
        public static int HUMAN_ROSEMARIA_NOX_003_ENHANCE { get { return 2481; } }
        /// <summary>
        /// JORMUNGANDR through SUCCUBUS return to one-element 000/001 pairs in IGNIS, AQUA, ALBOS,
        /// LUX, NOX order, with 000 on even values from 2482 to 2490.
        /// </summary>
        public static int JORMUNGANDR_IGNIS_000_ENHANCE { get { return 2482; } }
        public static int JORMUNGANDR_IGNIS_001_ENHANCE { get { return 2483; } }
        public static int ECHIDNA_AQUA_000_ENHANCE { get { return 2484; } }
        public static int ECHIDNA_AQUA_001_ENHANCE { get { return 2485; } }
        public static int HECATONCHEIR_ALBOS_000_ENHANCE { get { return 2486; } }
        public static int HECATONCHEIR_ALBOS_001_ENHANCE { get { return 2487; } }
        public static int BRYNHILDR_LUX_000_ENHANCE { get { return 2488; } }
        public static int BRYNHILDR_LUX_001_ENHANCE { get { return 2489; } }
        public static int SUCCUBUS_NOX_000_ENHANCE { get { return 2490; } }
        public static int SUCCUBUS_NOX_001_ENHANCE { get { return 2491; } }
        /// <summary>
        /// The last six HUMAN_ pairs run from 2492 to 2503. The first five cycle IGNIS, AQUA,
        /// ALBOS, LUX, NOX; the sixth is ALBOS again, so it does not start a new cycle at IGNIS.
        /// </summary>
        public static int HUMAN_CANDICE_IGNIS_000_ENHANCE { get { return 2492; } }
        public static int HUMAN_CANDICE_IGNIS_001_ENHANCE { get { return 2493; } }
        public static int HUMAN_ELVANO_AQUA_000_ENHANCE { get { return 2494; } }
        public static int HUMAN_ELVANO_AQUA_001_ENHANCE { get { return 2495; } }
        public static int HUMAN_ETRANGER_ALBOS_000_ENHANCE { get { return 2496; } }
        public static int HUMAN_ETRANGER_ALBOS_001_ENHANCE { get { return 2497; } }
        public static int HUMAN_VALERIAN_LUX_000_ENHANCE { get { return 2498; } }
        public static int HUMAN_VALERIAN_LUX_001_ENHANCE { get { return 2499; } }
        public static int HUMAN_LYUDMILA_NOX_000_ENHANCE { get { return 2500; } }
        public static int HUMAN_LYUDMILA_NOX_001_ENHANCE { get { return 2501; } }
        public static int HUMAN_ANGELA_ALBOS_000_ENHANCE { get { return 2502; } }
        /// <summary>
        /// At 2503, this is the highest value here. Appending a new entry after it leaves every
        /// existing number unchanged. Inserting in the middle while keeping the sequence gapless
        /// would change what every later property returns.
        /// </summary>
        public static int HUMAN_ANGELA_ALBOS_001_ENHANCE { get { return 2503; } }
    }
}
