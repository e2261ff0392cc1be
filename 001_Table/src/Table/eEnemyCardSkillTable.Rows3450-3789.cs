/*
 * Maps a consecutive run of named enemy card skill entries to integer values. Each read-only
 * static property returns a fixed literal that is one more than the number in its own name, so the
 * 340 properties cover values 3450 through 3789 with no gaps or repeats. There is no shared state
 * and no setup: any property can be read at any time, in any order, and always returns the same
 * number. Callers use these names in place of raw numbers, so a value here must stay in step with
 * whatever data the number refers to elsewhere in the program.
 */
namespace Table
{
    using UnityEngine;

    public sealed partial class eEnemyCardSkillTable
    {
        /// <summary>
        /// First and lowest entry of this run: the name ends in 3449 but the getter returns 3450,
        /// and the same one-higher offset holds for every property below. Reading a value back to
        /// its name therefore means subtracting one, so value 3450 belongs to ENEMYCARDSKILL_3449
        /// and not to a member numbered 3450.
        /// </summary>
        public static int ENEMYCARDSKILL_3449 { get { return 3450; } }
		
		/// <summary>
		/// Neighbouring properties differ by exactly one in both name and value, so position in the
		/// list predicts the value. For example, this property is the second in the run and returns
		/// 3450 + 1 = 3451. Skipping or duplicating a literal while editing breaks both the offset
		/// rule and that one-step spacing.
		/// </summary>
		public static int ENEMYCARDSKILL_3450 { get { return 3451; } }
		
		/// <summary>
		/// Each member is a property with a getter, not a const field, so the compiler does not
		/// treat it as a compile-time constant. Such a value cannot serve as a switch case label, a
		/// default parameter value, or an attribute argument; code that must branch on these
		/// numbers has to compare them at run time, for example with if statements or a switch
		/// guard.
		/// </summary>
		public static int ENEMYCARDSKILL_3451 { get { return 3452; } }
		
		public static int ENEMYCARDSKILL_3452 { get { return 3453; } }
		
		public static int ENEMYCARDSKILL_3453 { get { return 3454; } }
		
		public static int ENEMYCARDSKILL_3454 { get { return 3455; } }
		
		/// <summary>
		/// Each getter just returns its literal, with no computation, caching or side effect.
		/// Repeated reads give identical results, so a caller may read the property once and keep
		/// the number, or read it every time, without any difference in outcome.
		/// </summary>
		public static int ENEMYCARDSKILL_3455 { get { return 3456; } }
		
		public static int ENEMYCARDSKILL_3456 { get { return 3457; } }
		
		public static int ENEMYCARDSKILL_3457 { get { return 3458; } }
		
		public static int ENEMYCARDSKILL_3458 { get { return 3459; } }
		
		public static int ENEMYCARDSKILL_3459 { get { return 3460; } }
		
		public static int ENEMYCARDSKILL_3460 { get { return 3461; } }
		
		public static int ENEMYCARDSKILL_3461 { get { return 3462; } }
		
		public static int ENEMYCARDSKILL_3462 { get { return 3463; } }
		
		public static int ENEMYCARDSKILL_3463 { get { return 3464; } }
		
		public static int ENEMYCARDSKILL_3464 { get { return 3465; } }
		
		public static int ENEMYCARDSKILL_3465 { get { return 3466; } }
		
		public static int ENEMYCARDSKILL_3466 { get { return 3467; } }
		
		public static int ENEMYCARDSKILL_3467 { get { return 3468; } }
		
		public static int ENEMYCARDSKILL_3468 { get { return 3469; } }
		
		/// <summary>
		/// The one-higher offset makes direct comparisons of name and number misleading:
		/// ENEMYCARDSKILL_3469 == 3469 is false, because the property returns 3470. Any code or
		/// data that keys on these numbers must use the returned value, not the digits in the
		/// property name.
		/// </summary>
		public static int ENEMYCARDSKILL_3469 { get { return 3470; } }
		
		public static int ENEMYCARDSKILL_3470 { get { return 3471; } }
		
		public static int ENEMYCARDSKILL_3471 { get { return 3472; } }
		
		public static int ENEMYCARDSKILL_3472 { get { return 3473; } }
		
