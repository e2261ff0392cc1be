/*
 * Holds 340 read-only static int properties of the sealed partial class eEnemyCardSkillTable in
 * namespace Table, and each getter returns a fixed literal. Every property named ENEMYCARDSKILL_n
 * returns n + 1, so the names run from 2429 to 2768 and the values from 2430 to 2769, with no gaps
 * and no repeats. The code keeps no state and has no setter, and calls need no set order. A caller
 * reads a property through the class name and gets the same number on every read. Because these
 * are properties rather than const fields, their values are fetched at run time and cannot stand
 * where C# demands a compile-time constant.
 */
namespace Table
{
    public sealed partial class eEnemyCardSkillTable
    {
        /// <summary>
        /// The first entry sets the offset that every later entry keeps: the name ends in 2429 but
        /// the getter returns 2430. To find the property that yields a given value v, look for the
        /// name ending in v - 1, so value 2430 is ENEMYCARDSKILL_2429.
        /// </summary>
        public static int ENEMYCARDSKILL_2429 { get { return 2430; } }

        /// <summary>
        /// The returned value is never the number written in the name. ENEMYCARDSKILL_2430 yields
        /// 2431, so any code that takes the digits after the underscore as the value would be one
        /// short on every entry.
        /// </summary>
        public static int ENEMYCARDSKILL_2430 { get { return 2431; } }

        public static int ENEMYCARDSKILL_2431 { get { return 2432; } }

        public static int ENEMYCARDSKILL_2432 { get { return 2433; } }

        public static int ENEMYCARDSKILL_2433 { get { return 2434; } }

        public static int ENEMYCARDSKILL_2434 { get { return 2435; } }

        public static int ENEMYCARDSKILL_2435 { get { return 2436; } }

        /// <summary>
        /// A getter is not a constant expression, so writing case ENEMYCARDSKILL_2436: in a switch
        /// statement does not compile. Compare with if/else, or use a switch pattern with a when
        /// clause, to test a value against 2437.
        /// </summary>
        public static int ENEMYCARDSKILL_2436 { get { return 2437; } }

        public static int ENEMYCARDSKILL_2437 { get { return 2438; } }

        public static int ENEMYCARDSKILL_2438 { get { return 2439; } }

        public static int ENEMYCARDSKILL_2439 { get { return 2440; } }

        public static int ENEMYCARDSKILL_2440 { get { return 2441; } }

        public static int ENEMYCARDSKILL_2441 { get { return 2442; } }

        public static int ENEMYCARDSKILL_2442 { get { return 2443; } }

        public static int ENEMYCARDSKILL_2443 { get { return 2444; } }

        public static int ENEMYCARDSKILL_2444 { get { return 2445; } }

        public static int ENEMYCARDSKILL_2445 { get { return 2446; } }

        public static int ENEMYCARDSKILL_2446 { get { return 2447; } }

        public static int ENEMYCARDSKILL_2447 { get { return 2448; } }

        public static int ENEMYCARDSKILL_2448 { get { return 2449; } }

        /// <summary>
        /// Round values fall on names one below them: ENEMYCARDSKILL_2449 returns 2450. Searching
        /// the text for "2450" finds ENEMYCARDSKILL_2450, which returns 2451, not this entry.
        /// </summary>
        public static int ENEMYCARDSKILL_2449 { get { return 2450; } }

        public static int ENEMYCARDSKILL_2450 { get { return 2451; } }

        public static int ENEMYCARDSKILL_2451 { get { return 2452; } }

        public static int ENEMYCARDSKILL_2452 { get { return 2453; } }

        public static int ENEMYCARDSKILL_2453 { get { return 2454; } }

        public static int ENEMYCARDSKILL_2454 { get { return 2455; } }

        public static int ENEMYCARDSKILL_2455 { get { return 2456; } }

        public static int ENEMYCARDSKILL_2456 { get { return 2457; } }

        public static int ENEMYCARDSKILL_2457 { get { return 2458; } }

        public static int ENEMYCARDSKILL_2458 { get { return 2459; } }

        public static int ENEMYCARDSKILL_2459 { get { return 2460; } }

        public static int ENEMYCARDSKILL_2460 { get { return 2461; } }

