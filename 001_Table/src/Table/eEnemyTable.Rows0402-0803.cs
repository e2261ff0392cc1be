/*
 * Supplies 402 read-only static integer properties on eEnemyTable, each of which returns a fixed
 * literal and does nothing else. The names run from ENEMYTABLE401 to ENEMYTABLE802 and the values
 * run from 402 to 803, so every value is the name's numeric suffix plus one. No member reads or
 * writes shared state. The properties can therefore be read in any order, any number of times,
 * from any thread, and they always give the same result. They are properties rather than const
 * fields, so each value is fetched by calling the getter at run time instead of being copied into
 * calling code when that code is compiled.
 */
using Table;

namespace Table
{
    public sealed partial class eEnemyTable
    {
        /// <summary>
        /// This is the first entry of the block: the suffix 401 plus one gives 402, the lowest
        /// value returned here. To find the name for a known value, subtract one, so the value 402
        /// leads back to ENEMYTABLE401, not to ENEMYTABLE402. There is no setter, so an assignment
        /// such as eEnemyTable.ENEMYTABLE401 = 5 does not compile, and a value can be changed only
        /// by editing its literal. The property is static, so it is read through the type name and
        /// needs no instance.
        /// </summary>
        public static int ENEMYTABLE401 { get { return 402; } }
        public static int ENEMYTABLE402 { get { return 403; } }
        public static int ENEMYTABLE403 { get { return 404; } }
        public static int ENEMYTABLE404 { get { return 405; } }
        public static int ENEMYTABLE405 { get { return 406; } }
        public static int ENEMYTABLE406 { get { return 407; } }
        public static int ENEMYTABLE407 { get { return 408; } }
        public static int ENEMYTABLE408 { get { return 409; } }
        public static int ENEMYTABLE409 { get { return 410; } }
        public static int ENEMYTABLE410 { get { return 411; } }
        public static int ENEMYTABLE411 { get { return 412; } }
        public static int ENEMYTABLE412 { get { return 413; } }
        /// <summary>
        /// A getter is not a compile-time constant. These values therefore cannot be used as switch
        /// case labels, attribute arguments, default parameter values or const initializers, and
        /// code that branches on them needs if/else comparisons or a switch with when guards. For
        /// example, the compiler rejects case eEnemyTable.ENEMYTABLE413: even though this getter
        /// always returns 414.
        /// </summary>
        public static int ENEMYTABLE413 { get { return 414; } }
        public static int ENEMYTABLE414 { get { return 415; } }
        public static int ENEMYTABLE415 { get { return 416; } }
        public static int ENEMYTABLE416 { get { return 417; } }
        public static int ENEMYTABLE417 { get { return 418; } }
        public static int ENEMYTABLE418 { get { return 419; } }
        public static int ENEMYTABLE419 { get { return 420; } }
        public static int ENEMYTABLE420 { get { return 421; } }
        public static int ENEMYTABLE421 { get { return 422; } }
        public static int ENEMYTABLE422 { get { return 423; } }
        public static int ENEMYTABLE423 { get { return 424; } }
        public static int ENEMYTABLE424 { get { return 425; } }
        public static int ENEMYTABLE425 { get { return 426; } }
        public static int ENEMYTABLE426 { get { return 427; } }
        public static int ENEMYTABLE427 { get { return 428; } }
        /// <summary>
        /// The offset of one is the same on every line, so the difference between two values equals
        /// the difference between their suffixes. For example, ENEMYTABLE428 minus ENEMYTABLE418 is
        /// 429 minus 419, which is 10. This uniform step is what allows a value to be turned back
        /// into a name by subtracting one.
        /// </summary>
        public static int ENEMYTABLE428 { get { return 429; } }
        public static int ENEMYTABLE429 { get { return 430; } }
        public static int ENEMYTABLE430 { get { return 431; } }
        public static int ENEMYTABLE431 { get { return 432; } }
        public static int ENEMYTABLE432 { get { return 433; } }
        public static int ENEMYTABLE433 { get { return 434; } }
        public static int ENEMYTABLE434 { get { return 435; } }
        public static int ENEMYTABLE435 { get { return 436; } }
        public static int ENEMYTABLE436 { get { return 437; } }
        public static int ENEMYTABLE437 { get { return 438; } }
        public static int ENEMYTABLE438 { get { return 439; } }
        public static int ENEMYTABLE439 { get { return 440; } }
        public static int ENEMYTABLE440 { get { return 441; } }
        public static int ENEMYTABLE441 { get { return 442; } }
        public static int ENEMYTABLE442 { get { return 443; } }
        public static int ENEMYTABLE443 { get { return 444; } }
        public static int ENEMYTABLE444 { get { return 445; } }
        public static int ENEMYTABLE445 { get { return 446; } }
        public static int ENEMYTABLE446 { get { return 447; } }
        public static int ENEMYTABLE447 { get { return 448; } }
        public static int ENEMYTABLE448 { get { return 449; } }
        /// <summary>
        /// Values rise by exactly one from each line to the next, so a property's position in the
        /// block also fixes its value. The nth entry, counting from one at ENEMYTABLE401, returns
        /// 401 plus n. ENEMYTABLE449 is the 49th entry and returns 450. Inserting a line in the
        /// middle without renumbering the lines after it would break that match between position
        /// and value.
        /// </summary>
        public static int ENEMYTABLE449 { get { return 450; } }
        public static int ENEMYTABLE450 { get { return 451; } }
        public static int ENEMYTABLE451 { get { return 452; } }
        public static int ENEMYTABLE452 { get { return 453; } }
        public static int ENEMYTABLE453 { get { return 454; } }
        public static int ENEMYTABLE454 { get { return 455; } }
        public static int ENEMYTABLE455 { get { return 456; } }
        public static int ENEMYTABLE456 { get { return 457; } }
        public static int ENEMYTABLE457 { get { return 458; } }
        public static int ENEMYTABLE458 { get { return 459; } }
        public static int ENEMYTABLE459 { get { return 460; } }
        public static int ENEMYTABLE460 { get { return 461; } }
        public static int ENEMYTABLE461 { get { return 462; } }
        public static int ENEMYTABLE462 { get { return 463; } }
        public static int ENEMYTABLE463 { get { return 464; } }
        public static int ENEMYTABLE464 { get { return 465; } }
        public static int ENEMYTABLE465 { get { return 466; } }
        public static int ENEMYTABLE466 { get { return 467; } }
        public static int ENEMYTABLE467 { get { return 468; } }
        public static int ENEMYTABLE468 { get { return 469; } }
        public static int ENEMYTABLE469 { get { return 470; } }
        public static int ENEMYTABLE470 { get { return 471; } }
        public static int ENEMYTABLE471 { get { return 472; } }
        public static int ENEMYTABLE472 { get { return 473; } }
        public static int ENEMYTABLE473 { get { return 474; } }
        /// <summary>
        /// Within this block no two properties return the same number, so a returned value
        /// identifies exactly one name. If a literal were edited to repeat a neighbour's value, for
        /// instance making ENEMYTABLE474 return 476, then two names would map to 476 and the
        /// subtract-one rule would no longer hold.
        /// </summary>
        public static int ENEMYTABLE474 { get { return 475; } }
        public static int ENEMYTABLE475 { get { return 476; } }
        public static int ENEMYTABLE476 { get { return 477; } }
        public static int ENEMYTABLE477 { get { return 478; } }
        public static int ENEMYTABLE478 { get { return 479; } }
        public static int ENEMYTABLE479 { get { return 480; } }
        public static int ENEMYTABLE480 { get { return 481; } }
        public static int ENEMYTABLE481 { get { return 482; } }
        public static int ENEMYTABLE482 { get { return 483; } }
        public static int ENEMYTABLE483 { get { return 484; } }
        public static int ENEMYTABLE484 { get { return 485; } }
        public static int ENEMYTABLE485 { get { return 486; } }
        public static int ENEMYTABLE486 { get { return 487; } }
        public static int ENEMYTABLE487 { get { return 488; } }
        public static int ENEMYTABLE488 { get { return 489; } }
        public static int ENEMYTABLE489 { get { return 490; } }
        public static int ENEMYTABLE490 { get { return 491; } }
        public static int ENEMYTABLE491 { get { return 492; } }
        public static int ENEMYTABLE492 { get { return 493; } }
        public static int ENEMYTABLE493 { get { return 494; } }
        public static int ENEMYTABLE494 { get { return 495; } }
        public static int ENEMYTABLE495 { get { return 496; } }
        public static int ENEMYTABLE496 { get { return 497; } }
        public static int ENEMYTABLE497 { get { return 498; } }
        public static int ENEMYTABLE498 { get { return 499; } }
        /// <summary>
        /// ENEMYTABLE499 is the property that returns 500. Searching by name for a round value
        /// leads to the wrong line, because the property whose name ends in 500 is on the next line
        /// and returns 501.
        /// </summary>
        public static int ENEMYTABLE499 { get { return 500; } }
        /// <summary>
        /// The suffix 500 plus one gives 501. The value 500 belongs to ENEMYTABLE499, on the line
        /// above.
        /// </summary>
        public static int ENEMYTABLE500 { get { return 501; } }
        public static int ENEMYTABLE501 { get { return 502; } }
        public static int ENEMYTABLE502 { get { return 503; } }
        public static int ENEMYTABLE503 { get { return 504; } }
        public static int ENEMYTABLE504 { get { return 505; } }
        public static int ENEMYTABLE505 { get { return 506; } }
        public static int ENEMYTABLE506 { get { return 507; } }
        public static int ENEMYTABLE507 { get { return 508; } }
        public static int ENEMYTABLE508 { get { return 509; } }
        public static int ENEMYTABLE509 { get { return 510; } }
        public static int ENEMYTABLE510 { get { return 511; } }
        public static int ENEMYTABLE511 { get { return 512; } }
        public static int ENEMYTABLE512 { get { return 513; } }
        public static int ENEMYTABLE513 { get { return 514; } }
        public static int ENEMYTABLE514 { get { return 515; } }
        public static int ENEMYTABLE515 { get { return 516; } }
        public static int ENEMYTABLE516 { get { return 517; } }
        public static int ENEMYTABLE517 { get { return 518; } }
        public static int ENEMYTABLE518 { get { return 519; } }
        public static int ENEMYTABLE519 { get { return 520; } }
        public static int ENEMYTABLE520 { get { return 521; } }
        public static int ENEMYTABLE521 { get { return 522; } }
        public static int ENEMYTABLE522 { get { return 523; } }
        public static int ENEMYTABLE523 { get { return 524; } }
        /// <summary>
        /// The getter is a single expression with no branches, so nothing here can throw or vary
        /// with input, and there is no null, empty or out-of-range case to handle. The result is an
        /// int, and the largest value in the block, 803, is far below Int32.MaxValue, so no value
        /// here can overflow.
        /// </summary>
        public static int ENEMYTABLE524 { get { return 525; } }
        public static int ENEMYTABLE525 { get { return 526; } }
        public static int ENEMYTABLE526 { get { return 527; } }
        public static int ENEMYTABLE527 { get { return 528; } }
        public static int ENEMYTABLE528 { get { return 529; } }
        public static int ENEMYTABLE529 { get { return 530; } }
        public static int ENEMYTABLE530 { get { return 531; } }
        public static int ENEMYTABLE531 { get { return 532; } }
        public static int ENEMYTABLE532 { get { return 533; } }
        public static int ENEMYTABLE533 { get { return 534; } }
        public static int ENEMYTABLE534 { get { return 535; } }
        public static int ENEMYTABLE535 { get { return 536; } }
        public static int ENEMYTABLE536 { get { return 537; } }
        public static int ENEMYTABLE537 { get { return 538; } }
        public static int ENEMYTABLE538 { get { return 539; } }
        public static int ENEMYTABLE539 { get { return 540; } }
        public static int ENEMYTABLE540 { get { return 541; } }
        public static int ENEMYTABLE541 { get { return 542; } }
        public static int ENEMYTABLE542 { get { return 543; } }
        public static int ENEMYTABLE543 { get { return 544; } }
        public static int ENEMYTABLE544 { get { return 545; } }
        public static int ENEMYTABLE545 { get { return 546; } }
        public static int ENEMYTABLE546 { get { return 547; } }
        public static int ENEMYTABLE547 { get { return 548; } }
        public static int ENEMYTABLE548 { get { return 549; } }
        /// <summary>
        /// The literal is the only thing the getter holds, and it is not computed from the name.
        /// Renaming ENEMYTABLE549 on its own would still return 550, and editing the 550 on its own
        /// would keep the old name. Name and literal must be changed together by hand to keep the
        /// plus-one rule.
        /// </summary>
        public static int ENEMYTABLE549 { get { return 550; } }
        public static int ENEMYTABLE550 { get { return 551; } }
        public static int ENEMYTABLE551 { get { return 552; } }
        public static int ENEMYTABLE552 { get { return 553; } }
        public static int ENEMYTABLE553 { get { return 554; } }
        public static int ENEMYTABLE554 { get { return 555; } }
        public static int ENEMYTABLE555 { get { return 556; } }
        public static int ENEMYTABLE556 { get { return 557; } }
        public static int ENEMYTABLE557 { get { return 558; } }
        public static int ENEMYTABLE558 { get { return 559; } }
        public static int ENEMYTABLE559 { get { return 560; } }
        public static int ENEMYTABLE560 { get { return 561; } }
        public static int ENEMYTABLE561 { get { return 562; } }
        public static int ENEMYTABLE562 { get { return 563; } }
        public static int ENEMYTABLE563 { get { return 564; } }
        public static int ENEMYTABLE564 { get { return 565; } }
        public static int ENEMYTABLE565 { get { return 566; } }
        public static int ENEMYTABLE566 { get { return 567; } }
        public static int ENEMYTABLE567 { get { return 568; } }
        public static int ENEMYTABLE568 { get { return 569; } }
        public static int ENEMYTABLE569 { get { return 570; } }
        public static int ENEMYTABLE570 { get { return 571; } }
        public static int ENEMYTABLE571 { get { return 572; } }
        public static int ENEMYTABLE572 { get { return 573; } }
        public static int ENEMYTABLE573 { get { return 574; } }
        /// <summary>
        /// eEnemyTable is sealed, so no class can derive from it, and static members cannot be
        /// overridden in any case. A value here can be replaced only by editing this line; for
        /// example, ENEMYTABLE574 returns 575 wherever it is read.
        /// </summary>
        public static int ENEMYTABLE574 { get { return 575; } }
        public static int ENEMYTABLE575 { get { return 576; } }
        public static int ENEMYTABLE576 { get { return 577; } }
        public static int ENEMYTABLE577 { get { return 578; } }
        public static int ENEMYTABLE578 { get { return 579; } }
        public static int ENEMYTABLE579 { get { return 580; } }
        public static int ENEMYTABLE580 { get { return 581; } }
        public static int ENEMYTABLE581 { get { return 582; } }
        public static int ENEMYTABLE582 { get { return 583; } }
        public static int ENEMYTABLE583 { get { return 584; } }
        public static int ENEMYTABLE584 { get { return 585; } }
        public static int ENEMYTABLE585 { get { return 586; } }
        public static int ENEMYTABLE586 { get { return 587; } }
        public static int ENEMYTABLE587 { get { return 588; } }
        public static int ENEMYTABLE588 { get { return 589; } }
        public static int ENEMYTABLE589 { get { return 590; } }
        public static int ENEMYTABLE590 { get { return 591; } }
        public static int ENEMYTABLE591 { get { return 592; } }
        public static int ENEMYTABLE592 { get { return 593; } }
        public static int ENEMYTABLE593 { get { return 594; } }
        public static int ENEMYTABLE594 { get { return 595; } }
        public static int ENEMYTABLE595 { get { return 596; } }
        public static int ENEMYTABLE596 { get { return 597; } }
        public static int ENEMYTABLE597 { get { return 598; } }
        public static int ENEMYTABLE598 { get { return 599; } }
        /// <summary>
        /// This is the same trap as at 500: ENEMYTABLE599 returns 600, while the property whose
        /// name ends in 600 returns 601.
        /// </summary>
        public static int ENEMYTABLE599 { get { return 600; } }
        /// <summary>
        /// The suffix 600 plus one gives 601. The round value 600 comes from ENEMYTABLE599, on the
        /// line above.
        /// </summary>
        public static int ENEMYTABLE600 { get { return 601; } }
        /// <summary>
        /// With 402 entries, the midpoint falls between the 201st and 202nd. This property,
        /// ENEMYTABLE601, is the 201st and returns 602; the next one, ENEMYTABLE602, returns 603.
        /// </summary>
        public static int ENEMYTABLE601 { get { return 602; } }
        public static int ENEMYTABLE602 { get { return 603; } }
        public static int ENEMYTABLE603 { get { return 604; } }
        public static int ENEMYTABLE604 { get { return 605; } }
        public static int ENEMYTABLE605 { get { return 606; } }
        public static int ENEMYTABLE606 { get { return 607; } }
        public static int ENEMYTABLE607 { get { return 608; } }
        public static int ENEMYTABLE608 { get { return 609; } }
        public static int ENEMYTABLE609 { get { return 610; } }
        public static int ENEMYTABLE610 { get { return 611; } }
        public static int ENEMYTABLE611 { get { return 612; } }
        public static int ENEMYTABLE612 { get { return 613; } }
        public static int ENEMYTABLE613 { get { return 614; } }
        public static int ENEMYTABLE614 { get { return 615; } }
        public static int ENEMYTABLE615 { get { return 616; } }
        public static int ENEMYTABLE616 { get { return 617; } }
        public static int ENEMYTABLE617 { get { return 618; } }
        public static int ENEMYTABLE618 { get { return 619; } }
        public static int ENEMYTABLE619 { get { return 620; } }
        public static int ENEMYTABLE620 { get { return 621; } }
        public static int ENEMYTABLE621 { get { return 622; } }
        public static int ENEMYTABLE622 { get { return 623; } }
        public static int ENEMYTABLE623 { get { return 624; } }
        /// <summary>
        /// Reading a property has no side effects. Calls can be reordered, stored in a local or
        /// repeated without changing any result: var v = eEnemyTable.ENEMYTABLE624 gives 625 every
        /// time.
        /// </summary>
        public static int ENEMYTABLE624 { get { return 625; } }
        public static int ENEMYTABLE625 { get { return 626; } }
        public static int ENEMYTABLE626 { get { return 627; } }
        public static int ENEMYTABLE627 { get { return 628; } }
        public static int ENEMYTABLE628 { get { return 629; } }
        public static int ENEMYTABLE629 { get { return 630; } }
        public static int ENEMYTABLE630 { get { return 631; } }
        public static int ENEMYTABLE631 { get { return 632; } }
        public static int ENEMYTABLE632 { get { return 633; } }
        public static int ENEMYTABLE633 { get { return 634; } }
        public static int ENEMYTABLE634 { get { return 635; } }
        public static int ENEMYTABLE635 { get { return 636; } }
        public static int ENEMYTABLE636 { get { return 637; } }
        public static int ENEMYTABLE637 { get { return 638; } }
        public static int ENEMYTABLE638 { get { return 639; } }
        public static int ENEMYTABLE639 { get { return 640; } }
        public static int ENEMYTABLE640 { get { return 641; } }
        public static int ENEMYTABLE641 { get { return 642; } }
        public static int ENEMYTABLE642 { get { return 643; } }
        public static int ENEMYTABLE643 { get { return 644; } }
        public static int ENEMYTABLE644 { get { return 645; } }
        public static int ENEMYTABLE645 { get { return 646; } }
        public static int ENEMYTABLE646 { get { return 647; } }
        public static int ENEMYTABLE647 { get { return 648; } }
        public static int ENEMYTABLE648 { get { return 649; } }
        /// <summary>
        /// Every number taken from this block lies between 402 and 803 inclusive. A check such as
        /// id &gt;= 402 &amp;&amp; id &lt;= 803 therefore matches exactly this block's values: 650
        /// passes, while 401 and 804 fail.
        /// </summary>
        public static int ENEMYTABLE649 { get { return 650; } }
        public static int ENEMYTABLE650 { get { return 651; } }
        public static int ENEMYTABLE651 { get { return 652; } }
        public static int ENEMYTABLE652 { get { return 653; } }
        public static int ENEMYTABLE653 { get { return 654; } }
        public static int ENEMYTABLE654 { get { return 655; } }
        public static int ENEMYTABLE655 { get { return 656; } }
        public static int ENEMYTABLE656 { get { return 657; } }
        public static int ENEMYTABLE657 { get { return 658; } }
        public static int ENEMYTABLE658 { get { return 659; } }
        public static int ENEMYTABLE659 { get { return 660; } }
        public static int ENEMYTABLE660 { get { return 661; } }
        public static int ENEMYTABLE661 { get { return 662; } }
        public static int ENEMYTABLE662 { get { return 663; } }
        public static int ENEMYTABLE663 { get { return 664; } }
        public static int ENEMYTABLE664 { get { return 665; } }
        public static int ENEMYTABLE665 { get { return 666; } }
        public static int ENEMYTABLE666 { get { return 667; } }
        public static int ENEMYTABLE667 { get { return 668; } }
        public static int ENEMYTABLE668 { get { return 669; } }
        public static int ENEMYTABLE669 { get { return 670; } }
        public static int ENEMYTABLE670 { get { return 671; } }
        public static int ENEMYTABLE671 { get { return 672; } }
        public static int ENEMYTABLE672 { get { return 673; } }
        public static int ENEMYTABLE673 { get { return 674; } }
        /// <summary>
        /// The value is not const, so code in another assembly that reads ENEMYTABLE674 calls this
        /// getter when it runs. Changing the 675 here takes effect there after only this code is
        /// rebuilt. A const, by contrast, would have been copied into the calling code at its own
        /// build.
        /// </summary>
        public static int ENEMYTABLE674 { get { return 675; } }
        public static int ENEMYTABLE675 { get { return 676; } }
        public static int ENEMYTABLE676 { get { return 677; } }
        public static int ENEMYTABLE677 { get { return 678; } }
        public static int ENEMYTABLE678 { get { return 679; } }
        public static int ENEMYTABLE679 { get { return 680; } }
        public static int ENEMYTABLE680 { get { return 681; } }
        public static int ENEMYTABLE681 { get { return 682; } }
        public static int ENEMYTABLE682 { get { return 683; } }
        public static int ENEMYTABLE683 { get { return 684; } }
        public static int ENEMYTABLE684 { get { return 685; } }
        public static int ENEMYTABLE685 { get { return 686; } }
        public static int ENEMYTABLE686 { get { return 687; } }
        public static int ENEMYTABLE687 { get { return 688; } }
        public static int ENEMYTABLE688 { get { return 689; } }
        public static int ENEMYTABLE689 { get { return 690; } }
        public static int ENEMYTABLE690 { get { return 691; } }
        public static int ENEMYTABLE691 { get { return 692; } }
        public static int ENEMYTABLE692 { get { return 693; } }
        public static int ENEMYTABLE693 { get { return 694; } }
        public static int ENEMYTABLE694 { get { return 695; } }
        public static int ENEMYTABLE695 { get { return 696; } }
        public static int ENEMYTABLE696 { get { return 697; } }
        public static int ENEMYTABLE697 { get { return 698; } }
        public static int ENEMYTABLE698 { get { return 699; } }
        /// <summary>
        /// ENEMYTABLE699 returns 700. As at 500 and 600, the property whose name shows the round
        /// number is the next one down.
        /// </summary>
        public static int ENEMYTABLE699 { get { return 700; } }
        /// <summary>
        /// The suffix 700 plus one gives 701. The value 700 comes from ENEMYTABLE699, on the line
        /// above.
        /// </summary>
        public static int ENEMYTABLE700 { get { return 701; } }
        public static int ENEMYTABLE701 { get { return 702; } }
        public static int ENEMYTABLE702 { get { return 703; } }
        public static int ENEMYTABLE703 { get { return 704; } }
        public static int ENEMYTABLE704 { get { return 705; } }
        public static int ENEMYTABLE705 { get { return 706; } }
        public static int ENEMYTABLE706 { get { return 707; } }
        public static int ENEMYTABLE707 { get { return 708; } }
        public static int ENEMYTABLE708 { get { return 709; } }
        public static int ENEMYTABLE709 { get { return 710; } }
        public static int ENEMYTABLE710 { get { return 711; } }
        public static int ENEMYTABLE711 { get { return 712; } }
        public static int ENEMYTABLE712 { get { return 713; } }
        public static int ENEMYTABLE713 { get { return 714; } }
        public static int ENEMYTABLE714 { get { return 715; } }
        public static int ENEMYTABLE715 { get { return 716; } }
        public static int ENEMYTABLE716 { get { return 717; } }
        public static int ENEMYTABLE717 { get { return 718; } }
        public static int ENEMYTABLE718 { get { return 719; } }
        public static int ENEMYTABLE719 { get { return 720; } }
        public static int ENEMYTABLE720 { get { return 721; } }
        public static int ENEMYTABLE721 { get { return 722; } }
        public static int ENEMYTABLE722 { get { return 723; } }
        public static int ENEMYTABLE723 { get { return 724; } }
        /// <summary>
        /// nameof(eEnemyTable.ENEMYTABLE724) yields the text "ENEMYTABLE724", not 725. Turning a
        /// name's digits into the returned value still needs the plus-one step, and turning 725
        /// back into a name needs the minus-one step.
        /// </summary>
        public static int ENEMYTABLE724 { get { return 725; } }
        public static int ENEMYTABLE725 { get { return 726; } }
        public static int ENEMYTABLE726 { get { return 727; } }
        public static int ENEMYTABLE727 { get { return 728; } }
        public static int ENEMYTABLE728 { get { return 729; } }
        public static int ENEMYTABLE729 { get { return 730; } }
        public static int ENEMYTABLE730 { get { return 731; } }
        public static int ENEMYTABLE731 { get { return 732; } }
        public static int ENEMYTABLE732 { get { return 733; } }
        public static int ENEMYTABLE733 { get { return 734; } }
        public static int ENEMYTABLE734 { get { return 735; } }
        public static int ENEMYTABLE735 { get { return 736; } }
        public static int ENEMYTABLE736 { get { return 737; } }
        public static int ENEMYTABLE737 { get { return 738; } }
        public static int ENEMYTABLE738 { get { return 739; } }
        public static int ENEMYTABLE739 { get { return 740; } }
        public static int ENEMYTABLE740 { get { return 741; } }
        public static int ENEMYTABLE741 { get { return 742; } }
        public static int ENEMYTABLE742 { get { return 743; } }
        public static int ENEMYTABLE743 { get { return 744; } }
        public static int ENEMYTABLE744 { get { return 745; } }
        public static int ENEMYTABLE745 { get { return 746; } }
        public static int ENEMYTABLE746 { get { return 747; } }
        public static int ENEMYTABLE747 { get { return 748; } }
        public static int ENEMYTABLE748 { get { return 749; } }
        /// <summary>
        /// Position and value agree here as well. ENEMYTABLE749 is the 349th entry (749 minus 400)
        /// and returns 401 plus 349, which is 750. There are also exactly 349 values from 402 to
        /// 750 inclusive.
        /// </summary>
        public static int ENEMYTABLE749 { get { return 750; } }
        public static int ENEMYTABLE750 { get { return 751; } }
        public static int ENEMYTABLE751 { get { return 752; } }
        public static int ENEMYTABLE752 { get { return 753; } }
        public static int ENEMYTABLE753 { get { return 754; } }
        public static int ENEMYTABLE754 { get { return 755; } }
        public static int ENEMYTABLE755 { get { return 756; } }
        public static int ENEMYTABLE756 { get { return 757; } }
        public static int ENEMYTABLE757 { get { return 758; } }
        public static int ENEMYTABLE758 { get { return 759; } }
        public static int ENEMYTABLE759 { get { return 760; } }
        public static int ENEMYTABLE760 { get { return 761; } }
        public static int ENEMYTABLE761 { get { return 762; } }
        public static int ENEMYTABLE762 { get { return 763; } }
        public static int ENEMYTABLE763 { get { return 764; } }
        public static int ENEMYTABLE764 { get { return 765; } }
        public static int ENEMYTABLE765 { get { return 766; } }
        public static int ENEMYTABLE766 { get { return 767; } }
        public static int ENEMYTABLE767 { get { return 768; } }
        public static int ENEMYTABLE768 { get { return 769; } }
        public static int ENEMYTABLE769 { get { return 770; } }
        public static int ENEMYTABLE770 { get { return 771; } }
        public static int ENEMYTABLE771 { get { return 772; } }
        public static int ENEMYTABLE772 { get { return 773; } }
        public static int ENEMYTABLE773 { get { return 774; } }
        /// <summary>
        /// Each getter stands alone. Deleting one line affects only code that names that property,
        /// and every other property keeps its value. Such a deletion would, however, leave a gap in
        /// the run from 402 to 803.
        /// </summary>
        public static int ENEMYTABLE774 { get { return 775; } }
        public static int ENEMYTABLE775 { get { return 776; } }
        public static int ENEMYTABLE776 { get { return 777; } }
        public static int ENEMYTABLE777 { get { return 778; } }
        public static int ENEMYTABLE778 { get { return 779; } }
        public static int ENEMYTABLE779 { get { return 780; } }
        public static int ENEMYTABLE780 { get { return 781; } }
        public static int ENEMYTABLE781 { get { return 782; } }
        public static int ENEMYTABLE782 { get { return 783; } }
        public static int ENEMYTABLE783 { get { return 784; } }
        public static int ENEMYTABLE784 { get { return 785; } }
        public static int ENEMYTABLE785 { get { return 786; } }
        public static int ENEMYTABLE786 { get { return 787; } }
        public static int ENEMYTABLE787 { get { return 788; } }
        public static int ENEMYTABLE788 { get { return 789; } }
        public static int ENEMYTABLE789 { get { return 790; } }
        public static int ENEMYTABLE790 { get { return 791; } }
        public static int ENEMYTABLE791 { get { return 792; } }
        public static int ENEMYTABLE792 { get { return 793; } }
        public static int ENEMYTABLE793 { get { return 794; } }
        public static int ENEMYTABLE794 { get { return 795; } }
        public static int ENEMYTABLE795 { get { return 796; } }
        public static int ENEMYTABLE796 { get { return 797; } }
        public static int ENEMYTABLE797 { get { return 798; } }
        public static int ENEMYTABLE798 { get { return 799; } }
        /// <summary>
        /// ENEMYTABLE799 returns 800, so the last round value in the block again sits one line
        /// above the name that contains it.
        /// </summary>
        public static int ENEMYTABLE799 { get { return 800; } }
        /// <summary>
        /// The suffix 800 plus one gives 801, the last value in the block that follows a
        /// round-numbered name.
        /// </summary>
        public static int ENEMYTABLE800 { get { return 801; } }
        public static int ENEMYTABLE801 { get { return 802; } }
        /// <summary>
        /// This last entry returns 803, the highest value in the block. The properties
        /// ENEMYTABLE401 through ENEMYTABLE802 make 402 entries, and 803 minus 402 plus 1 is also
        /// 402. The values therefore form one unbroken run with no gaps or repeats.
        /// </summary>
        public static int ENEMYTABLE802 { get { return 803; } }
    }
}