		public static int ENEMYCARDSKILL_3473 { get { return 3474; } }
		
		public static int ENEMYCARDSKILL_3474 { get { return 3475; } }
		
		public static int ENEMYCARDSKILL_3475 { get { return 3476; } }
		
		public static int ENEMYCARDSKILL_3476 { get { return 3477; } }
		
		public static int ENEMYCARDSKILL_3477 { get { return 3478; } }
		
		public static int ENEMYCARDSKILL_3478 { get { return 3479; } }
		
		public static int ENEMYCARDSKILL_3479 { get { return 3480; } }
		
		public static int ENEMYCARDSKILL_3480 { get { return 3481; } }
		
		public static int ENEMYCARDSKILL_3481 { get { return 3482; } }
		
		public static int ENEMYCARDSKILL_3482 { get { return 3483; } }
		
		public static int ENEMYCARDSKILL_3483 { get { return 3484; } }
		
		public static int ENEMYCARDSKILL_3484 { get { return 3485; } }
		
		public static int ENEMYCARDSKILL_3485 { get { return 3486; } }
		
		public static int ENEMYCARDSKILL_3486 { get { return 3487; } }
		
		public static int ENEMYCARDSKILL_3487 { get { return 3488; } }
		
		public static int ENEMYCARDSKILL_3488 { get { return 3489; } }
		
		public static int ENEMYCARDSKILL_3489 { get { return 3490; } }
		
		public static int ENEMYCARDSKILL_3490 { get { return 3491; } }
		
		public static int ENEMYCARDSKILL_3491 { get { return 3492; } }
		
		public static int ENEMYCARDSKILL_3492 { get { return 3493; } }
		
		public static int ENEMYCARDSKILL_3493 { get { return 3494; } }
		
		public static int ENEMYCARDSKILL_3494 { get { return 3495; } }
		
		public static int ENEMYCARDSKILL_3495 { get { return 3496; } }
		
		public static int ENEMYCARDSKILL_3496 { get { return 3497; } }
		
		public static int ENEMYCARDSKILL_3497 { get { return 3498; } }
		
		public static int ENEMYCARDSKILL_3498 { get { return 3499; } }
		
		/// <summary>
		/// First property whose value reaches 3500: suffix 3499 plus one gives 3500. To find which
		/// name yields a wanted value V, take V - 1 as the suffix, so 3500 - 1 = 3499 leads here.
		/// </summary>
		public static int ENEMYCARDSKILL_3499 { get { return 3500; } }
		
		public static int ENEMYCARDSKILL_3500 { get { return 3501; } }
		
		public static int ENEMYCARDSKILL_3501 { get { return 3502; } }
		
		public static int ENEMYCARDSKILL_3502 { get { return 3503; } }
		
		public static int ENEMYCARDSKILL_3503 { get { return 3504; } }
		
		public static int ENEMYCARDSKILL_3504 { get { return 3505; } }
		
		public static int ENEMYCARDSKILL_3505 { get { return 3506; } }
		
		public static int ENEMYCARDSKILL_3506 { get { return 3507; } }
		
		public static int ENEMYCARDSKILL_3507 { get { return 3508; } }
		
		public static int ENEMYCARDSKILL_3508 { get { return 3509; } }
		
		public static int ENEMYCARDSKILL_3509 { get { return 3510; } }
		
		public static int ENEMYCARDSKILL_3510 { get { return 3511; } }
		
		public static int ENEMYCARDSKILL_3511 { get { return 3512; } }
		
		public static int ENEMYCARDSKILL_3512 { get { return 3513; } }
		
		public static int ENEMYCARDSKILL_3513 { get { return 3514; } }
		
		public static int ENEMYCARDSKILL_3514 { get { return 3515; } }
		
		public static int ENEMYCARDSKILL_3515 { get { return 3516; } }
		
		public static int ENEMYCARDSKILL_3516 { get { return 3517; } }
		
		public static int ENEMYCARDSKILL_3517 { get { return 3518; } }
		
		public static int ENEMYCARDSKILL_3518 { get { return 3519; } }
		
		public static int ENEMYCARDSKILL_3519 { get { return 3520; } }
		
		public static int ENEMYCARDSKILL_3520 { get { return 3521; } }
		