        public static int ENEMYCARDSKILL_2461 { get { return 2462; } }

        public static int ENEMYCARDSKILL_2462 { get { return 2463; } }

        public static int ENEMYCARDSKILL_2463 { get { return 2464; } }

        public static int ENEMYCARDSKILL_2464 { get { return 2465; } }

        public static int ENEMYCARDSKILL_2465 { get { return 2466; } }

        /// <summary>
        /// Neighbouring properties differ by exactly one. ENEMYCARDSKILL_2466 returns 2467 and the
        /// next one returns 2468, so the value of ENEMYCARDSKILL_n + 1 always equals the value of
        /// ENEMYCARDSKILL_n plus one throughout this range.
        /// </summary>
        public static int ENEMYCARDSKILL_2466 { get { return 2467; } }

        public static int ENEMYCARDSKILL_2467 { get { return 2468; } }

        public static int ENEMYCARDSKILL_2468 { get { return 2469; } }

        public static int ENEMYCARDSKILL_2469 { get { return 2470; } }

        public static int ENEMYCARDSKILL_2470 { get { return 2471; } }

        public static int ENEMYCARDSKILL_2471 { get { return 2472; } }

        public static int ENEMYCARDSKILL_2472 { get { return 2473; } }

        public static int ENEMYCARDSKILL_2473 { get { return 2474; } }

        public static int ENEMYCARDSKILL_2474 { get { return 2475; } }

        public static int ENEMYCARDSKILL_2475 { get { return 2476; } }

        public static int ENEMYCARDSKILL_2476 { get { return 2477; } }

        public static int ENEMYCARDSKILL_2477 { get { return 2478; } }

        public static int ENEMYCARDSKILL_2478 { get { return 2479; } }

        public static int ENEMYCARDSKILL_2479 { get { return 2480; } }

        public static int ENEMYCARDSKILL_2480 { get { return 2481; } }

        public static int ENEMYCARDSKILL_2481 { get { return 2482; } }

        public static int ENEMYCARDSKILL_2482 { get { return 2483; } }

        public static int ENEMYCARDSKILL_2483 { get { return 2484; } }

        public static int ENEMYCARDSKILL_2484 { get { return 2485; } }

        public static int ENEMYCARDSKILL_2485 { get { return 2486; } }

        /// <summary>
        /// The values sit far inside the range of int, whose maximum is 2147483647. Adding small
        /// offsets such as 2487 + 1000 cannot overflow.
        /// </summary>
        public static int ENEMYCARDSKILL_2486 { get { return 2487; } }

        public static int ENEMYCARDSKILL_2487 { get { return 2488; } }

        public static int ENEMYCARDSKILL_2488 { get { return 2489; } }

        public static int ENEMYCARDSKILL_2489 { get { return 2490; } }

        public static int ENEMYCARDSKILL_2490 { get { return 2491; } }

        public static int ENEMYCARDSKILL_2491 { get { return 2492; } }

        public static int ENEMYCARDSKILL_2492 { get { return 2493; } }

        public static int ENEMYCARDSKILL_2493 { get { return 2494; } }

        public static int ENEMYCARDSKILL_2494 { get { return 2495; } }

        public static int ENEMYCARDSKILL_2495 { get { return 2496; } }

        public static int ENEMYCARDSKILL_2496 { get { return 2497; } }

        public static int ENEMYCARDSKILL_2497 { get { return 2498; } }

        public static int ENEMYCARDSKILL_2498 { get { return 2499; } }

        /// <summary>
        /// ENEMYCARDSKILL_2499 is the entry that returns 2500. The hundreds digit of the value
        /// changes one name earlier than the hundreds digit of the names do.
        /// </summary>
        public static int ENEMYCARDSKILL_2499 { get { return 2500; } }

        /// <summary>
        /// ENEMYCARDSKILL_2500 returns 2501, not 2500. A caller that needs 2500 must read
        /// ENEMYCARDSKILL_2499 instead.
        /// </summary>
        public static int ENEMYCARDSKILL_2500 { get { return 2501; } }

        public static int ENEMYCARDSKILL_2501 { get { return 2502; } }

        public static int ENEMYCARDSKILL_2502 { get { return 2503; } }

        public static int ENEMYCARDSKILL_2503 { get { return 2504; } }

