/*
 * Maps 402 static, read-only names to the integers 401 through 802, each name returning one more
 * than the number in its own suffix, so BattleRewardTable_400 gives 401 and BattleRewardTable_801
 * gives 802. Every member is a getter with no backing field that returns a literal, so the class
 * keeps no state, needs no instance or setup, and its values can be read in any order. The class
 * is sealed, so nothing derives from it, and partial, so any other declaration of
 * eBattleRewardTable in namespace Table compiles into the same type and shares its member names.
 * Because these are properties rather than const fields, callers read each value at run time from
 * this assembly instead of having it copied into their own code at compile time.
 */
namespace Table
{
    public sealed partial class eBattleRewardTable
    {
        /// <summary>
        /// Every entry in this file keeps one rule: the returned value equals the numeric suffix of
        /// the name plus one, here 400 + 1 = 401. Keeping that offset lets a reader turn a value
        /// back into its name by subtracting one, for example 401 - 1 = 400 leads to this property.
        /// </summary>
        public static int BattleRewardTable_400 { get { return 401; } }
        /// <summary>
        /// Since these getters are not constant expressions, a value such as this 402 cannot be
        /// used as a case label in a switch or as an attribute argument. Such a site would need the
        /// literal itself, and would then not follow any later change made to this line.
        /// </summary>
        public static int BattleRewardTable_401 { get { return 402; } }
        public static int BattleRewardTable_402 { get { return 403; } }
        public static int BattleRewardTable_403 { get { return 404; } }
        public static int BattleRewardTable_404 { get { return 405; } }
        public static int BattleRewardTable_405 { get { return 406; } }
        public static int BattleRewardTable_406 { get { return 407; } }
        public static int BattleRewardTable_407 { get { return 408; } }
        public static int BattleRewardTable_408 { get { return 409; } }
        /// <summary>
        /// The first ten entries, suffixes 400 to 409, return 401 to 410. The last of them,
        /// BattleRewardTable_409, therefore returns 410, not 409, which is the offset most easily
        /// misread when scanning the name alone.
        /// </summary>
        public static int BattleRewardTable_409 { get { return 410; } }
        /// <summary>
        /// At this entry the suffix reaches 410 and the value 411. Entries run in ascending order
        /// of both suffix and value, one per line, so any break in the steady step of one stands
        /// out when reading down the list.
        /// </summary>
        public static int BattleRewardTable_410 { get { return 411; } }
        public static int BattleRewardTable_411 { get { return 412; } }
        public static int BattleRewardTable_412 { get { return 413; } }
        public static int BattleRewardTable_413 { get { return 414; } }
        public static int BattleRewardTable_414 { get { return 415; } }
        public static int BattleRewardTable_415 { get { return 416; } }
        public static int BattleRewardTable_416 { get { return 417; } }
        public static int BattleRewardTable_417 { get { return 418; } }
        public static int BattleRewardTable_418 { get { return 419; } }
        /// <summary>
        /// Suffix 419 maps to 420. Each getter body is only a return of a literal, with no
        /// branches, lookups or side effects, so calling it cannot throw and yields the same number
        /// for the life of the process.
        /// </summary>
        public static int BattleRewardTable_419 { get { return 420; } }
        public static int BattleRewardTable_420 { get { return 421; } }
        public static int BattleRewardTable_421 { get { return 422; } }
        public static int BattleRewardTable_422 { get { return 423; } }
        public static int BattleRewardTable_423 { get { return 424; } }
        public static int BattleRewardTable_424 { get { return 425; } }
        public static int BattleRewardTable_425 { get { return 426; } }
        public static int BattleRewardTable_426 { get { return 427; } }
        public static int BattleRewardTable_427 { get { return 428; } }
        public static int BattleRewardTable_428 { get { return 429; } }
        public static int BattleRewardTable_429 { get { return 430; } }
        /// <summary>
        /// Suffix 430 returns 431, which is entry 31 in this file. Apart from the steady step of
        /// one, nothing in the file relates a number to its neighbours.
        /// </summary>
        public static int BattleRewardTable_430 { get { return 431; } }
        public static int BattleRewardTable_431 { get { return 432; } }
        public static int BattleRewardTable_432 { get { return 433; } }
        public static int BattleRewardTable_433 { get { return 434; } }
        public static int BattleRewardTable_434 { get { return 435; } }
        public static int BattleRewardTable_435 { get { return 436; } }
        public static int BattleRewardTable_436 { get { return 437; } }
        public static int BattleRewardTable_437 { get { return 438; } }
        public static int BattleRewardTable_438 { get { return 439; } }
        public static int BattleRewardTable_439 { get { return 440; } }
        public static int BattleRewardTable_440 { get { return 441; } }
        public static int BattleRewardTable_441 { get { return 442; } }
        public static int BattleRewardTable_442 { get { return 443; } }
        public static int BattleRewardTable_443 { get { return 444; } }
        public static int BattleRewardTable_444 { get { return 445; } }
        public static int BattleRewardTable_445 { get { return 446; } }
        public static int BattleRewardTable_446 { get { return 447; } }
        public static int BattleRewardTable_447 { get { return 448; } }
        public static int BattleRewardTable_448 { get { return 449; } }
        public static int BattleRewardTable_449 { get { return 450; } }
        /// <summary>
        /// Midway through the first hundred: 450 + 1 = 451. Nothing in the class computes this
        /// offset; every value is written out as its own literal, so changing the rule would mean
        /// editing each line separately.
        /// </summary>
        public static int BattleRewardTable_450 { get { return 451; } }
        public static int BattleRewardTable_451 { get { return 452; } }
        public static int BattleRewardTable_452 { get { return 453; } }
        public static int BattleRewardTable_453 { get { return 454; } }
        public static int BattleRewardTable_454 { get { return 455; } }
        public static int BattleRewardTable_455 { get { return 456; } }
        public static int BattleRewardTable_456 { get { return 457; } }
        public static int BattleRewardTable_457 { get { return 458; } }
        public static int BattleRewardTable_458 { get { return 459; } }
        public static int BattleRewardTable_459 { get { return 460; } }
        /// <summary>
        /// 460 + 1 = 461. Each getter uses the long form get { return ...; }, which behaves the
        /// same as an expression-bodied =&gt; 461; either form leaves the property read-only.
        /// </summary>
        public static int BattleRewardTable_460 { get { return 461; } }
        public static int BattleRewardTable_461 { get { return 462; } }
        public static int BattleRewardTable_462 { get { return 463; } }
        public static int BattleRewardTable_463 { get { return 464; } }
        public static int BattleRewardTable_464 { get { return 465; } }
        public static int BattleRewardTable_465 { get { return 466; } }
        public static int BattleRewardTable_466 { get { return 467; } }
        public static int BattleRewardTable_467 { get { return 468; } }
        public static int BattleRewardTable_468 { get { return 469; } }
        public static int BattleRewardTable_469 { get { return 470; } }
        public static int BattleRewardTable_470 { get { return 471; } }
        public static int BattleRewardTable_471 { get { return 472; } }
        public static int BattleRewardTable_472 { get { return 473; } }
        public static int BattleRewardTable_473 { get { return 474; } }
        public static int BattleRewardTable_474 { get { return 475; } }
        public static int BattleRewardTable_475 { get { return 476; } }
        public static int BattleRewardTable_476 { get { return 477; } }
        public static int BattleRewardTable_477 { get { return 478; } }
        public static int BattleRewardTable_478 { get { return 479; } }
        public static int BattleRewardTable_479 { get { return 480; } }
        /// <summary>
        /// Suffix 480 yields 481. All returned values lie between 401 and 802, far inside the range
        /// of int, so adding or comparing a few of them cannot overflow; the sum of the two largest
        /// is only 1603.
        /// </summary>
        public static int BattleRewardTable_480 { get { return 481; } }
        public static int BattleRewardTable_481 { get { return 482; } }
        public static int BattleRewardTable_482 { get { return 483; } }
        public static int BattleRewardTable_483 { get { return 484; } }
        public static int BattleRewardTable_484 { get { return 485; } }
        public static int BattleRewardTable_485 { get { return 486; } }
        public static int BattleRewardTable_486 { get { return 487; } }
        public static int BattleRewardTable_487 { get { return 488; } }
        public static int BattleRewardTable_488 { get { return 489; } }
        public static int BattleRewardTable_489 { get { return 490; } }
        public static int BattleRewardTable_490 { get { return 491; } }
        public static int BattleRewardTable_491 { get { return 492; } }
        public static int BattleRewardTable_492 { get { return 493; } }
        public static int BattleRewardTable_493 { get { return 494; } }
        public static int BattleRewardTable_494 { get { return 495; } }
        public static int BattleRewardTable_495 { get { return 496; } }
        public static int BattleRewardTable_496 { get { return 497; } }
        public static int BattleRewardTable_497 { get { return 498; } }
        /// <summary>
        /// BattleRewardTable_498 returns 499, the last value still below 500.
        /// </summary>
        public static int BattleRewardTable_498 { get { return 499; } }
        /// <summary>
        /// Here the offset crosses a round number: suffix 499 plus one gives exactly 500, so the
        /// value 500 comes from this name, and a search for 500 by name alone would land one line
        /// too far, on BattleRewardTable_500.
        /// </summary>
        public static int BattleRewardTable_499 { get { return 500; } }
        /// <summary>
        /// BattleRewardTable_500 returns 501, not 500. Looking up a value by the number in a name
        /// is off by one in this direction in every entry, the name being the smaller.
        /// </summary>
        public static int BattleRewardTable_500 { get { return 501; } }
        public static int BattleRewardTable_501 { get { return 502; } }
        public static int BattleRewardTable_502 { get { return 503; } }
        public static int BattleRewardTable_503 { get { return 504; } }
        public static int BattleRewardTable_504 { get { return 505; } }
        public static int BattleRewardTable_505 { get { return 506; } }
        public static int BattleRewardTable_506 { get { return 507; } }
        public static int BattleRewardTable_507 { get { return 508; } }
        public static int BattleRewardTable_508 { get { return 509; } }
        public static int BattleRewardTable_509 { get { return 510; } }
        public static int BattleRewardTable_510 { get { return 511; } }
        public static int BattleRewardTable_511 { get { return 512; } }
        public static int BattleRewardTable_512 { get { return 513; } }
        public static int BattleRewardTable_513 { get { return 514; } }
        public static int BattleRewardTable_514 { get { return 515; } }
        public static int BattleRewardTable_515 { get { return 516; } }
        public static int BattleRewardTable_516 { get { return 517; } }
        public static int BattleRewardTable_517 { get { return 518; } }
        public static int BattleRewardTable_518 { get { return 519; } }
        public static int BattleRewardTable_519 { get { return 520; } }
        /// <summary>
        /// Suffix 520 gives 521. Because the getters are static, a caller reads
        /// eBattleRewardTable.BattleRewardTable_520 without an object, and because the class is
        /// sealed, no subclass can hide these names with its own values.
        /// </summary>
        public static int BattleRewardTable_520 { get { return 521; } }
        public static int BattleRewardTable_521 { get { return 522; } }
        public static int BattleRewardTable_522 { get { return 523; } }
        public static int BattleRewardTable_523 { get { return 524; } }
        public static int BattleRewardTable_524 { get { return 525; } }
        public static int BattleRewardTable_525 { get { return 526; } }
        public static int BattleRewardTable_526 { get { return 527; } }
        public static int BattleRewardTable_527 { get { return 528; } }
        public static int BattleRewardTable_528 { get { return 529; } }
        public static int BattleRewardTable_529 { get { return 530; } }
        public static int BattleRewardTable_530 { get { return 531; } }
        public static int BattleRewardTable_531 { get { return 532; } }
        public static int BattleRewardTable_532 { get { return 533; } }
        public static int BattleRewardTable_533 { get { return 534; } }
        public static int BattleRewardTable_534 { get { return 535; } }
        public static int BattleRewardTable_535 { get { return 536; } }
        public static int BattleRewardTable_536 { get { return 537; } }
        public static int BattleRewardTable_537 { get { return 538; } }
        public static int BattleRewardTable_538 { get { return 539; } }
        public static int BattleRewardTable_539 { get { return 540; } }
        /// <summary>
        /// Suffix 540 yields 541. A property cannot be passed by ref or out, so a caller that needs
        /// a variable it can modify must first copy the value into one.
        /// </summary>
        public static int BattleRewardTable_540 { get { return 541; } }
        public static int BattleRewardTable_541 { get { return 542; } }
        public static int BattleRewardTable_542 { get { return 543; } }
        public static int BattleRewardTable_543 { get { return 544; } }
        public static int BattleRewardTable_544 { get { return 545; } }
        public static int BattleRewardTable_545 { get { return 546; } }
        public static int BattleRewardTable_546 { get { return 547; } }
        public static int BattleRewardTable_547 { get { return 548; } }
        public static int BattleRewardTable_548 { get { return 549; } }
        public static int BattleRewardTable_549 { get { return 550; } }
        /// <summary>
        /// Suffix 550 yields 551. Names differ only in their digits, so no two entries in this
        /// declaration share a name; a second declaration of the same name in another part of this
        /// partial class would be a compile error.
        /// </summary>
        public static int BattleRewardTable_550 { get { return 551; } }
        public static int BattleRewardTable_551 { get { return 552; } }
        public static int BattleRewardTable_552 { get { return 553; } }
        public static int BattleRewardTable_553 { get { return 554; } }
        public static int BattleRewardTable_554 { get { return 555; } }
        public static int BattleRewardTable_555 { get { return 556; } }
        public static int BattleRewardTable_556 { get { return 557; } }
        public static int BattleRewardTable_557 { get { return 558; } }
        public static int BattleRewardTable_558 { get { return 559; } }
        public static int BattleRewardTable_559 { get { return 560; } }
        public static int BattleRewardTable_560 { get { return 561; } }
        public static int BattleRewardTable_561 { get { return 562; } }
        public static int BattleRewardTable_562 { get { return 563; } }
        public static int BattleRewardTable_563 { get { return 564; } }
        public static int BattleRewardTable_564 { get { return 565; } }
        public static int BattleRewardTable_565 { get { return 566; } }
        public static int BattleRewardTable_566 { get { return 567; } }
        public static int BattleRewardTable_567 { get { return 568; } }
        public static int BattleRewardTable_568 { get { return 569; } }
        public static int BattleRewardTable_569 { get { return 570; } }
        public static int BattleRewardTable_570 { get { return 571; } }
        public static int BattleRewardTable_571 { get { return 572; } }
        public static int BattleRewardTable_572 { get { return 573; } }
        public static int BattleRewardTable_573 { get { return 574; } }
        public static int BattleRewardTable_574 { get { return 575; } }
        public static int BattleRewardTable_575 { get { return 576; } }
        public static int BattleRewardTable_576 { get { return 577; } }
        public static int BattleRewardTable_577 { get { return 578; } }
        public static int BattleRewardTable_578 { get { return 579; } }
        public static int BattleRewardTable_579 { get { return 580; } }
        /// <summary>
        /// 580 + 1 = 581. Because the suffixes run from 400 to 801 without gaps, the values run
        /// from 401 to 802 without gaps, so each int in that range is returned by exactly one
        /// property.
        /// </summary>
        public static int BattleRewardTable_580 { get { return 581; } }
        public static int BattleRewardTable_581 { get { return 582; } }
        public static int BattleRewardTable_582 { get { return 583; } }
        public static int BattleRewardTable_583 { get { return 584; } }
        public static int BattleRewardTable_584 { get { return 585; } }
        public static int BattleRewardTable_585 { get { return 586; } }
        public static int BattleRewardTable_586 { get { return 587; } }
        public static int BattleRewardTable_587 { get { return 588; } }
        public static int BattleRewardTable_588 { get { return 589; } }
        public static int BattleRewardTable_589 { get { return 590; } }
        public static int BattleRewardTable_590 { get { return 591; } }
        public static int BattleRewardTable_591 { get { return 592; } }
        public static int BattleRewardTable_592 { get { return 593; } }
        public static int BattleRewardTable_593 { get { return 594; } }
        public static int BattleRewardTable_594 { get { return 595; } }
        public static int BattleRewardTable_595 { get { return 596; } }
        public static int BattleRewardTable_596 { get { return 597; } }
        public static int BattleRewardTable_597 { get { return 598; } }
        /// <summary>
        /// BattleRewardTable_598 returns 599.
        /// </summary>
        public static int BattleRewardTable_598 { get { return 599; } }
        /// <summary>
        /// Another round-number crossing: suffix 599 gives 600, so the value 600 comes from this
        /// name, not from BattleRewardTable_600 on the next line.
        /// </summary>
        public static int BattleRewardTable_599 { get { return 600; } }
        /// <summary>
        /// BattleRewardTable_600 returns 601. Counting from the top, this is entry 201 of 402, so
        /// the values 401 to 601 make up exactly the first half of the entries and 602 to 802 the
        /// second half.
        /// </summary>
        public static int BattleRewardTable_600 { get { return 601; } }
        public static int BattleRewardTable_601 { get { return 602; } }
        public static int BattleRewardTable_602 { get { return 603; } }
        public static int BattleRewardTable_603 { get { return 604; } }
        public static int BattleRewardTable_604 { get { return 605; } }
        public static int BattleRewardTable_605 { get { return 606; } }
        public static int BattleRewardTable_606 { get { return 607; } }
        public static int BattleRewardTable_607 { get { return 608; } }
        public static int BattleRewardTable_608 { get { return 609; } }
        public static int BattleRewardTable_609 { get { return 610; } }
        public static int BattleRewardTable_610 { get { return 611; } }
        public static int BattleRewardTable_611 { get { return 612; } }
        public static int BattleRewardTable_612 { get { return 613; } }
        public static int BattleRewardTable_613 { get { return 614; } }
        public static int BattleRewardTable_614 { get { return 615; } }
        public static int BattleRewardTable_615 { get { return 616; } }
        public static int BattleRewardTable_616 { get { return 617; } }
        public static int BattleRewardTable_617 { get { return 618; } }
        public static int BattleRewardTable_618 { get { return 619; } }
        public static int BattleRewardTable_619 { get { return 620; } }
        /// <summary>
        /// 620 + 1 = 621, entry 221 in this file.
        /// </summary>
        public static int BattleRewardTable_620 { get { return 621; } }
        public static int BattleRewardTable_621 { get { return 622; } }
        public static int BattleRewardTable_622 { get { return 623; } }
        public static int BattleRewardTable_623 { get { return 624; } }
        public static int BattleRewardTable_624 { get { return 625; } }
        public static int BattleRewardTable_625 { get { return 626; } }
        public static int BattleRewardTable_626 { get { return 627; } }
        public static int BattleRewardTable_627 { get { return 628; } }
        public static int BattleRewardTable_628 { get { return 629; } }
        public static int BattleRewardTable_629 { get { return 630; } }
        public static int BattleRewardTable_630 { get { return 631; } }
        public static int BattleRewardTable_631 { get { return 632; } }
        public static int BattleRewardTable_632 { get { return 633; } }
        public static int BattleRewardTable_633 { get { return 634; } }
        public static int BattleRewardTable_634 { get { return 635; } }
        public static int BattleRewardTable_635 { get { return 636; } }
        public static int BattleRewardTable_636 { get { return 637; } }
        public static int BattleRewardTable_637 { get { return 638; } }
        public static int BattleRewardTable_638 { get { return 639; } }
        public static int BattleRewardTable_639 { get { return 640; } }
        /// <summary>
        /// Suffix 640 yields 641. The position of any entry follows from its suffix as position =
        /// suffix - 399, so this is entry 241, and value = position + 400 = 641.
        /// </summary>
        public static int BattleRewardTable_640 { get { return 641; } }
        public static int BattleRewardTable_641 { get { return 642; } }
        public static int BattleRewardTable_642 { get { return 643; } }
        public static int BattleRewardTable_643 { get { return 644; } }
        public static int BattleRewardTable_644 { get { return 645; } }
        public static int BattleRewardTable_645 { get { return 646; } }
        public static int BattleRewardTable_646 { get { return 647; } }
        public static int BattleRewardTable_647 { get { return 648; } }
        public static int BattleRewardTable_648 { get { return 649; } }
        public static int BattleRewardTable_649 { get { return 650; } }
        public static int BattleRewardTable_650 { get { return 651; } }
        public static int BattleRewardTable_651 { get { return 652; } }
        public static int BattleRewardTable_652 { get { return 653; } }
        public static int BattleRewardTable_653 { get { return 654; } }
        public static int BattleRewardTable_654 { get { return 655; } }
        public static int BattleRewardTable_655 { get { return 656; } }
        public static int BattleRewardTable_656 { get { return 657; } }
        public static int BattleRewardTable_657 { get { return 658; } }
        public static int BattleRewardTable_658 { get { return 659; } }
        public static int BattleRewardTable_659 { get { return 660; } }
        /// <summary>
        /// Suffix 660 gives 661. Being public, each name is part of the type's surface: renaming
        /// one breaks every caller that uses it, while changing only the returned literal keeps
        /// those callers compiling.
        /// </summary>
        public static int BattleRewardTable_660 { get { return 661; } }
        public static int BattleRewardTable_661 { get { return 662; } }
        public static int BattleRewardTable_662 { get { return 663; } }
        public static int BattleRewardTable_663 { get { return 664; } }
        public static int BattleRewardTable_664 { get { return 665; } }
        public static int BattleRewardTable_665 { get { return 666; } }
        public static int BattleRewardTable_666 { get { return 667; } }
        public static int BattleRewardTable_667 { get { return 668; } }
        public static int BattleRewardTable_668 { get { return 669; } }
        public static int BattleRewardTable_669 { get { return 670; } }
        public static int BattleRewardTable_670 { get { return 671; } }
        public static int BattleRewardTable_671 { get { return 672; } }
        public static int BattleRewardTable_672 { get { return 673; } }
        public static int BattleRewardTable_673 { get { return 674; } }
        public static int BattleRewardTable_674 { get { return 675; } }
        public static int BattleRewardTable_675 { get { return 676; } }
        public static int BattleRewardTable_676 { get { return 677; } }
        public static int BattleRewardTable_677 { get { return 678; } }
        public static int BattleRewardTable_678 { get { return 679; } }
        public static int BattleRewardTable_679 { get { return 680; } }
        /// <summary>
        /// 680 + 1 = 681. Since these values never change during a run, a caller may keep one in a
        /// local or a field without it ever going stale.
        /// </summary>
        public static int BattleRewardTable_680 { get { return 681; } }
        public static int BattleRewardTable_681 { get { return 682; } }
        public static int BattleRewardTable_682 { get { return 683; } }
        public static int BattleRewardTable_683 { get { return 684; } }
        public static int BattleRewardTable_684 { get { return 685; } }
        public static int BattleRewardTable_685 { get { return 686; } }
        public static int BattleRewardTable_686 { get { return 687; } }
        public static int BattleRewardTable_687 { get { return 688; } }
        public static int BattleRewardTable_688 { get { return 689; } }
        public static int BattleRewardTable_689 { get { return 690; } }
        public static int BattleRewardTable_690 { get { return 691; } }
        public static int BattleRewardTable_691 { get { return 692; } }
        public static int BattleRewardTable_692 { get { return 693; } }
        public static int BattleRewardTable_693 { get { return 694; } }
        public static int BattleRewardTable_694 { get { return 695; } }
        public static int BattleRewardTable_695 { get { return 696; } }
        public static int BattleRewardTable_696 { get { return 697; } }
        public static int BattleRewardTable_697 { get { return 698; } }
        /// <summary>
        /// BattleRewardTable_698 returns 699.
        /// </summary>
        public static int BattleRewardTable_698 { get { return 699; } }
        /// <summary>
        /// At suffix 699 the value reaches 700, the third round-number crossing in this file after
        /// 500 and 600; the crossing at 800 comes near the end.
        /// </summary>
        public static int BattleRewardTable_699 { get { return 700; } }
        /// <summary>
        /// BattleRewardTable_700 returns 701, keeping the same one-up offset past the boundary.
        /// </summary>
        public static int BattleRewardTable_700 { get { return 701; } }
        public static int BattleRewardTable_701 { get { return 702; } }
        public static int BattleRewardTable_702 { get { return 703; } }
        public static int BattleRewardTable_703 { get { return 704; } }
        public static int BattleRewardTable_704 { get { return 705; } }
        public static int BattleRewardTable_705 { get { return 706; } }
        public static int BattleRewardTable_706 { get { return 707; } }
        public static int BattleRewardTable_707 { get { return 708; } }
        public static int BattleRewardTable_708 { get { return 709; } }
        public static int BattleRewardTable_709 { get { return 710; } }
        public static int BattleRewardTable_710 { get { return 711; } }
        public static int BattleRewardTable_711 { get { return 712; } }
        public static int BattleRewardTable_712 { get { return 713; } }
        public static int BattleRewardTable_713 { get { return 714; } }
        public static int BattleRewardTable_714 { get { return 715; } }
        public static int BattleRewardTable_715 { get { return 716; } }
        public static int BattleRewardTable_716 { get { return 717; } }
        public static int BattleRewardTable_717 { get { return 718; } }
        public static int BattleRewardTable_718 { get { return 719; } }
        public static int BattleRewardTable_719 { get { return 720; } }
        public static int BattleRewardTable_720 { get { return 721; } }
        public static int BattleRewardTable_721 { get { return 722; } }
        public static int BattleRewardTable_722 { get { return 723; } }
        public static int BattleRewardTable_723 { get { return 724; } }
        public static int BattleRewardTable_724 { get { return 725; } }
        public static int BattleRewardTable_725 { get { return 726; } }
        public static int BattleRewardTable_726 { get { return 727; } }
        public static int BattleRewardTable_727 { get { return 728; } }
        public static int BattleRewardTable_728 { get { return 729; } }
        public static int BattleRewardTable_729 { get { return 730; } }
        /// <summary>
        /// 730 + 1 = 731. Reflection over eBattleRewardTable finds each of these as a public static
        /// property with a getter and no setter.
        /// </summary>
        public static int BattleRewardTable_730 { get { return 731; } }
        public static int BattleRewardTable_731 { get { return 732; } }
        public static int BattleRewardTable_732 { get { return 733; } }
        public static int BattleRewardTable_733 { get { return 734; } }
        public static int BattleRewardTable_734 { get { return 735; } }
        public static int BattleRewardTable_735 { get { return 736; } }
        public static int BattleRewardTable_736 { get { return 737; } }
        public static int BattleRewardTable_737 { get { return 738; } }
        public static int BattleRewardTable_738 { get { return 739; } }
        public static int BattleRewardTable_739 { get { return 740; } }
        public static int BattleRewardTable_740 { get { return 741; } }
        public static int BattleRewardTable_741 { get { return 742; } }
        public static int BattleRewardTable_742 { get { return 743; } }
        public static int BattleRewardTable_743 { get { return 744; } }
        public static int BattleRewardTable_744 { get { return 745; } }
        public static int BattleRewardTable_745 { get { return 746; } }
        public static int BattleRewardTable_746 { get { return 747; } }
        public static int BattleRewardTable_747 { get { return 748; } }
        public static int BattleRewardTable_748 { get { return 749; } }
        public static int BattleRewardTable_749 { get { return 750; } }
        /// <summary>
        /// Suffix 750 gives 751. With position = suffix - 399, this is entry 351, leaving 51
        /// entries to the end of the file.
        /// </summary>
        public static int BattleRewardTable_750 { get { return 751; } }
        public static int BattleRewardTable_751 { get { return 752; } }
        public static int BattleRewardTable_752 { get { return 753; } }
        public static int BattleRewardTable_753 { get { return 754; } }
        public static int BattleRewardTable_754 { get { return 755; } }
        public static int BattleRewardTable_755 { get { return 756; } }
        public static int BattleRewardTable_756 { get { return 757; } }
        public static int BattleRewardTable_757 { get { return 758; } }
        public static int BattleRewardTable_758 { get { return 759; } }
        public static int BattleRewardTable_759 { get { return 760; } }
        public static int BattleRewardTable_760 { get { return 761; } }
        public static int BattleRewardTable_761 { get { return 762; } }
        public static int BattleRewardTable_762 { get { return 763; } }
        public static int BattleRewardTable_763 { get { return 764; } }
        public static int BattleRewardTable_764 { get { return 765; } }
        public static int BattleRewardTable_765 { get { return 766; } }
        public static int BattleRewardTable_766 { get { return 767; } }
        public static int BattleRewardTable_767 { get { return 768; } }
        public static int BattleRewardTable_768 { get { return 769; } }
        public static int BattleRewardTable_769 { get { return 770; } }
        /// <summary>
        /// Suffix 770 gives 771, with 31 entries remaining after this one.
        /// </summary>
        public static int BattleRewardTable_770 { get { return 771; } }
        public static int BattleRewardTable_771 { get { return 772; } }
        public static int BattleRewardTable_772 { get { return 773; } }
        public static int BattleRewardTable_773 { get { return 774; } }
        public static int BattleRewardTable_774 { get { return 775; } }
        public static int BattleRewardTable_775 { get { return 776; } }
        public static int BattleRewardTable_776 { get { return 777; } }
        public static int BattleRewardTable_777 { get { return 778; } }
        public static int BattleRewardTable_778 { get { return 779; } }
        public static int BattleRewardTable_779 { get { return 780; } }
        /// <summary>
        /// 780 + 1 = 781. Because the getter has no setter and no backing field, no code at run
        /// time can change what it returns; the literal on this line is the only source of the
        /// value.
        /// </summary>
        public static int BattleRewardTable_780 { get { return 781; } }
        public static int BattleRewardTable_781 { get { return 782; } }
        public static int BattleRewardTable_782 { get { return 783; } }
        public static int BattleRewardTable_783 { get { return 784; } }
        public static int BattleRewardTable_784 { get { return 785; } }
        public static int BattleRewardTable_785 { get { return 786; } }
        public static int BattleRewardTable_786 { get { return 787; } }
        public static int BattleRewardTable_787 { get { return 788; } }
        public static int BattleRewardTable_788 { get { return 789; } }
        public static int BattleRewardTable_789 { get { return 790; } }
        public static int BattleRewardTable_790 { get { return 791; } }
        public static int BattleRewardTable_791 { get { return 792; } }
        public static int BattleRewardTable_792 { get { return 793; } }
        public static int BattleRewardTable_793 { get { return 794; } }
        public static int BattleRewardTable_794 { get { return 795; } }
        public static int BattleRewardTable_795 { get { return 796; } }
        public static int BattleRewardTable_796 { get { return 797; } }
        public static int BattleRewardTable_797 { get { return 798; } }
        /// <summary>
        /// BattleRewardTable_798 returns 799.
        /// </summary>
        public static int BattleRewardTable_798 { get { return 799; } }
        /// <summary>
        /// The last round-number crossing: suffix 799 yields exactly 800.
        /// </summary>
        public static int BattleRewardTable_799 { get { return 800; } }
        /// <summary>
        /// BattleRewardTable_800 returns 801, the second-largest value in the file.
        /// </summary>
        public static int BattleRewardTable_800 { get { return 801; } }
        /// <summary>
        /// The final entry: suffix 801 plus one gives 802, the highest value returned here, just as
        /// BattleRewardTable_400 at the top gives the lowest, 401. Together they bound the 402
        /// consecutive values this declaration supplies.
        /// </summary>
        public static int BattleRewardTable_801 { get { return 802; } }
    }
}