		public static int ENEMYCARDSKILL_3521 { get { return 3522; } }
		
		public static int ENEMYCARDSKILL_3522 { get { return 3523; } }
		
		public static int ENEMYCARDSKILL_3523 { get { return 3524; } }
		
		public static int ENEMYCARDSKILL_3524 { get { return 3525; } }
		
		/// <summary>
		/// Because every literal in the run is distinct, any two different properties here always
		/// compare unequal. Their values can therefore be used as dictionary keys or set members
		/// without colliding with one another.
		/// </summary>
		public static int ENEMYCARDSKILL_3525 { get { return 3526; } }
		
		public static int ENEMYCARDSKILL_3526 { get { return 3527; } }
		
		public static int ENEMYCARDSKILL_3527 { get { return 3528; } }
		
		public static int ENEMYCARDSKILL_3528 { get { return 3529; } }
		
		public static int ENEMYCARDSKILL_3529 { get { return 3530; } }
		
		public static int ENEMYCARDSKILL_3530 { get { return 3531; } }
		
		public static int ENEMYCARDSKILL_3531 { get { return 3532; } }
		
		public static int ENEMYCARDSKILL_3532 { get { return 3533; } }
		
		public static int ENEMYCARDSKILL_3533 { get { return 3534; } }
		
		public static int ENEMYCARDSKILL_3534 { get { return 3535; } }
		
		public static int ENEMYCARDSKILL_3535 { get { return 3536; } }
		
		public static int ENEMYCARDSKILL_3536 { get { return 3537; } }
		
		public static int ENEMYCARDSKILL_3537 { get { return 3538; } }
		
		public static int ENEMYCARDSKILL_3538 { get { return 3539; } }
		
		public static int ENEMYCARDSKILL_3539 { get { return 3540; } }
		
		public static int ENEMYCARDSKILL_3540 { get { return 3541; } }
		
		public static int ENEMYCARDSKILL_3541 { get { return 3542; } }
		
		public static int ENEMYCARDSKILL_3542 { get { return 3543; } }
		
		public static int ENEMYCARDSKILL_3543 { get { return 3544; } }
		
		public static int ENEMYCARDSKILL_3544 { get { return 3545; } }
		
		public static int ENEMYCARDSKILL_3545 { get { return 3546; } }
		
		public static int ENEMYCARDSKILL_3546 { get { return 3547; } }
		
		public static int ENEMYCARDSKILL_3547 { get { return 3548; } }
		
		public static int ENEMYCARDSKILL_3548 { get { return 3549; } }
		
		/// <summary>
		/// Halfway marker for the first two hundred values: the name ends in 3549, and adding one
		/// gives 3550. From the first entry, this is the 101st property, and 3450 + 100 = 3550
		/// agrees, which checks both the spacing and the offset together.
		/// </summary>
		public static int ENEMYCARDSKILL_3549 { get { return 3550; } }
		
		public static int ENEMYCARDSKILL_3550 { get { return 3551; } }
		
		public static int ENEMYCARDSKILL_3551 { get { return 3552; } }
		
		public static int ENEMYCARDSKILL_3552 { get { return 3553; } }
		
		public static int ENEMYCARDSKILL_3553 { get { return 3554; } }
		
		public static int ENEMYCARDSKILL_3554 { get { return 3555; } }
		
		public static int ENEMYCARDSKILL_3555 { get { return 3556; } }
		
		public static int ENEMYCARDSKILL_3556 { get { return 3557; } }
		
		public static int ENEMYCARDSKILL_3557 { get { return 3558; } }
		
		public static int ENEMYCARDSKILL_3558 { get { return 3559; } }
		
		public static int ENEMYCARDSKILL_3559 { get { return 3560; } }
		
		public static int ENEMYCARDSKILL_3560 { get { return 3561; } }
		
		public static int ENEMYCARDSKILL_3561 { get { return 3562; } }
		
		public static int ENEMYCARDSKILL_3562 { get { return 3563; } }
		
		public static int ENEMYCARDSKILL_3563 { get { return 3564; } }
		
		public static int ENEMYCARDSKILL_3564 { get { return 3565; } }
		
		public static int ENEMYCARDSKILL_3565 { get { return 3566; } }
		
