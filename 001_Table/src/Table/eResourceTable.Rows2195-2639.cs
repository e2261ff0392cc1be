/*
 * Maps resource names to fixed integer identifiers. Every member is a static read-only property
 * whose getter returns a literal, so reading one has no side effect and needs no instance or
 * setup. Members come in runs of five per four-digit number, always in the slot order ic_chr_,
 * card_chr_, chr, then the f and b forms of uichr. The returned values rise by exactly one from
 * each member to the next, with no gaps. Across this span the 445 properties take each integer
 * from 2195 through 2639 exactly once, so a value here picks out a single name.
 */
namespace Table
{
	//リソース一覧
	public sealed partial class eResourceTable {

		/// <summary>
		/// uichr0286b returns 2195, one below ic_chr_0287, so the numbering runs straight on into
		/// the 0287 group with no gap. Like every b-suffixed uichr member below, its value is a
		/// multiple of five (2195, 2200, 2205 and so on).
		/// </summary>
		public static int uichr0286b { get { return 2195; } }

		/// <summary>
		/// Each group opens with its ic_chr_ member, whose value is 2196 plus five times the
		/// distance from 0287. For 0287 that is 2196 + 5 × 0 = 2196. The other four members of a
		/// group add 1 through 4 to that base, in the order they are declared.
		/// </summary>
		public static int ic_chr_0287 { get { return 2196; } }
		/// <summary>
		/// The card_chr_ slot is the group base plus one: 2196 + 1 = 2197 here, and 2202 in the
		/// next group. Every card_chr_ value in this span therefore ends in 2 or 7.
		/// </summary>
		public static int card_chr_0287 { get { return 2197; } }
		/// <summary>
		/// The chr slot is the group base plus two: 2196 + 2 = 2198. Every chr value in this span
		/// ends in 3 or 8, for example 2203 for chr0288.
		/// </summary>
		public static int chr0287 { get { return 2198; } }
		/// <summary>
		/// The f-suffixed uichr slot is the group base plus three: 2196 + 3 = 2199. Values in this
		/// slot always end in 4 or 9.
		/// </summary>
		public static int uichr0287f { get { return 2199; } }
		/// <summary>
		/// The b-suffixed uichr slot is the group base plus four: 2196 + 4 = 2200. It is the last
		/// member of each group, and the next group's ic_chr_ member takes the following integer,
		/// 2201.
		/// </summary>
		public static int uichr0287b { get { return 2200; } }

		/// <summary>
		/// These are properties, not const fields, so C# will not accept them where a compile-time
		/// constant is required: case labels, attribute arguments and default parameter values.
		/// Code that branches on them has to compare values at run time instead.
		/// </summary>
		public static int ic_chr_0288 { get { return 2201; } }
		public static int card_chr_0288 { get { return 2202; } }
		public static int chr0288 { get { return 2203; } }
		public static int uichr0288f { get { return 2204; } }
		public static int uichr0288b { get { return 2205; } }

		public static int ic_chr_0289 { get { return 2206; } }
		public static int card_chr_0289 { get { return 2207; } }
		public static int chr0289 { get { return 2208; } }
		public static int uichr0289f { get { return 2209; } }
		public static int uichr0289b { get { return 2210; } }

		/// <summary>
		/// Worked check of the group rule: 0290 is three past 0287, so ic_chr_0290 = 2196 + 5 × 3 =
		/// 2211. Its chr member is then 2211 + 2 = 2213, which matches the literal below.
		/// </summary>
		public static int ic_chr_0290 { get { return 2211; } }
		public static int card_chr_0290 { get { return 2212; } }
		public static int chr0290 { get { return 2213; } }
		public static int uichr0290f { get { return 2214; } }
		public static int uichr0290b { get { return 2215; } }

