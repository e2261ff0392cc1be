/*
 * Maps each of 352 names to a fixed int through one static, get-only property per name, with the
 * returned values rising by exactly one from 3784 to 4135 in declaration order. No property reads
 * or writes any state, so calls need no order and each property returns the same number on every
 * call. Most names come in runs of five that share a suffix, always in the order IC, CARD, plain,
 * F, B, so a value modulo 5 shows its place in a run: 2, 3, 4, 0 and 1. Three blocks follow one
 * another: RESERVED suffixes 0190–0232, lowercase chr suffixes in no numeric order, and
 * MATERIAL_RESERVED suffixes 0008–0022.
 */
namespace Table
{
    public sealed partial class eAssetBundleTable
    {
        /// <summary>
        /// As the lowest value in the file, 3784 anchors the count: the property on any later line
        /// returns 3784 plus the number of properties declared between the two. Suffix 0190 appears
        /// here with three names, CHR, F and B (3784–3786), so the full IC-to-B runs of five begin
        /// at 0191. These are properties and not const fields, so they are not constant expressions
        /// and cannot be used as switch case labels, attribute arguments or default parameter
        /// values.
        /// </summary>
        public static int CHR_RESERVED_0190 { get { return 3784; } }
        /// <summary>
        /// The F and B names follow the plain CHR name directly, with F one below B, here 3785 and
        /// 3786. The same F-then-B order holds in every run in the file, including the lowercase
        /// uichr…f/uichr…b and the MATERIAL_RESERVED UICHR…F/UICHR…B names.
        /// </summary>
        public static int UICHR_RESERVED_0190F { get { return 3785; } }
        /// <summary>
        /// Because the class is declared partial and sealed, these members join any other
        /// declaration of eAssetBundleTable in namespace Table to form one type that cannot be
        /// derived from. Every property name must be unique across that whole type, but the
        /// compiler does not reject two properties that return the same value.
        /// </summary>
        public static int UICHR_RESERVED_0190B { get { return 3786; } }
        /// <summary>
        /// For suffixes 0191 to 0232 the IC value is 3787 + 5 × (suffix − 191), and CARD, CHR, F
        /// and B add 1, 2, 3 and 4 to it. For 0191 this gives 3787 through 3791, as declared here
        /// and on the next four lines.
        /// </summary>
        public static int IC_CHR_RESERVED_0191 { get { return 3787; } }
        /// <summary>
        /// CARD is always one above IC in the same run, here 3788 against 3787, and 3788 mod 5 = 3
        /// matches the CARD position.
        /// </summary>
        public static int CARD_CHR_RESERVED_0191 { get { return 3788; } }
        /// <summary>
        /// Being static, each property is read on the type itself, as
        /// eAssetBundleTable.CHR_RESERVED_0191, with no instance; the getter is a single return of
        /// a literal, so a call does no lookup and allocates nothing.
        /// </summary>
        public static int CHR_RESERVED_0191 { get { return 3789; } }
        public static int UICHR_RESERVED_0191F { get { return 3790; } }
        public static int UICHR_RESERVED_0191B { get { return 3791; } }
        public static int IC_CHR_RESERVED_0192 { get { return 3792; } }
        public static int CARD_CHR_RESERVED_0192 { get { return 3793; } }
        public static int CHR_RESERVED_0192 { get { return 3794; } }
        public static int UICHR_RESERVED_0192F { get { return 3795; } }
        public static int UICHR_RESERVED_0192B { get { return 3796; } }
        /// <summary>
        /// Worked check of the formula: suffix 0194 gives 3787 + 5 × 3 = 3802 for IC, and
        /// CHR_RESERVED_0194 is 3802 + 2 = 3804. The digits in a name are not the value it returns;
        /// 0194 and 3802 are linked only through this linear rule.
        /// </summary>
        public static int IC_CHR_RESERVED_0193 { get { return 3797; } }
        public static int CARD_CHR_RESERVED_0193 { get { return 3798; } }
        public static int CHR_RESERVED_0193 { get { return 3799; } }
        public static int UICHR_RESERVED_0193F { get { return 3800; } }
        public static int UICHR_RESERVED_0193B { get { return 3801; } }
        public static int IC_CHR_RESERVED_0194 { get { return 3802; } }
        public static int CARD_CHR_RESERVED_0194 { get { return 3803; } }
        public static int CHR_RESERVED_0194 { get { return 3804; } }
        public static int UICHR_RESERVED_0194F { get { return 3805; } }
        public static int UICHR_RESERVED_0194B { get { return 3806; } }
        public static int IC_CHR_RESERVED_0195 { get { return 3807; } }
        public static int CARD_CHR_RESERVED_0195 { get { return 3808; } }
        public static int CHR_RESERVED_0195 { get { return 3809; } }
        public static int UICHR_RESERVED_0195F { get { return 3810; } }
        public static int UICHR_RESERVED_0195B { get { return 3811; } }
        public static int IC_CHR_RESERVED_0196 { get { return 3812; } }
        public static int CARD_CHR_RESERVED_0196 { get { return 3813; } }
        public static int CHR_RESERVED_0196 { get { return 3814; } }
        public static int UICHR_RESERVED_0196F { get { return 3815; } }
        public static int UICHR_RESERVED_0196B { get { return 3816; } }
        public static int IC_CHR_RESERVED_0197 { get { return 3817; } }
        public static int CARD_CHR_RESERVED_0197 { get { return 3818; } }
        public static int CHR_RESERVED_0197 { get { return 3819; } }
        public static int UICHR_RESERVED_0197F { get { return 3820; } }
        public static int UICHR_RESERVED_0197B { get { return 3821; } }
        public static int IC_CHR_RESERVED_0198 { get { return 3822; } }
        public static int CARD_CHR_RESERVED_0198 { get { return 3823; } }
        public static int CHR_RESERVED_0198 { get { return 3824; } }
        public static int UICHR_RESERVED_0198F { get { return 3825; } }
        public static int UICHR_RESERVED_0198B { get { return 3826; } }
        public static int IC_CHR_RESERVED_0199 { get { return 3827; } }
        public static int CARD_CHR_RESERVED_0199 { get { return 3828; } }
        public static int CHR_RESERVED_0199 { get { return 3829; } }
        public static int UICHR_RESERVED_0199F { get { return 3830; } }
        public static int UICHR_RESERVED_0199B { get { return 3831; } }
        /// <summary>
        /// At suffix 0200 the IC value is 3787 + 5 × 9 = 3832, so CHR_RESERVED_0200 returns 3834
        /// and UICHR_RESERVED_0200B returns 3836. If a property were inserted before this point
        /// without renumbering the later ones, two names would share a value, and the compiler
        /// would not report it.
        /// </summary>
        public static int IC_CHR_RESERVED_0200 { get { return 3832; } }
        public static int CARD_CHR_RESERVED_0200 { get { return 3833; } }
        public static int CHR_RESERVED_0200 { get { return 3834; } }
        public static int UICHR_RESERVED_0200F { get { return 3835; } }
        public static int UICHR_RESERVED_0200B { get { return 3836; } }
        public static int IC_CHR_RESERVED_0201 { get { return 3837; } }
        public static int CARD_CHR_RESERVED_0201 { get { return 3838; } }
        public static int CHR_RESERVED_0201 { get { return 3839; } }
        public static int UICHR_RESERVED_0201F { get { return 3840; } }
        public static int UICHR_RESERVED_0201B { get { return 3841; } }
        public static int IC_CHR_RESERVED_0202 { get { return 3842; } }
        public static int CARD_CHR_RESERVED_0202 { get { return 3843; } }
        public static int CHR_RESERVED_0202 { get { return 3844; } }
        public static int UICHR_RESERVED_0202F { get { return 3845; } }
        public static int UICHR_RESERVED_0202B { get { return 3846; } }
        public static int IC_CHR_RESERVED_0203 { get { return 3847; } }
        public static int CARD_CHR_RESERVED_0203 { get { return 3848; } }
        public static int CHR_RESERVED_0203 { get { return 3849; } }
        public static int UICHR_RESERVED_0203F { get { return 3850; } }
        public static int UICHR_RESERVED_0203B { get { return 3851; } }
        public static int IC_CHR_RESERVED_0204 { get { return 3852; } }
        public static int CARD_CHR_RESERVED_0204 { get { return 3853; } }
        public static int CHR_RESERVED_0204 { get { return 3854; } }
        public static int UICHR_RESERVED_0204F { get { return 3855; } }
        public static int UICHR_RESERVED_0204B { get { return 3856; } }
        public static int IC_CHR_RESERVED_0205 { get { return 3857; } }
        public static int CARD_CHR_RESERVED_0205 { get { return 3858; } }
        public static int CHR_RESERVED_0205 { get { return 3859; } }
        public static int UICHR_RESERVED_0205F { get { return 3860; } }
        public static int UICHR_RESERVED_0205B { get { return 3861; } }
        public static int IC_CHR_RESERVED_0206 { get { return 3862; } }
        public static int CARD_CHR_RESERVED_0206 { get { return 3863; } }
        public static int CHR_RESERVED_0206 { get { return 3864; } }
        public static int UICHR_RESERVED_0206F { get { return 3865; } }
        public static int UICHR_RESERVED_0206B { get { return 3866; } }
        public static int IC_CHR_RESERVED_0207 { get { return 3867; } }
        public static int CARD_CHR_RESERVED_0207 { get { return 3868; } }
        public static int CHR_RESERVED_0207 { get { return 3869; } }
        public static int UICHR_RESERVED_0207F { get { return 3870; } }
        public static int UICHR_RESERVED_0207B { get { return 3871; } }
        public static int IC_CHR_RESERVED_0208 { get { return 3872; } }
        public static int CARD_CHR_RESERVED_0208 { get { return 3873; } }
        public static int CHR_RESERVED_0208 { get { return 3874; } }
        public static int UICHR_RESERVED_0208F { get { return 3875; } }
        public static int UICHR_RESERVED_0208B { get { return 3876; } }
        public static int IC_CHR_RESERVED_0209 { get { return 3877; } }
        public static int CARD_CHR_RESERVED_0209 { get { return 3878; } }
        public static int CHR_RESERVED_0209 { get { return 3879; } }
        public static int UICHR_RESERVED_0209F { get { return 3880; } }
        public static int UICHR_RESERVED_0209B { get { return 3881; } }
        /// <summary>
        /// Suffix 0210 yields 3787 + 5 × 19 = 3882 for IC and 3886 for UICHR_RESERVED_0210B,
        /// matching the declared returns. Any run here whose values stepped by other than one would
        /// shift the result of the formula for every later suffix.
        /// </summary>
        public static int IC_CHR_RESERVED_0210 { get { return 3882; } }
        public static int CARD_CHR_RESERVED_0210 { get { return 3883; } }
        public static int CHR_RESERVED_0210 { get { return 3884; } }
        public static int UICHR_RESERVED_0210F { get { return 3885; } }
        public static int UICHR_RESERVED_0210B { get { return 3886; } }
        public static int IC_CHR_RESERVED_0211 { get { return 3887; } }
        public static int CARD_CHR_RESERVED_0211 { get { return 3888; } }
        public static int CHR_RESERVED_0211 { get { return 3889; } }
        public static int UICHR_RESERVED_0211F { get { return 3890; } }
        public static int UICHR_RESERVED_0211B { get { return 3891; } }
        public static int IC_CHR_RESERVED_0212 { get { return 3892; } }
        public static int CARD_CHR_RESERVED_0212 { get { return 3893; } }
        public static int CHR_RESERVED_0212 { get { return 3894; } }
        public static int UICHR_RESERVED_0212F { get { return 3895; } }
        public static int UICHR_RESERVED_0212B { get { return 3896; } }
        public static int IC_CHR_RESERVED_0213 { get { return 3897; } }
        public static int CARD_CHR_RESERVED_0213 { get { return 3898; } }
        public static int CHR_RESERVED_0213 { get { return 3899; } }
        public static int UICHR_RESERVED_0213F { get { return 3900; } }
        public static int UICHR_RESERVED_0213B { get { return 3901; } }
        public static int IC_CHR_RESERVED_0214 { get { return 3902; } }
        public static int CARD_CHR_RESERVED_0214 { get { return 3903; } }
        public static int CHR_RESERVED_0214 { get { return 3904; } }
        public static int UICHR_RESERVED_0214F { get { return 3905; } }
        public static int UICHR_RESERVED_0214B { get { return 3906; } }
        public static int IC_CHR_RESERVED_0215 { get { return 3907; } }
        public static int CARD_CHR_RESERVED_0215 { get { return 3908; } }
        public static int CHR_RESERVED_0215 { get { return 3909; } }
        public static int UICHR_RESERVED_0215F { get { return 3910; } }
        public static int UICHR_RESERVED_0215B { get { return 3911; } }
        public static int IC_CHR_RESERVED_0216 { get { return 3912; } }
        public static int CARD_CHR_RESERVED_0216 { get { return 3913; } }
        public static int CHR_RESERVED_0216 { get { return 3914; } }
        public static int UICHR_RESERVED_0216F { get { return 3915; } }
        public static int UICHR_RESERVED_0216B { get { return 3916; } }
        public static int IC_CHR_RESERVED_0217 { get { return 3917; } }
        public static int CARD_CHR_RESERVED_0217 { get { return 3918; } }
        public static int CHR_RESERVED_0217 { get { return 3919; } }
        public static int UICHR_RESERVED_0217F { get { return 3920; } }
        public static int UICHR_RESERVED_0217B { get { return 3921; } }
        public static int IC_CHR_RESERVED_0218 { get { return 3922; } }
        public static int CARD_CHR_RESERVED_0218 { get { return 3923; } }
        public static int CHR_RESERVED_0218 { get { return 3924; } }
        public static int UICHR_RESERVED_0218F { get { return 3925; } }
        public static int UICHR_RESERVED_0218B { get { return 3926; } }
        public static int IC_CHR_RESERVED_0219 { get { return 3927; } }
        public static int CARD_CHR_RESERVED_0219 { get { return 3928; } }
        public static int CHR_RESERVED_0219 { get { return 3929; } }
        public static int UICHR_RESERVED_0219F { get { return 3930; } }
        public static int UICHR_RESERVED_0219B { get { return 3931; } }
        /// <summary>
        /// With suffix 0220 the IC literal is 3787 + 5 × 29 = 3932, and the plain CHR name two
        /// lines down returns 3934, which is 4 mod 5 as the plain position requires.
        /// </summary>
        public static int IC_CHR_RESERVED_0220 { get { return 3932; } }
        public static int CARD_CHR_RESERVED_0220 { get { return 3933; } }
        public static int CHR_RESERVED_0220 { get { return 3934; } }
        public static int UICHR_RESERVED_0220F { get { return 3935; } }
        public static int UICHR_RESERVED_0220B { get { return 3936; } }
        public static int IC_CHR_RESERVED_0221 { get { return 3937; } }
        public static int CARD_CHR_RESERVED_0221 { get { return 3938; } }
        public static int CHR_RESERVED_0221 { get { return 3939; } }
        public static int UICHR_RESERVED_0221F { get { return 3940; } }
        public static int UICHR_RESERVED_0221B { get { return 3941; } }
        public static int IC_CHR_RESERVED_0222 { get { return 3942; } }
        public static int CARD_CHR_RESERVED_0222 { get { return 3943; } }
        public static int CHR_RESERVED_0222 { get { return 3944; } }
        public static int UICHR_RESERVED_0222F { get { return 3945; } }
        public static int UICHR_RESERVED_0222B { get { return 3946; } }
        public static int IC_CHR_RESERVED_0223 { get { return 3947; } }
        public static int CARD_CHR_RESERVED_0223 { get { return 3948; } }
        public static int CHR_RESERVED_0223 { get { return 3949; } }
        public static int UICHR_RESERVED_0223F { get { return 3950; } }
        public static int UICHR_RESERVED_0223B { get { return 3951; } }
        public static int IC_CHR_RESERVED_0224 { get { return 3952; } }
        public static int CARD_CHR_RESERVED_0224 { get { return 3953; } }
        public static int CHR_RESERVED_0224 { get { return 3954; } }
        public static int UICHR_RESERVED_0224F { get { return 3955; } }
        public static int UICHR_RESERVED_0224B { get { return 3956; } }
        public static int IC_CHR_RESERVED_0225 { get { return 3957; } }
        public static int CARD_CHR_RESERVED_0225 { get { return 3958; } }
        public static int CHR_RESERVED_0225 { get { return 3959; } }
        public static int UICHR_RESERVED_0225F { get { return 3960; } }
        public static int UICHR_RESERVED_0225B { get { return 3961; } }
        public static int IC_CHR_RESERVED_0226 { get { return 3962; } }
        public static int CARD_CHR_RESERVED_0226 { get { return 3963; } }
        public static int CHR_RESERVED_0226 { get { return 3964; } }
        public static int UICHR_RESERVED_0226F { get { return 3965; } }
        public static int UICHR_RESERVED_0226B { get { return 3966; } }
        public static int IC_CHR_RESERVED_0227 { get { return 3967; } }
        public static int CARD_CHR_RESERVED_0227 { get { return 3968; } }
        public static int CHR_RESERVED_0227 { get { return 3969; } }
        public static int UICHR_RESERVED_0227F { get { return 3970; } }
        public static int UICHR_RESERVED_0227B { get { return 3971; } }
        public static int IC_CHR_RESERVED_0228 { get { return 3972; } }
        public static int CARD_CHR_RESERVED_0228 { get { return 3973; } }
        public static int CHR_RESERVED_0228 { get { return 3974; } }
        public static int UICHR_RESERVED_0228F { get { return 3975; } }
        public static int UICHR_RESERVED_0228B { get { return 3976; } }
        public static int IC_CHR_RESERVED_0229 { get { return 3977; } }
        public static int CARD_CHR_RESERVED_0229 { get { return 3978; } }
        public static int CHR_RESERVED_0229 { get { return 3979; } }
        public static int UICHR_RESERVED_0229F { get { return 3980; } }
        public static int UICHR_RESERVED_0229B { get { return 3981; } }
        public static int IC_CHR_RESERVED_0230 { get { return 3982; } }
        public static int CARD_CHR_RESERVED_0230 { get { return 3983; } }
        public static int CHR_RESERVED_0230 { get { return 3984; } }
        public static int UICHR_RESERVED_0230F { get { return 3985; } }
        public static int UICHR_RESERVED_0230B { get { return 3986; } }
        public static int IC_CHR_RESERVED_0231 { get { return 3987; } }
        public static int CARD_CHR_RESERVED_0231 { get { return 3988; } }
        public static int CHR_RESERVED_0231 { get { return 3989; } }
        public static int UICHR_RESERVED_0231F { get { return 3990; } }
        public static int UICHR_RESERVED_0231B { get { return 3991; } }
        /// <summary>
        /// Suffix 0232 is the last RESERVED run: its IC value 3992 is 3787 + 5 × 41, and the run
        /// closes at 3996 on UICHR_RESERVED_0232B. Suffixes 0191 to 0232 form 42 full runs, or 210
        /// values, which together with the three 0190 names cover 3784–3996, 213 values in all.
        /// </summary>
        public static int IC_CHR_RESERVED_0232 { get { return 3992; } }
        public static int CARD_CHR_RESERVED_0232 { get { return 3993; } }
        public static int CHR_RESERVED_0232 { get { return 3994; } }
        public static int UICHR_RESERVED_0232F { get { return 3995; } }
        public static int UICHR_RESERVED_0232B { get { return 3996; } }
        /// <summary>
        /// The lowercase block starts at 3997, one past the preceding run, and keeps the IC, CARD,
        /// plain, f, b order. Its suffixes are not sorted (1407, 1273, 1385, …), so no value can be
        /// computed from a suffix; it depends only on the run's position, with run n (counting from
        /// 0) starting at 3997 + 5n. The name shapes also differ by kind: ic_chr_N and card_chr_N
        /// put an underscore before the number, while chrN, uichrNf and uichrNb do not.
        /// </summary>
        public static int ic_chr_1407 { get { return 3997; } }
        public static int card_chr_1407 { get { return 3998; } }
        public static int chr1407 { get { return 3999; } }
        public static int uichr1407f { get { return 4000; } }
        public static int uichr1407b { get { return 4001; } }
        /// <summary>
        /// Suffix 1273 is lower than 1407, yet its run starts at 4002, five above ic_chr_1407,
        /// because it is declared second. C# names are case-sensitive, so chr1273 and an upper-case
        /// CHR1273 would be distinct members.
        /// </summary>
        public static int ic_chr_1273 { get { return 4002; } }
        public static int card_chr_1273 { get { return 4003; } }
        public static int chr1273 { get { return 4004; } }
        public static int uichr1273f { get { return 4005; } }
        public static int uichr1273b { get { return 4006; } }
        public static int ic_chr_1385 { get { return 4007; } }
        public static int card_chr_1385 { get { return 4008; } }
        public static int chr1385 { get { return 4009; } }
        public static int uichr1385f { get { return 4010; } }
        public static int uichr1385b { get { return 4011; } }
        /// <summary>
        /// Suffix 1391 comes before 1389: ic_chr_1391 is 4012 (run 3, 3997 + 15) and ic_chr_1389 is
        /// 4017 (run 4), again following declaration order and not the number.
        /// </summary>
        public static int ic_chr_1391 { get { return 4012; } }
        public static int card_chr_1391 { get { return 4013; } }
        public static int chr1391 { get { return 4014; } }
        public static int uichr1391f { get { return 4015; } }
        public static int uichr1391b { get { return 4016; } }
        public static int ic_chr_1389 { get { return 4017; } }
        public static int card_chr_1389 { get { return 4018; } }
        public static int chr1389 { get { return 4019; } }
        public static int uichr1389f { get { return 4020; } }
        public static int uichr1389b { get { return 4021; } }
        /// <summary>
        /// Run 5 of the block, suffix 1351, starts at 3997 + 25 = 4022 even though 1351 is the
        /// lowest suffix declared so far in this block.
        /// </summary>
        public static int ic_chr_1351 { get { return 4022; } }
        public static int card_chr_1351 { get { return 4023; } }
        public static int chr1351 { get { return 4024; } }
        public static int uichr1351f { get { return 4025; } }
        public static int uichr1351b { get { return 4026; } }
        public static int ic_chr_1395 { get { return 4027; } }
        public static int card_chr_1395 { get { return 4028; } }
        public static int chr1395 { get { return 4029; } }
        public static int uichr1395f { get { return 4030; } }
        public static int uichr1395b { get { return 4031; } }
        public static int ic_chr_1403 { get { return 4032; } }
        public static int card_chr_1403 { get { return 4033; } }
        public static int chr1403 { get { return 4034; } }
        public static int uichr1403f { get { return 4035; } }
        public static int uichr1403b { get { return 4036; } }
        /// <summary>
        /// Suffixes 1563, 1564 and 1565 are declared in a row, so their IC values 4037, 4042 and
        /// 4047 step by five per suffix; this matches only because of their adjacency. Run 8 starts
        /// at 3997 + 40 = 4037.
        /// </summary>
        public static int ic_chr_1563 { get { return 4037; } }
        public static int card_chr_1563 { get { return 4038; } }
        public static int chr1563 { get { return 4039; } }
        public static int uichr1563f { get { return 4040; } }
        public static int uichr1563b { get { return 4041; } }
        public static int ic_chr_1564 { get { return 4042; } }
        public static int card_chr_1564 { get { return 4043; } }
        public static int chr1564 { get { return 4044; } }
        public static int uichr1564f { get { return 4045; } }
        public static int uichr1564b { get { return 4046; } }
        public static int ic_chr_1565 { get { return 4047; } }
        public static int card_chr_1565 { get { return 4048; } }
        public static int chr1565 { get { return 4049; } }
        public static int uichr1565f { get { return 4050; } }
        public static int uichr1565b { get { return 4051; } }
        /// <summary>
        /// Suffix 1373, run 11, starts at 3997 + 55 = 4052, above the 1563–1565 runs although its
        /// number is lower, which shows again that suffix and value are not ordered alike.
        /// </summary>
        public static int ic_chr_1373 { get { return 4052; } }
        public static int card_chr_1373 { get { return 4053; } }
        public static int chr1373 { get { return 4054; } }
        public static int uichr1373f { get { return 4055; } }
        public static int uichr1373b { get { return 4056; } }
        public static int ic_chr_1381 { get { return 4057; } }
        public static int card_chr_1381 { get { return 4058; } }
        public static int chr1381 { get { return 4059; } }
        public static int uichr1381f { get { return 4060; } }
        /// <summary>
        /// uichr1381b returns 4061, the last lowercase value; 13 runs of five give 65 values, 3997
        /// through 4061.
        /// </summary>
        public static int uichr1381b { get { return 4061; } }
        /// <summary>
        /// The MATERIAL_RESERVED block begins at 4062 with IC = 4062 + 5 × (suffix − 8), and CARD,
        /// CHR, F and B adding 1 to 4. The names put an underscore before the digits in IC_CHR_ and
        /// CARD_CHR_ but not in CHR or UICHR…F/B, the same shape split as the lowercase block.
        /// </summary>
        public static int MATERIAL_RESERVED_IC_CHR_0008 { get { return 4062; } }
        public static int MATERIAL_RESERVED_CARD_CHR_0008 { get { return 4063; } }
        public static int MATERIAL_RESERVED_CHR0008 { get { return 4064; } }
        public static int MATERIAL_RESERVED_UICHR0008F { get { return 4065; } }
        public static int MATERIAL_RESERVED_UICHR0008B { get { return 4066; } }
        /// <summary>
        /// Suffix 0009 gives 4062 + 5 × 1 = 4067 for IC, and its run ends at 4071 on
        /// MATERIAL_RESERVED_UICHR0009B.
        /// </summary>
        public static int MATERIAL_RESERVED_IC_CHR_0009 { get { return 4067; } }
        public static int MATERIAL_RESERVED_CARD_CHR_0009 { get { return 4068; } }
        public static int MATERIAL_RESERVED_CHR0009 { get { return 4069; } }
        public static int MATERIAL_RESERVED_UICHR0009F { get { return 4070; } }
        public static int MATERIAL_RESERVED_UICHR0009B { get { return 4071; } }
        public static int MATERIAL_RESERVED_IC_CHR_0010 { get { return 4072; } }
        public static int MATERIAL_RESERVED_CARD_CHR_0010 { get { return 4073; } }
        public static int MATERIAL_RESERVED_CHR0010 { get { return 4074; } }
        public static int MATERIAL_RESERVED_UICHR0010F { get { return 4075; } }
        public static int MATERIAL_RESERVED_UICHR0010B { get { return 4076; } }
        public static int MATERIAL_RESERVED_IC_CHR_0011 { get { return 4077; } }
        public static int MATERIAL_RESERVED_CARD_CHR_0011 { get { return 4078; } }
        public static int MATERIAL_RESERVED_CHR0011 { get { return 4079; } }
        public static int MATERIAL_RESERVED_UICHR0011F { get { return 4080; } }
        public static int MATERIAL_RESERVED_UICHR0011B { get { return 4081; } }
        public static int MATERIAL_RESERVED_IC_CHR_0012 { get { return 4082; } }
        public static int MATERIAL_RESERVED_CARD_CHR_0012 { get { return 4083; } }
        public static int MATERIAL_RESERVED_CHR0012 { get { return 4084; } }
        public static int MATERIAL_RESERVED_UICHR0012F { get { return 4085; } }
        public static int MATERIAL_RESERVED_UICHR0012B { get { return 4086; } }
        public static int MATERIAL_RESERVED_IC_CHR_0013 { get { return 4087; } }
        public static int MATERIAL_RESERVED_CARD_CHR_0013 { get { return 4088; } }
        public static int MATERIAL_RESERVED_CHR0013 { get { return 4089; } }
        public static int MATERIAL_RESERVED_UICHR0013F { get { return 4090; } }
        public static int MATERIAL_RESERVED_UICHR0013B { get { return 4091; } }
        public static int MATERIAL_RESERVED_IC_CHR_0014 { get { return 4092; } }
        public static int MATERIAL_RESERVED_CARD_CHR_0014 { get { return 4093; } }
        public static int MATERIAL_RESERVED_CHR0014 { get { return 4094; } }
        public static int MATERIAL_RESERVED_UICHR0014F { get { return 4095; } }
        public static int MATERIAL_RESERVED_UICHR0014B { get { return 4096; } }
        /// <summary>
        /// Worked example: suffix 0015 gives 4062 + 5 × 7 = 4097 for IC, and
        /// MATERIAL_RESERVED_CHR0015 adds 2 for 4099, which is 4 mod 5 as a plain CHR position.
        /// </summary>
        public static int MATERIAL_RESERVED_IC_CHR_0015 { get { return 4097; } }
        public static int MATERIAL_RESERVED_CARD_CHR_0015 { get { return 4098; } }
        public static int MATERIAL_RESERVED_CHR0015 { get { return 4099; } }
        public static int MATERIAL_RESERVED_UICHR0015F { get { return 4100; } }
        public static int MATERIAL_RESERVED_UICHR0015B { get { return 4101; } }
        public static int MATERIAL_RESERVED_IC_CHR_0016 { get { return 4102; } }
        public static int MATERIAL_RESERVED_CARD_CHR_0016 { get { return 4103; } }
        public static int MATERIAL_RESERVED_CHR0016 { get { return 4104; } }
        public static int MATERIAL_RESERVED_UICHR0016F { get { return 4105; } }
        public static int MATERIAL_RESERVED_UICHR0016B { get { return 4106; } }
        public static int MATERIAL_RESERVED_IC_CHR_0017 { get { return 4107; } }
        public static int MATERIAL_RESERVED_CARD_CHR_0017 { get { return 4108; } }
        public static int MATERIAL_RESERVED_CHR0017 { get { return 4109; } }
        public static int MATERIAL_RESERVED_UICHR0017F { get { return 4110; } }
        public static int MATERIAL_RESERVED_UICHR0017B { get { return 4111; } }
        public static int MATERIAL_RESERVED_IC_CHR_0018 { get { return 4112; } }
        public static int MATERIAL_RESERVED_CARD_CHR_0018 { get { return 4113; } }
        public static int MATERIAL_RESERVED_CHR0018 { get { return 4114; } }
        public static int MATERIAL_RESERVED_UICHR0018F { get { return 4115; } }
        public static int MATERIAL_RESERVED_UICHR0018B { get { return 4116; } }
        public static int MATERIAL_RESERVED_IC_CHR_0019 { get { return 4117; } }
        public static int MATERIAL_RESERVED_CARD_CHR_0019 { get { return 4118; } }
        public static int MATERIAL_RESERVED_CHR0019 { get { return 4119; } }
        public static int MATERIAL_RESERVED_UICHR0019F { get { return 4120; } }
        public static int MATERIAL_RESERVED_UICHR0019B { get { return 4121; } }
        /// <summary>
        /// Suffix 0020 gives 4062 + 5 × 12 = 4122, and its B name returns 4126, which is 1 mod 5 as
        /// the B position requires.
        /// </summary>
        public static int MATERIAL_RESERVED_IC_CHR_0020 { get { return 4122; } }
        public static int MATERIAL_RESERVED_CARD_CHR_0020 { get { return 4123; } }
        public static int MATERIAL_RESERVED_CHR0020 { get { return 4124; } }
        public static int MATERIAL_RESERVED_UICHR0020F { get { return 4125; } }
        public static int MATERIAL_RESERVED_UICHR0020B { get { return 4126; } }
        public static int MATERIAL_RESERVED_IC_CHR_0021 { get { return 4127; } }
        public static int MATERIAL_RESERVED_CARD_CHR_0021 { get { return 4128; } }
        public static int MATERIAL_RESERVED_CHR0021 { get { return 4129; } }
        public static int MATERIAL_RESERVED_UICHR0021F { get { return 4130; } }
        public static int MATERIAL_RESERVED_UICHR0021B { get { return 4131; } }
        /// <summary>
        /// Suffix 0022 gives 4062 + 5 × 14 = 4132 for IC, the last run in the file.
        /// </summary>
        public static int MATERIAL_RESERVED_IC_CHR_0022 { get { return 4132; } }
        public static int MATERIAL_RESERVED_CARD_CHR_0022 { get { return 4133; } }
        public static int MATERIAL_RESERVED_CHR0022 { get { return 4134; } }
        /// <summary>
        /// 4135 is the largest value in the file, and 4135 mod 5 = 0 agrees with the F position;
        /// suffix 0022 has four names here, IC through F, returning 4132 to 4135.
        /// </summary>
        public static int MATERIAL_RESERVED_UICHR0022F { get { return 4135; } }
    }
}
