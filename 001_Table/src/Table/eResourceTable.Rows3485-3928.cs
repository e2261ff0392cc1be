/*
 * Maps each of 444 names to a fixed integer, covering 3485 through 3928, through static read-only
 * properties on a sealed partial class. Every getter returns a literal, so nothing is computed,
 * cached or shared, and the properties can be read in any order from any thread with the same
 * result. Values rise by exactly one per declaration, with no gaps or repeats in this list, so
 * declaration order and numeric order always match. Most names come in runs of five that share a
 * number: an ic_chr_ name, a card_chr_ name, a chr name, then uichr names ending in f and in b,
 * each one higher than the one before.
 */
namespace Table
{
    public sealed partial class eResourceTable
    {

        /// <summary>
        /// Returns 3485, the lowest value in this list. Its b partner follows at 3486, and no
        /// ic_chr_, card_chr_ or chr name numbered 0552 appears here, so this run holds two
        /// members.
        /// </summary>
        public static int uichr0552f { get { return 3485; } }

        /// <summary>
        /// These are property getters, not const fields, so callers read the number at run time. It
        /// cannot serve as a switch case label or attribute argument, and a changed literal reaches
        /// other assemblies without recompiling them.
        /// </summary>
        public static int uichr0552b { get { return 3486; } }

        /// <summary>
        /// First full run of five: ic_chr_0553 is 3487, card_chr_0553 3488, chr0553 3489,
        /// uichr0553f 3490 and uichr0553b 3491. Each member equals the ic_chr_ value plus its
        /// position, 0 to 4.
        /// </summary>
        public static int ic_chr_0553 { get { return 3487; } }

        /// <summary>
        /// The compiler checks only that names differ, not that values do. Two names given the same
        /// literal here would be indistinguishable to any caller comparing these integers, and
        /// nothing would report it.
        /// </summary>
        public static int card_chr_0553 { get { return 3488; } }

        /// <summary>
        /// Offset 2 within its run: 3487 + 2 = 3489.
        /// </summary>
        public static int chr0553 { get { return 3489; } }

        public static int uichr0553f { get { return 3490; } }

        /// <summary>
        /// Offset 4, the last of the run: 3487 + 4 = 3491. The next run starts one higher, at 3492.
        /// </summary>
        public static int uichr0553b { get { return 3491; } }

        /// <summary>
        /// The name number jumps from 0553 to 1403, yet the value simply continues from 3491.
        /// Numeric order follows declaration order, not the number embedded in the name.
        /// </summary>
        public static int ic_chr_1403 { get { return 3492; } }

        public static int card_chr_1403 { get { return 3493; } }

        /// <summary>
        /// chr1403 is 3492 + 2 = 3494, the same offset-2 position chr0553 holds in its run.
        /// </summary>
        public static int chr1403 { get { return 3494; } }

        public static int uichr1403f { get { return 3495; } }

        /// <summary>
        /// uichr1403b returns 3496, closing this run. The two item names that follow take the next
        /// two values.
        /// </summary>
        public static int uichr1403b { get { return 3496; } }

        /// <summary>
        /// The two ic_item_ names take 3497 and 3498, in l then m order. They belong to no run of
        /// five, so the five-step spacing restarts after them.
        /// </summary>
        public static int ic_item_ev_sp_0011_l { get { return 3497; } }

        public static int ic_item_ev_sp_0011_m { get { return 3498; } }

        /// <summary>
        /// The four home_banner names, 03 to 06, take 3499 through 3502 in suffix order. They and
        /// the two item names are the only members outside the character naming in this list.
        /// </summary>
        public static int home_banner_03 { get { return 3499; } }

        public static int home_banner_04 { get { return 3500; } }

        public static int home_banner_05 { get { return 3501; } }

        /// <summary>
        /// home_banner_06 is 3502, leaving ic_chr_1563 to start its run at 3503.
        /// </summary>
        public static int home_banner_06 { get { return 3502; } }