        public static int ENEMYCARDSKILL_2504 { get { return 2505; } }

        public static int ENEMYCARDSKILL_2505 { get { return 2506; } }

        public static int ENEMYCARDSKILL_2506 { get { return 2507; } }

        public static int ENEMYCARDSKILL_2507 { get { return 2508; } }

        public static int ENEMYCARDSKILL_2508 { get { return 2509; } }

        public static int ENEMYCARDSKILL_2509 { get { return 2510; } }

        public static int ENEMYCARDSKILL_2510 { get { return 2511; } }

        public static int ENEMYCARDSKILL_2511 { get { return 2512; } }

        public static int ENEMYCARDSKILL_2512 { get { return 2513; } }

        public static int ENEMYCARDSKILL_2513 { get { return 2514; } }

        public static int ENEMYCARDSKILL_2514 { get { return 2515; } }

        public static int ENEMYCARDSKILL_2515 { get { return 2516; } }

        /// <summary>
        /// A position in this run can be worked out from the value: ENEMYCARDSKILL_2516 returns
        /// 2517, and 2517 - 2430 = 87, so it is the 88th property here, counting the first as one.
        /// </summary>
        public static int ENEMYCARDSKILL_2516 { get { return 2517; } }

        public static int ENEMYCARDSKILL_2517 { get { return 2518; } }

        public static int ENEMYCARDSKILL_2518 { get { return 2519; } }

        public static int ENEMYCARDSKILL_2519 { get { return 2520; } }

        public static int ENEMYCARDSKILL_2520 { get { return 2521; } }

        public static int ENEMYCARDSKILL_2521 { get { return 2522; } }

        public static int ENEMYCARDSKILL_2522 { get { return 2523; } }

        public static int ENEMYCARDSKILL_2523 { get { return 2524; } }

        public static int ENEMYCARDSKILL_2524 { get { return 2525; } }

        public static int ENEMYCARDSKILL_2525 { get { return 2526; } }

        /// <summary>
        /// Differences between entries match differences between their names, because both sides
        /// add one. ENEMYCARDSKILL_2526 returns 2527 and ENEMYCARDSKILL_2426 would return 2427, a
        /// gap of 100 either way.
        /// </summary>
        public static int ENEMYCARDSKILL_2526 { get { return 2527; } }

        public static int ENEMYCARDSKILL_2527 { get { return 2528; } }

        public static int ENEMYCARDSKILL_2528 { get { return 2529; } }

        public static int ENEMYCARDSKILL_2529 { get { return 2530; } }

        public static int ENEMYCARDSKILL_2530 { get { return 2531; } }

        public static int ENEMYCARDSKILL_2531 { get { return 2532; } }

        public static int ENEMYCARDSKILL_2532 { get { return 2533; } }

        public static int ENEMYCARDSKILL_2533 { get { return 2534; } }

        public static int ENEMYCARDSKILL_2534 { get { return 2535; } }

        public static int ENEMYCARDSKILL_2535 { get { return 2536; } }

        public static int ENEMYCARDSKILL_2536 { get { return 2537; } }

        public static int ENEMYCARDSKILL_2537 { get { return 2538; } }

        public static int ENEMYCARDSKILL_2538 { get { return 2539; } }

        /// <summary>
        /// Reading a getter has no side effects, so the order in which callers read these
        /// properties cannot change any result. ENEMYCARDSKILL_2539 returns 2540 whether it is read
        /// first, last or repeatedly.
        /// </summary>
        public static int ENEMYCARDSKILL_2539 { get { return 2540; } }

        public static int ENEMYCARDSKILL_2540 { get { return 2541; } }

        public static int ENEMYCARDSKILL_2541 { get { return 2542; } }

        public static int ENEMYCARDSKILL_2542 { get { return 2543; } }

        public static int ENEMYCARDSKILL_2543 { get { return 2544; } }

        public static int ENEMYCARDSKILL_2544 { get { return 2545; } }

        public static int ENEMYCARDSKILL_2545 { get { return 2546; } }

        public static int ENEMYCARDSKILL_2546 { get { return 2547; } }

        public static int ENEMYCARDSKILL_2547 { get { return 2548; } }