		public static int ic_chr_0291 { get { return 2216; } }
		public static int card_chr_0291 { get { return 2217; } }
		public static int chr0291 { get { return 2218; } }
		public static int uichr0291f { get { return 2219; } }
		public static int uichr0291b { get { return 2220; } }

		public static int ic_chr_0292 { get { return 2221; } }
		public static int card_chr_0292 { get { return 2222; } }
		public static int chr0292 { get { return 2223; } }
		public static int uichr0292f { get { return 2224; } }
		public static int uichr0292b { get { return 2225; } }

		public static int ic_chr_0293 { get { return 2226; } }
		public static int card_chr_0293 { get { return 2227; } }
		public static int chr0293 { get { return 2228; } }
		public static int uichr0293f { get { return 2229; } }
		public static int uichr0293b { get { return 2230; } }

		public static int ic_chr_0294 { get { return 2231; } }
		public static int card_chr_0294 { get { return 2232; } }
		public static int chr0294 { get { return 2233; } }
		public static int uichr0294f { get { return 2234; } }
		public static int uichr0294b { get { return 2235; } }

		public static int ic_chr_0295 { get { return 2236; } }
		public static int card_chr_0295 { get { return 2237; } }
		public static int chr0295 { get { return 2238; } }
		public static int uichr0295f { get { return 2239; } }
		public static int uichr0295b { get { return 2240; } }

		/// <summary>
		/// Each value is an independent literal, and nothing here derives it from the name or the
		/// position. If one literal were edited to equal another, two names in this table would
		/// return the same integer and could no longer be told apart by value.
		/// </summary>
		public static int ic_chr_0296 { get { return 2241; } }
		public static int card_chr_0296 { get { return 2242; } }
		public static int chr0296 { get { return 2243; } }
		public static int uichr0296f { get { return 2244; } }
		public static int uichr0296b { get { return 2245; } }

		public static int ic_chr_0297 { get { return 2246; } }
		public static int card_chr_0297 { get { return 2247; } }
		public static int chr0297 { get { return 2248; } }
		public static int uichr0297f { get { return 2249; } }
		public static int uichr0297b { get { return 2250; } }

		public static int ic_chr_0298 { get { return 2251; } }
		public static int card_chr_0298 { get { return 2252; } }
		public static int chr0298 { get { return 2253; } }
		public static int uichr0298f { get { return 2254; } }
		public static int uichr0298b { get { return 2255; } }

		public static int ic_chr_0299 { get { return 2256; } }
		public static int card_chr_0299 { get { return 2257; } }
		public static int chr0299 { get { return 2258; } }
		public static int uichr0299f { get { return 2259; } }
		public static int uichr0299b { get { return 2260; } }

		/// <summary>
		/// Group rule for 0300: it is thirteen past 0287, so the base is 2196 + 5 × 13 = 2261. The
		/// five members then run 2261 through 2265.
		/// </summary>
		public static int ic_chr_0300 { get { return 2261; } }
		public static int card_chr_0300 { get { return 2262; } }
		public static int chr0300 { get { return 2263; } }
		public static int uichr0300f { get { return 2264; } }
		public static int uichr0300b { get { return 2265; } }

		public static int ic_chr_0301 { get { return 2266; } }
		public static int card_chr_0301 { get { return 2267; } }
		public static int chr0301 { get { return 2268; } }
		public static int uichr0301f { get { return 2269; } }
		public static int uichr0301b { get { return 2270; } }

		public static int ic_chr_0302 { get { return 2271; } }
		public static int card_chr_0302 { get { return 2272; } }
		public static int chr0302 { get { return 2273; } }
		public static int uichr0302f { get { return 2274; } }
		public static int uichr0302b { get { return 2275; } }

		public static int ic_chr_0303 { get { return 2276; } }
		public static int card_chr_0303 { get { return 2277; } }
		public static int chr0303 { get { return 2278; } }
		public static int uichr0303f { get { return 2279; } }
		public static int uichr0303b { get { return 2280; } }