		public static int ENEMYCARDSKILL_3566 { get { return 3567; } }
		
		public static int ENEMYCARDSKILL_3567 { get { return 3568; } }
		
		public static int ENEMYCARDSKILL_3568 { get { return 3569; } }
		
		public static int ENEMYCARDSKILL_3569 { get { return 3570; } }
		
		public static int ENEMYCARDSKILL_3570 { get { return 3571; } }
		
		public static int ENEMYCARDSKILL_3571 { get { return 3572; } }
		
		public static int ENEMYCARDSKILL_3572 { get { return 3573; } }
		
		public static int ENEMYCARDSKILL_3573 { get { return 3574; } }
		
		public static int ENEMYCARDSKILL_3574 { get { return 3575; } }
		
		/// <summary>
		/// All values lie between 3450 and 3789, far below the limits of int. Adding small offsets
		/// or storing them in any type that holds numbers of at least this size causes no overflow
		/// or truncation.
		/// </summary>
		public static int ENEMYCARDSKILL_3575 { get { return 3576; } }
		
		public static int ENEMYCARDSKILL_3576 { get { return 3577; } }
		
		public static int ENEMYCARDSKILL_3577 { get { return 3578; } }
		
		public static int ENEMYCARDSKILL_3578 { get { return 3579; } }
		
		public static int ENEMYCARDSKILL_3579 { get { return 3580; } }
		
		public static int ENEMYCARDSKILL_3580 { get { return 3581; } }
		
		public static int ENEMYCARDSKILL_3581 { get { return 3582; } }
		
		public static int ENEMYCARDSKILL_3582 { get { return 3583; } }
		
		public static int ENEMYCARDSKILL_3583 { get { return 3584; } }
		
		public static int ENEMYCARDSKILL_3584 { get { return 3585; } }
		
		public static int ENEMYCARDSKILL_3585 { get { return 3586; } }
		
		public static int ENEMYCARDSKILL_3586 { get { return 3587; } }
		
		public static int ENEMYCARDSKILL_3587 { get { return 3588; } }
		
		public static int ENEMYCARDSKILL_3588 { get { return 3589; } }
		
		public static int ENEMYCARDSKILL_3589 { get { return 3590; } }
		
		public static int ENEMYCARDSKILL_3590 { get { return 3591; } }
		
		public static int ENEMYCARDSKILL_3591 { get { return 3592; } }
		
		public static int ENEMYCARDSKILL_3592 { get { return 3593; } }
		
		public static int ENEMYCARDSKILL_3593 { get { return 3594; } }
		
		public static int ENEMYCARDSKILL_3594 { get { return 3595; } }
		
		public static int ENEMYCARDSKILL_3595 { get { return 3596; } }
		
		public static int ENEMYCARDSKILL_3596 { get { return 3597; } }
		
		public static int ENEMYCARDSKILL_3597 { get { return 3598; } }
		
		public static int ENEMYCARDSKILL_3598 { get { return 3599; } }
		
		/// <summary>
		/// Worked lookup: a value of 3600 comes from suffix 3600 - 1 = 3599, which is this
		/// property. Going the other way, counting from the first entry gives 3600 - 3450 = 150
		/// steps, so this is the 151st property of the run.
		/// </summary>
		public static int ENEMYCARDSKILL_3599 { get { return 3600; } }
		
		public static int ENEMYCARDSKILL_3600 { get { return 3601; } }
		
		public static int ENEMYCARDSKILL_3601 { get { return 3602; } }
		
		public static int ENEMYCARDSKILL_3602 { get { return 3603; } }
		
		public static int ENEMYCARDSKILL_3603 { get { return 3604; } }
		
		public static int ENEMYCARDSKILL_3604 { get { return 3605; } }
		
		public static int ENEMYCARDSKILL_3605 { get { return 3606; } }
		
		public static int ENEMYCARDSKILL_3606 { get { return 3607; } }
		
		public static int ENEMYCARDSKILL_3607 { get { return 3608; } }
		
		public static int ENEMYCARDSKILL_3608 { get { return 3609; } }
		
		public static int ENEMYCARDSKILL_3609 { get { return 3610; } }
		