        /// <summary>
        /// Runs 1563, 1564 and 1565 start at 3503, 3508 and 3513. For these three, ic_chr_ equals
        /// 3503 + 5 × (n − 1563); for 1565 that is 3503 + 10 = 3513.
        /// </summary>
        public static int ic_chr_1563 { get { return 3503; } }

        public static int card_chr_1563 { get { return 3504; } }

        public static int chr1563 { get { return 3505; } }

        public static int uichr1563f { get { return 3506; } }

        /// <summary>
        /// uichr1563b is 3503 + 4 = 3507, so ic_chr_1564 lands at 3508. This plus-one handoff
        /// between runs holds throughout this list.
        /// </summary>
        public static int uichr1563b { get { return 3507; } }

        public static int ic_chr_1564 { get { return 3508; } }

        public static int card_chr_1564 { get { return 3509; } }

        public static int chr1564 { get { return 3510; } }

        public static int uichr1564f { get { return 3511; } }

        public static int uichr1564b { get { return 3512; } }

        /// <summary>
        /// Last of the three 15xx runs: card_chr_1565 is 3514, chr1565 3515, and uichr1565b 3517.
        /// </summary>
        public static int ic_chr_1565 { get { return 3513; } }

        public static int card_chr_1565 { get { return 3514; } }

        public static int chr1565 { get { return 3515; } }

        public static int uichr1565f { get { return 3516; } }

        public static int uichr1565b { get { return 3517; } }

        /// <summary>
        /// From ic_chr_0568 at 3518, the runs are numbered one apart and unbroken through 0649. So
        /// ic_chr_ for number n is 3518 + 5 × (n − 568); for 0600 that gives 3518 + 160 = 3678, the
        /// value ic_chr_0600 returns.
        /// </summary>
        public static int ic_chr_0568 { get { return 3518; } }

        public static int card_chr_0568 { get { return 3519; } }

        /// <summary>
        /// chr0568 is 3518 + 2 = 3520. Any chr name from 0568 to 0649 follows 3520 + 5 × (n − 568).
        /// </summary>
        public static int chr0568 { get { return 3520; } }

        public static int uichr0568f { get { return 3521; } }

        /// <summary>
        /// uichr0568b is 3522. Any uichr…b in the unbroken stretch is 3522 + 5 × (n − 568), the
        /// highest member of its run.
        /// </summary>
        public static int uichr0568b { get { return 3522; } }

        public static int ic_chr_0569 { get { return 3523; } }

        public static int card_chr_0569 { get { return 3524; } }

        public static int chr0569 { get { return 3525; } }

        public static int uichr0569f { get { return 3526; } }

        public static int uichr0569b { get { return 3527; } }

        /// <summary>
        /// Check of the formula: 3518 + 5 × 2 = 3528.
        /// </summary>
        public static int ic_chr_0570 { get { return 3528; } }

        public static int card_chr_0570 { get { return 3529; } }

        public static int chr0570 { get { return 3530; } }

        public static int uichr0570f { get { return 3531; } }

        public static int uichr0570b { get { return 3532; } }

        public static int ic_chr_0571 { get { return 3533; } }

        public static int card_chr_0571 { get { return 3534; } }

        public static int chr0571 { get { return 3535; } }

        public static int uichr0571f { get { return 3536; } }

        public static int uichr0571b { get { return 3537; } }

        /// <summary>
        /// Inserting a new name in the middle and renumbering by one would shift every later value.
        /// Any caller that stored these integers, rather than the names, would then read a
        /// different entry.
        /// </summary>
        public static int ic_chr_0572 { get { return 3538; } }

        public static int card_chr_0572 { get { return 3539; } }

        public static int chr0572 { get { return 3540; } }

        public static int uichr0572f { get { return 3541; } }

        public static int uichr0572b { get { return 3542; } }

        public static int ic_chr_0573 { get { return 3543; } }

        public static int card_chr_0573 { get { return 3544; } }

        public static int chr0573 { get { return 3545; } }