		public static int ic_chr_0304 { get { return 2281; } }
		public static int card_chr_0304 { get { return 2282; } }
		public static int chr0304 { get { return 2283; } }
		public static int uichr0304f { get { return 2284; } }
		public static int uichr0304b { get { return 2285; } }

		/// <summary>
		/// Group numbers with an odd last digit, such as 0305, start on a value ending in 6 (2286).
		/// Even ones, such as 0306, start on a value ending in 1 (2291), because each group
		/// advances the base by five.
		/// </summary>
		public static int ic_chr_0305 { get { return 2286; } }
		public static int card_chr_0305 { get { return 2287; } }
		public static int chr0305 { get { return 2288; } }
		public static int uichr0305f { get { return 2289; } }
		public static int uichr0305b { get { return 2290; } }

		public static int ic_chr_0306 { get { return 2291; } }
		public static int card_chr_0306 { get { return 2292; } }
		public static int chr0306 { get { return 2293; } }
		public static int uichr0306f { get { return 2294; } }
		public static int uichr0306b { get { return 2295; } }

		public static int ic_chr_0307 { get { return 2296; } }
		public static int card_chr_0307 { get { return 2297; } }
		public static int chr0307 { get { return 2298; } }
		public static int uichr0307f { get { return 2299; } }
		public static int uichr0307b { get { return 2300; } }

		public static int ic_chr_0308 { get { return 2301; } }
		public static int card_chr_0308 { get { return 2302; } }
		public static int chr0308 { get { return 2303; } }
		public static int uichr0308f { get { return 2304; } }
		public static int uichr0308b { get { return 2305; } }

		public static int ic_chr_0309 { get { return 2306; } }
		public static int card_chr_0309 { get { return 2307; } }
		public static int chr0309 { get { return 2308; } }
		public static int uichr0309f { get { return 2309; } }
		public static int uichr0309b { get { return 2310; } }

		/// <summary>
		/// Group rule for 0310: 2196 + 5 × 23 = 2311. The uichr0310b value closes the group at 2311
		/// + 4 = 2315.
		/// </summary>
		public static int ic_chr_0310 { get { return 2311; } }
		public static int card_chr_0310 { get { return 2312; } }
		public static int chr0310 { get { return 2313; } }
		public static int uichr0310f { get { return 2314; } }
		public static int uichr0310b { get { return 2315; } }

		public static int ic_chr_0311 { get { return 2316; } }
		public static int card_chr_0311 { get { return 2317; } }
		public static int chr0311 { get { return 2318; } }
		public static int uichr0311f { get { return 2319; } }
		public static int uichr0311b { get { return 2320; } }

		public static int ic_chr_0312 { get { return 2321; } }
		public static int card_chr_0312 { get { return 2322; } }
		public static int chr0312 { get { return 2323; } }
		public static int uichr0312f { get { return 2324; } }
		public static int uichr0312b { get { return 2325; } }

		public static int ic_chr_0313 { get { return 2326; } }
		public static int card_chr_0313 { get { return 2327; } }
		public static int chr0313 { get { return 2328; } }
		public static int uichr0313f { get { return 2329; } }
		public static int uichr0313b { get { return 2330; } }

		public static int ic_chr_0314 { get { return 2331; } }
		public static int card_chr_0314 { get { return 2332; } }
		public static int chr0314 { get { return 2333; } }
		public static int uichr0314f { get { return 2334; } }
		public static int uichr0314b { get { return 2335; } }

		/// <summary>
		/// The values are int. The largest in this span is 2639, far inside the int range, so the
		/// offset arithmetic described here, and its inverse, cannot overflow for any member in
		/// this file.
		/// </summary>
		public static int ic_chr_0315 { get { return 2336; } }
		public static int card_chr_0315 { get { return 2337; } }
		public static int chr0315 { get { return 2338; } }
		public static int uichr0315f { get { return 2339; } }
		public static int uichr0315b { get { return 2340; } }