		public static int ENEMYCARDSKILL_3610 { get { return 3611; } }
		
		public static int ENEMYCARDSKILL_3611 { get { return 3612; } }
		
		public static int ENEMYCARDSKILL_3612 { get { return 3613; } }
		
		public static int ENEMYCARDSKILL_3613 { get { return 3614; } }
		
		public static int ENEMYCARDSKILL_3614 { get { return 3615; } }
		
		public static int ENEMYCARDSKILL_3615 { get { return 3616; } }
		
		public static int ENEMYCARDSKILL_3616 { get { return 3617; } }
		
		public static int ENEMYCARDSKILL_3617 { get { return 3618; } }
		
		public static int ENEMYCARDSKILL_3618 { get { return 3619; } }
		
		public static int ENEMYCARDSKILL_3619 { get { return 3620; } }
		
		public static int ENEMYCARDSKILL_3620 { get { return 3621; } }
		
		public static int ENEMYCARDSKILL_3621 { get { return 3622; } }
		
		public static int ENEMYCARDSKILL_3622 { get { return 3623; } }
		
		public static int ENEMYCARDSKILL_3623 { get { return 3624; } }
		
		public static int ENEMYCARDSKILL_3624 { get { return 3625; } }
		
		/// <summary>
		/// Renaming a property without changing its literal keeps every caller's value but breaks
		/// the name-to-value rule used for lookups. Changing a literal without renaming does the
		/// reverse, giving one name a number that no longer matches its neighbours. Both edits need
		/// to be made together if either is needed.
		/// </summary>
		public static int ENEMYCARDSKILL_3625 { get { return 3626; } }
		
		public static int ENEMYCARDSKILL_3626 { get { return 3627; } }
		
		public static int ENEMYCARDSKILL_3627 { get { return 3628; } }
		
		public static int ENEMYCARDSKILL_3628 { get { return 3629; } }
		
		public static int ENEMYCARDSKILL_3629 { get { return 3630; } }
		
		public static int ENEMYCARDSKILL_3630 { get { return 3631; } }
		
		public static int ENEMYCARDSKILL_3631 { get { return 3632; } }
		
		public static int ENEMYCARDSKILL_3632 { get { return 3633; } }
		
		public static int ENEMYCARDSKILL_3633 { get { return 3634; } }
		
		public static int ENEMYCARDSKILL_3634 { get { return 3635; } }
		
		public static int ENEMYCARDSKILL_3635 { get { return 3636; } }
		
		public static int ENEMYCARDSKILL_3636 { get { return 3637; } }
		
		public static int ENEMYCARDSKILL_3637 { get { return 3638; } }
		
		public static int ENEMYCARDSKILL_3638 { get { return 3639; } }
		
		public static int ENEMYCARDSKILL_3639 { get { return 3640; } }
		
		public static int ENEMYCARDSKILL_3640 { get { return 3641; } }
		
		public static int ENEMYCARDSKILL_3641 { get { return 3642; } }
		
		public static int ENEMYCARDSKILL_3642 { get { return 3643; } }
		
		public static int ENEMYCARDSKILL_3643 { get { return 3644; } }
		
		public static int ENEMYCARDSKILL_3644 { get { return 3645; } }
		
		public static int ENEMYCARDSKILL_3645 { get { return 3646; } }
		
		public static int ENEMYCARDSKILL_3646 { get { return 3647; } }
		
		public static int ENEMYCARDSKILL_3647 { get { return 3648; } }
		
		public static int ENEMYCARDSKILL_3648 { get { return 3649; } }
		
		public static int ENEMYCARDSKILL_3649 { get { return 3650; } }
		
		/// <summary>
		/// The offset example from the middle of the run: ENEMYCARDSKILL_3650 returns 3651, not
		/// 3650. A caller that wants the skill numbered 3650 has to use ENEMYCARDSKILL_3649
		/// instead.
		/// </summary>
		public static int ENEMYCARDSKILL_3650 { get { return 3651; } }
		
		public static int ENEMYCARDSKILL_3651 { get { return 3652; } }
		
		public static int ENEMYCARDSKILL_3652 { get { return 3653; } }
		
		public static int ENEMYCARDSKILL_3653 { get { return 3654; } }
		
