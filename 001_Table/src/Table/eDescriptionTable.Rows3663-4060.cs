/*
 * Gives symbolic names to the integers 3663 through 4060, one per static read-only property whose
 * getter returns a single literal. In declaration order the values rise by exactly one per member,
 * with no gap and no repeat, so 398 properties cover 398 numbers and a member's position alone
 * fixes its value. Nothing is stored or computed, nothing is shared between members and no call
 * order matters; every getter returns the same number on each call. Most names are
 * DescriptionTable plus a number that trails the returned value by a fixed offset, first 76 and
 * later 82, the shift coming from six differently named members in between.
 */
namespace Table
{
    public sealed partial class eDescriptionTable
    {
		/// <summary>
		/// The number in the name is not the value: 3587 + 76 = 3663, and that offset of 76 holds
		/// for every DescriptionTable member from this one through DescriptionTable3804, so any
		/// entry in that run can be checked by adding 76 to the number in its name.
		/// </summary>
		public static int DescriptionTable3587
		{
			// Because this is a property and not a const, the number is read through the getter at
			// run time. It therefore cannot be used as a switch case label, an attribute argument
			// or a default parameter value, and a changed literal is seen by callers without
			// recompiling them, whereas a const would be copied into the calling code when that
			// code is compiled.
			get
			{
				// 3663 is the first and lowest literal here; each later getter returns exactly one
				// more than the getter declared just before it.
				return 3663;
			}
		}
		/// <summary>
		/// Each following member repeats the same shape, a getter with one return statement and no
		/// setter, so callers can read but never assign these values; the only way to change one is
		/// to edit its literal here.
		/// </summary>
		public static int DescriptionTable3588
		{
			get
			{
				return 3664;
			}
		}
		public static int DescriptionTable3589
		{
			get
			{
				return 3665;
			}
		}
		public static int DescriptionTable3590
		{
			get
			{
				return 3666;
			}
		}
		public static int DescriptionTable3591
		{
			get
			{
				return 3667;
			}
		}
		public static int DescriptionTable3592
		{
			get
			{
				return 3668;
			}
		}
		public static int DescriptionTable3593
		{
			get
			{
				return 3669;
			}
		}
		/// <summary>
		/// 3594 + 76 = 3670: the name number and the value both grow by one per member, so the gap
		/// between them never changes inside this run.
		/// </summary>
		public static int DescriptionTable3594
		{
			get
			{
				return 3670;
			}
		}
		public static int DescriptionTable3595
		{
			get
			{
				return 3671;
			}
		}
		public static int DescriptionTable3596
		{
			get
			{
				return 3672;
			}
		}
		public static int DescriptionTable3597
		{
			get
			{
				return 3673;
			}
		}
		public static int DescriptionTable3598
		{
			get
			{
				return 3674;
			}
		}
		public static int DescriptionTable3599
		{
			get
			{
				return 3675;
			}
		}
		/// <summary>
		/// DescriptionTable3600 returns 3676, that is 3600 + 76; round name numbers like this one
		/// make convenient checkpoints when confirming that no member above has been added or
		/// dropped without renumbering.
		/// </summary>
		public static int DescriptionTable3600
		{
			get
			{
				return 3676;
			}
		}
		public static int DescriptionTable3601
		{
			get
			{
				return 3677;
			}
		}
		public static int DescriptionTable3602
		{
			get
			{
				return 3678;
			}
		}
		public static int DescriptionTable3603
		{
			get
			{
				return 3679;
			}
		}
		public static int DescriptionTable3604
		{
			get
			{
				return 3680;
			}
		}
		public static int DescriptionTable3605
		{
			get
			{
				return 3681;
			}
		}
		public static int DescriptionTable3606
		{
			get
			{
				return 3682;
			}
		}
		public static int DescriptionTable3607
		{
			get
			{
				return 3683;
			}
		}
		public static int DescriptionTable3608
		{
			get
			{
				return 3684;
			}
		}
		public static int DescriptionTable3609
		{
			get
			{
				return 3685;
			}
		}
		/// <summary>
		/// 3610 + 76 = 3686, the same rule traced once more partway through the first run.
		/// </summary>
		public static int DescriptionTable3610
		{
			get
			{
				return 3686;
			}
		}
		public static int DescriptionTable3611
		{
			get
			{
				return 3687;
			}
		}
		public static int DescriptionTable3612
		{
			get
			{
				return 3688;
			}
		}
		public static int DescriptionTable3613
		{
			get
			{
				return 3689;
			}
		}
		public static int DescriptionTable3614
		{
			get
			{
				return 3690;
			}
		}
		public static int DescriptionTable3615
		{
			get
			{
				return 3691;
			}
		}
		public static int DescriptionTable3616
		{
			get
			{
				return 3692;
			}
		}
		public static int DescriptionTable3617
		{
			get
			{
				return 3693;
			}
		}
		public static int DescriptionTable3618
		{
			get
			{
				return 3694;
			}
		}
		public static int DescriptionTable3619
		{
			get
			{
				return 3695;
			}
		}
		public static int DescriptionTable3620
		{
			get
			{
				return 3696;
			}
		}
		public static int DescriptionTable3621
		{
			get
			{
				return 3697;
			}
		}
		public static int DescriptionTable3622
		{
			get
			{
				return 3698;
			}
		}
		public static int DescriptionTable3623
		{
			get
			{
				return 3699;
			}
		}
		/// <summary>
		/// The value reaches 3700 here while the name reads 3624. A new member slipped in anywhere
		/// above would have to take an existing value, making two names return the same number, or
		/// a new one, breaking the strictly rising order that holds everywhere in this declaration.
		/// </summary>
		public static int DescriptionTable3624
		{
			get
			{
				return 3700;
			}
		}
		public static int DescriptionTable3625
		{
			get
			{
				return 3701;
			}
		}
		public static int DescriptionTable3626
		{
			get
			{
				return 3702;
			}
		}
		public static int DescriptionTable3627
		{
			get
			{
				return 3703;
			}
		}
		public static int DescriptionTable3628
		{
			get
			{
				return 3704;
			}
		}
		public static int DescriptionTable3629
		{
			get
			{
				return 3705;
			}
		}
		public static int DescriptionTable3630
		{
			get
			{
				return 3706;
			}
		}
		public static int DescriptionTable3631
		{
			get
			{
				return 3707;
			}
		}
		public static int DescriptionTable3632
		{
			get
			{
				return 3708;
			}
		}
		public static int DescriptionTable3633
		{
			get
			{
				return 3709;
			}
		}
		public static int DescriptionTable3634
		{
			get
			{
				return 3710;
			}
		}
		public static int DescriptionTable3635
		{
			get
			{
				return 3711;
			}
		}
		public static int DescriptionTable3636
		{
			get
			{
				return 3712;
			}
		}
		public static int DescriptionTable3637
		{
			get
			{
				return 3713;
			}
		}
		public static int DescriptionTable3638
		{
			get
			{
				return 3714;
			}
		}
		public static int DescriptionTable3639
		{
			get
			{
				return 3715;
			}
		}
		public static int DescriptionTable3640
		{
			get
			{
				return 3716;
			}
		}
		public static int DescriptionTable3641
		{
			get
			{
				return 3717;
			}
		}
		/// <summary>
		/// Members carry no attributes or other metadata; each entry is fully defined by its name
		/// and the literal its getter returns, so comparing those two is the whole of checking an
		/// entry.
		/// </summary>
		public static int DescriptionTable3642
		{
			get
			{
				return 3718;
			}
		}
		public static int DescriptionTable3643
		{
			get
			{
				return 3719;
			}
		}
		public static int DescriptionTable3644
		{
			get
			{
				return 3720;
			}
		}
		public static int DescriptionTable3645
		{
			get
			{
				return 3721;
			}
		}
		public static int DescriptionTable3646
		{
			get
			{
				return 3722;
			}
		}
		public static int DescriptionTable3647
		{
			get
			{
				return 3723;
			}
		}
		public static int DescriptionTable3648
		{
			get
			{
				return 3724;
			}
		}
		public static int DescriptionTable3649
		{
			get
			{
				return 3725;
			}
		}
		public static int DescriptionTable3650
		{
			get
			{
				return 3726;
			}
		}
		public static int DescriptionTable3651
		{
			get
			{
				return 3727;
			}
		}
		public static int DescriptionTable3652
		{
			get
			{
				return 3728;
			}
		}
		public static int DescriptionTable3653
		{
			get
			{
				return 3729;
			}
		}
		public static int DescriptionTable3654
		{
			get
			{
				return 3730;
			}
		}
		public static int DescriptionTable3655
		{
			get
			{
				return 3731;
			}
		}
		public static int DescriptionTable3656
		{
			get
			{
				return 3732;
			}
		}
		public static int DescriptionTable3657
		{
			get
			{
				return 3733;
			}
		}
		public static int DescriptionTable3658
		{
			get
			{
				return 3734;
			}
		}
		public static int DescriptionTable3659
		{
			get
			{
				return 3735;
			}
		}
		public static int DescriptionTable3660
		{
			get
			{
				return 3736;
			}
		}
		public static int DescriptionTable3661
		{
			get
			{
				return 3737;
			}
		}
		public static int DescriptionTable3662
		{
			get
			{
				return 3738;
			}
		}
		/// <summary>
		/// DescriptionTable3663 returns 3739, not 3663; the member that returns 3663 is
		/// DescriptionTable3587. Looking a value up by matching it against the number in a name
		/// gives the wrong member throughout this declaration.
		/// </summary>
		public static int DescriptionTable3663
		{
			get
			{
				return 3739;
			}
		}
		public static int DescriptionTable3664
		{
			get
			{
				return 3740;
			}
		}
		public static int DescriptionTable3665
		{
			get
			{
				return 3741;
			}
		}
		public static int DescriptionTable3666
		{
			get
			{
				return 3742;
			}
		}
		public static int DescriptionTable3667
		{
			get
			{
				return 3743;
			}
		}
		public static int DescriptionTable3668
		{
			get
			{
				return 3744;
			}
		}
		public static int DescriptionTable3669
		{
			get
			{
				return 3745;
			}
		}
		public static int DescriptionTable3670
		{
			get
			{
				return 3746;
			}
		}
		public static int DescriptionTable3671
		{
			get
			{
				return 3747;
			}
		}
		public static int DescriptionTable3672
		{
			get
			{
				return 3748;
			}
		}
		public static int DescriptionTable3673
		{
			get
			{
				return 3749;
			}
		}
		public static int DescriptionTable3674
		{
			get
			{
				return 3750;
			}
		}
		public static int DescriptionTable3675
		{
			get
			{
				return 3751;
			}
		}
		public static int DescriptionTable3676
		{
			get
			{
				return 3752;
			}
		}
		public static int DescriptionTable3677
		{
			get
			{
				return 3753;
			}
		}
		public static int DescriptionTable3678
		{
			get
			{
				return 3754;
			}
		}
		public static int DescriptionTable3679
		{
			get
			{
				return 3755;
			}
		}
		/// <summary>
		/// 3680 + 76 = 3756. Every member is a public static int, so any code that can see the type
		/// can read every value.
		/// </summary>
		public static int DescriptionTable3680
		{
			get
			{
				return 3756;
			}
		}
		public static int DescriptionTable3681
		{
			get
			{
				return 3757;
			}
		}
		public static int DescriptionTable3682
		{
			get
			{
				return 3758;
			}
		}
		public static int DescriptionTable3683
		{
			get
			{
				return 3759;
			}
		}
		public static int DescriptionTable3684
		{
			get
			{
				return 3760;
			}
		}
		public static int DescriptionTable3685
		{
			get
			{
				return 3761;
			}
		}
		public static int DescriptionTable3686
		{
			get
			{
				return 3762;
			}
		}
		public static int DescriptionTable3687
		{
			get
			{
				return 3763;
			}
		}
		public static int DescriptionTable3688
		{
			get
			{
				return 3764;
			}
		}
		public static int DescriptionTable3689
		{
			get
			{
				return 3765;
			}
		}
		public static int DescriptionTable3690
		{
			get
			{
				return 3766;
			}
		}
		public static int DescriptionTable3691
		{
			get
			{
				return 3767;
			}
		}
		public static int DescriptionTable3692
		{
			get
			{
				return 3768;
			}
		}
		public static int DescriptionTable3693
		{
			get
			{
				return 3769;
			}
		}
		public static int DescriptionTable3694
		{
			get
			{
				return 3770;
			}
		}
		public static int DescriptionTable3695
		{
			get
			{
				return 3771;
			}
		}
		public static int DescriptionTable3696
		{
			get
			{
				return 3772;
			}
		}
		public static int DescriptionTable3697
		{
			get
			{
				return 3773;
			}
		}
		public static int DescriptionTable3698
		{
			get
			{
				return 3774;
			}
		}
		public static int DescriptionTable3699
		{
			get
			{
				return 3775;
			}
		}
		/// <summary>
		/// 3700 + 76 = 3776; the value 3700 itself is returned by DescriptionTable3624, showing
		/// again that name numbers and values must not be swapped when finding a member.
		/// </summary>
		public static int DescriptionTable3700
		{
			get
			{
				return 3776;
			}
		}
		public static int DescriptionTable3701
		{
			get
			{
				return 3777;
			}
		}
		public static int DescriptionTable3702
		{
			get
			{
				return 3778;
			}
		}
		public static int DescriptionTable3703
		{
			get
			{
				return 3779;
			}
		}
		public static int DescriptionTable3704
		{
			get
			{
				return 3780;
			}
		}
		public static int DescriptionTable3705
		{
			get
			{
				return 3781;
			}
		}
		public static int DescriptionTable3706
		{
			get
			{
				return 3782;
			}
		}
		public static int DescriptionTable3707
		{
			get
			{
				return 3783;
			}
		}
		public static int DescriptionTable3708
		{
			get
			{
				return 3784;
			}
		}
		public static int DescriptionTable3709
		{
			get
			{
				return 3785;
			}
		}
		public static int DescriptionTable3710
		{
			get
			{
				return 3786;
			}
		}
		public static int DescriptionTable3711
		{
			get
			{
				return 3787;
			}
		}
		public static int DescriptionTable3712
		{
			get
			{
				return 3788;
			}
		}
		public static int DescriptionTable3713
		{
			get
			{
				return 3789;
			}
		}
		public static int DescriptionTable3714
		{
			get
			{
				return 3790;
			}
		}
		public static int DescriptionTable3715
		{
			get
			{
				return 3791;
			}
		}
		public static int DescriptionTable3716
		{
			get
			{
				return 3792;
			}
		}
		public static int DescriptionTable3717
		{
			get
			{
				return 3793;
			}
		}
		public static int DescriptionTable3718
		{
			get
			{
				return 3794;
			}
		}
		public static int DescriptionTable3719
		{
			get
			{
				return 3795;
			}
		}
		public static int DescriptionTable3720
		{
			get
			{
				return 3796;
			}
		}
		public static int DescriptionTable3721
		{
			get
			{
				return 3797;
			}
		}
		public static int DescriptionTable3722
		{
			get
			{
				return 3798;
			}
		}
		public static int DescriptionTable3723
		{
			get
			{
				return 3799;
			}
		}
		public static int DescriptionTable3724
		{
			get
			{
				return 3800;
			}
		}
		public static int DescriptionTable3725
		{
			get
			{
				return 3801;
			}
		}
		public static int DescriptionTable3726
		{
			get
			{
				return 3802;
			}
		}
		public static int DescriptionTable3727
		{
			get
			{
				return 3803;
			}
		}
		public static int DescriptionTable3728
		{
			get
			{
				return 3804;
			}
		}
		/// <summary>
		/// DescriptionTable3729 returns 3805, and that value is unrelated to the member named
		/// DescriptionTable3805, which returns 3887 after the offset shift further down.
		/// </summary>
		public static int DescriptionTable3729
		{
			get
			{
				return 3805;
			}
		}
		public static int DescriptionTable3730
		{
			get
			{
				return 3806;
			}
		}
		public static int DescriptionTable3731
		{
			get
			{
				return 3807;
			}
		}
		public static int DescriptionTable3732
		{
			get
			{
				return 3808;
			}
		}
		public static int DescriptionTable3733
		{
			get
			{
				return 3809;
			}
		}
		public static int DescriptionTable3734
		{
			get
			{
				return 3810;
			}
		}
		public static int DescriptionTable3735
		{
			get
			{
				return 3811;
			}
		}
		public static int DescriptionTable3736
		{
			get
			{
				return 3812;
			}
		}
		public static int DescriptionTable3737
		{
			get
			{
				return 3813;
			}
		}
		public static int DescriptionTable3738
		{
			get
			{
				return 3814;
			}
		}
		public static int DescriptionTable3739
		{
			get
			{
				return 3815;
			}
		}
		public static int DescriptionTable3740
		{
			get
			{
				return 3816;
			}
		}
		public static int DescriptionTable3741
		{
			get
			{
				return 3817;
			}
		}
		public static int DescriptionTable3742
		{
			get
			{
				return 3818;
			}
		}
		public static int DescriptionTable3743
		{
			get
			{
				return 3819;
			}
		}
		public static int DescriptionTable3744
		{
			get
			{
				return 3820;
			}
		}
		public static int DescriptionTable3745
		{
			get
			{
				return 3821;
			}
		}
		public static int DescriptionTable3746
		{
			get
			{
				return 3822;
			}
		}
		public static int DescriptionTable3747
		{
			get
			{
				return 3823;
			}
		}
		public static int DescriptionTable3748
		{
			get
			{
				return 3824;
			}
		}
		public static int DescriptionTable3749
		{
			get
			{
				return 3825;
			}
		}
		public static int DescriptionTable3750
		{
			get
			{
				return 3826;
			}
		}
		public static int DescriptionTable3751
		{
			get
			{
				return 3827;
			}
		}
		public static int DescriptionTable3752
		{
			get
			{
				return 3828;
			}
		}
		public static int DescriptionTable3753
		{
			get
			{
				return 3829;
			}
		}
		public static int DescriptionTable3754
		{
			get
			{
				return 3830;
			}
		}
		public static int DescriptionTable3755
		{
			get
			{
				return 3831;
			}
		}
		public static int DescriptionTable3756
		{
			get
			{
				return 3832;
			}
		}
		public static int DescriptionTable3757
		{
			get
			{
				return 3833;
			}
		}
		public static int DescriptionTable3758
		{
			get
			{
				return 3834;
			}
		}
		public static int DescriptionTable3759
		{
			get
			{
				return 3835;
			}
		}
		public static int DescriptionTable3760
		{
			get
			{
				return 3836;
			}
		}
		public static int DescriptionTable3761
		{
			get
			{
				return 3837;
			}
		}
		public static int DescriptionTable3762
		{
			get
			{
				return 3838;
			}
		}
		public static int DescriptionTable3763
		{
			get
			{
				return 3839;
			}
		}
		/// <summary>
		/// 3764 + 76 = 3840. The offset-76 run holds 218 members in all, from DescriptionTable3587
		/// to DescriptionTable3804, covering the values 3663 through 3880.
		/// </summary>
		public static int DescriptionTable3764
		{
			get
			{
				return 3840;
			}
		}
		public static int DescriptionTable3765
		{
			get
			{
				return 3841;
			}
		}
		public static int DescriptionTable3766
		{
			get
			{
				return 3842;
			}
		}
		public static int DescriptionTable3767
		{
			get
			{
				return 3843;
			}
		}
		public static int DescriptionTable3768
		{
			get
			{
				return 3844;
			}
		}
		public static int DescriptionTable3769
		{
			get
			{
				return 3845;
			}
		}
		public static int DescriptionTable3770
		{
			get
			{
				return 3846;
			}
		}
		public static int DescriptionTable3771
		{
			get
			{
				return 3847;
			}
		}
		public static int DescriptionTable3772
		{
			get
			{
				return 3848;
			}
		}
		public static int DescriptionTable3773
		{
			get
			{
				return 3849;
			}
		}
		public static int DescriptionTable3774
		{
			get
			{
				return 3850;
			}
		}
		public static int DescriptionTable3775
		{
			get
			{
				return 3851;
			}
		}
		public static int DescriptionTable3776
		{
			get
			{
				return 3852;
			}
		}
		public static int DescriptionTable3777
		{
			get
			{
				return 3853;
			}
		}
		public static int DescriptionTable3778
		{
			get
			{
				return 3854;
			}
		}
		public static int DescriptionTable3779
		{
			get
			{
				return 3855;
			}
		}
		public static int DescriptionTable3780
		{
			get
			{
				return 3856;
			}
		}
		public static int DescriptionTable3781
		{
			get
			{
				return 3857;
			}
		}
		public static int DescriptionTable3782
		{
			get
			{
				return 3858;
			}
		}
		public static int DescriptionTable3783
		{
			get
			{
				return 3859;
			}
		}
		public static int DescriptionTable3784
		{
			get
			{
				return 3860;
			}
		}
		public static int DescriptionTable3785
		{
			get
			{
				return 3861;
			}
		}
		public static int DescriptionTable3786
		{
			get
			{
				return 3862;
			}
		}
		public static int DescriptionTable3787
		{
			get
			{
				return 3863;
			}
		}
		public static int DescriptionTable3788
		{
			get
			{
				return 3864;
			}
		}
		public static int DescriptionTable3789
		{
			get
			{
				return 3865;
			}
		}
		public static int DescriptionTable3790
		{
			get
			{
				return 3866;
			}
		}
		public static int DescriptionTable3791
		{
			get
			{
				return 3867;
			}
		}
		public static int DescriptionTable3792
		{
			get
			{
				return 3868;
			}
		}
		public static int DescriptionTable3793
		{
			get
			{
				return 3869;
			}
		}
		public static int DescriptionTable3794
		{
			get
			{
				return 3870;
			}
		}
		public static int DescriptionTable3795
		{
			get
			{
				return 3871;
			}
		}
		public static int DescriptionTable3796
		{
			get
			{
				return 3872;
			}
		}
		public static int DescriptionTable3797
		{
			get
			{
				return 3873;
			}
		}
		public static int DescriptionTable3798
		{
			get
			{
				return 3874;
			}
		}
		public static int DescriptionTable3799
		{
			get
			{
				return 3875;
			}
		}
		/// <summary>
		/// DescriptionTable3800 returns 3876; four more members follow in the offset-76 run before
		/// the differently named members begin.
		/// </summary>
		public static int DescriptionTable3800
		{
			get
			{
				return 3876;
			}
		}
		public static int DescriptionTable3801
		{
			get
			{
				return 3877;
			}
		}
		public static int DescriptionTable3802
		{
			get
			{
				return 3878;
			}
		}
		public static int DescriptionTable3803
		{
			get
			{
				return 3879;
			}
		}
		/// <summary>
		/// Last member with offset 76: 3804 + 76 = 3880. The next six values, 3881 through 3886, go
		/// to members with descriptive names instead of DescriptionTable names, and that is what
		/// moves the later offset from 76 to 82.
		/// </summary>
		public static int DescriptionTable3804
		{
			get
			{
				return 3880;
			}
		}
		/// <summary>
		/// NAME_CHANGE_LABEL000 returns 3881, continuing the sequence without a gap. Its
		/// three-digit suffix counts from 000, so NAME_CHANGE_LABEL002 returns 3881 + 2 = 3883.
		/// </summary>
		public static int NAME_CHANGE_LABEL000
		{
			get
			{
				return 3881;
			}
		}
		public static int NAME_CHANGE_LABEL001
		{
			get
			{
				return 3882;
			}
		}
		public static int NAME_CHANGE_LABEL002
		{
			get
			{
				return 3883;
			}
		}
		/// <summary>
		/// PLAYER_ID returns 3884 and, unlike its neighbours, carries no numeric suffix; it takes
		/// the value right after NAME_CHANGE_LABEL002, sitting between the two labelled groups.
		/// </summary>
		public static int PLAYER_ID
		{
			get
			{
				return 3884;
			}
		}
		/// <summary>
		/// FRIEND_SEARCH_LABEL000 and FRIEND_SEARCH_LABEL001 return 3885 and 3886, closing the
		/// block of six named members.
		/// </summary>
		public static int FRIEND_SEARCH_LABEL000
		{
			get
			{
				return 3885;
			}
		}
		public static int FRIEND_SEARCH_LABEL001
		{
			get
			{
				return 3886;
			}
		}
		/// <summary>
		/// DescriptionTable3805 returns 3887, so the offset is now 82: 3805 + 82 = 3887. Name
		/// numbers resume right after DescriptionTable3804 while values skip the six taken above,
		/// and adding 82 holds from here through DescriptionTable3954.
		/// </summary>
		public static int DescriptionTable3805
		{
			get
			{
				return 3887;
			}
		}
		public static int DescriptionTable3806
		{
			get
			{
				return 3888;
			}
		}
		public static int DescriptionTable3807
		{
			get
			{
				return 3889;
			}
		}
		public static int DescriptionTable3808
		{
			get
			{
				return 3890;
			}
		}
		public static int DescriptionTable3809
		{
			get
			{
				return 3891;
			}
		}
		public static int DescriptionTable3810
		{
			get
			{
				return 3892;
			}
		}
		public static int DescriptionTable3811
		{
			get
			{
				return 3893;
			}
		}
		public static int DescriptionTable3812
		{
			get
			{
				return 3894;
			}
		}
		public static int DescriptionTable3813
		{
			get
			{
				return 3895;
			}
		}
		public static int DescriptionTable3814
		{
			get
			{
				return 3896;
			}
		}
		public static int DescriptionTable3815
		{
			get
			{
				return 3897;
			}
		}
		public static int DescriptionTable3816
		{
			get
			{
				return 3898;
			}
		}
		public static int DescriptionTable3817
		{
			get
			{
				return 3899;
			}
		}
		/// <summary>
		/// 3818 + 82 = 3900. Using the earlier offset of 76 here would give 3894, which
		/// DescriptionTable3812 returns instead.
		/// </summary>
		public static int DescriptionTable3818
		{
			get
			{
				return 3900;
			}
		}
		public static int DescriptionTable3819
		{
			get
			{
				return 3901;
			}
		}
		public static int DescriptionTable3820
		{
			get
			{
				return 3902;
			}
		}
		public static int DescriptionTable3821
		{
			get
			{
				return 3903;
			}
		}
		public static int DescriptionTable3822
		{
			get
			{
				return 3904;
			}
		}
		/// <summary>
		/// The getters hold no state, so reading the same member from several threads at once
		/// yields the same number each time.
		/// </summary>
		public static int DescriptionTable3823
		{
			get
			{
				return 3905;
			}
		}
		public static int DescriptionTable3824
		{
			get
			{
				return 3906;
			}
		}
		public static int DescriptionTable3825
		{
			get
			{
				return 3907;
			}
		}
		public static int DescriptionTable3826
		{
			get
			{
				return 3908;
			}
		}
		public static int DescriptionTable3827
		{
			get
			{
				return 3909;
			}
		}
		public static int DescriptionTable3828
		{
			get
			{
				return 3910;
			}
		}
		public static int DescriptionTable3829
		{
			get
			{
				return 3911;
			}
		}
		public static int DescriptionTable3830
		{
			get
			{
				return 3912;
			}
		}
		public static int DescriptionTable3831
		{
			get
			{
				return 3913;
			}
		}
		public static int DescriptionTable3832
		{
			get
			{
				return 3914;
			}
		}
		public static int DescriptionTable3833
		{
			get
			{
				return 3915;
			}
		}
		public static int DescriptionTable3834
		{
			get
			{
				return 3916;
			}
		}
		public static int DescriptionTable3835
		{
			get
			{
				return 3917;
			}
		}
		public static int DescriptionTable3836
		{
			get
			{
				return 3918;
			}
		}
		public static int DescriptionTable3837
		{
			get
			{
				return 3919;
			}
		}
		public static int DescriptionTable3838
		{
			get
			{
				return 3920;
			}
		}
		public static int DescriptionTable3839
		{
			get
			{
				return 3921;
			}
		}
		public static int DescriptionTable3840
		{
			get
			{
				return 3922;
			}
		}
		public static int DescriptionTable3841
		{
			get
			{
				return 3923;
			}
		}
		public static int DescriptionTable3842
		{
			get
			{
				return 3924;
			}
		}
		public static int DescriptionTable3843
		{
			get
			{
				return 3925;
			}
		}
		public static int DescriptionTable3844
		{
			get
			{
				return 3926;
			}
		}
		public static int DescriptionTable3845
		{
			get
			{
				return 3927;
			}
		}
		public static int DescriptionTable3846
		{
			get
			{
				return 3928;
			}
		}
		public static int DescriptionTable3847
		{
			get
			{
				return 3929;
			}
		}
		public static int DescriptionTable3848
		{
			get
			{
				return 3930;
			}
		}
		public static int DescriptionTable3849
		{
			get
			{
				return 3931;
			}
		}
		/// <summary>
		/// DescriptionTable3850 returns 3932, again the name number plus 82.
		/// </summary>
		public static int DescriptionTable3850
		{
			get
			{
				return 3932;
			}
		}
		public static int DescriptionTable3851
		{
			get
			{
				return 3933;
			}
		}
		public static int DescriptionTable3852
		{
			get
			{
				return 3934;
			}
		}
		public static int DescriptionTable3853
		{
			get
			{
				return 3935;
			}
		}
		public static int DescriptionTable3854
		{
			get
			{
				return 3936;
			}
		}
		public static int DescriptionTable3855
		{
			get
			{
				return 3937;
			}
		}
		public static int DescriptionTable3856
		{
			get
			{
				return 3938;
			}
		}
		public static int DescriptionTable3857
		{
			get
			{
				return 3939;
			}
		}
		public static int DescriptionTable3858
		{
			get
			{
				return 3940;
			}
		}
		public static int DescriptionTable3859
		{
			get
			{
				return 3941;
			}
		}
		public static int DescriptionTable3860
		{
			get
			{
				return 3942;
			}
		}
		public static int DescriptionTable3861
		{
			get
			{
				return 3943;
			}
		}
		public static int DescriptionTable3862
		{
			get
			{
				return 3944;
			}
		}
		public static int DescriptionTable3863
		{
			get
			{
				return 3945;
			}
		}
		public static int DescriptionTable3864
		{
			get
			{
				return 3946;
			}
		}
		public static int DescriptionTable3865
		{
			get
			{
				return 3947;
			}
		}
		public static int DescriptionTable3866
		{
			get
			{
				return 3948;
			}
		}
		public static int DescriptionTable3867
		{
			get
			{
				return 3949;
			}
		}
		public static int DescriptionTable3868
		{
			get
			{
				return 3950;
			}
		}
		public static int DescriptionTable3869
		{
			get
			{
				return 3951;
			}
		}
		public static int DescriptionTable3870
		{
			get
			{
				return 3952;
			}
		}
		public static int DescriptionTable3871
		{
			get
			{
				return 3953;
			}
		}
		public static int DescriptionTable3872
		{
			get
			{
				return 3954;
			}
		}
		public static int DescriptionTable3873
		{
			get
			{
				return 3955;
			}
		}
		public static int DescriptionTable3874
		{
			get
			{
				return 3956;
			}
		}
		public static int DescriptionTable3875
		{
			get
			{
				return 3957;
			}
		}
		public static int DescriptionTable3876
		{
			get
			{
				return 3958;
			}
		}
		public static int DescriptionTable3877
		{
			get
			{
				return 3959;
			}
		}
		public static int DescriptionTable3878
		{
			get
			{
				return 3960;
			}
		}
		public static int DescriptionTable3879
		{
			get
			{
				return 3961;
			}
		}
		/// <summary>
		/// DescriptionTable3880 returns 3962; the value 3880 belongs to DescriptionTable3804, the
		/// last member of the first run.
		/// </summary>
		public static int DescriptionTable3880
		{
			get
			{
				return 3962;
			}
		}
		public static int DescriptionTable3881
		{
			get
			{
				return 3963;
			}
		}
		public static int DescriptionTable3882
		{
			get
			{
				return 3964;
			}
		}
		public static int DescriptionTable3883
		{
			get
			{
				return 3965;
			}
		}
		public static int DescriptionTable3884
		{
			get
			{
				return 3966;
			}
		}
		public static int DescriptionTable3885
		{
			get
			{
				return 3967;
			}
		}
		public static int DescriptionTable3886
		{
			get
			{
				return 3968;
			}
		}
		public static int DescriptionTable3887
		{
			get
			{
				return 3969;
			}
		}
		public static int DescriptionTable3888
		{
			get
			{
				return 3970;
			}
		}
		public static int DescriptionTable3889
		{
			get
			{
				return 3971;
			}
		}
		public static int DescriptionTable3890
		{
			get
			{
				return 3972;
			}
		}
		public static int DescriptionTable3891
		{
			get
			{
				return 3973;
			}
		}
		public static int DescriptionTable3892
		{
			get
			{
				return 3974;
			}
		}
		public static int DescriptionTable3893
		{
			get
			{
				return 3975;
			}
		}
		public static int DescriptionTable3894
		{
			get
			{
				return 3976;
			}
		}
		public static int DescriptionTable3895
		{
			get
			{
				return 3977;
			}
		}
		public static int DescriptionTable3896
		{
			get
			{
				return 3978;
			}
		}
		public static int DescriptionTable3897
		{
			get
			{
				return 3979;
			}
		}
		public static int DescriptionTable3898
		{
			get
			{
				return 3980;
			}
		}
		public static int DescriptionTable3899
		{
			get
			{
				return 3981;
			}
		}
		/// <summary>
		/// 3900 + 82 = 3982, a checkpoint for the second run.
		/// </summary>
		public static int DescriptionTable3900
		{
			get
			{
				return 3982;
			}
		}
		public static int DescriptionTable3901
		{
			get
			{
				return 3983;
			}
		}
		public static int DescriptionTable3902
		{
			get
			{
				return 3984;
			}
		}
		public static int DescriptionTable3903
		{
			get
			{
				return 3985;
			}
		}
		public static int DescriptionTable3904
		{
			get
			{
				return 3986;
			}
		}
		public static int DescriptionTable3905
		{
			get
			{
				return 3987;
			}
		}
		public static int DescriptionTable3906
		{
			get
			{
				return 3988;
			}
		}
		public static int DescriptionTable3907
		{
			get
			{
				return 3989;
			}
		}
		public static int DescriptionTable3908
		{
			get
			{
				return 3990;
			}
		}
		public static int DescriptionTable3909
		{
			get
			{
				return 3991;
			}
		}
		public static int DescriptionTable3910
		{
			get
			{
				return 3992;
			}
		}
		public static int DescriptionTable3911
		{
			get
			{
				return 3993;
			}
		}
		public static int DescriptionTable3912
		{
			get
			{
				return 3994;
			}
		}
		public static int DescriptionTable3913
		{
			get
			{
				return 3995;
			}
		}
		public static int DescriptionTable3914
		{
			get
			{
				return 3996;
			}
		}
		public static int DescriptionTable3915
		{
			get
			{
				return 3997;
			}
		}
		public static int DescriptionTable3916
		{
			get
			{
				return 3998;
			}
		}
		public static int DescriptionTable3917
		{
			get
			{
				return 3999;
			}
		}
		/// <summary>
		/// Returned values pass 4000 here; adding either offset to any name number in this
		/// declaration stays far below the largest int, so no overflow arises.
		/// </summary>
		public static int DescriptionTable3918
		{
			get
			{
				return 4000;
			}
		}
		public static int DescriptionTable3919
		{
			get
			{
				return 4001;
			}
		}
		public static int DescriptionTable3920
		{
			get
			{
				return 4002;
			}
		}
		public static int DescriptionTable3921
		{
			get
			{
				return 4003;
			}
		}
		public static int DescriptionTable3922
		{
			get
			{
				return 4004;
			}
		}
		public static int DescriptionTable3923
		{
			get
			{
				return 4005;
			}
		}
		public static int DescriptionTable3924
		{
			get
			{
				return 4006;
			}
		}
		public static int DescriptionTable3925
		{
			get
			{
				return 4007;
			}
		}
		public static int DescriptionTable3926
		{
			get
			{
				return 4008;
			}
		}
		public static int DescriptionTable3927
		{
			get
			{
				return 4009;
			}
		}
		public static int DescriptionTable3928
		{
			get
			{
				return 4010;
			}
		}
		public static int DescriptionTable3929
		{
			get
			{
				return 4011;
			}
		}
		public static int DescriptionTable3930
		{
			get
			{
				return 4012;
			}
		}
		public static int DescriptionTable3931
		{
			get
			{
				return 4013;
			}
		}
		public static int DescriptionTable3932
		{
			get
			{
				return 4014;
			}
		}
		/// <summary>
		/// 3933 + 82 = 4015, with twenty-one DescriptionTable members left after this one.
		/// </summary>
		public static int DescriptionTable3933
		{
			get
			{
				return 4015;
			}
		}
		public static int DescriptionTable3934
		{
			get
			{
				return 4016;
			}
		}
		public static int DescriptionTable3935
		{
			get
			{
				return 4017;
			}
		}
		public static int DescriptionTable3936
		{
			get
			{
				return 4018;
			}
		}
		public static int DescriptionTable3937
		{
			get
			{
				return 4019;
			}
		}
		public static int DescriptionTable3938
		{
			get
			{
				return 4020;
			}
		}
		public static int DescriptionTable3939
		{
			get
			{
				return 4021;
			}
		}
		public static int DescriptionTable3940
		{
			get
			{
				return 4022;
			}
		}
		public static int DescriptionTable3941
		{
			get
			{
				return 4023;
			}
		}
		public static int DescriptionTable3942
		{
			get
			{
				return 4024;
			}
		}
		public static int DescriptionTable3943
		{
			get
			{
				return 4025;
			}
		}
		public static int DescriptionTable3944
		{
			get
			{
				return 4026;
			}
		}
		public static int DescriptionTable3945
		{
			get
			{
				return 4027;
			}
		}
		public static int DescriptionTable3946
		{
			get
			{
				return 4028;
			}
		}
		public static int DescriptionTable3947
		{
			get
			{
				return 4029;
			}
		}
		public static int DescriptionTable3948
		{
			get
			{
				return 4030;
			}
		}
		public static int DescriptionTable3949
		{
			get
			{
				return 4031;
			}
		}
		public static int DescriptionTable3950
		{
			get
			{
				return 4032;
			}
		}
		public static int DescriptionTable3951
		{
			get
			{
				return 4033;
			}
		}
		public static int DescriptionTable3952
		{
			get
			{
				return 4034;
			}
		}
		public static int DescriptionTable3953
		{
			get
			{
				return 4035;
			}
		}
		/// <summary>
		/// Last DescriptionTable member: 3954 + 82 = 4036. The offset-82 run has 150 members,
		/// DescriptionTable3805 through DescriptionTable3954, covering 3887 through 4036.
		/// </summary>
		public static int DescriptionTable3954
		{
			get
			{
				return 4036;
			}
		}
		/// <summary>
		/// GVE_WAIT_000_GUEST_LOAD returns 4037. Across the 20 GVE_WAIT members the suffix counts
		/// from 000 to 019 and the value is 4037 plus the suffix, so GVE_WAIT_005_ROUND_END returns
		/// 4042.
		/// </summary>
		public static int GVE_WAIT_000_GUEST_LOAD
		{
			get
			{
				return 4037;
			}
		}
		public static int GVE_WAIT_001_GUEST_JOIN
		{
			get
			{
				return 4038;
			}
		}
		public static int GVE_WAIT_002_RESUME
		{
			get
			{
				return 4039;
			}
		}
		public static int GVE_WAIT_003_TIMEOUT
		{
			get
			{
				return 4040;
			}
		}
		public static int GVE_WAIT_004_HOST_START
		{
			get
			{
				return 4041;
			}
		}
		public static int GVE_WAIT_005_ROUND_END
		{
			get
			{
				return 4042;
			}
		}
		public static int GVE_WAIT_006_RESUME_START
		{
			get
			{
				return 4043;
			}
		}
		public static int GVE_WAIT_007_CONNECT
		{
			get
			{
				return 4044;
			}
		}
		/// <summary>
		/// From GVE_WAIT_008 on the names hold only the numeric suffix, with no word after it, but
		/// the value rule is unchanged: 4037 + 8 = 4045.
		/// </summary>
		public static int GVE_WAIT_008
		{
			get
			{
				return 4045;
			}
		}
		public static int GVE_WAIT_009
		{
			get
			{
				return 4046;
			}
		}
		public static int GVE_WAIT_010
		{
			get
			{
				return 4047;
			}
		}
		public static int GVE_WAIT_011
		{
			get
			{
				return 4048;
			}
		}
		public static int GVE_WAIT_012
		{
			get
			{
				return 4049;
			}
		}
		/// <summary>
		/// GVE_WAIT_013 returns 4050, that is 4037 + 13.
		/// </summary>
		public static int GVE_WAIT_013
		{
			get
			{
				return 4050;
			}
		}
		public static int GVE_WAIT_014
		{
			get
			{
				return 4051;
			}
		}
		public static int GVE_WAIT_015
		{
			get
			{
				return 4052;
			}
		}
		public static int GVE_WAIT_016
		{
			get
			{
				return 4053;
			}
		}
		public static int GVE_WAIT_017
		{
			get
			{
				return 4054;
			}
		}
		public static int GVE_WAIT_018
		{
			get
			{
				return 4055;
			}
		}
		/// <summary>
		/// GVE_WAIT_019 returns 4056, the last of the GVE_WAIT group.
		/// </summary>
		public static int GVE_WAIT_019
		{
			get
			{
				return 4056;
			}
		}
		/// <summary>
		/// PG_UNSEAL_TITLE, PG_UNSEAL_RANK and PG_UNSEAL_LEVEL return 4057, 4058 and 4059 in that
		/// order; having no numeric suffix, their values follow only from their position in the
		/// sequence.
		/// </summary>
		public static int PG_UNSEAL_TITLE
		{
			get
			{
				return 4057;
			}
		}
		public static int PG_UNSEAL_RANK
		{
			get
			{
				return 4058;
			}
		}
		public static int PG_UNSEAL_LEVEL
		{
			get
			{
				return 4059;
			}
		}
		/// <summary>
		/// PG_DECKEDIT_BOARDEDIT returns 4060, the highest value in this declaration. Appending a
		/// member after it with 4061 would keep the run unbroken, while giving a new member any
		/// value from 3663 to 4060 would make two names return the same number.
		/// </summary>
		public static int PG_DECKEDIT_BOARDEDIT
		{
			get
			{
				return 4060;
			}
		}
    }
}
