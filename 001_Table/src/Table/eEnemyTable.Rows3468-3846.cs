/*
 * Gives a named static property to each integer from 3468 through 3846, so callers can use a
 * symbolic name instead of a bare number. Every getter returns an int literal, with no backing
 * field and no setter, so reading a property changes nothing and every call returns the same
 * value. Each property returns exactly one more than the number in its own name. The 379
 * properties appear in strictly increasing order with no gaps or repeats, so the property for a
 * value v is always ENEMYTABLE followed by v minus one.
 */
namespace Table {
	public sealed partial class eEnemyTable {
		/// <summary>
		/// The first entry sets the lower bound: its name carries 3467 but it returns 3468, the
		/// first number in the file's row range. This one-step offset between name and value holds
		/// for every property below. Code that reads the number out of a property's name therefore
		/// gets one less than what the property returns.
		/// </summary>
		public static int ENEMYTABLE3467 {get{return 3468;}}
		/// <summary>
		/// Consecutive names differ by one and so do consecutive values: ENEMYTABLE3467 returns
		/// 3468 and ENEMYTABLE3468 returns 3469. If an entry is inserted in the middle with the
		/// next free value, either this step of one breaks or a value already returned by another
		/// name is duplicated.
		/// </summary>
		public static int ENEMYTABLE3468 {get{return 3469;}}
		/// <summary>
		/// These are properties, not const fields, so they are not compile-time constants. None of
		/// them can serve as a plain switch case label, an attribute argument or a default
		/// parameter value. Compare with if/else or a when clause instead.
		/// </summary>
		public static int ENEMYTABLE3469 {get{return 3470;}}
		public static int ENEMYTABLE3470 {get{return 3471;}}
		public static int ENEMYTABLE3471 {get{return 3472;}}
		public static int ENEMYTABLE3472 {get{return 3473;}}
		public static int ENEMYTABLE3473 {get{return 3474;}}
		public static int ENEMYTABLE3474 {get{return 3475;}}
		public static int ENEMYTABLE3475 {get{return 3476;}}
		public static int ENEMYTABLE3476 {get{return 3477;}}
		public static int ENEMYTABLE3477 {get{return 3478;}}
		public static int ENEMYTABLE3478 {get{return 3479;}}
		public static int ENEMYTABLE3479 {get{return 3480;}}
		public static int ENEMYTABLE3480 {get{return 3481;}}
		public static int ENEMYTABLE3481 {get{return 3482;}}
		public static int ENEMYTABLE3482 {get{return 3483;}}
		public static int ENEMYTABLE3483 {get{return 3484;}}
		public static int ENEMYTABLE3484 {get{return 3485;}}
		public static int ENEMYTABLE3485 {get{return 3486;}}
		public static int ENEMYTABLE3486 {get{return 3487;}}
		public static int ENEMYTABLE3487 {get{return 3488;}}
		public static int ENEMYTABLE3488 {get{return 3489;}}
		public static int ENEMYTABLE3489 {get{return 3490;}}
		public static int ENEMYTABLE3490 {get{return 3491;}}
		public static int ENEMYTABLE3491 {get{return 3492;}}
		public static int ENEMYTABLE3492 {get{return 3493;}}
		public static int ENEMYTABLE3493 {get{return 3494;}}
		public static int ENEMYTABLE3494 {get{return 3495;}}
		public static int ENEMYTABLE3495 {get{return 3496;}}
		public static int ENEMYTABLE3496 {get{return 3497;}}
		public static int ENEMYTABLE3497 {get{return 3498;}}
		public static int ENEMYTABLE3498 {get{return 3499;}}
		/// <summary>
		/// This is where the values cross 3500: ENEMYTABLE3499 returns 3500, not ENEMYTABLE3500,
		/// which returns 3501. Looking up a round number by its name without applying the offset
		/// lands one entry too high.
		/// </summary>
		public static int ENEMYTABLE3499 {get{return 3500;}}
		public static int ENEMYTABLE3500 {get{return 3501;}}
		public static int ENEMYTABLE3501 {get{return 3502;}}
		public static int ENEMYTABLE3502 {get{return 3503;}}
		public static int ENEMYTABLE3503 {get{return 3504;}}
		public static int ENEMYTABLE3504 {get{return 3505;}}
		public static int ENEMYTABLE3505 {get{return 3506;}}
		public static int ENEMYTABLE3506 {get{return 3507;}}
		public static int ENEMYTABLE3507 {get{return 3508;}}
		public static int ENEMYTABLE3508 {get{return 3509;}}
		public static int ENEMYTABLE3509 {get{return 3510;}}
		public static int ENEMYTABLE3510 {get{return 3511;}}
		public static int ENEMYTABLE3511 {get{return 3512;}}
		public static int ENEMYTABLE3512 {get{return 3513;}}
		public static int ENEMYTABLE3513 {get{return 3514;}}
		public static int ENEMYTABLE3514 {get{return 3515;}}
		public static int ENEMYTABLE3515 {get{return 3516;}}
		public static int ENEMYTABLE3516 {get{return 3517;}}
		public static int ENEMYTABLE3517 {get{return 3518;}}
		public static int ENEMYTABLE3518 {get{return 3519;}}
		public static int ENEMYTABLE3519 {get{return 3520;}}
		public static int ENEMYTABLE3520 {get{return 3521;}}
		public static int ENEMYTABLE3521 {get{return 3522;}}
		public static int ENEMYTABLE3522 {get{return 3523;}}
		public static int ENEMYTABLE3523 {get{return 3524;}}
		public static int ENEMYTABLE3524 {get{return 3525;}}
		public static int ENEMYTABLE3525 {get{return 3526;}}
		public static int ENEMYTABLE3526 {get{return 3527;}}
		public static int ENEMYTABLE3527 {get{return 3528;}}
		public static int ENEMYTABLE3528 {get{return 3529;}}
		public static int ENEMYTABLE3529 {get{return 3530;}}
		public static int ENEMYTABLE3530 {get{return 3531;}}
		public static int ENEMYTABLE3531 {get{return 3532;}}
		public static int ENEMYTABLE3532 {get{return 3533;}}
		public static int ENEMYTABLE3533 {get{return 3534;}}
		public static int ENEMYTABLE3534 {get{return 3535;}}
		public static int ENEMYTABLE3535 {get{return 3536;}}
		public static int ENEMYTABLE3536 {get{return 3537;}}
		public static int ENEMYTABLE3537 {get{return 3538;}}
		public static int ENEMYTABLE3538 {get{return 3539;}}
		public static int ENEMYTABLE3539 {get{return 3540;}}
		public static int ENEMYTABLE3540 {get{return 3541;}}
		public static int ENEMYTABLE3541 {get{return 3542;}}
		public static int ENEMYTABLE3542 {get{return 3543;}}
		public static int ENEMYTABLE3543 {get{return 3544;}}
		public static int ENEMYTABLE3544 {get{return 3545;}}
		public static int ENEMYTABLE3545 {get{return 3546;}}
		public static int ENEMYTABLE3546 {get{return 3547;}}
		public static int ENEMYTABLE3547 {get{return 3548;}}
		public static int ENEMYTABLE3548 {get{return 3549;}}
		public static int ENEMYTABLE3549 {get{return 3550;}}
		public static int ENEMYTABLE3550 {get{return 3551;}}
		public static int ENEMYTABLE3551 {get{return 3552;}}
		public static int ENEMYTABLE3552 {get{return 3553;}}
		public static int ENEMYTABLE3553 {get{return 3554;}}
		public static int ENEMYTABLE3554 {get{return 3555;}}
		public static int ENEMYTABLE3555 {get{return 3556;}}
		public static int ENEMYTABLE3556 {get{return 3557;}}
		public static int ENEMYTABLE3557 {get{return 3558;}}
		public static int ENEMYTABLE3558 {get{return 3559;}}
		public static int ENEMYTABLE3559 {get{return 3560;}}
		public static int ENEMYTABLE3560 {get{return 3561;}}
		public static int ENEMYTABLE3561 {get{return 3562;}}
		public static int ENEMYTABLE3562 {get{return 3563;}}
		/// <summary>
		/// Worked lookup: to find the name returning 3564, subtract one to get ENEMYTABLE3563,
		/// which is this entry. The same rule, value minus one, gives the name anywhere in the list
		/// because the sequence never skips.
		/// </summary>
		public static int ENEMYTABLE3563 {get{return 3564;}}
		public static int ENEMYTABLE3564 {get{return 3565;}}
		public static int ENEMYTABLE3565 {get{return 3566;}}
		public static int ENEMYTABLE3566 {get{return 3567;}}
		public static int ENEMYTABLE3567 {get{return 3568;}}
		public static int ENEMYTABLE3568 {get{return 3569;}}
		public static int ENEMYTABLE3569 {get{return 3570;}}
		public static int ENEMYTABLE3570 {get{return 3571;}}
		public static int ENEMYTABLE3571 {get{return 3572;}}
		public static int ENEMYTABLE3572 {get{return 3573;}}
		public static int ENEMYTABLE3573 {get{return 3574;}}
		public static int ENEMYTABLE3574 {get{return 3575;}}
		public static int ENEMYTABLE3575 {get{return 3576;}}
		public static int ENEMYTABLE3576 {get{return 3577;}}
		public static int ENEMYTABLE3577 {get{return 3578;}}
		public static int ENEMYTABLE3578 {get{return 3579;}}
		public static int ENEMYTABLE3579 {get{return 3580;}}
		public static int ENEMYTABLE3580 {get{return 3581;}}
		public static int ENEMYTABLE3581 {get{return 3582;}}
		public static int ENEMYTABLE3582 {get{return 3583;}}
		public static int ENEMYTABLE3583 {get{return 3584;}}
		public static int ENEMYTABLE3584 {get{return 3585;}}
		public static int ENEMYTABLE3585 {get{return 3586;}}
		public static int ENEMYTABLE3586 {get{return 3587;}}
		public static int ENEMYTABLE3587 {get{return 3588;}}
		public static int ENEMYTABLE3588 {get{return 3589;}}
		public static int ENEMYTABLE3589 {get{return 3590;}}
		public static int ENEMYTABLE3590 {get{return 3591;}}
		public static int ENEMYTABLE3591 {get{return 3592;}}
		public static int ENEMYTABLE3592 {get{return 3593;}}
		public static int ENEMYTABLE3593 {get{return 3594;}}
		public static int ENEMYTABLE3594 {get{return 3595;}}
		public static int ENEMYTABLE3595 {get{return 3596;}}
		public static int ENEMYTABLE3596 {get{return 3597;}}
		public static int ENEMYTABLE3597 {get{return 3598;}}
		public static int ENEMYTABLE3598 {get{return 3599;}}
		/// <summary>
		/// ENEMYTABLE3599 returns 3600. A caller that needs 3600 must reference this name, while
		/// ENEMYTABLE3600 on the next line yields 3601.
		/// </summary>
		public static int ENEMYTABLE3599 {get{return 3600;}}
		public static int ENEMYTABLE3600 {get{return 3601;}}
		public static int ENEMYTABLE3601 {get{return 3602;}}
		public static int ENEMYTABLE3602 {get{return 3603;}}
		public static int ENEMYTABLE3603 {get{return 3604;}}
		public static int ENEMYTABLE3604 {get{return 3605;}}
		public static int ENEMYTABLE3605 {get{return 3606;}}
		public static int ENEMYTABLE3606 {get{return 3607;}}
		public static int ENEMYTABLE3607 {get{return 3608;}}
		public static int ENEMYTABLE3608 {get{return 3609;}}
		public static int ENEMYTABLE3609 {get{return 3610;}}
		public static int ENEMYTABLE3610 {get{return 3611;}}
		public static int ENEMYTABLE3611 {get{return 3612;}}
		public static int ENEMYTABLE3612 {get{return 3613;}}
		public static int ENEMYTABLE3613 {get{return 3614;}}
		public static int ENEMYTABLE3614 {get{return 3615;}}
		public static int ENEMYTABLE3615 {get{return 3616;}}
		public static int ENEMYTABLE3616 {get{return 3617;}}
		public static int ENEMYTABLE3617 {get{return 3618;}}
		public static int ENEMYTABLE3618 {get{return 3619;}}
		public static int ENEMYTABLE3619 {get{return 3620;}}
		public static int ENEMYTABLE3620 {get{return 3621;}}
		public static int ENEMYTABLE3621 {get{return 3622;}}
		public static int ENEMYTABLE3622 {get{return 3623;}}
		public static int ENEMYTABLE3623 {get{return 3624;}}
		public static int ENEMYTABLE3624 {get{return 3625;}}
		public static int ENEMYTABLE3625 {get{return 3626;}}
		public static int ENEMYTABLE3626 {get{return 3627;}}
		public static int ENEMYTABLE3627 {get{return 3628;}}
		public static int ENEMYTABLE3628 {get{return 3629;}}
		public static int ENEMYTABLE3629 {get{return 3630;}}
		public static int ENEMYTABLE3630 {get{return 3631;}}
		public static int ENEMYTABLE3631 {get{return 3632;}}
		public static int ENEMYTABLE3632 {get{return 3633;}}
		public static int ENEMYTABLE3633 {get{return 3634;}}
		public static int ENEMYTABLE3634 {get{return 3635;}}
		public static int ENEMYTABLE3635 {get{return 3636;}}
		public static int ENEMYTABLE3636 {get{return 3637;}}
		public static int ENEMYTABLE3637 {get{return 3638;}}
		public static int ENEMYTABLE3638 {get{return 3639;}}
		public static int ENEMYTABLE3639 {get{return 3640;}}
		public static int ENEMYTABLE3640 {get{return 3641;}}
		public static int ENEMYTABLE3641 {get{return 3642;}}
		public static int ENEMYTABLE3642 {get{return 3643;}}
		public static int ENEMYTABLE3643 {get{return 3644;}}
		public static int ENEMYTABLE3644 {get{return 3645;}}
		public static int ENEMYTABLE3645 {get{return 3646;}}
		public static int ENEMYTABLE3646 {get{return 3647;}}
		public static int ENEMYTABLE3647 {get{return 3648;}}
		public static int ENEMYTABLE3648 {get{return 3649;}}
		public static int ENEMYTABLE3649 {get{return 3650;}}
		public static int ENEMYTABLE3650 {get{return 3651;}}
		public static int ENEMYTABLE3651 {get{return 3652;}}
		public static int ENEMYTABLE3652 {get{return 3653;}}
		public static int ENEMYTABLE3653 {get{return 3654;}}
		public static int ENEMYTABLE3654 {get{return 3655;}}
		public static int ENEMYTABLE3655 {get{return 3656;}}
		/// <summary>
		/// Midpoint of the list: the 190th of the 379 entries, 189 above the first. ENEMYTABLE3656
		/// returns 3657, which equals 3468 plus 189, consistent with the value rising by one per
		/// entry from the start.
		/// </summary>
		public static int ENEMYTABLE3656 {get{return 3657;}}
		public static int ENEMYTABLE3657 {get{return 3658;}}
		public static int ENEMYTABLE3658 {get{return 3659;}}
		public static int ENEMYTABLE3659 {get{return 3660;}}
		public static int ENEMYTABLE3660 {get{return 3661;}}
		public static int ENEMYTABLE3661 {get{return 3662;}}
		public static int ENEMYTABLE3662 {get{return 3663;}}
		public static int ENEMYTABLE3663 {get{return 3664;}}
		public static int ENEMYTABLE3664 {get{return 3665;}}
		public static int ENEMYTABLE3665 {get{return 3666;}}
		public static int ENEMYTABLE3666 {get{return 3667;}}
		public static int ENEMYTABLE3667 {get{return 3668;}}
		public static int ENEMYTABLE3668 {get{return 3669;}}
		public static int ENEMYTABLE3669 {get{return 3670;}}
		public static int ENEMYTABLE3670 {get{return 3671;}}
		public static int ENEMYTABLE3671 {get{return 3672;}}
		public static int ENEMYTABLE3672 {get{return 3673;}}
		public static int ENEMYTABLE3673 {get{return 3674;}}
		public static int ENEMYTABLE3674 {get{return 3675;}}
		public static int ENEMYTABLE3675 {get{return 3676;}}
		public static int ENEMYTABLE3676 {get{return 3677;}}
		public static int ENEMYTABLE3677 {get{return 3678;}}
		public static int ENEMYTABLE3678 {get{return 3679;}}
		public static int ENEMYTABLE3679 {get{return 3680;}}
		public static int ENEMYTABLE3680 {get{return 3681;}}
		public static int ENEMYTABLE3681 {get{return 3682;}}
		public static int ENEMYTABLE3682 {get{return 3683;}}
		public static int ENEMYTABLE3683 {get{return 3684;}}
		public static int ENEMYTABLE3684 {get{return 3685;}}
		public static int ENEMYTABLE3685 {get{return 3686;}}
		public static int ENEMYTABLE3686 {get{return 3687;}}
		public static int ENEMYTABLE3687 {get{return 3688;}}
		public static int ENEMYTABLE3688 {get{return 3689;}}
		public static int ENEMYTABLE3689 {get{return 3690;}}
		public static int ENEMYTABLE3690 {get{return 3691;}}
		public static int ENEMYTABLE3691 {get{return 3692;}}
		public static int ENEMYTABLE3692 {get{return 3693;}}
		public static int ENEMYTABLE3693 {get{return 3694;}}
		public static int ENEMYTABLE3694 {get{return 3695;}}
		public static int ENEMYTABLE3695 {get{return 3696;}}
		public static int ENEMYTABLE3696 {get{return 3697;}}
		public static int ENEMYTABLE3697 {get{return 3698;}}
		public static int ENEMYTABLE3698 {get{return 3699;}}
		/// <summary>
		/// ENEMYTABLE3699 returns 3700 and its neighbour ENEMYTABLE3700 returns 3701. Ordering two
		/// of these properties by their returned values gives the same order as ordering them by
		/// the numbers in their names, because the offset is the same everywhere.
		/// </summary>
		public static int ENEMYTABLE3699 {get{return 3700;}}
		public static int ENEMYTABLE3700 {get{return 3701;}}
		public static int ENEMYTABLE3701 {get{return 3702;}}
		public static int ENEMYTABLE3702 {get{return 3703;}}
		public static int ENEMYTABLE3703 {get{return 3704;}}
		public static int ENEMYTABLE3704 {get{return 3705;}}
		public static int ENEMYTABLE3705 {get{return 3706;}}
		public static int ENEMYTABLE3706 {get{return 3707;}}
		public static int ENEMYTABLE3707 {get{return 3708;}}
		public static int ENEMYTABLE3708 {get{return 3709;}}
		public static int ENEMYTABLE3709 {get{return 3710;}}
		public static int ENEMYTABLE3710 {get{return 3711;}}
		public static int ENEMYTABLE3711 {get{return 3712;}}
		public static int ENEMYTABLE3712 {get{return 3713;}}
		public static int ENEMYTABLE3713 {get{return 3714;}}
		public static int ENEMYTABLE3714 {get{return 3715;}}
		public static int ENEMYTABLE3715 {get{return 3716;}}
		public static int ENEMYTABLE3716 {get{return 3717;}}
		public static int ENEMYTABLE3717 {get{return 3718;}}
		public static int ENEMYTABLE3718 {get{return 3719;}}
		public static int ENEMYTABLE3719 {get{return 3720;}}
		public static int ENEMYTABLE3720 {get{return 3721;}}
		public static int ENEMYTABLE3721 {get{return 3722;}}
		public static int ENEMYTABLE3722 {get{return 3723;}}
		public static int ENEMYTABLE3723 {get{return 3724;}}
		public static int ENEMYTABLE3724 {get{return 3725;}}
		public static int ENEMYTABLE3725 {get{return 3726;}}
		public static int ENEMYTABLE3726 {get{return 3727;}}
		public static int ENEMYTABLE3727 {get{return 3728;}}
		public static int ENEMYTABLE3728 {get{return 3729;}}
		public static int ENEMYTABLE3729 {get{return 3730;}}
		public static int ENEMYTABLE3730 {get{return 3731;}}
		public static int ENEMYTABLE3731 {get{return 3732;}}
		public static int ENEMYTABLE3732 {get{return 3733;}}
		public static int ENEMYTABLE3733 {get{return 3734;}}
		public static int ENEMYTABLE3734 {get{return 3735;}}
		public static int ENEMYTABLE3735 {get{return 3736;}}
		public static int ENEMYTABLE3736 {get{return 3737;}}
		public static int ENEMYTABLE3737 {get{return 3738;}}
		public static int ENEMYTABLE3738 {get{return 3739;}}
		public static int ENEMYTABLE3739 {get{return 3740;}}
		public static int ENEMYTABLE3740 {get{return 3741;}}
		public static int ENEMYTABLE3741 {get{return 3742;}}
		public static int ENEMYTABLE3742 {get{return 3743;}}
		public static int ENEMYTABLE3743 {get{return 3744;}}
		public static int ENEMYTABLE3744 {get{return 3745;}}
		public static int ENEMYTABLE3745 {get{return 3746;}}
		public static int ENEMYTABLE3746 {get{return 3747;}}
		public static int ENEMYTABLE3747 {get{return 3748;}}
		public static int ENEMYTABLE3748 {get{return 3749;}}
		public static int ENEMYTABLE3749 {get{return 3750;}}
		public static int ENEMYTABLE3750 {get{return 3751;}}
		public static int ENEMYTABLE3751 {get{return 3752;}}
		public static int ENEMYTABLE3752 {get{return 3753;}}
		public static int ENEMYTABLE3753 {get{return 3754;}}
		public static int ENEMYTABLE3754 {get{return 3755;}}
		public static int ENEMYTABLE3755 {get{return 3756;}}
		public static int ENEMYTABLE3756 {get{return 3757;}}
		public static int ENEMYTABLE3757 {get{return 3758;}}
		public static int ENEMYTABLE3758 {get{return 3759;}}
		public static int ENEMYTABLE3759 {get{return 3760;}}
		public static int ENEMYTABLE3760 {get{return 3761;}}
		public static int ENEMYTABLE3761 {get{return 3762;}}
		public static int ENEMYTABLE3762 {get{return 3763;}}
		/// <summary>
		/// Another worked check of the offset: 3763 in the name plus one gives 3764, the value
		/// returned here. The position in the list also confirms it, since this entry is 296 past
		/// the first and 3468 plus 296 is 3764.
		/// </summary>
		public static int ENEMYTABLE3763 {get{return 3764;}}
		public static int ENEMYTABLE3764 {get{return 3765;}}
		public static int ENEMYTABLE3765 {get{return 3766;}}
		public static int ENEMYTABLE3766 {get{return 3767;}}
		public static int ENEMYTABLE3767 {get{return 3768;}}
		public static int ENEMYTABLE3768 {get{return 3769;}}
		public static int ENEMYTABLE3769 {get{return 3770;}}
		public static int ENEMYTABLE3770 {get{return 3771;}}
		public static int ENEMYTABLE3771 {get{return 3772;}}
		public static int ENEMYTABLE3772 {get{return 3773;}}
		public static int ENEMYTABLE3773 {get{return 3774;}}
		public static int ENEMYTABLE3774 {get{return 3775;}}
		public static int ENEMYTABLE3775 {get{return 3776;}}
		public static int ENEMYTABLE3776 {get{return 3777;}}
		public static int ENEMYTABLE3777 {get{return 3778;}}
		public static int ENEMYTABLE3778 {get{return 3779;}}
		public static int ENEMYTABLE3779 {get{return 3780;}}
		public static int ENEMYTABLE3780 {get{return 3781;}}
		public static int ENEMYTABLE3781 {get{return 3782;}}
		public static int ENEMYTABLE3782 {get{return 3783;}}
		public static int ENEMYTABLE3783 {get{return 3784;}}
		public static int ENEMYTABLE3784 {get{return 3785;}}
		public static int ENEMYTABLE3785 {get{return 3786;}}
		public static int ENEMYTABLE3786 {get{return 3787;}}
		public static int ENEMYTABLE3787 {get{return 3788;}}
		public static int ENEMYTABLE3788 {get{return 3789;}}
		public static int ENEMYTABLE3789 {get{return 3790;}}
		public static int ENEMYTABLE3790 {get{return 3791;}}
		public static int ENEMYTABLE3791 {get{return 3792;}}
		public static int ENEMYTABLE3792 {get{return 3793;}}
		public static int ENEMYTABLE3793 {get{return 3794;}}
		public static int ENEMYTABLE3794 {get{return 3795;}}
		public static int ENEMYTABLE3795 {get{return 3796;}}
		public static int ENEMYTABLE3796 {get{return 3797;}}
		public static int ENEMYTABLE3797 {get{return 3798;}}
		public static int ENEMYTABLE3798 {get{return 3799;}}
		/// <summary>
		/// ENEMYTABLE3799 returns 3800. Like every getter here it has no parameters and no
		/// branches, so the result does not depend on any other member, on call order or on earlier
		/// calls.
		/// </summary>
		public static int ENEMYTABLE3799 {get{return 3800;}}
		public static int ENEMYTABLE3800 {get{return 3801;}}
		public static int ENEMYTABLE3801 {get{return 3802;}}
		public static int ENEMYTABLE3802 {get{return 3803;}}
		public static int ENEMYTABLE3803 {get{return 3804;}}
		public static int ENEMYTABLE3804 {get{return 3805;}}
		public static int ENEMYTABLE3805 {get{return 3806;}}
		public static int ENEMYTABLE3806 {get{return 3807;}}
		public static int ENEMYTABLE3807 {get{return 3808;}}
		public static int ENEMYTABLE3808 {get{return 3809;}}
		public static int ENEMYTABLE3809 {get{return 3810;}}
		public static int ENEMYTABLE3810 {get{return 3811;}}
		public static int ENEMYTABLE3811 {get{return 3812;}}
		public static int ENEMYTABLE3812 {get{return 3813;}}
		public static int ENEMYTABLE3813 {get{return 3814;}}
		public static int ENEMYTABLE3814 {get{return 3815;}}
		public static int ENEMYTABLE3815 {get{return 3816;}}
		public static int ENEMYTABLE3816 {get{return 3817;}}
		public static int ENEMYTABLE3817 {get{return 3818;}}
		public static int ENEMYTABLE3818 {get{return 3819;}}
		public static int ENEMYTABLE3819 {get{return 3820;}}
		public static int ENEMYTABLE3820 {get{return 3821;}}
		public static int ENEMYTABLE3821 {get{return 3822;}}
		public static int ENEMYTABLE3822 {get{return 3823;}}
		public static int ENEMYTABLE3823 {get{return 3824;}}
		public static int ENEMYTABLE3824 {get{return 3825;}}
		public static int ENEMYTABLE3825 {get{return 3826;}}
		public static int ENEMYTABLE3826 {get{return 3827;}}
		public static int ENEMYTABLE3827 {get{return 3828;}}
		public static int ENEMYTABLE3828 {get{return 3829;}}
		public static int ENEMYTABLE3829 {get{return 3830;}}
		public static int ENEMYTABLE3830 {get{return 3831;}}
		public static int ENEMYTABLE3831 {get{return 3832;}}
		public static int ENEMYTABLE3832 {get{return 3833;}}
		/// <summary>
		/// Near the end the pattern still holds: ENEMYTABLE3833 returns 3834. All values stay
		/// between 3468 and 3846, far inside the int range, so adding or subtracting small offsets
		/// from them cannot overflow.
		/// </summary>
		public static int ENEMYTABLE3833 {get{return 3834;}}
		public static int ENEMYTABLE3834 {get{return 3835;}}
		public static int ENEMYTABLE3835 {get{return 3836;}}
		public static int ENEMYTABLE3836 {get{return 3837;}}
		public static int ENEMYTABLE3837 {get{return 3838;}}
		public static int ENEMYTABLE3838 {get{return 3839;}}
		public static int ENEMYTABLE3839 {get{return 3840;}}
		public static int ENEMYTABLE3840 {get{return 3841;}}
		public static int ENEMYTABLE3841 {get{return 3842;}}
		public static int ENEMYTABLE3842 {get{return 3843;}}
		public static int ENEMYTABLE3843 {get{return 3844;}}
		public static int ENEMYTABLE3844 {get{return 3845;}}
		/// <summary>
		/// The last entry sets the upper bound: ENEMYTABLE3845 returns 3846, the final number in
		/// the file's row range. No property here returns anything above 3846 or below 3468, so a
		/// value outside that range has no name in this list.
		/// </summary>
		public static int ENEMYTABLE3845 {get{return 3846;}}
	}
}