		public static int ic_chr_0316 { get { return 2341; } }
		public static int card_chr_0316 { get { return 2342; } }
		public static int chr0316 { get { return 2343; } }
		public static int uichr0316f { get { return 2344; } }
		public static int uichr0316b { get { return 2345; } }

		public static int ic_chr_0317 { get { return 2346; } }
		public static int card_chr_0317 { get { return 2347; } }
		public static int chr0317 { get { return 2348; } }
		public static int uichr0317f { get { return 2349; } }
		public static int uichr0317b { get { return 2350; } }

		public static int ic_chr_0318 { get { return 2351; } }
		public static int card_chr_0318 { get { return 2352; } }
		public static int chr0318 { get { return 2353; } }
		public static int uichr0318f { get { return 2354; } }
		public static int uichr0318b { get { return 2355; } }

		public static int ic_chr_0319 { get { return 2356; } }
		public static int card_chr_0319 { get { return 2357; } }
		public static int chr0319 { get { return 2358; } }
		public static int uichr0319f { get { return 2359; } }
		public static int uichr0319b { get { return 2360; } }

		/// <summary>
		/// Group rule for 0320: 2196 + 5 × 33 = 2361. The card_chr_ member is 2362 and the chr
		/// member is 2363.
		/// </summary>
		public static int ic_chr_0320 { get { return 2361; } }
		public static int card_chr_0320 { get { return 2362; } }
		public static int chr0320 { get { return 2363; } }
		public static int uichr0320f { get { return 2364; } }
		public static int uichr0320b { get { return 2365; } }

		public static int ic_chr_0321 { get { return 2366; } }
		public static int card_chr_0321 { get { return 2367; } }
		public static int chr0321 { get { return 2368; } }
		public static int uichr0321f { get { return 2369; } }
		public static int uichr0321b { get { return 2370; } }

		public static int ic_chr_0322 { get { return 2371; } }
		public static int card_chr_0322 { get { return 2372; } }
		public static int chr0322 { get { return 2373; } }
		public static int uichr0322f { get { return 2374; } }
		public static int uichr0322b { get { return 2375; } }

		public static int ic_chr_0323 { get { return 2376; } }
		public static int card_chr_0323 { get { return 2377; } }
		public static int chr0323 { get { return 2378; } }
		public static int uichr0323f { get { return 2379; } }
		public static int uichr0323b { get { return 2380; } }

		public static int ic_chr_0324 { get { return 2381; } }
		public static int card_chr_0324 { get { return 2382; } }
		public static int chr0324 { get { return 2383; } }
		public static int uichr0324f { get { return 2384; } }
		public static int uichr0324b { get { return 2385; } }

		/// <summary>
		/// Members in the same slot of neighbouring groups always differ by five. For example,
		/// chr0325 returns 2388 and chr0324 returns 2383, and 2388 − 2383 = 5.
		/// </summary>
		public static int ic_chr_0325 { get { return 2386; } }
		public static int card_chr_0325 { get { return 2387; } }
		public static int chr0325 { get { return 2388; } }
		public static int uichr0325f { get { return 2389; } }
		public static int uichr0325b { get { return 2390; } }

		public static int ic_chr_0326 { get { return 2391; } }
		public static int card_chr_0326 { get { return 2392; } }
		public static int chr0326 { get { return 2393; } }
		public static int uichr0326f { get { return 2394; } }
		public static int uichr0326b { get { return 2395; } }

		public static int ic_chr_0327 { get { return 2396; } }
		public static int card_chr_0327 { get { return 2397; } }
		public static int chr0327 { get { return 2398; } }
		public static int uichr0327f { get { return 2399; } }
		public static int uichr0327b { get { return 2400; } }