		public static int ENEMYCARDSKILL_3654 { get { return 3655; } }
		
		public static int ENEMYCARDSKILL_3655 { get { return 3656; } }
		
		public static int ENEMYCARDSKILL_3656 { get { return 3657; } }
		
		public static int ENEMYCARDSKILL_3657 { get { return 3658; } }
		
		public static int ENEMYCARDSKILL_3658 { get { return 3659; } }
		
		public static int ENEMYCARDSKILL_3659 { get { return 3660; } }
		
		public static int ENEMYCARDSKILL_3660 { get { return 3661; } }
		
		public static int ENEMYCARDSKILL_3661 { get { return 3662; } }
		
		public static int ENEMYCARDSKILL_3662 { get { return 3663; } }
		
		public static int ENEMYCARDSKILL_3663 { get { return 3664; } }
		
		public static int ENEMYCARDSKILL_3664 { get { return 3665; } }
		
		public static int ENEMYCARDSKILL_3665 { get { return 3666; } }
		
		public static int ENEMYCARDSKILL_3666 { get { return 3667; } }
		
		public static int ENEMYCARDSKILL_3667 { get { return 3668; } }
		
		public static int ENEMYCARDSKILL_3668 { get { return 3669; } }
		
		public static int ENEMYCARDSKILL_3669 { get { return 3670; } }
		
		public static int ENEMYCARDSKILL_3670 { get { return 3671; } }
		
		public static int ENEMYCARDSKILL_3671 { get { return 3672; } }
		
		public static int ENEMYCARDSKILL_3672 { get { return 3673; } }
		
		public static int ENEMYCARDSKILL_3673 { get { return 3674; } }
		
		public static int ENEMYCARDSKILL_3674 { get { return 3675; } }
		
		/// <summary>
		/// Order in the list does not matter to the compiler, since each static property is
		/// independent. Keeping the list sorted by suffix is what lets a reader find a value by
		/// position and check the one-step spacing by eye.
		/// </summary>
		public static int ENEMYCARDSKILL_3675 { get { return 3676; } }
		
		public static int ENEMYCARDSKILL_3676 { get { return 3677; } }
		
		public static int ENEMYCARDSKILL_3677 { get { return 3678; } }
		
		public static int ENEMYCARDSKILL_3678 { get { return 3679; } }
		
		public static int ENEMYCARDSKILL_3679 { get { return 3680; } }
		
		public static int ENEMYCARDSKILL_3680 { get { return 3681; } }
		
		public static int ENEMYCARDSKILL_3681 { get { return 3682; } }
		
		public static int ENEMYCARDSKILL_3682 { get { return 3683; } }
		
		public static int ENEMYCARDSKILL_3683 { get { return 3684; } }
		
		public static int ENEMYCARDSKILL_3684 { get { return 3685; } }
		
		public static int ENEMYCARDSKILL_3685 { get { return 3686; } }
		
		public static int ENEMYCARDSKILL_3686 { get { return 3687; } }
		
		public static int ENEMYCARDSKILL_3687 { get { return 3688; } }
		
		public static int ENEMYCARDSKILL_3688 { get { return 3689; } }
		
		public static int ENEMYCARDSKILL_3689 { get { return 3690; } }
		
		public static int ENEMYCARDSKILL_3690 { get { return 3691; } }
		
		public static int ENEMYCARDSKILL_3691 { get { return 3692; } }
		
		public static int ENEMYCARDSKILL_3692 { get { return 3693; } }
		
		public static int ENEMYCARDSKILL_3693 { get { return 3694; } }
		
		public static int ENEMYCARDSKILL_3694 { get { return 3695; } }
		
		public static int ENEMYCARDSKILL_3695 { get { return 3696; } }
		
		public static int ENEMYCARDSKILL_3696 { get { return 3697; } }
		
		public static int ENEMYCARDSKILL_3697 { get { return 3698; } }
		
		public static int ENEMYCARDSKILL_3698 { get { return 3699; } }
		
		/// <summary>
		/// The name ends in 3699; adding one gives 3700, the first value of the seventh hundred in
		/// this run. This is the 251st property, and 3450 + 250 = 3700 confirms that the spacing
		/// holds up to here.
		/// </summary>
		public static int ENEMYCARDSKILL_3699 { get { return 3700; } }
		