        public static int uichr0573f { get { return 3546; } }

        public static int uichr0573b { get { return 3547; } }

        public static int ic_chr_0574 { get { return 3548; } }

        public static int card_chr_0574 { get { return 3549; } }

        public static int chr0574 { get { return 3550; } }

        public static int uichr0574f { get { return 3551; } }

        public static int uichr0574b { get { return 3552; } }

        /// <summary>
        /// 3518 + 5 × 7 = 3553. uichr0575f is 3553 + 3 = 3556, the position-3 value every f name
        /// holds in its run.
        /// </summary>
        public static int ic_chr_0575 { get { return 3553; } }

        public static int card_chr_0575 { get { return 3554; } }

        public static int chr0575 { get { return 3555; } }

        public static int uichr0575f { get { return 3556; } }

        public static int uichr0575b { get { return 3557; } }

        public static int ic_chr_0576 { get { return 3558; } }

        public static int card_chr_0576 { get { return 3559; } }

        public static int chr0576 { get { return 3560; } }

        public static int uichr0576f { get { return 3561; } }

        public static int uichr0576b { get { return 3562; } }

        public static int ic_chr_0577 { get { return 3563; } }

        public static int card_chr_0577 { get { return 3564; } }

        public static int chr0577 { get { return 3565; } }

        public static int uichr0577f { get { return 3566; } }

        public static int uichr0577b { get { return 3567; } }

        public static int ic_chr_0578 { get { return 3568; } }

        public static int card_chr_0578 { get { return 3569; } }

        public static int chr0578 { get { return 3570; } }

        public static int uichr0578f { get { return 3571; } }

        public static int uichr0578b { get { return 3572; } }

        public static int ic_chr_0579 { get { return 3573; } }

        public static int card_chr_0579 { get { return 3574; } }

        public static int chr0579 { get { return 3575; } }

        public static int uichr0579f { get { return 3576; } }

        public static int uichr0579b { get { return 3577; } }

        /// <summary>
        /// 3518 + 5 × 12 = 3578, so card_chr_0580 is 3579 and uichr0580b is 3582.
        /// </summary>
        public static int ic_chr_0580 { get { return 3578; } }

        public static int card_chr_0580 { get { return 3579; } }

        public static int chr0580 { get { return 3580; } }

        public static int uichr0580f { get { return 3581; } }

        public static int uichr0580b { get { return 3582; } }

        public static int ic_chr_0581 { get { return 3583; } }

        public static int card_chr_0581 { get { return 3584; } }

        public static int chr0581 { get { return 3585; } }

        public static int uichr0581f { get { return 3586; } }

        public static int uichr0581b { get { return 3587; } }

        public static int ic_chr_0582 { get { return 3588; } }

        public static int card_chr_0582 { get { return 3589; } }

        public static int chr0582 { get { return 3590; } }

        public static int uichr0582f { get { return 3591; } }

        public static int uichr0582b { get { return 3592; } }

        public static int ic_chr_0583 { get { return 3593; } }

        public static int card_chr_0583 { get { return 3594; } }

        public static int chr0583 { get { return 3595; } }

        public static int uichr0583f { get { return 3596; } }

        public static int uichr0583b { get { return 3597; } }

        public static int ic_chr_0584 { get { return 3598; } }

        public static int card_chr_0584 { get { return 3599; } }

        public static int chr0584 { get { return 3600; } }

        public static int uichr0584f { get { return 3601; } }

        public static int uichr0584b { get { return 3602; } }

        /// <summary>
        /// 3518 + 5 × 17 = 3603. chr0585 is 3605, matching the chr formula 3520 + 85.
        /// </summary>
        public static int ic_chr_0585 { get { return 3603; } }

        public static int card_chr_0585 { get { return 3604; } }

        public static int chr0585 { get { return 3605; } }

        public static int uichr0585f { get { return 3606; } }

        public static int uichr0585b { get { return 3607; } }

        public static int ic_chr_0586 { get { return 3608; } }