        public static int ENEMYCARDSKILL_2548 { get { return 2549; } }

        public static int ENEMYCARDSKILL_2549 { get { return 2550; } }

        public static int ENEMYCARDSKILL_2550 { get { return 2551; } }

        /// <summary>
        /// ENEMYCARDSKILL_2551 returns 2552. Its place in the run is 2552 - 2430 + 1 = 123, which
        /// is also 2551 - 2429 + 1 when counted by names.
        /// </summary>
        public static int ENEMYCARDSKILL_2551 { get { return 2552; } }

        public static int ENEMYCARDSKILL_2552 { get { return 2553; } }

        public static int ENEMYCARDSKILL_2553 { get { return 2554; } }

        public static int ENEMYCARDSKILL_2554 { get { return 2555; } }

        public static int ENEMYCARDSKILL_2555 { get { return 2556; } }

        public static int ENEMYCARDSKILL_2556 { get { return 2557; } }

        public static int ENEMYCARDSKILL_2557 { get { return 2558; } }

        public static int ENEMYCARDSKILL_2558 { get { return 2559; } }

        public static int ENEMYCARDSKILL_2559 { get { return 2560; } }

        public static int ENEMYCARDSKILL_2560 { get { return 2561; } }

        public static int ENEMYCARDSKILL_2561 { get { return 2562; } }

        public static int ENEMYCARDSKILL_2562 { get { return 2563; } }

        public static int ENEMYCARDSKILL_2563 { get { return 2564; } }

        public static int ENEMYCARDSKILL_2564 { get { return 2565; } }

        public static int ENEMYCARDSKILL_2565 { get { return 2566; } }

        /// <summary>
        /// Each getter only returns a literal, so reads from several threads at once cannot
        /// interfere. ENEMYCARDSKILL_2566 yields 2567 on any thread.
        /// </summary>
        public static int ENEMYCARDSKILL_2566 { get { return 2567; } }

        public static int ENEMYCARDSKILL_2567 { get { return 2568; } }

        public static int ENEMYCARDSKILL_2568 { get { return 2569; } }

        public static int ENEMYCARDSKILL_2569 { get { return 2570; } }

        public static int ENEMYCARDSKILL_2570 { get { return 2571; } }

        public static int ENEMYCARDSKILL_2571 { get { return 2572; } }

        public static int ENEMYCARDSKILL_2572 { get { return 2573; } }

        public static int ENEMYCARDSKILL_2573 { get { return 2574; } }

        public static int ENEMYCARDSKILL_2574 { get { return 2575; } }

        public static int ENEMYCARDSKILL_2575 { get { return 2576; } }

        /// <summary>
        /// A const value is copied into calling code when that code compiles, whereas a property is
        /// called at run time. If this literal, 2577, is changed, callers in other assemblies see
        /// the new number without recompiling.
        /// </summary>
        public static int ENEMYCARDSKILL_2576 { get { return 2577; } }

        public static int ENEMYCARDSKILL_2577 { get { return 2578; } }

        public static int ENEMYCARDSKILL_2578 { get { return 2579; } }

        public static int ENEMYCARDSKILL_2579 { get { return 2580; } }

        public static int ENEMYCARDSKILL_2580 { get { return 2581; } }

        public static int ENEMYCARDSKILL_2581 { get { return 2582; } }

        public static int ENEMYCARDSKILL_2582 { get { return 2583; } }

        public static int ENEMYCARDSKILL_2583 { get { return 2584; } }

        public static int ENEMYCARDSKILL_2584 { get { return 2585; } }

        public static int ENEMYCARDSKILL_2585 { get { return 2586; } }

        public static int ENEMYCARDSKILL_2586 { get { return 2587; } }

        public static int ENEMYCARDSKILL_2587 { get { return 2588; } }

        public static int ENEMYCARDSKILL_2588 { get { return 2589; } }

        /// <summary>
        /// ENEMYCARDSKILL_2589 returns 2590. Taken together with its neighbours, the values from
        /// 2580 through 2589 come from the names ENEMYCARDSKILL_2579 through ENEMYCARDSKILL_2588.
        /// </summary>
        public static int ENEMYCARDSKILL_2589 { get { return 2590; } }

        public static int ENEMYCARDSKILL_2590 { get { return 2591; } }