		public static int ic_chr_0328 { get { return 2401; } }
		public static int card_chr_0328 { get { return 2402; } }
		public static int chr0328 { get { return 2403; } }
		/// <summary>
		/// A value can be turned back into its name. Take 2404: 2404 − 2196 = 208, and 208 / 5 = 41
		/// remainder 3. The group is 287 + 41 = 328, and slot 3 is the f-suffixed uichr member,
		/// which is this line. The rule holds for values from 2196 up.
		/// </summary>
		public static int uichr0328f { get { return 2404; } }
		public static int uichr0328b { get { return 2405; } }

		public static int ic_chr_0329 { get { return 2406; } }
		public static int card_chr_0329 { get { return 2407; } }
		public static int chr0329 { get { return 2408; } }
		public static int uichr0329f { get { return 2409; } }
		public static int uichr0329b { get { return 2410; } }

		/// <summary>
		/// Group rule for 0330: 2196 + 5 × 43 = 2411. The five members cover 2411 through 2415.
		/// </summary>
		public static int ic_chr_0330 { get { return 2411; } }
		public static int card_chr_0330 { get { return 2412; } }
		public static int chr0330 { get { return 2413; } }
		public static int uichr0330f { get { return 2414; } }
		public static int uichr0330b { get { return 2415; } }

		public static int ic_chr_0331 { get { return 2416; } }
		public static int card_chr_0331 { get { return 2417; } }
		public static int chr0331 { get { return 2418; } }
		public static int uichr0331f { get { return 2419; } }
		public static int uichr0331b { get { return 2420; } }

		public static int ic_chr_0332 { get { return 2421; } }
		public static int card_chr_0332 { get { return 2422; } }
		public static int chr0332 { get { return 2423; } }
		public static int uichr0332f { get { return 2424; } }
		public static int uichr0332b { get { return 2425; } }

		public static int ic_chr_0333 { get { return 2426; } }
		public static int card_chr_0333 { get { return 2427; } }
		public static int chr0333 { get { return 2428; } }
		public static int uichr0333f { get { return 2429; } }
		public static int uichr0333b { get { return 2430; } }

		public static int ic_chr_0334 { get { return 2431; } }
		public static int card_chr_0334 { get { return 2432; } }
		public static int chr0334 { get { return 2433; } }
		public static int uichr0334f { get { return 2434; } }
		public static int uichr0334b { get { return 2435; } }

		/// <summary>
		/// Inserting a new member between these lines would not renumber its neighbours, since
		/// every getter returns its own literal. The new member needs a value chosen by hand that
		/// is not already used here if the one-to-one mapping is to hold.
		/// </summary>
		public static int ic_chr_0335 { get { return 2436; } }
		public static int card_chr_0335 { get { return 2437; } }
		public static int chr0335 { get { return 2438; } }
		public static int uichr0335f { get { return 2439; } }
		public static int uichr0335b { get { return 2440; } }

		public static int ic_chr_0336 { get { return 2441; } }
		public static int card_chr_0336 { get { return 2442; } }
		public static int chr0336 { get { return 2443; } }
		public static int uichr0336f { get { return 2444; } }
		public static int uichr0336b { get { return 2445; } }

		public static int ic_chr_0337 { get { return 2446; } }
		public static int card_chr_0337 { get { return 2447; } }
		public static int chr0337 { get { return 2448; } }
		public static int uichr0337f { get { return 2449; } }
		public static int uichr0337b { get { return 2450; } }

		public static int ic_chr_0338 { get { return 2451; } }
		public static int card_chr_0338 { get { return 2452; } }
		public static int chr0338 { get { return 2453; } }
		public static int uichr0338f { get { return 2454; } }
		public static int uichr0338b { get { return 2455; } }

		public static int ic_chr_0339 { get { return 2456; } }
		public static int card_chr_0339 { get { return 2457; } }
		public static int chr0339 { get { return 2458; } }
		public static int uichr0339f { get { return 2459; } }
		public static int uichr0339b { get { return 2460; } }