        public static int card_chr_0586 { get { return 3609; } }

        public static int chr0586 { get { return 3610; } }

        public static int uichr0586f { get { return 3611; } }

        public static int uichr0586b { get { return 3612; } }

        public static int ic_chr_0587 { get { return 3613; } }

        public static int card_chr_0587 { get { return 3614; } }

        public static int chr0587 { get { return 3615; } }

        public static int uichr0587f { get { return 3616; } }

        public static int uichr0587b { get { return 3617; } }

        public static int ic_chr_0588 { get { return 3618; } }

        public static int card_chr_0588 { get { return 3619; } }

        public static int chr0588 { get { return 3620; } }

        public static int uichr0588f { get { return 3621; } }

        public static int uichr0588b { get { return 3622; } }

        public static int ic_chr_0589 { get { return 3623; } }

        public static int card_chr_0589 { get { return 3624; } }

        public static int chr0589 { get { return 3625; } }

        public static int uichr0589f { get { return 3626; } }

        public static int uichr0589b { get { return 3627; } }

        /// <summary>
        /// 3518 + 5 × 22 = 3628. The f and b names of this run are 3631 and 3632.
        /// </summary>
        public static int ic_chr_0590 { get { return 3628; } }

        public static int card_chr_0590 { get { return 3629; } }

        public static int chr0590 { get { return 3630; } }

        public static int uichr0590f { get { return 3631; } }

        public static int uichr0590b { get { return 3632; } }

        public static int ic_chr_0591 { get { return 3633; } }

        public static int card_chr_0591 { get { return 3634; } }

        public static int chr0591 { get { return 3635; } }

        public static int uichr0591f { get { return 3636; } }

        public static int uichr0591b { get { return 3637; } }

        public static int ic_chr_0592 { get { return 3638; } }

        public static int card_chr_0592 { get { return 3639; } }

        public static int chr0592 { get { return 3640; } }

        public static int uichr0592f { get { return 3641; } }

        public static int uichr0592b { get { return 3642; } }

        public static int ic_chr_0593 { get { return 3643; } }

        public static int card_chr_0593 { get { return 3644; } }

        public static int chr0593 { get { return 3645; } }

        public static int uichr0593f { get { return 3646; } }

        public static int uichr0593b { get { return 3647; } }

        public static int ic_chr_0594 { get { return 3648; } }

        public static int card_chr_0594 { get { return 3649; } }

        public static int chr0594 { get { return 3650; } }

        public static int uichr0594f { get { return 3651; } }

        public static int uichr0594b { get { return 3652; } }

        /// <summary>
        /// 3518 + 5 × 27 = 3653, so the 0595 run spans 3653 to 3657.
        /// </summary>
        public static int ic_chr_0595 { get { return 3653; } }

        public static int card_chr_0595 { get { return 3654; } }

        public static int chr0595 { get { return 3655; } }

        public static int uichr0595f { get { return 3656; } }

        public static int uichr0595b { get { return 3657; } }

        public static int ic_chr_0596 { get { return 3658; } }

        public static int card_chr_0596 { get { return 3659; } }

        public static int chr0596 { get { return 3660; } }

        public static int uichr0596f { get { return 3661; } }

        public static int uichr0596b { get { return 3662; } }

        public static int ic_chr_0597 { get { return 3663; } }

        public static int card_chr_0597 { get { return 3664; } }

        public static int chr0597 { get { return 3665; } }

        public static int uichr0597f { get { return 3666; } }

        public static int uichr0597b { get { return 3667; } }

        public static int ic_chr_0598 { get { return 3668; } }

        public static int card_chr_0598 { get { return 3669; } }

        public static int chr0598 { get { return 3670; } }

        public static int uichr0598f { get { return 3671; } }

        public static int uichr0598b { get { return 3672; } }

        public static int ic_chr_0599 { get { return 3673; } }

        public static int card_chr_0599 { get { return 3674; } }

        public static int chr0599 { get { return 3675; } }

