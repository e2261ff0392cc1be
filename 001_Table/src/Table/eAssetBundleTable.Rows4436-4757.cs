/*
 * Maps each name to a fixed integer through a static, get-only property, and the values cover
 * every integer from 4436 to 4757 exactly once, rising in the same order as the lines. Nothing is
 * stored or shared. Each getter returns its literal on every call, so the members hold no state
 * and need no call order. Most names come in runs of five per numbered id: an IC_CHR, a CARD_CHR,
 * a plain CHR and two UICHR variants ending in F and B. These runs appear first with a
 * MATERIAL_RESERVED prefix, then in lowercase for ids 9001 to 9007, then with an AVATAR_RESERVED
 * prefix, and a closing run of 36 scenario_dfg names ends the file. Because these are properties
 * rather than const fields, their values are not compile-time constants, so they cannot be used as
 * switch case labels, attribute arguments or default parameter values.
 */
namespace Table
{
	public sealed partial class eAssetBundleTable
	{
		/// <summary>
		/// This is the lowest value in the file and the only member here for id 0082. Each
		/// following id's run of five starts with its IC_CHR name, so this B variant sits exactly
		/// one below MATERIAL_RESERVED_IC_CHR_0083. The class is partial, so every member name must
		/// be unique across all of its parts, or the build fails with a duplicate-definition error.
		/// </summary>
		public static int MATERIAL_RESERVED_UICHR0082B { get { return 4436;}}
		/// <summary>
		/// From here to MATERIAL_RESERVED_UICHR0094B, each id from 0083 to 0094 follows one rule.
		/// The IC_CHR value is 4437 + 5 × (id − 83), and the other four names take the next four
		/// numbers. For id 0088 this gives 4437 + 25 = 4462, which matches
		/// MATERIAL_RESERVED_IC_CHR_0088 below.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0083 { get { return 4437;}}
		/// <summary>
		/// Within every run of five, the offset from the IC_CHR value fixes the variant: +1 for
		/// CARD_CHR, +2 for plain CHR, +3 for UICHR…F and +4 for UICHR…B. Here 4438 − 4437 = 1.
		/// These offsets hold only while the order of each run stays as written.
		/// </summary>
		public static int MATERIAL_RESERVED_CARD_CHR_0083 { get { return 4438;}}
		/// <summary>
		/// The plain CHR name has no underscore before its digits, unlike the IC_CHR and CARD_CHR
		/// names. Callers must spell each name exactly as declared, because C# member names are
		/// case- and character-exact.
		/// </summary>
		public static int MATERIAL_RESERVED_CHR0083 { get { return 4439;}}
		/// <summary>
		/// The two UICHR names differ only in their final letter, F here and B next. They stay
		/// adjacent, with F always one below B: 4440 and 4441 for id 0083.
		/// </summary>
		public static int MATERIAL_RESERVED_UICHR0083F { get { return 4440;}}
		public static int MATERIAL_RESERVED_UICHR0083B { get { return 4441;}}
		public static int MATERIAL_RESERVED_IC_CHR_0084 { get { return 4442;}}
		public static int MATERIAL_RESERVED_CARD_CHR_0084 { get { return 4443;}}
		public static int MATERIAL_RESERVED_CHR0084 { get { return 4444;}}
		public static int MATERIAL_RESERVED_UICHR0084F { get { return 4445;}}
		public static int MATERIAL_RESERVED_UICHR0084B { get { return 4446;}}
		/// <summary>
		/// For id 0085 the rule gives 4437 + 5 × 2 = 4447. This matches the literal below and shows
		/// the ids step by one while the values step by five.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0085 { get { return 4447;}}
		public static int MATERIAL_RESERVED_CARD_CHR_0085 { get { return 4448;}}
		public static int MATERIAL_RESERVED_CHR0085 { get { return 4449;}}
		public static int MATERIAL_RESERVED_UICHR0085F { get { return 4450;}}
		public static int MATERIAL_RESERVED_UICHR0085B { get { return 4451;}}
		public static int MATERIAL_RESERVED_IC_CHR_0086 { get { return 4452;}}
		public static int MATERIAL_RESERVED_CARD_CHR_0086 { get { return 4453;}}
		public static int MATERIAL_RESERVED_CHR0086 { get { return 4454;}}
		public static int MATERIAL_RESERVED_UICHR0086F { get { return 4455;}}
		public static int MATERIAL_RESERVED_UICHR0086B { get { return 4456;}}
		public static int MATERIAL_RESERVED_IC_CHR_0087 { get { return 4457;}}
		public static int MATERIAL_RESERVED_CARD_CHR_0087 { get { return 4458;}}
		public static int MATERIAL_RESERVED_CHR0087 { get { return 4459;}}
		public static int MATERIAL_RESERVED_UICHR0087F { get { return 4460;}}
		public static int MATERIAL_RESERVED_UICHR0087B { get { return 4461;}}
		public static int MATERIAL_RESERVED_IC_CHR_0088 { get { return 4462;}}
		public static int MATERIAL_RESERVED_CARD_CHR_0088 { get { return 4463;}}
		public static int MATERIAL_RESERVED_CHR0088 { get { return 4464;}}
		public static int MATERIAL_RESERVED_UICHR0088F { get { return 4465;}}
		public static int MATERIAL_RESERVED_UICHR0088B { get { return 4466;}}
		public static int MATERIAL_RESERVED_IC_CHR_0089 { get { return 4467;}}
		public static int MATERIAL_RESERVED_CARD_CHR_0089 { get { return 4468;}}
		public static int MATERIAL_RESERVED_CHR0089 { get { return 4469;}}
		public static int MATERIAL_RESERVED_UICHR0089F { get { return 4470;}}
		public static int MATERIAL_RESERVED_UICHR0089B { get { return 4471;}}
		/// <summary>
		/// For id 0090 the rule gives 4437 + 5 × 7 = 4472 for IC_CHR, and 4476 for UICHR0090B at
		/// the end of the run.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0090 { get { return 4472;}}
		public static int MATERIAL_RESERVED_CARD_CHR_0090 { get { return 4473;}}
		public static int MATERIAL_RESERVED_CHR0090 { get { return 4474;}}
		public static int MATERIAL_RESERVED_UICHR0090F { get { return 4475;}}
		public static int MATERIAL_RESERVED_UICHR0090B { get { return 4476;}}
		public static int MATERIAL_RESERVED_IC_CHR_0091 { get { return 4477;}}
		public static int MATERIAL_RESERVED_CARD_CHR_0091 { get { return 4478;}}
		public static int MATERIAL_RESERVED_CHR0091 { get { return 4479;}}
		public static int MATERIAL_RESERVED_UICHR0091F { get { return 4480;}}
		public static int MATERIAL_RESERVED_UICHR0091B { get { return 4481;}}
		public static int MATERIAL_RESERVED_IC_CHR_0092 { get { return 4482;}}
		public static int MATERIAL_RESERVED_CARD_CHR_0092 { get { return 4483;}}
		public static int MATERIAL_RESERVED_CHR0092 { get { return 4484;}}
		public static int MATERIAL_RESERVED_UICHR0092F { get { return 4485;}}
		public static int MATERIAL_RESERVED_UICHR0092B { get { return 4486;}}
		public static int MATERIAL_RESERVED_IC_CHR_0093 { get { return 4487;}}
		public static int MATERIAL_RESERVED_CARD_CHR_0093 { get { return 4488;}}
		public static int MATERIAL_RESERVED_CHR0093 { get { return 4489;}}
		public static int MATERIAL_RESERVED_UICHR0093F { get { return 4490;}}
		public static int MATERIAL_RESERVED_UICHR0093B { get { return 4491;}}
		/// <summary>
		/// This begins the last MATERIAL_RESERVED run, id 0094, at 4437 + 5 × 11 = 4492. Its five
		/// values end at 4496, the top of the MATERIAL_RESERVED range in this file.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0094 { get { return 4492;}}
		public static int MATERIAL_RESERVED_CARD_CHR_0094 { get { return 4493;}}
		public static int MATERIAL_RESERVED_CHR0094 { get { return 4494;}}
		public static int MATERIAL_RESERVED_UICHR0094F { get { return 4495;}}
		public static int MATERIAL_RESERVED_UICHR0094B { get { return 4496;}}
		/// <summary>
		/// The ids 9001 to 9007 use lowercase names with no prefix, but they keep the same
		/// five-member order and the same +0 to +4 offsets. The IC_CHR value is 4497 + 5 × (id −
		/// 9001), and it continues straight on from 4496 with no gap.
		/// </summary>
		public static int ic_chr_9001 { get { return 4497;}}
		public static int card_chr_9001 { get { return 4498;}}
		public static int chr9001 { get { return 4499;}}
		public static int uichr9001f { get { return 4500;}}
		public static int uichr9001b { get { return 4501;}}
		/// <summary>
		/// The rule for id 9002 gives 4497 + 5 = 4502, and the rest of its run fills 4503 to 4506.
		/// </summary>
		public static int ic_chr_9002 { get { return 4502;}}
		public static int card_chr_9002 { get { return 4503;}}
		public static int chr9002 { get { return 4504;}}
		public static int uichr9002f { get { return 4505;}}
		public static int uichr9002b { get { return 4506;}}
		public static int ic_chr_9003 { get { return 4507;}}
		public static int card_chr_9003 { get { return 4508;}}
		public static int chr9003 { get { return 4509;}}
		public static int uichr9003f { get { return 4510;}}
		public static int uichr9003b { get { return 4511;}}
		/// <summary>
		/// For id 9004 the rule gives 4497 + 5 × 3 = 4512, and uichr9004b lands at 4512 + 4 = 4516.
		/// </summary>
		public static int ic_chr_9004 { get { return 4512;}}
		public static int card_chr_9004 { get { return 4513;}}
		public static int chr9004 { get { return 4514;}}
		public static int uichr9004f { get { return 4515;}}
		public static int uichr9004b { get { return 4516;}}
		public static int ic_chr_9005 { get { return 4517;}}
		public static int card_chr_9005 { get { return 4518;}}
		public static int chr9005 { get { return 4519;}}
		public static int uichr9005f { get { return 4520;}}
		public static int uichr9005b { get { return 4521;}}
		public static int ic_chr_9006 { get { return 4522;}}
		public static int card_chr_9006 { get { return 4523;}}
		public static int chr9006 { get { return 4524;}}
		public static int uichr9006f { get { return 4525;}}
		public static int uichr9006b { get { return 4526;}}
		/// <summary>
		/// This is the last lowercase run, for id 9007, at 4497 + 30 = 4527. Seven ids times five
		/// names gives 35 members, spanning 4497 to 4531.
		/// </summary>
		public static int ic_chr_9007 { get { return 4527;}}
		public static int card_chr_9007 { get { return 4528;}}
		public static int chr9007 { get { return 4529;}}
		public static int uichr9007f { get { return 4530;}}
		/// <summary>
		/// The value 4531 closes the lowercase block, and the very next number, 4532, opens the
		/// AVATAR_RESERVED block, so no value between the two blocks is skipped.
		/// </summary>
		public static int uichr9007b { get { return 4531;}}
		/// <summary>
		/// The AVATAR_RESERVED ids start at 0000, unlike the MATERIAL_RESERVED ids above, so the
		/// rule here has no subtraction: IC_CHR is 4532 + 5 × id. The other four names again take
		/// +1 to +4. For id 0000 this is 4532 itself, and CHR0000 is 4534.
		/// </summary>
		public static int AVATAR_RESERVED_IC_CHR_0000 { get { return 4532;}}
		public static int AVATAR_RESERVED_CARD_CHR_0000 { get { return 4533;}}
		public static int AVATAR_RESERVED_CHR0000 { get { return 4534;}}
		public static int AVATAR_RESERVED_UICHR0000F { get { return 4535;}}
		public static int AVATAR_RESERVED_UICHR0000B { get { return 4536;}}
		/// <summary>
		/// For id 0001 the rule gives 4532 + 5 = 4537, and the run ends at
		/// AVATAR_RESERVED_UICHR0001B, 4541.
		/// </summary>
		public static int AVATAR_RESERVED_IC_CHR_0001 { get { return 4537;}}
		public static int AVATAR_RESERVED_CARD_CHR_0001 { get { return 4538;}}
		public static int AVATAR_RESERVED_CHR0001 { get { return 4539;}}
		public static int AVATAR_RESERVED_UICHR0001F { get { return 4540;}}
		public static int AVATAR_RESERVED_UICHR0001B { get { return 4541;}}
		public static int AVATAR_RESERVED_IC_CHR_0002 { get { return 4542;}}
		public static int AVATAR_RESERVED_CARD_CHR_0002 { get { return 4543;}}
		public static int AVATAR_RESERVED_CHR0002 { get { return 4544;}}
		public static int AVATAR_RESERVED_UICHR0002F { get { return 4545;}}
		public static int AVATAR_RESERVED_UICHR0002B { get { return 4546;}}
		public static int AVATAR_RESERVED_IC_CHR_0003 { get { return 4547;}}
		public static int AVATAR_RESERVED_CARD_CHR_0003 { get { return 4548;}}
		public static int AVATAR_RESERVED_CHR0003 { get { return 4549;}}
		public static int AVATAR_RESERVED_UICHR0003F { get { return 4550;}}
		public static int AVATAR_RESERVED_UICHR0003B { get { return 4551;}}
		public static int AVATAR_RESERVED_IC_CHR_0004 { get { return 4552;}}
		public static int AVATAR_RESERVED_CARD_CHR_0004 { get { return 4553;}}
		public static int AVATAR_RESERVED_CHR0004 { get { return 4554;}}
		public static int AVATAR_RESERVED_UICHR0004F { get { return 4555;}}
		public static int AVATAR_RESERVED_UICHR0004B { get { return 4556;}}
		public static int AVATAR_RESERVED_IC_CHR_0005 { get { return 4557;}}
		public static int AVATAR_RESERVED_CARD_CHR_0005 { get { return 4558;}}
		public static int AVATAR_RESERVED_CHR0005 { get { return 4559;}}
		public static int AVATAR_RESERVED_UICHR0005F { get { return 4560;}}
		public static int AVATAR_RESERVED_UICHR0005B { get { return 4561;}}
		public static int AVATAR_RESERVED_IC_CHR_0006 { get { return 4562;}}
		public static int AVATAR_RESERVED_CARD_CHR_0006 { get { return 4563;}}
		public static int AVATAR_RESERVED_CHR0006 { get { return 4564;}}
		public static int AVATAR_RESERVED_UICHR0006F { get { return 4565;}}
		public static int AVATAR_RESERVED_UICHR0006B { get { return 4566;}}
		public static int AVATAR_RESERVED_IC_CHR_0007 { get { return 4567;}}
		public static int AVATAR_RESERVED_CARD_CHR_0007 { get { return 4568;}}
		public static int AVATAR_RESERVED_CHR0007 { get { return 4569;}}
		public static int AVATAR_RESERVED_UICHR0007F { get { return 4570;}}
		public static int AVATAR_RESERVED_UICHR0007B { get { return 4571;}}
		public static int AVATAR_RESERVED_IC_CHR_0008 { get { return 4572;}}
		public static int AVATAR_RESERVED_CARD_CHR_0008 { get { return 4573;}}
		public static int AVATAR_RESERVED_CHR0008 { get { return 4574;}}
		public static int AVATAR_RESERVED_UICHR0008F { get { return 4575;}}
		public static int AVATAR_RESERVED_UICHR0008B { get { return 4576;}}
		public static int AVATAR_RESERVED_IC_CHR_0009 { get { return 4577;}}
		public static int AVATAR_RESERVED_CARD_CHR_0009 { get { return 4578;}}
		public static int AVATAR_RESERVED_CHR0009 { get { return 4579;}}
		public static int AVATAR_RESERVED_UICHR0009F { get { return 4580;}}
		public static int AVATAR_RESERVED_UICHR0009B { get { return 4581;}}
		/// <summary>
		/// For id 0010 the rule gives 4532 + 50 = 4582, and the B variant of that run lands at
		/// 4586.
		/// </summary>
		public static int AVATAR_RESERVED_IC_CHR_0010 { get { return 4582;}}
		public static int AVATAR_RESERVED_CARD_CHR_0010 { get { return 4583;}}
		public static int AVATAR_RESERVED_CHR0010 { get { return 4584;}}
		public static int AVATAR_RESERVED_UICHR0010F { get { return 4585;}}
		public static int AVATAR_RESERVED_UICHR0010B { get { return 4586;}}
		public static int AVATAR_RESERVED_IC_CHR_0011 { get { return 4587;}}
		public static int AVATAR_RESERVED_CARD_CHR_0011 { get { return 4588;}}
		public static int AVATAR_RESERVED_CHR0011 { get { return 4589;}}
		public static int AVATAR_RESERVED_UICHR0011F { get { return 4590;}}
		public static int AVATAR_RESERVED_UICHR0011B { get { return 4591;}}
		public static int AVATAR_RESERVED_IC_CHR_0012 { get { return 4592;}}
		public static int AVATAR_RESERVED_CARD_CHR_0012 { get { return 4593;}}
		public static int AVATAR_RESERVED_CHR0012 { get { return 4594;}}
		public static int AVATAR_RESERVED_UICHR0012F { get { return 4595;}}
		public static int AVATAR_RESERVED_UICHR0012B { get { return 4596;}}
		public static int AVATAR_RESERVED_IC_CHR_0013 { get { return 4597;}}
		public static int AVATAR_RESERVED_CARD_CHR_0013 { get { return 4598;}}
		public static int AVATAR_RESERVED_CHR0013 { get { return 4599;}}
		public static int AVATAR_RESERVED_UICHR0013F { get { return 4600;}}
		public static int AVATAR_RESERVED_UICHR0013B { get { return 4601;}}
		public static int AVATAR_RESERVED_IC_CHR_0014 { get { return 4602;}}
		public static int AVATAR_RESERVED_CARD_CHR_0014 { get { return 4603;}}
		public static int AVATAR_RESERVED_CHR0014 { get { return 4604;}}
		public static int AVATAR_RESERVED_UICHR0014F { get { return 4605;}}
		public static int AVATAR_RESERVED_UICHR0014B { get { return 4606;}}
		public static int AVATAR_RESERVED_IC_CHR_0015 { get { return 4607;}}
		public static int AVATAR_RESERVED_CARD_CHR_0015 { get { return 4608;}}
		public static int AVATAR_RESERVED_CHR0015 { get { return 4609;}}
		public static int AVATAR_RESERVED_UICHR0015F { get { return 4610;}}
		public static int AVATAR_RESERVED_UICHR0015B { get { return 4611;}}
		/// <summary>
		/// For id 0016 the rule gives 4532 + 80 = 4612, and AVATAR_RESERVED_CHR0016 at +2 gives
		/// 4614.
		/// </summary>
		public static int AVATAR_RESERVED_IC_CHR_0016 { get { return 4612;}}
		public static int AVATAR_RESERVED_CARD_CHR_0016 { get { return 4613;}}
		public static int AVATAR_RESERVED_CHR0016 { get { return 4614;}}
		public static int AVATAR_RESERVED_UICHR0016F { get { return 4615;}}
		public static int AVATAR_RESERVED_UICHR0016B { get { return 4616;}}
		public static int AVATAR_RESERVED_IC_CHR_0017 { get { return 4617;}}
		public static int AVATAR_RESERVED_CARD_CHR_0017 { get { return 4618;}}
		public static int AVATAR_RESERVED_CHR0017 { get { return 4619;}}
		public static int AVATAR_RESERVED_UICHR0017F { get { return 4620;}}
		public static int AVATAR_RESERVED_UICHR0017B { get { return 4621;}}
		public static int AVATAR_RESERVED_IC_CHR_0018 { get { return 4622;}}
		public static int AVATAR_RESERVED_CARD_CHR_0018 { get { return 4623;}}
		public static int AVATAR_RESERVED_CHR0018 { get { return 4624;}}
		public static int AVATAR_RESERVED_UICHR0018F { get { return 4625;}}
		public static int AVATAR_RESERVED_UICHR0018B { get { return 4626;}}
		public static int AVATAR_RESERVED_IC_CHR_0019 { get { return 4627;}}
		public static int AVATAR_RESERVED_CARD_CHR_0019 { get { return 4628;}}
		public static int AVATAR_RESERVED_CHR0019 { get { return 4629;}}
		public static int AVATAR_RESERVED_UICHR0019F { get { return 4630;}}
		public static int AVATAR_RESERVED_UICHR0019B { get { return 4631;}}
		/// <summary>
		/// For id 0020 the rule gives 4532 + 100 = 4632. This is the midpoint check for the block,
		/// and it matches the literal below.
		/// </summary>
		public static int AVATAR_RESERVED_IC_CHR_0020 { get { return 4632;}}
		public static int AVATAR_RESERVED_CARD_CHR_0020 { get { return 4633;}}
		public static int AVATAR_RESERVED_CHR0020 { get { return 4634;}}
		public static int AVATAR_RESERVED_UICHR0020F { get { return 4635;}}
		public static int AVATAR_RESERVED_UICHR0020B { get { return 4636;}}
		public static int AVATAR_RESERVED_IC_CHR_0021 { get { return 4637;}}
		public static int AVATAR_RESERVED_CARD_CHR_0021 { get { return 4638;}}
		public static int AVATAR_RESERVED_CHR0021 { get { return 4639;}}
		public static int AVATAR_RESERVED_UICHR0021F { get { return 4640;}}
		public static int AVATAR_RESERVED_UICHR0021B { get { return 4641;}}
		public static int AVATAR_RESERVED_IC_CHR_0022 { get { return 4642;}}
		public static int AVATAR_RESERVED_CARD_CHR_0022 { get { return 4643;}}
		public static int AVATAR_RESERVED_CHR0022 { get { return 4644;}}
		public static int AVATAR_RESERVED_UICHR0022F { get { return 4645;}}
		public static int AVATAR_RESERVED_UICHR0022B { get { return 4646;}}
		public static int AVATAR_RESERVED_IC_CHR_0023 { get { return 4647;}}
		public static int AVATAR_RESERVED_CARD_CHR_0023 { get { return 4648;}}
		public static int AVATAR_RESERVED_CHR0023 { get { return 4649;}}
		public static int AVATAR_RESERVED_UICHR0023F { get { return 4650;}}
		public static int AVATAR_RESERVED_UICHR0023B { get { return 4651;}}
		public static int AVATAR_RESERVED_IC_CHR_0024 { get { return 4652;}}
		public static int AVATAR_RESERVED_CARD_CHR_0024 { get { return 4653;}}
		public static int AVATAR_RESERVED_CHR0024 { get { return 4654;}}
		public static int AVATAR_RESERVED_UICHR0024F { get { return 4655;}}
		public static int AVATAR_RESERVED_UICHR0024B { get { return 4656;}}
		public static int AVATAR_RESERVED_IC_CHR_0025 { get { return 4657;}}
		public static int AVATAR_RESERVED_CARD_CHR_0025 { get { return 4658;}}
		public static int AVATAR_RESERVED_CHR0025 { get { return 4659;}}
		public static int AVATAR_RESERVED_UICHR0025F { get { return 4660;}}
		public static int AVATAR_RESERVED_UICHR0025B { get { return 4661;}}
		public static int AVATAR_RESERVED_IC_CHR_0026 { get { return 4662;}}
		public static int AVATAR_RESERVED_CARD_CHR_0026 { get { return 4663;}}
		public static int AVATAR_RESERVED_CHR0026 { get { return 4664;}}
		public static int AVATAR_RESERVED_UICHR0026F { get { return 4665;}}
		public static int AVATAR_RESERVED_UICHR0026B { get { return 4666;}}
		public static int AVATAR_RESERVED_IC_CHR_0027 { get { return 4667;}}
		public static int AVATAR_RESERVED_CARD_CHR_0027 { get { return 4668;}}
		public static int AVATAR_RESERVED_CHR0027 { get { return 4669;}}
		public static int AVATAR_RESERVED_UICHR0027F { get { return 4670;}}
		public static int AVATAR_RESERVED_UICHR0027B { get { return 4671;}}
		public static int AVATAR_RESERVED_IC_CHR_0028 { get { return 4672;}}
		public static int AVATAR_RESERVED_CARD_CHR_0028 { get { return 4673;}}
		public static int AVATAR_RESERVED_CHR0028 { get { return 4674;}}
		public static int AVATAR_RESERVED_UICHR0028F { get { return 4675;}}
		public static int AVATAR_RESERVED_UICHR0028B { get { return 4676;}}
		public static int AVATAR_RESERVED_IC_CHR_0029 { get { return 4677;}}
		public static int AVATAR_RESERVED_CARD_CHR_0029 { get { return 4678;}}
		public static int AVATAR_RESERVED_CHR0029 { get { return 4679;}}
		public static int AVATAR_RESERVED_UICHR0029F { get { return 4680;}}
		public static int AVATAR_RESERVED_UICHR0029B { get { return 4681;}}
		/// <summary>
		/// For id 0030 the rule gives 4532 + 150 = 4682, and UICHR0030F at +3 gives 4685.
		/// </summary>
		public static int AVATAR_RESERVED_IC_CHR_0030 { get { return 4682;}}
		public static int AVATAR_RESERVED_CARD_CHR_0030 { get { return 4683;}}
		public static int AVATAR_RESERVED_CHR0030 { get { return 4684;}}
		public static int AVATAR_RESERVED_UICHR0030F { get { return 4685;}}
		public static int AVATAR_RESERVED_UICHR0030B { get { return 4686;}}
		public static int AVATAR_RESERVED_IC_CHR_0031 { get { return 4687;}}
		public static int AVATAR_RESERVED_CARD_CHR_0031 { get { return 4688;}}
		public static int AVATAR_RESERVED_CHR0031 { get { return 4689;}}
		public static int AVATAR_RESERVED_UICHR0031F { get { return 4690;}}
		public static int AVATAR_RESERVED_UICHR0031B { get { return 4691;}}
		public static int AVATAR_RESERVED_IC_CHR_0032 { get { return 4692;}}
		public static int AVATAR_RESERVED_CARD_CHR_0032 { get { return 4693;}}
		public static int AVATAR_RESERVED_CHR0032 { get { return 4694;}}
		public static int AVATAR_RESERVED_UICHR0032F { get { return 4695;}}
		public static int AVATAR_RESERVED_UICHR0032B { get { return 4696;}}
		public static int AVATAR_RESERVED_IC_CHR_0033 { get { return 4697;}}
		public static int AVATAR_RESERVED_CARD_CHR_0033 { get { return 4698;}}
		public static int AVATAR_RESERVED_CHR0033 { get { return 4699;}}
		public static int AVATAR_RESERVED_UICHR0033F { get { return 4700;}}
		public static int AVATAR_RESERVED_UICHR0033B { get { return 4701;}}
		public static int AVATAR_RESERVED_IC_CHR_0034 { get { return 4702;}}
		public static int AVATAR_RESERVED_CARD_CHR_0034 { get { return 4703;}}
		public static int AVATAR_RESERVED_CHR0034 { get { return 4704;}}
		public static int AVATAR_RESERVED_UICHR0034F { get { return 4705;}}
		public static int AVATAR_RESERVED_UICHR0034B { get { return 4706;}}
		public static int AVATAR_RESERVED_IC_CHR_0035 { get { return 4707;}}
		public static int AVATAR_RESERVED_CARD_CHR_0035 { get { return 4708;}}
		public static int AVATAR_RESERVED_CHR0035 { get { return 4709;}}
		public static int AVATAR_RESERVED_UICHR0035F { get { return 4710;}}
		public static int AVATAR_RESERVED_UICHR0035B { get { return 4711;}}
		public static int AVATAR_RESERVED_IC_CHR_0036 { get { return 4712;}}
		public static int AVATAR_RESERVED_CARD_CHR_0036 { get { return 4713;}}
		public static int AVATAR_RESERVED_CHR0036 { get { return 4714;}}
		public static int AVATAR_RESERVED_UICHR0036F { get { return 4715;}}
		public static int AVATAR_RESERVED_UICHR0036B { get { return 4716;}}
		/// <summary>
		/// This is the last AVATAR_RESERVED run, id 0037, at 4532 + 185 = 4717. Ids 0000 through
		/// 0037 are 38 runs of five, or 190 members, covering 4532 to 4721 inclusive.
		/// </summary>
		public static int AVATAR_RESERVED_IC_CHR_0037 { get { return 4717;}}
		public static int AVATAR_RESERVED_CARD_CHR_0037 { get { return 4718;}}
		public static int AVATAR_RESERVED_CHR0037 { get { return 4719;}}
		public static int AVATAR_RESERVED_UICHR0037F { get { return 4720;}}
		public static int AVATAR_RESERVED_UICHR0037B { get { return 4721;}}
		/// <summary>
		/// The scenario_dfg names carry two numbers: a first part from 0002 to 0031 and a suffix of
		/// _00 or _01. The values simply count up by one per line from 4722, so no value can be
		/// computed from a name, and a lookup has to go through the property itself.
		/// </summary>
		public static int scenario_dfg_0002_00 { get { return 4722;}}
		public static int scenario_dfg_0002_01 { get { return 4723;}}
		/// <summary>
		/// scenario_dfg_0003_00 is 4724, not a value derived from 3 and 0. Both entries for 0002
		/// come first, which pushes it two places past 4722.
		/// </summary>
		public static int scenario_dfg_0003_00 { get { return 4724;}}
		public static int scenario_dfg_0003_01 { get { return 4725;}}
		public static int scenario_dfg_0004_00 { get { return 4726;}}
		/// <summary>
		/// From 0004 to 0012 each first part has only a _00 entry, so the values rise one per first
		/// part. Here 0005 is 4727, and 0012 reaches 4734.
		/// </summary>
		public static int scenario_dfg_0005_00 { get { return 4727;}}
		public static int scenario_dfg_0006_00 { get { return 4728;}}
		public static int scenario_dfg_0007_00 { get { return 4729;}}
		public static int scenario_dfg_0008_00 { get { return 4730;}}
		public static int scenario_dfg_0009_00 { get { return 4731;}}
		public static int scenario_dfg_0010_00 { get { return 4732;}}
		public static int scenario_dfg_0011_00 { get { return 4733;}}
		public static int scenario_dfg_0012_00 { get { return 4734;}}
		public static int scenario_dfg_0013_00 { get { return 4735;}}
		/// <summary>
		/// Here 0013 has both suffixes, so _00 and _01 take the consecutive values 4735 and 4736.
		/// The same holds for 0002, 0003, 0017, 0023 and 0027.
		/// </summary>
		public static int scenario_dfg_0013_01 { get { return 4736;}}
		public static int scenario_dfg_0014_00 { get { return 4737;}}
		public static int scenario_dfg_0015_00 { get { return 4738;}}
		public static int scenario_dfg_0016_00 { get { return 4739;}}
		public static int scenario_dfg_0017_00 { get { return 4740;}}
		public static int scenario_dfg_0017_01 { get { return 4741;}}
		public static int scenario_dfg_0018_00 { get { return 4742;}}
		public static int scenario_dfg_0019_00 { get { return 4743;}}
		/// <summary>
		/// The first part 0020 appears only with suffix _01. This entry still takes the next value,
		/// 4744, right after scenario_dfg_0019_00 at 4743, because a missing _00 reserves no
		/// number.
		/// </summary>
		public static int scenario_dfg_0020_01 { get { return 4744;}}
		public static int scenario_dfg_0021_00 { get { return 4745;}}
		public static int scenario_dfg_0022_00 { get { return 4746;}}
		public static int scenario_dfg_0023_00 { get { return 4747;}}
		public static int scenario_dfg_0023_01 { get { return 4748;}}
		/// <summary>
		/// Like 0020, the first part 0024 has only an _01 entry. It takes 4749, one above
		/// scenario_dfg_0023_01 at 4748.
		/// </summary>
		public static int scenario_dfg_0024_01 { get { return 4749;}}
		public static int scenario_dfg_0025_00 { get { return 4750;}}
		public static int scenario_dfg_0026_00 { get { return 4751;}}
		public static int scenario_dfg_0027_00 { get { return 4752;}}
		/// <summary>
		/// The last two-suffix pair, 0027, takes 4752 and 4753, and the single _00 entries for 0028
		/// to 0031 follow.
		/// </summary>
		public static int scenario_dfg_0027_01 { get { return 4753;}}
		public static int scenario_dfg_0028_00 { get { return 4754;}}
		public static int scenario_dfg_0029_00 { get { return 4755;}}
		public static int scenario_dfg_0030_00 { get { return 4756;}}
		/// <summary>
		/// This is the highest value in the file. The 322 members give 4757 − 4436 + 1 = 322, so
		/// every number in that range is used once, with none skipped or repeated. Since each value
		/// is a literal, moving a line changes no value, but any new member needs a number not
		/// already used here if values are to stay unique.
		/// </summary>
		public static int scenario_dfg_0031_00 { get { return 4757;}}
	}
}