		public static int ENEMYCARDSKILL_3700 { get { return 3701; } }
		
		public static int ENEMYCARDSKILL_3701 { get { return 3702; } }
		
		public static int ENEMYCARDSKILL_3702 { get { return 3703; } }
		
		public static int ENEMYCARDSKILL_3703 { get { return 3704; } }
		
		public static int ENEMYCARDSKILL_3704 { get { return 3705; } }
		
		public static int ENEMYCARDSKILL_3705 { get { return 3706; } }
		
		public static int ENEMYCARDSKILL_3706 { get { return 3707; } }
		
		public static int ENEMYCARDSKILL_3707 { get { return 3708; } }
		
		public static int ENEMYCARDSKILL_3708 { get { return 3709; } }
		
		public static int ENEMYCARDSKILL_3709 { get { return 3710; } }
		
		public static int ENEMYCARDSKILL_3710 { get { return 3711; } }
		
		public static int ENEMYCARDSKILL_3711 { get { return 3712; } }
		
		public static int ENEMYCARDSKILL_3712 { get { return 3713; } }
		
		public static int ENEMYCARDSKILL_3713 { get { return 3714; } }
		
		public static int ENEMYCARDSKILL_3714 { get { return 3715; } }
		
		public static int ENEMYCARDSKILL_3715 { get { return 3716; } }
		
		public static int ENEMYCARDSKILL_3716 { get { return 3717; } }
		
		public static int ENEMYCARDSKILL_3717 { get { return 3718; } }
		
		public static int ENEMYCARDSKILL_3718 { get { return 3719; } }
		
		public static int ENEMYCARDSKILL_3719 { get { return 3720; } }
		
		public static int ENEMYCARDSKILL_3720 { get { return 3721; } }
		
		public static int ENEMYCARDSKILL_3721 { get { return 3722; } }
		
		public static int ENEMYCARDSKILL_3722 { get { return 3723; } }
		
		public static int ENEMYCARDSKILL_3723 { get { return 3724; } }
		
		public static int ENEMYCARDSKILL_3724 { get { return 3725; } }
		
		/// <summary>
		/// The class is sealed and every member is static, so no instance is needed to read a value
		/// and no derived class can add to or alter these members. Callers reach each value through
		/// the type name alone.
		/// </summary>
		public static int ENEMYCARDSKILL_3725 { get { return 3726; } }
		
		public static int ENEMYCARDSKILL_3726 { get { return 3727; } }
		
		public static int ENEMYCARDSKILL_3727 { get { return 3728; } }
		
		public static int ENEMYCARDSKILL_3728 { get { return 3729; } }
		
		public static int ENEMYCARDSKILL_3729 { get { return 3730; } }
		
		public static int ENEMYCARDSKILL_3730 { get { return 3731; } }
		
		public static int ENEMYCARDSKILL_3731 { get { return 3732; } }
		
		public static int ENEMYCARDSKILL_3732 { get { return 3733; } }
		
		public static int ENEMYCARDSKILL_3733 { get { return 3734; } }
		
		public static int ENEMYCARDSKILL_3734 { get { return 3735; } }
		
		public static int ENEMYCARDSKILL_3735 { get { return 3736; } }
		
		public static int ENEMYCARDSKILL_3736 { get { return 3737; } }
		
		public static int ENEMYCARDSKILL_3737 { get { return 3738; } }
		
		public static int ENEMYCARDSKILL_3738 { get { return 3739; } }
		
		public static int ENEMYCARDSKILL_3739 { get { return 3740; } }
		
		public static int ENEMYCARDSKILL_3740 { get { return 3741; } }
		
		public static int ENEMYCARDSKILL_3741 { get { return 3742; } }
		
		public static int ENEMYCARDSKILL_3742 { get { return 3743; } }
		
		public static int ENEMYCARDSKILL_3743 { get { return 3744; } }
		
		public static int ENEMYCARDSKILL_3744 { get { return 3745; } }
		
		public static int ENEMYCARDSKILL_3745 { get { return 3746; } }
		
		public static int ENEMYCARDSKILL_3746 { get { return 3747; } }
		