        public static int uichr0599f { get { return 3676; } }

        /// <summary>
        /// uichr0599b returns 3677. The next run, 0600, begins at 3678, so the change in the name's
        /// hundreds digit does not break the sequence.
        /// </summary>
        public static int uichr0599b { get { return 3677; } }

        /// <summary>
        /// 3518 + 5 × 32 = 3678, the worked example given at the start of the unbroken stretch.
        /// </summary>
        public static int ic_chr_0600 { get { return 3678; } }

        public static int card_chr_0600 { get { return 3679; } }

        public static int chr0600 { get { return 3680; } }

        public static int uichr0600f { get { return 3681; } }

        public static int uichr0600b { get { return 3682; } }

        public static int ic_chr_0601 { get { return 3683; } }

        public static int card_chr_0601 { get { return 3684; } }

        public static int chr0601 { get { return 3685; } }

        public static int uichr0601f { get { return 3686; } }

        public static int uichr0601b { get { return 3687; } }

        public static int ic_chr_0602 { get { return 3688; } }

        public static int card_chr_0602 { get { return 3689; } }

        public static int chr0602 { get { return 3690; } }

        public static int uichr0602f { get { return 3691; } }

        public static int uichr0602b { get { return 3692; } }

        public static int ic_chr_0603 { get { return 3693; } }

        public static int card_chr_0603 { get { return 3694; } }

        public static int chr0603 { get { return 3695; } }

        public static int uichr0603f { get { return 3696; } }

        public static int uichr0603b { get { return 3697; } }

        public static int ic_chr_0604 { get { return 3698; } }

        public static int card_chr_0604 { get { return 3699; } }

        public static int chr0604 { get { return 3700; } }

        public static int uichr0604f { get { return 3701; } }

        public static int uichr0604b { get { return 3702; } }

        /// <summary>
        /// 3518 + 5 × 37 = 3703. card_chr_0605 is 3704.
        /// </summary>
        public static int ic_chr_0605 { get { return 3703; } }

        public static int card_chr_0605 { get { return 3704; } }

        public static int chr0605 { get { return 3705; } }

        public static int uichr0605f { get { return 3706; } }

        public static int uichr0605b { get { return 3707; } }

        public static int ic_chr_0606 { get { return 3708; } }

        public static int card_chr_0606 { get { return 3709; } }

        public static int chr0606 { get { return 3710; } }

        public static int uichr0606f { get { return 3711; } }

        public static int uichr0606b { get { return 3712; } }

        public static int ic_chr_0607 { get { return 3713; } }

        public static int card_chr_0607 { get { return 3714; } }

        public static int chr0607 { get { return 3715; } }

        public static int uichr0607f { get { return 3716; } }

        public static int uichr0607b { get { return 3717; } }

        public static int ic_chr_0608 { get { return 3718; } }

        public static int card_chr_0608 { get { return 3719; } }

        public static int chr0608 { get { return 3720; } }

        public static int uichr0608f { get { return 3721; } }

        public static int uichr0608b { get { return 3722; } }

        public static int ic_chr_0609 { get { return 3723; } }

        public static int card_chr_0609 { get { return 3724; } }

        public static int chr0609 { get { return 3725; } }

        public static int uichr0609f { get { return 3726; } }

        public static int uichr0609b { get { return 3727; } }

        /// <summary>
        /// 3518 + 5 × 42 = 3728. chr0610 is 3730.
        /// </summary>
        public static int ic_chr_0610 { get { return 3728; } }

        public static int card_chr_0610 { get { return 3729; } }

        public static int chr0610 { get { return 3730; } }

        public static int uichr0610f { get { return 3731; } }

        public static int uichr0610b { get { return 3732; } }

        public static int ic_chr_0611 { get { return 3733; } }

        public static int card_chr_0611 { get { return 3734; } }

        public static int chr0611 { get { return 3735; } }

        public static int uichr0611f { get { return 3736; } }

        public static int uichr0611b { get { return 3737; } }