		/// <summary>
		/// Group rule for 0340: 2196 + 5 × 53 = 2461. The uichr0340b value is therefore 2465, a
		/// multiple of five.
		/// </summary>
		public static int ic_chr_0340 { get { return 2461; } }
		public static int card_chr_0340 { get { return 2462; } }
		public static int chr0340 { get { return 2463; } }
		public static int uichr0340f { get { return 2464; } }
		public static int uichr0340b { get { return 2465; } }

		public static int ic_chr_0341 { get { return 2466; } }
		public static int card_chr_0341 { get { return 2467; } }
		public static int chr0341 { get { return 2468; } }
		public static int uichr0341f { get { return 2469; } }
		public static int uichr0341b { get { return 2470; } }

		public static int ic_chr_0342 { get { return 2471; } }
		public static int card_chr_0342 { get { return 2472; } }
		public static int chr0342 { get { return 2473; } }
		public static int uichr0342f { get { return 2474; } }
		public static int uichr0342b { get { return 2475; } }

		public static int ic_chr_0343 { get { return 2476; } }
		public static int card_chr_0343 { get { return 2477; } }
		public static int chr0343 { get { return 2478; } }
		public static int uichr0343f { get { return 2479; } }
		public static int uichr0343b { get { return 2480; } }

		public static int ic_chr_0344 { get { return 2481; } }
		public static int card_chr_0344 { get { return 2482; } }
		public static int chr0344 { get { return 2483; } }
		public static int uichr0344f { get { return 2484; } }
		public static int uichr0344b { get { return 2485; } }

		/// <summary>
		/// Inverse check on chr0345: 2488 − 2196 = 292, and 292 / 5 = 58 remainder 2. That gives
		/// group 287 + 58 = 345, and remainder 2 is the chr slot, as declared here.
		/// </summary>
		public static int ic_chr_0345 { get { return 2486; } }
		public static int card_chr_0345 { get { return 2487; } }
		public static int chr0345 { get { return 2488; } }
		public static int uichr0345f { get { return 2489; } }
		public static int uichr0345b { get { return 2490; } }

		public static int ic_chr_0346 { get { return 2491; } }
		public static int card_chr_0346 { get { return 2492; } }
		public static int chr0346 { get { return 2493; } }
		public static int uichr0346f { get { return 2494; } }
		public static int uichr0346b { get { return 2495; } }

		public static int ic_chr_0347 { get { return 2496; } }
		public static int card_chr_0347 { get { return 2497; } }
		public static int chr0347 { get { return 2498; } }
		public static int uichr0347f { get { return 2499; } }
		public static int uichr0347b { get { return 2500; } }

		public static int ic_chr_0348 { get { return 2501; } }
		public static int card_chr_0348 { get { return 2502; } }
		public static int chr0348 { get { return 2503; } }
		public static int uichr0348f { get { return 2504; } }
		public static int uichr0348b { get { return 2505; } }

		public static int ic_chr_0349 { get { return 2506; } }
		public static int card_chr_0349 { get { return 2507; } }
		public static int chr0349 { get { return 2508; } }
		public static int uichr0349f { get { return 2509; } }
		public static int uichr0349b { get { return 2510; } }

		/// <summary>
		/// Group rule for 0350: 2196 + 5 × 63 = 2511. Since 0350 ends in an even digit, its base
		/// ends in 1, as the alternation rule predicts.
		/// </summary>
		public static int ic_chr_0350 { get { return 2511; } }
		public static int card_chr_0350 { get { return 2512; } }
		public static int chr0350 { get { return 2513; } }
		public static int uichr0350f { get { return 2514; } }
		public static int uichr0350b { get { return 2515; } }

		public static int ic_chr_0351 { get { return 2516; } }
		public static int card_chr_0351 { get { return 2517; } }
		public static int chr0351 { get { return 2518; } }
		public static int uichr0351f { get { return 2519; } }
		public static int uichr0351b { get { return 2520; } }