		public static int ENEMYCARDSKILL_3747 { get { return 3748; } }
		
		public static int ENEMYCARDSKILL_3748 { get { return 3749; } }
		
		/// <summary>
		/// Suffix 3749 maps to 3750. Using the same lookup rule as above, a value of 3750 is found
		/// by taking 3750 - 1 = 3749 as the suffix, which leads to this property.
		/// </summary>
		public static int ENEMYCARDSKILL_3749 { get { return 3750; } }
		
		public static int ENEMYCARDSKILL_3750 { get { return 3751; } }
		
		public static int ENEMYCARDSKILL_3751 { get { return 3752; } }
		
		public static int ENEMYCARDSKILL_3752 { get { return 3753; } }
		
		public static int ENEMYCARDSKILL_3753 { get { return 3754; } }
		
		public static int ENEMYCARDSKILL_3754 { get { return 3755; } }
		
		public static int ENEMYCARDSKILL_3755 { get { return 3756; } }
		
		public static int ENEMYCARDSKILL_3756 { get { return 3757; } }
		
		public static int ENEMYCARDSKILL_3757 { get { return 3758; } }
		
		public static int ENEMYCARDSKILL_3758 { get { return 3759; } }
		
		public static int ENEMYCARDSKILL_3759 { get { return 3760; } }
		
		public static int ENEMYCARDSKILL_3760 { get { return 3761; } }
		
		public static int ENEMYCARDSKILL_3761 { get { return 3762; } }
		
		public static int ENEMYCARDSKILL_3762 { get { return 3763; } }
		
		public static int ENEMYCARDSKILL_3763 { get { return 3764; } }
		
		public static int ENEMYCARDSKILL_3764 { get { return 3765; } }
		
		public static int ENEMYCARDSKILL_3765 { get { return 3766; } }
		
		public static int ENEMYCARDSKILL_3766 { get { return 3767; } }
		
		public static int ENEMYCARDSKILL_3767 { get { return 3768; } }
		
		public static int ENEMYCARDSKILL_3768 { get { return 3769; } }
		
		public static int ENEMYCARDSKILL_3769 { get { return 3770; } }
		
		/// <summary>
		/// Near the end of the run the pattern is unchanged: 3770 plus one gives 3771. Checking any
		/// entry only needs that one addition, with no reference to other members.
		/// </summary>
		public static int ENEMYCARDSKILL_3770 { get { return 3771; } }
		
		public static int ENEMYCARDSKILL_3771 { get { return 3772; } }
		
		public static int ENEMYCARDSKILL_3772 { get { return 3773; } }
		
		public static int ENEMYCARDSKILL_3773 { get { return 3774; } }
		
		public static int ENEMYCARDSKILL_3774 { get { return 3775; } }
		
		public static int ENEMYCARDSKILL_3775 { get { return 3776; } }
		
		public static int ENEMYCARDSKILL_3776 { get { return 3777; } }
		
		public static int ENEMYCARDSKILL_3777 { get { return 3778; } }
		
		public static int ENEMYCARDSKILL_3778 { get { return 3779; } }
		
		public static int ENEMYCARDSKILL_3779 { get { return 3780; } }
		
		public static int ENEMYCARDSKILL_3780 { get { return 3781; } }
		
		public static int ENEMYCARDSKILL_3781 { get { return 3782; } }
		
		public static int ENEMYCARDSKILL_3782 { get { return 3783; } }
		
		public static int ENEMYCARDSKILL_3783 { get { return 3784; } }
		
		public static int ENEMYCARDSKILL_3784 { get { return 3785; } }
		
		public static int ENEMYCARDSKILL_3785 { get { return 3786; } }
		
		public static int ENEMYCARDSKILL_3786 { get { return 3787; } }
		
		public static int ENEMYCARDSKILL_3787 { get { return 3788; } }
		
		/// <summary>
		/// Last and highest entry: suffix 3788 plus one gives 3789, the upper end of the run. An
		/// entry added after this one would keep the pattern only if its suffix is 3789 and it
		/// returns 3790; anything else leaves a gap or a duplicate against the values above.
		/// </summary>
		public static int ENEMYCARDSKILL_3788 { get { return 3789; } }
	}
}