        public static int ic_chr_0612 { get { return 3738; } }

        public static int card_chr_0612 { get { return 3739; } }

        public static int chr0612 { get { return 3740; } }

        public static int uichr0612f { get { return 3741; } }

        public static int uichr0612b { get { return 3742; } }

        public static int ic_chr_0613 { get { return 3743; } }

        public static int card_chr_0613 { get { return 3744; } }

        public static int chr0613 { get { return 3745; } }

        public static int uichr0613f { get { return 3746; } }

        public static int uichr0613b { get { return 3747; } }

        public static int ic_chr_0614 { get { return 3748; } }

        public static int card_chr_0614 { get { return 3749; } }

        public static int chr0614 { get { return 3750; } }

        public static int uichr0614f { get { return 3751; } }

        public static int uichr0614b { get { return 3752; } }

        /// <summary>
        /// 3518 + 5 × 47 = 3753. uichr0615f is 3756 and uichr0615b is 3757.
        /// </summary>
        public static int ic_chr_0615 { get { return 3753; } }

        public static int card_chr_0615 { get { return 3754; } }

        public static int chr0615 { get { return 3755; } }

        public static int uichr0615f { get { return 3756; } }

        public static int uichr0615b { get { return 3757; } }

        public static int ic_chr_0616 { get { return 3758; } }

        public static int card_chr_0616 { get { return 3759; } }

        public static int chr0616 { get { return 3760; } }

        public static int uichr0616f { get { return 3761; } }

        public static int uichr0616b { get { return 3762; } }

        public static int ic_chr_0617 { get { return 3763; } }

        public static int card_chr_0617 { get { return 3764; } }

        public static int chr0617 { get { return 3765; } }

        public static int uichr0617f { get { return 3766; } }

        public static int uichr0617b { get { return 3767; } }

        public static int ic_chr_0618 { get { return 3768; } }

        public static int card_chr_0618 { get { return 3769; } }

        public static int chr0618 { get { return 3770; } }

        public static int uichr0618f { get { return 3771; } }

        public static int uichr0618b { get { return 3772; } }

        public static int ic_chr_0619 { get { return 3773; } }

        public static int card_chr_0619 { get { return 3774; } }

        public static int chr0619 { get { return 3775; } }

        public static int uichr0619f { get { return 3776; } }

        public static int uichr0619b { get { return 3777; } }

        /// <summary>
        /// 3518 + 5 × 52 = 3778, so this run spans 3778 to 3782.
        /// </summary>
        public static int ic_chr_0620 { get { return 3778; } }

        public static int card_chr_0620 { get { return 3779; } }

        public static int chr0620 { get { return 3780; } }

        public static int uichr0620f { get { return 3781; } }

        public static int uichr0620b { get { return 3782; } }

        public static int ic_chr_0621 { get { return 3783; } }

        public static int card_chr_0621 { get { return 3784; } }

        public static int chr0621 { get { return 3785; } }

        public static int uichr0621f { get { return 3786; } }

        public static int uichr0621b { get { return 3787; } }

        public static int ic_chr_0622 { get { return 3788; } }

        public static int card_chr_0622 { get { return 3789; } }

        public static int chr0622 { get { return 3790; } }

        public static int uichr0622f { get { return 3791; } }

        public static int uichr0622b { get { return 3792; } }

        public static int ic_chr_0623 { get { return 3793; } }

        public static int card_chr_0623 { get { return 3794; } }

        public static int chr0623 { get { return 3795; } }

        public static int uichr0623f { get { return 3796; } }

        public static int uichr0623b { get { return 3797; } }

        public static int ic_chr_0624 { get { return 3798; } }

        public static int card_chr_0624 { get { return 3799; } }

        public static int chr0624 { get { return 3800; } }

        public static int uichr0624f { get { return 3801; } }

        public static int uichr0624b { get { return 3802; } }

        /// <summary>
        /// 3518 + 5 × 57 = 3803. card_chr_0625 is 3804.
        /// </summary>
        public static int ic_chr_0625 { get { return 3803; } }