        public static int ENEMYCARDSKILL_2591 { get { return 2592; } }

        public static int ENEMYCARDSKILL_2592 { get { return 2593; } }

        public static int ENEMYCARDSKILL_2593 { get { return 2594; } }

        public static int ENEMYCARDSKILL_2594 { get { return 2595; } }

        public static int ENEMYCARDSKILL_2595 { get { return 2596; } }

        public static int ENEMYCARDSKILL_2596 { get { return 2597; } }

        public static int ENEMYCARDSKILL_2597 { get { return 2598; } }

        public static int ENEMYCARDSKILL_2598 { get { return 2599; } }

        /// <summary>
        /// The value 2600 comes from ENEMYCARDSKILL_2599. ENEMYCARDSKILL_2600 on the next line
        /// returns 2601.
        /// </summary>
        public static int ENEMYCARDSKILL_2599 { get { return 2600; } }

        public static int ENEMYCARDSKILL_2600 { get { return 2601; } }

        public static int ENEMYCARDSKILL_2601 { get { return 2602; } }

        public static int ENEMYCARDSKILL_2602 { get { return 2603; } }

        public static int ENEMYCARDSKILL_2603 { get { return 2604; } }

        public static int ENEMYCARDSKILL_2604 { get { return 2605; } }

        public static int ENEMYCARDSKILL_2605 { get { return 2606; } }

        public static int ENEMYCARDSKILL_2606 { get { return 2607; } }

        public static int ENEMYCARDSKILL_2607 { get { return 2608; } }

        public static int ENEMYCARDSKILL_2608 { get { return 2609; } }

        public static int ENEMYCARDSKILL_2609 { get { return 2610; } }

        public static int ENEMYCARDSKILL_2610 { get { return 2611; } }

        public static int ENEMYCARDSKILL_2611 { get { return 2612; } }

        public static int ENEMYCARDSKILL_2612 { get { return 2613; } }

        public static int ENEMYCARDSKILL_2613 { get { return 2614; } }

        public static int ENEMYCARDSKILL_2614 { get { return 2615; } }

        public static int ENEMYCARDSKILL_2615 { get { return 2616; } }

        /// <summary>
        /// Editing one literal without its name breaks the n + 1 rule for that entry only, because
        /// no getter depends on another. For example, if ENEMYCARDSKILL_2616 returned 2618, it
        /// would repeat the value of ENEMYCARDSKILL_2617.
        /// </summary>
        public static int ENEMYCARDSKILL_2616 { get { return 2617; } }

        public static int ENEMYCARDSKILL_2617 { get { return 2618; } }

        public static int ENEMYCARDSKILL_2618 { get { return 2619; } }

        public static int ENEMYCARDSKILL_2619 { get { return 2620; } }

        public static int ENEMYCARDSKILL_2620 { get { return 2621; } }

        public static int ENEMYCARDSKILL_2621 { get { return 2622; } }

        public static int ENEMYCARDSKILL_2622 { get { return 2623; } }

        public static int ENEMYCARDSKILL_2623 { get { return 2624; } }

        public static int ENEMYCARDSKILL_2624 { get { return 2625; } }

        public static int ENEMYCARDSKILL_2625 { get { return 2626; } }

        /// <summary>
        /// Values here are written out rather than computed, so adding or removing a property does
        /// not shift any other entry. ENEMYCARDSKILL_2626 keeps returning 2627 whatever happens
        /// around it.
        /// </summary>
        public static int ENEMYCARDSKILL_2626 { get { return 2627; } }

        public static int ENEMYCARDSKILL_2627 { get { return 2628; } }

        public static int ENEMYCARDSKILL_2628 { get { return 2629; } }

        public static int ENEMYCARDSKILL_2629 { get { return 2630; } }

        public static int ENEMYCARDSKILL_2630 { get { return 2631; } }

        public static int ENEMYCARDSKILL_2631 { get { return 2632; } }

        public static int ENEMYCARDSKILL_2632 { get { return 2633; } }

        public static int ENEMYCARDSKILL_2633 { get { return 2634; } }

        public static int ENEMYCARDSKILL_2634 { get { return 2635; } }

        public static int ENEMYCARDSKILL_2635 { get { return 2636; } }