		public static int ic_chr_0352 { get { return 2521; } }
		public static int card_chr_0352 { get { return 2522; } }
		public static int chr0352 { get { return 2523; } }
		public static int uichr0352f { get { return 2524; } }
		public static int uichr0352b { get { return 2525; } }

		public static int ic_chr_0353 { get { return 2526; } }
		public static int card_chr_0353 { get { return 2527; } }
		public static int chr0353 { get { return 2528; } }
		public static int uichr0353f { get { return 2529; } }
		public static int uichr0353b { get { return 2530; } }

		public static int ic_chr_0354 { get { return 2531; } }
		public static int card_chr_0354 { get { return 2532; } }
		public static int chr0354 { get { return 2533; } }
		public static int uichr0354f { get { return 2534; } }
		public static int uichr0354b { get { return 2535; } }

		/// <summary>
		/// 0355 has an odd last digit, so its base ends in 6: 2196 + 5 × 68 = 2536. The chr member
		/// is 2538 and the b-suffixed uichr member is 2540.
		/// </summary>
		public static int ic_chr_0355 { get { return 2536; } }
		public static int card_chr_0355 { get { return 2537; } }
		public static int chr0355 { get { return 2538; } }
		public static int uichr0355f { get { return 2539; } }
		public static int uichr0355b { get { return 2540; } }

		public static int ic_chr_0356 { get { return 2541; } }
		public static int card_chr_0356 { get { return 2542; } }
		public static int chr0356 { get { return 2543; } }
		public static int uichr0356f { get { return 2544; } }
		public static int uichr0356b { get { return 2545; } }

		public static int ic_chr_0357 { get { return 2546; } }
		public static int card_chr_0357 { get { return 2547; } }
		public static int chr0357 { get { return 2548; } }
		public static int uichr0357f { get { return 2549; } }
		public static int uichr0357b { get { return 2550; } }

		public static int ic_chr_0358 { get { return 2551; } }
		public static int card_chr_0358 { get { return 2552; } }
		public static int chr0358 { get { return 2553; } }
		public static int uichr0358f { get { return 2554; } }
		public static int uichr0358b { get { return 2555; } }

		public static int ic_chr_0359 { get { return 2556; } }
		public static int card_chr_0359 { get { return 2557; } }
		public static int chr0359 { get { return 2558; } }
		public static int uichr0359f { get { return 2559; } }
		public static int uichr0359b { get { return 2560; } }

		/// <summary>
		/// Group rule for 0360: 2196 + 5 × 73 = 2561. The f-suffixed uichr member is 2561 + 3 =
		/// 2564.
		/// </summary>
		public static int ic_chr_0360 { get { return 2561; } }
		public static int card_chr_0360 { get { return 2562; } }
		public static int chr0360 { get { return 2563; } }
		public static int uichr0360f { get { return 2564; } }
		public static int uichr0360b { get { return 2565; } }

		public static int ic_chr_0361 { get { return 2566; } }
		public static int card_chr_0361 { get { return 2567; } }
		public static int chr0361 { get { return 2568; } }
		public static int uichr0361f { get { return 2569; } }
		public static int uichr0361b { get { return 2570; } }

		public static int ic_chr_0362 { get { return 2571; } }
		public static int card_chr_0362 { get { return 2572; } }
		public static int chr0362 { get { return 2573; } }
		public static int uichr0362f { get { return 2574; } }
		public static int uichr0362b { get { return 2575; } }

		public static int ic_chr_0363 { get { return 2576; } }
		public static int card_chr_0363 { get { return 2577; } }
		public static int chr0363 { get { return 2578; } }
		public static int uichr0363f { get { return 2579; } }
		public static int uichr0363b { get { return 2580; } }

		public static int ic_chr_0364 { get { return 2581; } }
		public static int card_chr_0364 { get { return 2582; } }
		public static int chr0364 { get { return 2583; } }
		public static int uichr0364f { get { return 2584; } }
		public static int uichr0364b { get { return 2585; } }