        public static int card_chr_0625 { get { return 3804; } }

        public static int chr0625 { get { return 3805; } }

        public static int uichr0625f { get { return 3806; } }

        public static int uichr0625b { get { return 3807; } }

        public static int ic_chr_0626 { get { return 3808; } }

        public static int card_chr_0626 { get { return 3809; } }

        public static int chr0626 { get { return 3810; } }

        public static int uichr0626f { get { return 3811; } }

        public static int uichr0626b { get { return 3812; } }

        public static int ic_chr_0627 { get { return 3813; } }

        public static int card_chr_0627 { get { return 3814; } }

        public static int chr0627 { get { return 3815; } }

        public static int uichr0627f { get { return 3816; } }

        public static int uichr0627b { get { return 3817; } }

        public static int ic_chr_0628 { get { return 3818; } }

        public static int card_chr_0628 { get { return 3819; } }

        public static int chr0628 { get { return 3820; } }

        public static int uichr0628f { get { return 3821; } }

        public static int uichr0628b { get { return 3822; } }

        public static int ic_chr_0629 { get { return 3823; } }

        public static int card_chr_0629 { get { return 3824; } }

        public static int chr0629 { get { return 3825; } }

        public static int uichr0629f { get { return 3826; } }

        public static int uichr0629b { get { return 3827; } }

        /// <summary>
        /// 3518 + 5 × 62 = 3828. The run ends at uichr0630b, 3832.
        /// </summary>
        public static int ic_chr_0630 { get { return 3828; } }

        public static int card_chr_0630 { get { return 3829; } }

        public static int chr0630 { get { return 3830; } }

        public static int uichr0630f { get { return 3831; } }

        public static int uichr0630b { get { return 3832; } }

        public static int ic_chr_0631 { get { return 3833; } }

        public static int card_chr_0631 { get { return 3834; } }

        public static int chr0631 { get { return 3835; } }

        public static int uichr0631f { get { return 3836; } }

        public static int uichr0631b { get { return 3837; } }

        public static int ic_chr_0632 { get { return 3838; } }

        public static int card_chr_0632 { get { return 3839; } }

        public static int chr0632 { get { return 3840; } }

        public static int uichr0632f { get { return 3841; } }

        public static int uichr0632b { get { return 3842; } }

        public static int ic_chr_0633 { get { return 3843; } }

        public static int card_chr_0633 { get { return 3844; } }

        public static int chr0633 { get { return 3845; } }

        public static int uichr0633f { get { return 3846; } }

        public static int uichr0633b { get { return 3847; } }

        public static int ic_chr_0634 { get { return 3848; } }

        public static int card_chr_0634 { get { return 3849; } }

        public static int chr0634 { get { return 3850; } }

        public static int uichr0634f { get { return 3851; } }

        public static int uichr0634b { get { return 3852; } }

        /// <summary>
        /// 3518 + 5 × 67 = 3853. chr0635 is 3855, matching 3520 + 335.
        /// </summary>
        public static int ic_chr_0635 { get { return 3853; } }

        public static int card_chr_0635 { get { return 3854; } }

        public static int chr0635 { get { return 3855; } }

        public static int uichr0635f { get { return 3856; } }

        public static int uichr0635b { get { return 3857; } }

        public static int ic_chr_0636 { get { return 3858; } }

        public static int card_chr_0636 { get { return 3859; } }

        public static int chr0636 { get { return 3860; } }

        public static int uichr0636f { get { return 3861; } }

        public static int uichr0636b { get { return 3862; } }

        public static int ic_chr_0637 { get { return 3863; } }

        public static int card_chr_0637 { get { return 3864; } }

        public static int chr0637 { get { return 3865; } }

        public static int uichr0637f { get { return 3866; } }

        public static int uichr0637b { get { return 3867; } }

        public static int ic_chr_0638 { get { return 3868; } }

        public static int card_chr_0638 { get { return 3869; } }