        public static int ENEMYCARDSKILL_2636 { get { return 2637; } }

        public static int ENEMYCARDSKILL_2637 { get { return 2638; } }

        public static int ENEMYCARDSKILL_2638 { get { return 2639; } }

        /// <summary>
        /// ENEMYCARDSKILL_2639 returns 2640. Counting from the first entry, this is property 2640 -
        /// 2430 + 1 = 211 of 340.
        /// </summary>
        public static int ENEMYCARDSKILL_2639 { get { return 2640; } }

        public static int ENEMYCARDSKILL_2640 { get { return 2641; } }

        public static int ENEMYCARDSKILL_2641 { get { return 2642; } }

        public static int ENEMYCARDSKILL_2642 { get { return 2643; } }

        public static int ENEMYCARDSKILL_2643 { get { return 2644; } }

        public static int ENEMYCARDSKILL_2644 { get { return 2645; } }

        public static int ENEMYCARDSKILL_2645 { get { return 2646; } }

        public static int ENEMYCARDSKILL_2646 { get { return 2647; } }

        public static int ENEMYCARDSKILL_2647 { get { return 2648; } }

        public static int ENEMYCARDSKILL_2648 { get { return 2649; } }

        /// <summary>
        /// ENEMYCARDSKILL_2649 is the entry that yields 2650, which is the midpoint value between
        /// 2600 and 2700.
        /// </summary>
        public static int ENEMYCARDSKILL_2649 { get { return 2650; } }

        public static int ENEMYCARDSKILL_2650 { get { return 2651; } }

        public static int ENEMYCARDSKILL_2651 { get { return 2652; } }

        public static int ENEMYCARDSKILL_2652 { get { return 2653; } }

        public static int ENEMYCARDSKILL_2653 { get { return 2654; } }

        public static int ENEMYCARDSKILL_2654 { get { return 2655; } }

        public static int ENEMYCARDSKILL_2655 { get { return 2656; } }

        public static int ENEMYCARDSKILL_2656 { get { return 2657; } }

        public static int ENEMYCARDSKILL_2657 { get { return 2658; } }

        public static int ENEMYCARDSKILL_2658 { get { return 2659; } }

        public static int ENEMYCARDSKILL_2659 { get { return 2660; } }

        public static int ENEMYCARDSKILL_2660 { get { return 2661; } }

        public static int ENEMYCARDSKILL_2661 { get { return 2662; } }

        public static int ENEMYCARDSKILL_2662 { get { return 2663; } }

        public static int ENEMYCARDSKILL_2663 { get { return 2664; } }

        public static int ENEMYCARDSKILL_2664 { get { return 2665; } }

        public static int ENEMYCARDSKILL_2665 { get { return 2666; } }

        /// <summary>
        /// ENEMYCARDSKILL_2666 returns 2667. Range checks over this run can use 2430 and 2769 as
        /// inclusive bounds on the returned values, not 2429 and 2768, which are the name bounds.
        /// </summary>
        public static int ENEMYCARDSKILL_2666 { get { return 2667; } }

        public static int ENEMYCARDSKILL_2667 { get { return 2668; } }

        public static int ENEMYCARDSKILL_2668 { get { return 2669; } }

        public static int ENEMYCARDSKILL_2669 { get { return 2670; } }

        public static int ENEMYCARDSKILL_2670 { get { return 2671; } }

        public static int ENEMYCARDSKILL_2671 { get { return 2672; } }

        public static int ENEMYCARDSKILL_2672 { get { return 2673; } }

        public static int ENEMYCARDSKILL_2673 { get { return 2674; } }

        public static int ENEMYCARDSKILL_2674 { get { return 2675; } }

        public static int ENEMYCARDSKILL_2675 { get { return 2676; } }

        /// <summary>
        /// Attribute arguments and default parameter values also need compile-time constants, so a
        /// property such as this one, which returns 2677, cannot be passed as either. The literal
        /// has to be written out there.
        /// </summary>
        public static int ENEMYCARDSKILL_2676 { get { return 2677; } }

        public static int ENEMYCARDSKILL_2677 { get { return 2678; } }

        public static int ENEMYCARDSKILL_2678 { get { return 2679; } }