		/// <summary>
		/// Slot order does not vary anywhere in the table, so the remainder (v − 2196) % 5 always
		/// picks the same kind of member. For example, card_chr_0365 = 2587 gives 391 % 5 = 1, the
		/// card_chr_ slot.
		/// </summary>
		public static int ic_chr_0365 { get { return 2586; } }
		public static int card_chr_0365 { get { return 2587; } }
		public static int chr0365 { get { return 2588; } }
		public static int uichr0365f { get { return 2589; } }
		public static int uichr0365b { get { return 2590; } }

		public static int ic_chr_0366 { get { return 2591; } }
		public static int card_chr_0366 { get { return 2592; } }
		public static int chr0366 { get { return 2593; } }
		public static int uichr0366f { get { return 2594; } }
		public static int uichr0366b { get { return 2595; } }

		public static int ic_chr_0367 { get { return 2596; } }
		public static int card_chr_0367 { get { return 2597; } }
		public static int chr0367 { get { return 2598; } }
		public static int uichr0367f { get { return 2599; } }
		public static int uichr0367b { get { return 2600; } }

		public static int ic_chr_0368 { get { return 2601; } }
		public static int card_chr_0368 { get { return 2602; } }
		public static int chr0368 { get { return 2603; } }
		public static int uichr0368f { get { return 2604; } }
		public static int uichr0368b { get { return 2605; } }

		public static int ic_chr_0369 { get { return 2606; } }
		public static int card_chr_0369 { get { return 2607; } }
		public static int chr0369 { get { return 2608; } }
		public static int uichr0369f { get { return 2609; } }
		public static int uichr0369b { get { return 2610; } }

		/// <summary>
		/// Group rule for 0370: 2196 + 5 × 83 = 2611. The five members run 2611 through 2615.
		/// </summary>
		public static int ic_chr_0370 { get { return 2611; } }
		public static int card_chr_0370 { get { return 2612; } }
		public static int chr0370 { get { return 2613; } }
		public static int uichr0370f { get { return 2614; } }
		public static int uichr0370b { get { return 2615; } }

		public static int ic_chr_0371 { get { return 2616; } }
		public static int card_chr_0371 { get { return 2617; } }
		public static int chr0371 { get { return 2618; } }
		public static int uichr0371f { get { return 2619; } }
		public static int uichr0371b { get { return 2620; } }

		public static int ic_chr_0372 { get { return 2621; } }
		public static int card_chr_0372 { get { return 2622; } }
		public static int chr0372 { get { return 2623; } }
		public static int uichr0372f { get { return 2624; } }
		public static int uichr0372b { get { return 2625; } }

		public static int ic_chr_0373 { get { return 2626; } }
		public static int card_chr_0373 { get { return 2627; } }
		public static int chr0373 { get { return 2628; } }
		public static int uichr0373f { get { return 2629; } }
		public static int uichr0373b { get { return 2630; } }

		public static int ic_chr_0374 { get { return 2631; } }
		public static int card_chr_0374 { get { return 2632; } }
		public static int chr0374 { get { return 2633; } }
		public static int uichr0374f { get { return 2634; } }
		public static int uichr0374b { get { return 2635; } }

		/// <summary>
		/// Group rule for 0375: 2196 + 5 × 88 = 2636. The card_chr_ member follows at 2637 and the
		/// chr member at 2638.
		/// </summary>
		public static int ic_chr_0375 { get { return 2636; } }
		public static int card_chr_0375 { get { return 2637; } }
		public static int chr0375 { get { return 2638; } }
		/// <summary>
		/// At 2639, uichr0375f is the highest value in this file. Any integer above 2639 or below
		/// 2195 has no name among these members.
		/// </summary>
		public static int uichr0375f { get { return 2639; } }
	}
}