        public static int chr0638 { get { return 3870; } }

        public static int uichr0638f { get { return 3871; } }

        public static int uichr0638b { get { return 3872; } }

        public static int ic_chr_0639 { get { return 3873; } }

        public static int card_chr_0639 { get { return 3874; } }

        public static int chr0639 { get { return 3875; } }

        public static int uichr0639f { get { return 3876; } }

        public static int uichr0639b { get { return 3877; } }

        /// <summary>
        /// 3518 + 5 × 72 = 3878. uichr0640f is 3881 and uichr0640b is 3882.
        /// </summary>
        public static int ic_chr_0640 { get { return 3878; } }

        public static int card_chr_0640 { get { return 3879; } }

        public static int chr0640 { get { return 3880; } }

        public static int uichr0640f { get { return 3881; } }

        public static int uichr0640b { get { return 3882; } }

        public static int ic_chr_0641 { get { return 3883; } }

        public static int card_chr_0641 { get { return 3884; } }

        public static int chr0641 { get { return 3885; } }

        public static int uichr0641f { get { return 3886; } }

        public static int uichr0641b { get { return 3887; } }

        public static int ic_chr_0642 { get { return 3888; } }

        public static int card_chr_0642 { get { return 3889; } }

        public static int chr0642 { get { return 3890; } }

        public static int uichr0642f { get { return 3891; } }

        public static int uichr0642b { get { return 3892; } }

        public static int ic_chr_0643 { get { return 3893; } }

        public static int card_chr_0643 { get { return 3894; } }

        public static int chr0643 { get { return 3895; } }

        public static int uichr0643f { get { return 3896; } }

        public static int uichr0643b { get { return 3897; } }

        public static int ic_chr_0644 { get { return 3898; } }

        public static int card_chr_0644 { get { return 3899; } }

        public static int chr0644 { get { return 3900; } }

        public static int uichr0644f { get { return 3901; } }

        public static int uichr0644b { get { return 3902; } }

        /// <summary>
        /// 3518 + 5 × 77 = 3903, so the 0645 run spans 3903 to 3907.
        /// </summary>
        public static int ic_chr_0645 { get { return 3903; } }

        public static int card_chr_0645 { get { return 3904; } }

        public static int chr0645 { get { return 3905; } }

        public static int uichr0645f { get { return 3906; } }

        public static int uichr0645b { get { return 3907; } }

        public static int ic_chr_0646 { get { return 3908; } }

        public static int card_chr_0646 { get { return 3909; } }

        public static int chr0646 { get { return 3910; } }

        public static int uichr0646f { get { return 3911; } }

        public static int uichr0646b { get { return 3912; } }

        public static int ic_chr_0647 { get { return 3913; } }

        public static int card_chr_0647 { get { return 3914; } }

        public static int chr0647 { get { return 3915; } }

        public static int uichr0647f { get { return 3916; } }

        public static int uichr0647b { get { return 3917; } }

        public static int ic_chr_0648 { get { return 3918; } }

        public static int card_chr_0648 { get { return 3919; } }

        public static int chr0648 { get { return 3920; } }

        public static int uichr0648f { get { return 3921; } }

        public static int uichr0648b { get { return 3922; } }

        /// <summary>
        /// 3518 + 5 × 81 = 3923. This is the last complete run: its uichr0649b returns 3927.
        /// </summary>
        public static int ic_chr_0649 { get { return 3923; } }

        public static int card_chr_0649 { get { return 3924; } }

        public static int chr0649 { get { return 3925; } }

        public static int uichr0649f { get { return 3926; } }

        /// <summary>
        /// 3923 + 4 = 3927, the highest b value in this list.
        /// </summary>
        public static int uichr0649b { get { return 3927; } }

        /// <summary>
        /// Returns 3928, the highest value here, continuing the formula at 3518 + 5 × 82. It is the
        /// only member numbered 0650 in this list.
        /// </summary>
        public static int ic_chr_0650 { get { return 3928; } }
    
    }
}