        public static int ENEMYCARDSKILL_2679 { get { return 2680; } }

        public static int ENEMYCARDSKILL_2680 { get { return 2681; } }

        public static int ENEMYCARDSKILL_2681 { get { return 2682; } }

        public static int ENEMYCARDSKILL_2682 { get { return 2683; } }

        public static int ENEMYCARDSKILL_2683 { get { return 2684; } }

        public static int ENEMYCARDSKILL_2684 { get { return 2685; } }

        public static int ENEMYCARDSKILL_2685 { get { return 2686; } }

        public static int ENEMYCARDSKILL_2686 { get { return 2687; } }

        public static int ENEMYCARDSKILL_2687 { get { return 2688; } }

        public static int ENEMYCARDSKILL_2688 { get { return 2689; } }

        /// <summary>
        /// ENEMYCARDSKILL_2689 returns 2690. It is 260 entries after the first property, since 2690
        /// - 2430 = 260.
        /// </summary>
        public static int ENEMYCARDSKILL_2689 { get { return 2690; } }

        public static int ENEMYCARDSKILL_2690 { get { return 2691; } }

        public static int ENEMYCARDSKILL_2691 { get { return 2692; } }

        public static int ENEMYCARDSKILL_2692 { get { return 2693; } }

        public static int ENEMYCARDSKILL_2693 { get { return 2694; } }

        public static int ENEMYCARDSKILL_2694 { get { return 2695; } }

        public static int ENEMYCARDSKILL_2695 { get { return 2696; } }

        public static int ENEMYCARDSKILL_2696 { get { return 2697; } }

        public static int ENEMYCARDSKILL_2697 { get { return 2698; } }

        public static int ENEMYCARDSKILL_2698 { get { return 2699; } }

        /// <summary>
        /// The value 2700 comes from ENEMYCARDSKILL_2699. The entry that follows,
        /// ENEMYCARDSKILL_2700, returns 2701.
        /// </summary>
        public static int ENEMYCARDSKILL_2699 { get { return 2700; } }

        public static int ENEMYCARDSKILL_2700 { get { return 2701; } }

        public static int ENEMYCARDSKILL_2701 { get { return 2702; } }

        public static int ENEMYCARDSKILL_2702 { get { return 2703; } }

        public static int ENEMYCARDSKILL_2703 { get { return 2704; } }

        public static int ENEMYCARDSKILL_2704 { get { return 2705; } }

        public static int ENEMYCARDSKILL_2705 { get { return 2706; } }

        public static int ENEMYCARDSKILL_2706 { get { return 2707; } }

        public static int ENEMYCARDSKILL_2707 { get { return 2708; } }

        public static int ENEMYCARDSKILL_2708 { get { return 2709; } }

        public static int ENEMYCARDSKILL_2709 { get { return 2710; } }

        public static int ENEMYCARDSKILL_2710 { get { return 2711; } }

        public static int ENEMYCARDSKILL_2711 { get { return 2712; } }

        public static int ENEMYCARDSKILL_2712 { get { return 2713; } }

        public static int ENEMYCARDSKILL_2713 { get { return 2714; } }

        public static int ENEMYCARDSKILL_2714 { get { return 2715; } }

        public static int ENEMYCARDSKILL_2715 { get { return 2716; } }

        /// <summary>
        /// ENEMYCARDSKILL_2716 returns 2717. Only 52 entries remain after it, up to the value 2769.
        /// </summary>
        public static int ENEMYCARDSKILL_2716 { get { return 2717; } }

        public static int ENEMYCARDSKILL_2717 { get { return 2718; } }

        public static int ENEMYCARDSKILL_2718 { get { return 2719; } }

        public static int ENEMYCARDSKILL_2719 { get { return 2720; } }

        public static int ENEMYCARDSKILL_2720 { get { return 2721; } }

        public static int ENEMYCARDSKILL_2721 { get { return 2722; } }

        public static int ENEMYCARDSKILL_2722 { get { return 2723; } }

        public static int ENEMYCARDSKILL_2723 { get { return 2724; } }

        public static int ENEMYCARDSKILL_2724 { get { return 2725; } }

        public static int ENEMYCARDSKILL_2725 { get { return 2726; } }

