/*
 * Exposes 379 integer constants, 2330 through 2708, as public static read-only properties on a
 * sealed partial class in the Table namespace. Each property stands alone. Its getter returns a
 * literal, reads and writes no field, and needs no instance, so no set-up call is required and
 * properties can be read in any order. Every property returns one more than the number in its
 * name, so a caller holding a value v finds the matching property under the suffix v - 1. No two
 * properties share a value, and the values climb by exactly one from each declaration to the next.
 */
namespace Table
{
    public sealed partial class eBattleRewardTable
    {

        /// <summary>
        /// First of the run: the suffix 2329 maps to 2330. The getter body is a literal, so every
        /// read gives the same number and nothing is cached or computed. Because this is a property
        /// rather than a const, it is not a compile-time constant. It cannot appear in a switch
        /// case label, an attribute argument or a default parameter value. Callers in other
        /// assemblies read it at run time instead of embedding the number in their own code.
        /// </summary>
        public static int BattleRewardTable_2329 { get { return 2330; } }
        /// <summary>
        /// The one-step offset holds here too: 2330 yields 2331. The value of each property
        /// therefore equals the suffix of the property declared after it, here
        /// BattleRewardTable_2331, which itself returns 2332.
        /// </summary>
        public static int BattleRewardTable_2330 { get { return 2331; } }
        public static int BattleRewardTable_2331 { get { return 2332; } }
        public static int BattleRewardTable_2332 { get { return 2333; } }
        public static int BattleRewardTable_2333 { get { return 2334; } }
        public static int BattleRewardTable_2334 { get { return 2335; } }
        public static int BattleRewardTable_2335 { get { return 2336; } }
        public static int BattleRewardTable_2336 { get { return 2337; } }
        public static int BattleRewardTable_2337 { get { return 2338; } }
        public static int BattleRewardTable_2338 { get { return 2339; } }
        public static int BattleRewardTable_2339 { get { return 2340; } }
        public static int BattleRewardTable_2340 { get { return 2341; } }
        public static int BattleRewardTable_2341 { get { return 2342; } }
        public static int BattleRewardTable_2342 { get { return 2343; } }
        public static int BattleRewardTable_2343 { get { return 2344; } }
        public static int BattleRewardTable_2344 { get { return 2345; } }
        public static int BattleRewardTable_2345 { get { return 2346; } }
        public static int BattleRewardTable_2346 { get { return 2347; } }
        public static int BattleRewardTable_2347 { get { return 2348; } }
        public static int BattleRewardTable_2348 { get { return 2349; } }
        /// <summary>
        /// Worked example of the offset: the name ends in 2349 and the getter returns 2350, so
        /// value minus suffix is 1. That difference is the same for every declaration in this
        /// class. Any edit that changes a name without changing its value, or the reverse, breaks
        /// that uniform rule for the edited line only.
        /// </summary>
        public static int BattleRewardTable_2349 { get { return 2350; } }
        public static int BattleRewardTable_2350 { get { return 2351; } }
        public static int BattleRewardTable_2351 { get { return 2352; } }
        public static int BattleRewardTable_2352 { get { return 2353; } }
        public static int BattleRewardTable_2353 { get { return 2354; } }
        public static int BattleRewardTable_2354 { get { return 2355; } }
        public static int BattleRewardTable_2355 { get { return 2356; } }
        public static int BattleRewardTable_2356 { get { return 2357; } }
        public static int BattleRewardTable_2357 { get { return 2358; } }
        public static int BattleRewardTable_2358 { get { return 2359; } }
        public static int BattleRewardTable_2359 { get { return 2360; } }
        public static int BattleRewardTable_2360 { get { return 2361; } }
        public static int BattleRewardTable_2361 { get { return 2362; } }
        public static int BattleRewardTable_2362 { get { return 2363; } }
        public static int BattleRewardTable_2363 { get { return 2364; } }
        public static int BattleRewardTable_2364 { get { return 2365; } }
        public static int BattleRewardTable_2365 { get { return 2366; } }
        public static int BattleRewardTable_2366 { get { return 2367; } }
        public static int BattleRewardTable_2367 { get { return 2368; } }
        public static int BattleRewardTable_2368 { get { return 2369; } }
        public static int BattleRewardTable_2369 { get { return 2370; } }
        public static int BattleRewardTable_2370 { get { return 2371; } }
        public static int BattleRewardTable_2371 { get { return 2372; } }
        public static int BattleRewardTable_2372 { get { return 2373; } }
        public static int BattleRewardTable_2373 { get { return 2374; } }
        public static int BattleRewardTable_2374 { get { return 2375; } }
        public static int BattleRewardTable_2375 { get { return 2376; } }
        public static int BattleRewardTable_2376 { get { return 2377; } }
        public static int BattleRewardTable_2377 { get { return 2378; } }
        public static int BattleRewardTable_2378 { get { return 2379; } }
        public static int BattleRewardTable_2379 { get { return 2380; } }
        public static int BattleRewardTable_2380 { get { return 2381; } }
        public static int BattleRewardTable_2381 { get { return 2382; } }
        public static int BattleRewardTable_2382 { get { return 2383; } }
        public static int BattleRewardTable_2383 { get { return 2384; } }
        public static int BattleRewardTable_2384 { get { return 2385; } }
        public static int BattleRewardTable_2385 { get { return 2386; } }
        public static int BattleRewardTable_2386 { get { return 2387; } }
        public static int BattleRewardTable_2387 { get { return 2388; } }
        public static int BattleRewardTable_2388 { get { return 2389; } }
        public static int BattleRewardTable_2389 { get { return 2390; } }
        public static int BattleRewardTable_2390 { get { return 2391; } }
        public static int BattleRewardTable_2391 { get { return 2392; } }
        public static int BattleRewardTable_2392 { get { return 2393; } }
        public static int BattleRewardTable_2393 { get { return 2394; } }
        public static int BattleRewardTable_2394 { get { return 2395; } }
        public static int BattleRewardTable_2395 { get { return 2396; } }
        public static int BattleRewardTable_2396 { get { return 2397; } }
        public static int BattleRewardTable_2397 { get { return 2398; } }
        public static int BattleRewardTable_2398 { get { return 2399; } }
        /// <summary>
        /// A name ending in 99 returns the next round hundred. Here 2399 gives 2400, so a text
        /// search for 2400 finds two lines: this one, where 2400 is the value, and the one named
        /// BattleRewardTable_2400, which returns 2401. Search for the return statement to find a
        /// value and for the name to find a suffix.
        /// </summary>
        public static int BattleRewardTable_2399 { get { return 2400; } }
        public static int BattleRewardTable_2400 { get { return 2401; } }
        public static int BattleRewardTable_2401 { get { return 2402; } }
        public static int BattleRewardTable_2402 { get { return 2403; } }
        public static int BattleRewardTable_2403 { get { return 2404; } }
        public static int BattleRewardTable_2404 { get { return 2405; } }
        public static int BattleRewardTable_2405 { get { return 2406; } }
        public static int BattleRewardTable_2406 { get { return 2407; } }
        public static int BattleRewardTable_2407 { get { return 2408; } }
        public static int BattleRewardTable_2408 { get { return 2409; } }
        public static int BattleRewardTable_2409 { get { return 2410; } }
        public static int BattleRewardTable_2410 { get { return 2411; } }
        public static int BattleRewardTable_2411 { get { return 2412; } }
        public static int BattleRewardTable_2412 { get { return 2413; } }
        public static int BattleRewardTable_2413 { get { return 2414; } }
        public static int BattleRewardTable_2414 { get { return 2415; } }
        public static int BattleRewardTable_2415 { get { return 2416; } }
        public static int BattleRewardTable_2416 { get { return 2417; } }
        public static int BattleRewardTable_2417 { get { return 2418; } }
        public static int BattleRewardTable_2418 { get { return 2419; } }
        public static int BattleRewardTable_2419 { get { return 2420; } }
        public static int BattleRewardTable_2420 { get { return 2421; } }
        public static int BattleRewardTable_2421 { get { return 2422; } }
        /// <summary>
        /// Suffix 2422 returns 2423. Since each value is unique across the run, a value identifies
        /// exactly one property name. Adding a second property that returned an existing number,
        /// such as another 2423, would give two names that can no longer be told apart by what they
        /// return.
        /// </summary>
        public static int BattleRewardTable_2422 { get { return 2423; } }
        public static int BattleRewardTable_2423 { get { return 2424; } }
        public static int BattleRewardTable_2424 { get { return 2425; } }
        public static int BattleRewardTable_2425 { get { return 2426; } }
        public static int BattleRewardTable_2426 { get { return 2427; } }
        public static int BattleRewardTable_2427 { get { return 2428; } }
        public static int BattleRewardTable_2428 { get { return 2429; } }
        public static int BattleRewardTable_2429 { get { return 2430; } }
        public static int BattleRewardTable_2430 { get { return 2431; } }
        public static int BattleRewardTable_2431 { get { return 2432; } }
        public static int BattleRewardTable_2432 { get { return 2433; } }
        public static int BattleRewardTable_2433 { get { return 2434; } }
        public static int BattleRewardTable_2434 { get { return 2435; } }
        public static int BattleRewardTable_2435 { get { return 2436; } }
        public static int BattleRewardTable_2436 { get { return 2437; } }
        public static int BattleRewardTable_2437 { get { return 2438; } }
        public static int BattleRewardTable_2438 { get { return 2439; } }
        public static int BattleRewardTable_2439 { get { return 2440; } }
        public static int BattleRewardTable_2440 { get { return 2441; } }
        public static int BattleRewardTable_2441 { get { return 2442; } }
        public static int BattleRewardTable_2442 { get { return 2443; } }
        public static int BattleRewardTable_2443 { get { return 2444; } }
        public static int BattleRewardTable_2444 { get { return 2445; } }
        public static int BattleRewardTable_2445 { get { return 2446; } }
        public static int BattleRewardTable_2446 { get { return 2447; } }
        public static int BattleRewardTable_2447 { get { return 2448; } }
        public static int BattleRewardTable_2448 { get { return 2449; } }
        public static int BattleRewardTable_2449 { get { return 2450; } }
        public static int BattleRewardTable_2450 { get { return 2451; } }
        public static int BattleRewardTable_2451 { get { return 2452; } }
        /// <summary>
        /// All suffixes here have four digits, from 2329 to 2707. Sorting the property names as
        /// text therefore gives the same order as sorting their values numerically; for example,
        /// _2452 sorts before _2453 both ways. A suffix of a different length would break that
        /// match.
        /// </summary>
        public static int BattleRewardTable_2452 { get { return 2453; } }
        public static int BattleRewardTable_2453 { get { return 2454; } }
        public static int BattleRewardTable_2454 { get { return 2455; } }
        public static int BattleRewardTable_2455 { get { return 2456; } }
        public static int BattleRewardTable_2456 { get { return 2457; } }
        public static int BattleRewardTable_2457 { get { return 2458; } }
        public static int BattleRewardTable_2458 { get { return 2459; } }
        public static int BattleRewardTable_2459 { get { return 2460; } }
        public static int BattleRewardTable_2460 { get { return 2461; } }
        public static int BattleRewardTable_2461 { get { return 2462; } }
        public static int BattleRewardTable_2462 { get { return 2463; } }
        public static int BattleRewardTable_2463 { get { return 2464; } }
        public static int BattleRewardTable_2464 { get { return 2465; } }
        public static int BattleRewardTable_2465 { get { return 2466; } }
        public static int BattleRewardTable_2466 { get { return 2467; } }
        public static int BattleRewardTable_2467 { get { return 2468; } }
        public static int BattleRewardTable_2468 { get { return 2469; } }
        public static int BattleRewardTable_2469 { get { return 2470; } }
        public static int BattleRewardTable_2470 { get { return 2471; } }
        public static int BattleRewardTable_2471 { get { return 2472; } }
        public static int BattleRewardTable_2472 { get { return 2473; } }
        public static int BattleRewardTable_2473 { get { return 2474; } }
        public static int BattleRewardTable_2474 { get { return 2475; } }
        public static int BattleRewardTable_2475 { get { return 2476; } }
        public static int BattleRewardTable_2476 { get { return 2477; } }
        public static int BattleRewardTable_2477 { get { return 2478; } }
        public static int BattleRewardTable_2478 { get { return 2479; } }
        public static int BattleRewardTable_2479 { get { return 2480; } }
        public static int BattleRewardTable_2480 { get { return 2481; } }
        public static int BattleRewardTable_2481 { get { return 2482; } }
        public static int BattleRewardTable_2482 { get { return 2483; } }
        public static int BattleRewardTable_2483 { get { return 2484; } }
        public static int BattleRewardTable_2484 { get { return 2485; } }
        public static int BattleRewardTable_2485 { get { return 2486; } }
        public static int BattleRewardTable_2486 { get { return 2487; } }
        public static int BattleRewardTable_2487 { get { return 2488; } }
        public static int BattleRewardTable_2488 { get { return 2489; } }
        public static int BattleRewardTable_2489 { get { return 2490; } }
        public static int BattleRewardTable_2490 { get { return 2491; } }
        public static int BattleRewardTable_2491 { get { return 2492; } }
        public static int BattleRewardTable_2492 { get { return 2493; } }
        public static int BattleRewardTable_2493 { get { return 2494; } }
        public static int BattleRewardTable_2494 { get { return 2495; } }
        public static int BattleRewardTable_2495 { get { return 2496; } }
        public static int BattleRewardTable_2496 { get { return 2497; } }
        public static int BattleRewardTable_2497 { get { return 2498; } }
        public static int BattleRewardTable_2498 { get { return 2499; } }
        /// <summary>
        /// Another hundreds boundary: 2499 returns 2500. The property named BattleRewardTable_2500
        /// returns 2501, not 2500, so code that builds a name from a target value must subtract one
        /// first. For 2500, that gives the name ending 2499.
        /// </summary>
        public static int BattleRewardTable_2499 { get { return 2500; } }
        public static int BattleRewardTable_2500 { get { return 2501; } }
        public static int BattleRewardTable_2501 { get { return 2502; } }
        public static int BattleRewardTable_2502 { get { return 2503; } }
        public static int BattleRewardTable_2503 { get { return 2504; } }
        public static int BattleRewardTable_2504 { get { return 2505; } }
        public static int BattleRewardTable_2505 { get { return 2506; } }
        public static int BattleRewardTable_2506 { get { return 2507; } }
        public static int BattleRewardTable_2507 { get { return 2508; } }
        public static int BattleRewardTable_2508 { get { return 2509; } }
        public static int BattleRewardTable_2509 { get { return 2510; } }
        public static int BattleRewardTable_2510 { get { return 2511; } }
        public static int BattleRewardTable_2511 { get { return 2512; } }
        public static int BattleRewardTable_2512 { get { return 2513; } }
        public static int BattleRewardTable_2513 { get { return 2514; } }
        public static int BattleRewardTable_2514 { get { return 2515; } }
        public static int BattleRewardTable_2515 { get { return 2516; } }
        public static int BattleRewardTable_2516 { get { return 2517; } }
        public static int BattleRewardTable_2517 { get { return 2518; } }
        /// <summary>
        /// Middle of the run: 189 properties are declared before this one and 189 after it. Its
        /// value, 2519, is the average of the first value 2330 and the last value 2708, as (2330 +
        /// 2708) / 2 = 2519, because the values form an unbroken sequence.
        /// </summary>
        public static int BattleRewardTable_2518 { get { return 2519; } }
        public static int BattleRewardTable_2519 { get { return 2520; } }
        public static int BattleRewardTable_2520 { get { return 2521; } }
        public static int BattleRewardTable_2521 { get { return 2522; } }
        public static int BattleRewardTable_2522 { get { return 2523; } }
        public static int BattleRewardTable_2523 { get { return 2524; } }
        public static int BattleRewardTable_2524 { get { return 2525; } }
        public static int BattleRewardTable_2525 { get { return 2526; } }
        public static int BattleRewardTable_2526 { get { return 2527; } }
        public static int BattleRewardTable_2527 { get { return 2528; } }
        public static int BattleRewardTable_2528 { get { return 2529; } }
        public static int BattleRewardTable_2529 { get { return 2530; } }
        public static int BattleRewardTable_2530 { get { return 2531; } }
        public static int BattleRewardTable_2531 { get { return 2532; } }
        public static int BattleRewardTable_2532 { get { return 2533; } }
        public static int BattleRewardTable_2533 { get { return 2534; } }
        public static int BattleRewardTable_2534 { get { return 2535; } }
        public static int BattleRewardTable_2535 { get { return 2536; } }
        public static int BattleRewardTable_2536 { get { return 2537; } }
        public static int BattleRewardTable_2537 { get { return 2538; } }
        public static int BattleRewardTable_2538 { get { return 2539; } }
        public static int BattleRewardTable_2539 { get { return 2540; } }
        public static int BattleRewardTable_2540 { get { return 2541; } }
        public static int BattleRewardTable_2541 { get { return 2542; } }
        /// <summary>
        /// Suffix 2542 returns 2543. Public static members are reachable from any code that can see
        /// this class, through the class name alone, as in
        /// eBattleRewardTable.BattleRewardTable_2542. No instance or object reference is involved.
        /// </summary>
        public static int BattleRewardTable_2542 { get { return 2543; } }
        public static int BattleRewardTable_2543 { get { return 2544; } }
        public static int BattleRewardTable_2544 { get { return 2545; } }
        public static int BattleRewardTable_2545 { get { return 2546; } }
        public static int BattleRewardTable_2546 { get { return 2547; } }
        public static int BattleRewardTable_2547 { get { return 2548; } }
        public static int BattleRewardTable_2548 { get { return 2549; } }
        public static int BattleRewardTable_2549 { get { return 2550; } }
        public static int BattleRewardTable_2550 { get { return 2551; } }
        public static int BattleRewardTable_2551 { get { return 2552; } }
        public static int BattleRewardTable_2552 { get { return 2553; } }
        public static int BattleRewardTable_2553 { get { return 2554; } }
        public static int BattleRewardTable_2554 { get { return 2555; } }
        public static int BattleRewardTable_2555 { get { return 2556; } }
        public static int BattleRewardTable_2556 { get { return 2557; } }
        public static int BattleRewardTable_2557 { get { return 2558; } }
        public static int BattleRewardTable_2558 { get { return 2559; } }
        public static int BattleRewardTable_2559 { get { return 2560; } }
        public static int BattleRewardTable_2560 { get { return 2561; } }
        public static int BattleRewardTable_2561 { get { return 2562; } }
        public static int BattleRewardTable_2562 { get { return 2563; } }
        public static int BattleRewardTable_2563 { get { return 2564; } }
        public static int BattleRewardTable_2564 { get { return 2565; } }
        public static int BattleRewardTable_2565 { get { return 2566; } }
        public static int BattleRewardTable_2566 { get { return 2567; } }
        public static int BattleRewardTable_2567 { get { return 2568; } }
        public static int BattleRewardTable_2568 { get { return 2569; } }
        public static int BattleRewardTable_2569 { get { return 2570; } }
        public static int BattleRewardTable_2570 { get { return 2571; } }
        public static int BattleRewardTable_2571 { get { return 2572; } }
        /// <summary>
        /// To get a value from a name, add one to the suffix: 2572 + 1 = 2573. To get a name from a
        /// value, subtract one: 2573 - 1 = 2572. Both directions rely only on the fixed offset and
        /// need no lookup table.
        /// </summary>
        public static int BattleRewardTable_2572 { get { return 2573; } }
        public static int BattleRewardTable_2573 { get { return 2574; } }
        public static int BattleRewardTable_2574 { get { return 2575; } }
        public static int BattleRewardTable_2575 { get { return 2576; } }
        public static int BattleRewardTable_2576 { get { return 2577; } }
        public static int BattleRewardTable_2577 { get { return 2578; } }
        public static int BattleRewardTable_2578 { get { return 2579; } }
        public static int BattleRewardTable_2579 { get { return 2580; } }
        public static int BattleRewardTable_2580 { get { return 2581; } }
        public static int BattleRewardTable_2581 { get { return 2582; } }
        public static int BattleRewardTable_2582 { get { return 2583; } }
        public static int BattleRewardTable_2583 { get { return 2584; } }
        public static int BattleRewardTable_2584 { get { return 2585; } }
        public static int BattleRewardTable_2585 { get { return 2586; } }
        public static int BattleRewardTable_2586 { get { return 2587; } }
        public static int BattleRewardTable_2587 { get { return 2588; } }
        public static int BattleRewardTable_2588 { get { return 2589; } }
        public static int BattleRewardTable_2589 { get { return 2590; } }
        public static int BattleRewardTable_2590 { get { return 2591; } }
        public static int BattleRewardTable_2591 { get { return 2592; } }
        public static int BattleRewardTable_2592 { get { return 2593; } }
        public static int BattleRewardTable_2593 { get { return 2594; } }
        public static int BattleRewardTable_2594 { get { return 2595; } }
        public static int BattleRewardTable_2595 { get { return 2596; } }
        public static int BattleRewardTable_2596 { get { return 2597; } }
        public static int BattleRewardTable_2597 { get { return 2598; } }
        public static int BattleRewardTable_2598 { get { return 2599; } }
        /// <summary>
        /// The third hundreds boundary: 2599 returns 2600. As at 2399 and 2499, the round number
        /// appears as a value here and as a suffix on the next declaration, which returns 2601.
        /// </summary>
        public static int BattleRewardTable_2599 { get { return 2600; } }
        public static int BattleRewardTable_2600 { get { return 2601; } }
        public static int BattleRewardTable_2601 { get { return 2602; } }
        public static int BattleRewardTable_2602 { get { return 2603; } }
        public static int BattleRewardTable_2603 { get { return 2604; } }
        public static int BattleRewardTable_2604 { get { return 2605; } }
        public static int BattleRewardTable_2605 { get { return 2606; } }
        public static int BattleRewardTable_2606 { get { return 2607; } }
        public static int BattleRewardTable_2607 { get { return 2608; } }
        public static int BattleRewardTable_2608 { get { return 2609; } }
        public static int BattleRewardTable_2609 { get { return 2610; } }
        public static int BattleRewardTable_2610 { get { return 2611; } }
        public static int BattleRewardTable_2611 { get { return 2612; } }
        public static int BattleRewardTable_2612 { get { return 2613; } }
        public static int BattleRewardTable_2613 { get { return 2614; } }
        public static int BattleRewardTable_2614 { get { return 2615; } }
        public static int BattleRewardTable_2615 { get { return 2616; } }
        public static int BattleRewardTable_2616 { get { return 2617; } }
        public static int BattleRewardTable_2617 { get { return 2618; } }
        public static int BattleRewardTable_2618 { get { return 2619; } }
        public static int BattleRewardTable_2619 { get { return 2620; } }
        public static int BattleRewardTable_2620 { get { return 2621; } }
        public static int BattleRewardTable_2621 { get { return 2622; } }
        /// <summary>
        /// Suffix 2622 returns 2623. Reading any property has no side effects, so calling it
        /// repeatedly, or never, changes nothing else in the program, and the result never depends
        /// on earlier calls.
        /// </summary>
        public static int BattleRewardTable_2622 { get { return 2623; } }
        public static int BattleRewardTable_2623 { get { return 2624; } }
        public static int BattleRewardTable_2624 { get { return 2625; } }
        public static int BattleRewardTable_2625 { get { return 2626; } }
        public static int BattleRewardTable_2626 { get { return 2627; } }
        public static int BattleRewardTable_2627 { get { return 2628; } }
        public static int BattleRewardTable_2628 { get { return 2629; } }
        public static int BattleRewardTable_2629 { get { return 2630; } }
        public static int BattleRewardTable_2630 { get { return 2631; } }
        public static int BattleRewardTable_2631 { get { return 2632; } }
        public static int BattleRewardTable_2632 { get { return 2633; } }
        public static int BattleRewardTable_2633 { get { return 2634; } }
        public static int BattleRewardTable_2634 { get { return 2635; } }
        public static int BattleRewardTable_2635 { get { return 2636; } }
        public static int BattleRewardTable_2636 { get { return 2637; } }
        public static int BattleRewardTable_2637 { get { return 2638; } }
        public static int BattleRewardTable_2638 { get { return 2639; } }
        public static int BattleRewardTable_2639 { get { return 2640; } }
        public static int BattleRewardTable_2640 { get { return 2641; } }
        public static int BattleRewardTable_2641 { get { return 2642; } }
        public static int BattleRewardTable_2642 { get { return 2643; } }
        public static int BattleRewardTable_2643 { get { return 2644; } }
        public static int BattleRewardTable_2644 { get { return 2645; } }
        public static int BattleRewardTable_2645 { get { return 2646; } }
        public static int BattleRewardTable_2646 { get { return 2647; } }
        public static int BattleRewardTable_2647 { get { return 2648; } }
        public static int BattleRewardTable_2648 { get { return 2649; } }
        public static int BattleRewardTable_2649 { get { return 2650; } }
        public static int BattleRewardTable_2650 { get { return 2651; } }
        public static int BattleRewardTable_2651 { get { return 2652; } }
        /// <summary>
        /// The largest value in this run is 2708. It fits easily in an int, and also in a short,
        /// whose maximum is 32767. A narrowing cast of any value here keeps the number unchanged,
        /// and adding small offsets cannot approach int overflow.
        /// </summary>
        public static int BattleRewardTable_2652 { get { return 2653; } }
        public static int BattleRewardTable_2653 { get { return 2654; } }
        public static int BattleRewardTable_2654 { get { return 2655; } }
        public static int BattleRewardTable_2655 { get { return 2656; } }
        public static int BattleRewardTable_2656 { get { return 2657; } }
        public static int BattleRewardTable_2657 { get { return 2658; } }
        public static int BattleRewardTable_2658 { get { return 2659; } }
        public static int BattleRewardTable_2659 { get { return 2660; } }
        public static int BattleRewardTable_2660 { get { return 2661; } }
        public static int BattleRewardTable_2661 { get { return 2662; } }
        public static int BattleRewardTable_2662 { get { return 2663; } }
        public static int BattleRewardTable_2663 { get { return 2664; } }
        public static int BattleRewardTable_2664 { get { return 2665; } }
        public static int BattleRewardTable_2665 { get { return 2666; } }
        public static int BattleRewardTable_2666 { get { return 2667; } }
        public static int BattleRewardTable_2667 { get { return 2668; } }
        public static int BattleRewardTable_2668 { get { return 2669; } }
        public static int BattleRewardTable_2669 { get { return 2670; } }
        public static int BattleRewardTable_2670 { get { return 2671; } }
        public static int BattleRewardTable_2671 { get { return 2672; } }
        public static int BattleRewardTable_2672 { get { return 2673; } }
        public static int BattleRewardTable_2673 { get { return 2674; } }
        public static int BattleRewardTable_2674 { get { return 2675; } }
        public static int BattleRewardTable_2675 { get { return 2676; } }
        public static int BattleRewardTable_2676 { get { return 2677; } }
        public static int BattleRewardTable_2677 { get { return 2678; } }
        public static int BattleRewardTable_2678 { get { return 2679; } }
        public static int BattleRewardTable_2679 { get { return 2680; } }
        public static int BattleRewardTable_2680 { get { return 2681; } }
        public static int BattleRewardTable_2681 { get { return 2682; } }
        /// <summary>
        /// Suffix 2682 returns 2683. The gap between any two properties is the difference of their
        /// suffixes. For example, the property named _2682 and the one named _2329 return values
        /// 353 apart, as 2683 - 2330 = 353.
        /// </summary>
        public static int BattleRewardTable_2682 { get { return 2683; } }
        public static int BattleRewardTable_2683 { get { return 2684; } }
        public static int BattleRewardTable_2684 { get { return 2685; } }
        public static int BattleRewardTable_2685 { get { return 2686; } }
        public static int BattleRewardTable_2686 { get { return 2687; } }
        public static int BattleRewardTable_2687 { get { return 2688; } }
        public static int BattleRewardTable_2688 { get { return 2689; } }
        public static int BattleRewardTable_2689 { get { return 2690; } }
        public static int BattleRewardTable_2690 { get { return 2691; } }
        public static int BattleRewardTable_2691 { get { return 2692; } }
        public static int BattleRewardTable_2692 { get { return 2693; } }
        public static int BattleRewardTable_2693 { get { return 2694; } }
        public static int BattleRewardTable_2694 { get { return 2695; } }
        public static int BattleRewardTable_2695 { get { return 2696; } }
        public static int BattleRewardTable_2696 { get { return 2697; } }
        public static int BattleRewardTable_2697 { get { return 2698; } }
        public static int BattleRewardTable_2698 { get { return 2699; } }
        /// <summary>
        /// The last hundreds boundary in the run: 2699 returns 2700, and the property named
        /// BattleRewardTable_2700 returns 2701. Only the declarations ending in 99 produce a round
        /// hundred as their value.
        /// </summary>
        public static int BattleRewardTable_2699 { get { return 2700; } }
        public static int BattleRewardTable_2700 { get { return 2701; } }
        public static int BattleRewardTable_2701 { get { return 2702; } }
        public static int BattleRewardTable_2702 { get { return 2703; } }
        public static int BattleRewardTable_2703 { get { return 2704; } }
        public static int BattleRewardTable_2704 { get { return 2705; } }
        public static int BattleRewardTable_2705 { get { return 2706; } }
        public static int BattleRewardTable_2706 { get { return 2707; } }
        /// <summary>
        /// Last of the run: suffix 2707 returns 2708. The span from 2330 to 2708 inclusive holds
        /// 2708 - 2330 + 1 = 379 values, exactly one for each property declared in this class body,
        /// with none skipped and none repeated.
        /// </summary>
        public static int BattleRewardTable_2707 { get { return 2708; } }
    }
}