        /// <summary>
        /// The name suffix and the value differ by one here as everywhere else: 2726 in the name,
        /// 2727 returned.
        /// </summary>
        public static int ENEMYCARDSKILL_2726 { get { return 2727; } }

        public static int ENEMYCARDSKILL_2727 { get { return 2728; } }

        public static int ENEMYCARDSKILL_2728 { get { return 2729; } }

        public static int ENEMYCARDSKILL_2729 { get { return 2730; } }

        public static int ENEMYCARDSKILL_2730 { get { return 2731; } }

        public static int ENEMYCARDSKILL_2731 { get { return 2732; } }

        public static int ENEMYCARDSKILL_2732 { get { return 2733; } }

        public static int ENEMYCARDSKILL_2733 { get { return 2734; } }

        public static int ENEMYCARDSKILL_2734 { get { return 2735; } }

        public static int ENEMYCARDSKILL_2735 { get { return 2736; } }

        public static int ENEMYCARDSKILL_2736 { get { return 2737; } }

        public static int ENEMYCARDSKILL_2737 { get { return 2738; } }

        public static int ENEMYCARDSKILL_2738 { get { return 2739; } }

        /// <summary>
        /// ENEMYCARDSKILL_2739 returns 2740, so 2740 - 2430 + 1 = 311 places it at entry 311 of
        /// 340.
        /// </summary>
        public static int ENEMYCARDSKILL_2739 { get { return 2740; } }

        public static int ENEMYCARDSKILL_2740 { get { return 2741; } }

        public static int ENEMYCARDSKILL_2741 { get { return 2742; } }

        public static int ENEMYCARDSKILL_2742 { get { return 2743; } }

        public static int ENEMYCARDSKILL_2743 { get { return 2744; } }

        public static int ENEMYCARDSKILL_2744 { get { return 2745; } }

        public static int ENEMYCARDSKILL_2745 { get { return 2746; } }

        public static int ENEMYCARDSKILL_2746 { get { return 2747; } }

        public static int ENEMYCARDSKILL_2747 { get { return 2748; } }

        public static int ENEMYCARDSKILL_2748 { get { return 2749; } }

        /// <summary>
        /// ENEMYCARDSKILL_2749 is the entry that yields 2750. Twenty entries follow before the run
        /// ends.
        /// </summary>
        public static int ENEMYCARDSKILL_2749 { get { return 2750; } }

        public static int ENEMYCARDSKILL_2750 { get { return 2751; } }

        public static int ENEMYCARDSKILL_2751 { get { return 2752; } }

        public static int ENEMYCARDSKILL_2752 { get { return 2753; } }

        public static int ENEMYCARDSKILL_2753 { get { return 2754; } }

        public static int ENEMYCARDSKILL_2754 { get { return 2755; } }

        public static int ENEMYCARDSKILL_2755 { get { return 2756; } }

        /// <summary>
        /// ENEMYCARDSKILL_2756 returns 2757. Every entry from here to the end still follows the n +
        /// 1 rule.
        /// </summary>
        public static int ENEMYCARDSKILL_2756 { get { return 2757; } }

        public static int ENEMYCARDSKILL_2757 { get { return 2758; } }

        public static int ENEMYCARDSKILL_2758 { get { return 2759; } }

        public static int ENEMYCARDSKILL_2759 { get { return 2760; } }

        public static int ENEMYCARDSKILL_2760 { get { return 2761; } }

        public static int ENEMYCARDSKILL_2761 { get { return 2762; } }

        public static int ENEMYCARDSKILL_2762 { get { return 2763; } }

        public static int ENEMYCARDSKILL_2763 { get { return 2764; } }

        public static int ENEMYCARDSKILL_2764 { get { return 2765; } }

        public static int ENEMYCARDSKILL_2765 { get { return 2766; } }

        public static int ENEMYCARDSKILL_2766 { get { return 2767; } }

        public static int ENEMYCARDSKILL_2767 { get { return 2768; } }

        /// <summary>
        /// The last property has the highest name, 2768, and returns the highest value, 2769. The
        /// count works out as 2769 - 2430 + 1 = 340, which matches the number of getters declared.
        /// </summary>
        public static int ENEMYCARDSKILL_2768 { get { return 2769; } }
    }
}
