/*
 * Gives each resource row a fixed integer ID through static read-only properties of the partial
 * class eResourceTable, one property per row, with values rising by one in row order from 3929 to
 * 4214. ResourceTable.CopyFromGDMaster adds one Param to listParam for each master position,
 * starting at zero. So once it has run, each value here is a list position and can be passed to
 * ResourceTable.Item or its indexer. MAX reports the row count: it asks gdMasterData on each read
 * and falls back to a fixed constant when no parameter list comes back.
 */
namespace Table {
///  <summary>
///  種別：char
///  類別：ID型
///  名称：asset Path
///  フォーマット：3文字の英数に'/.'などの記号一文字以内を含める
///  備考：リソースのパスを指定する。リソースは拡張子無しのファイルとして登録している。
///  </summary>
public sealed partial class eResourceTable {
	/// <summary>
	/// The span opens partway through a character group. The 0650 rows here are card_chr, chr,
	/// uichr…f and uichr…b at 3929 to 3932, with no ic_chr entry. Each ID is a getter that returns
	/// a literal, not a const field, so it cannot serve as a switch case label or an attribute
	/// argument. Because each value is a position, adding or removing a master row ahead of it
	/// changes which row the number reaches.
	/// </summary>
	public static int card_chr_0650 { get { return 3929; } }
	public static int chr0650 { get { return 3930; } }
	public static int uichr0650f { get { return 3931; } }
	public static int uichr0650b { get { return 3932; } }
	/// <summary>
	/// From here each character number owns five rows in a fixed order: ic_chr_, card_chr_, chr,
	/// uichr…f, uichr…b, on consecutive values. For 0651 they are 3933, 3934, 3935, 3936 and 3937.
	/// Every group from 0651 to 0699 therefore starts at 3933 + 5 × (number − 651).
	/// </summary>
	public static int ic_chr_0651 { get { return 3933; } }
	public static int card_chr_0651 { get { return 3934; } }
	public static int chr0651 { get { return 3935; } }
	public static int uichr0651f { get { return 3936; } }
	public static int uichr0651b { get { return 3937; } }
	public static int ic_chr_0652 { get { return 3938; } }
	public static int card_chr_0652 { get { return 3939; } }
	public static int chr0652 { get { return 3940; } }
	public static int uichr0652f { get { return 3941; } }
	public static int uichr0652b { get { return 3942; } }
	public static int ic_chr_0653 { get { return 3943; } }
	public static int card_chr_0653 { get { return 3944; } }
	public static int chr0653 { get { return 3945; } }
	public static int uichr0653f { get { return 3946; } }
	public static int uichr0653b { get { return 3947; } }
	public static int ic_chr_0654 { get { return 3948; } }
	public static int card_chr_0654 { get { return 3949; } }
	public static int chr0654 { get { return 3950; } }
	public static int uichr0654f { get { return 3951; } }
	public static int uichr0654b { get { return 3952; } }
	public static int ic_chr_0655 { get { return 3953; } }
	public static int card_chr_0655 { get { return 3954; } }
	public static int chr0655 { get { return 3955; } }
	public static int uichr0655f { get { return 3956; } }
	public static int uichr0655b { get { return 3957; } }
	public static int ic_chr_0656 { get { return 3958; } }
	public static int card_chr_0656 { get { return 3959; } }
	public static int chr0656 { get { return 3960; } }
	public static int uichr0656f { get { return 3961; } }
	public static int uichr0656b { get { return 3962; } }
	public static int ic_chr_0657 { get { return 3963; } }
	public static int card_chr_0657 { get { return 3964; } }
	public static int chr0657 { get { return 3965; } }
	public static int uichr0657f { get { return 3966; } }
	public static int uichr0657b { get { return 3967; } }
	public static int ic_chr_0658 { get { return 3968; } }
	public static int card_chr_0658 { get { return 3969; } }
	public static int chr0658 { get { return 3970; } }
	public static int uichr0658f { get { return 3971; } }
	public static int uichr0658b { get { return 3972; } }
	public static int ic_chr_0659 { get { return 3973; } }
	public static int card_chr_0659 { get { return 3974; } }
	public static int chr0659 { get { return 3975; } }
	public static int uichr0659f { get { return 3976; } }
	public static int uichr0659b { get { return 3977; } }
	/// <summary>
	/// Nine groups after 0651, the 0660 group starts at 3933 + 9 × 5 = 3978 and ends at 3982.
	/// </summary>
	public static int ic_chr_0660 { get { return 3978; } }
	public static int card_chr_0660 { get { return 3979; } }
	public static int chr0660 { get { return 3980; } }
	public static int uichr0660f { get { return 3981; } }
	public static int uichr0660b { get { return 3982; } }
	public static int ic_chr_0661 { get { return 3983; } }
	public static int card_chr_0661 { get { return 3984; } }
	public static int chr0661 { get { return 3985; } }
	public static int uichr0661f { get { return 3986; } }
	public static int uichr0661b { get { return 3987; } }
	public static int ic_chr_0662 { get { return 3988; } }
	public static int card_chr_0662 { get { return 3989; } }
	public static int chr0662 { get { return 3990; } }
	public static int uichr0662f { get { return 3991; } }
	public static int uichr0662b { get { return 3992; } }
	public static int ic_chr_0663 { get { return 3993; } }
	public static int card_chr_0663 { get { return 3994; } }
	public static int chr0663 { get { return 3995; } }
	public static int uichr0663f { get { return 3996; } }
	public static int uichr0663b { get { return 3997; } }
	public static int ic_chr_0664 { get { return 3998; } }
	public static int card_chr_0664 { get { return 3999; } }
	public static int chr0664 { get { return 4000; } }
	public static int uichr0664f { get { return 4001; } }
	public static int uichr0664b { get { return 4002; } }
	public static int ic_chr_0665 { get { return 4003; } }
	public static int card_chr_0665 { get { return 4004; } }
	public static int chr0665 { get { return 4005; } }
	public static int uichr0665f { get { return 4006; } }
	public static int uichr0665b { get { return 4007; } }
	public static int ic_chr_0666 { get { return 4008; } }
	public static int card_chr_0666 { get { return 4009; } }
	public static int chr0666 { get { return 4010; } }
	public static int uichr0666f { get { return 4011; } }
	public static int uichr0666b { get { return 4012; } }
	public static int ic_chr_0667 { get { return 4013; } }
	public static int card_chr_0667 { get { return 4014; } }
	public static int chr0667 { get { return 4015; } }
	public static int uichr0667f { get { return 4016; } }
	public static int uichr0667b { get { return 4017; } }
	public static int ic_chr_0668 { get { return 4018; } }
	public static int card_chr_0668 { get { return 4019; } }
	public static int chr0668 { get { return 4020; } }
	public static int uichr0668f { get { return 4021; } }
	public static int uichr0668b { get { return 4022; } }
	public static int ic_chr_0669 { get { return 4023; } }
	public static int card_chr_0669 { get { return 4024; } }
	public static int chr0669 { get { return 4025; } }
	public static int uichr0669f { get { return 4026; } }
	public static int uichr0669b { get { return 4027; } }
	/// <summary>
	/// Same rule: 3933 + 19 × 5 = 4028 for the 0670 group.
	/// </summary>
	public static int ic_chr_0670 { get { return 4028; } }
	public static int card_chr_0670 { get { return 4029; } }
	public static int chr0670 { get { return 4030; } }
	public static int uichr0670f { get { return 4031; } }
	public static int uichr0670b { get { return 4032; } }
	public static int ic_chr_0671 { get { return 4033; } }
	public static int card_chr_0671 { get { return 4034; } }
	public static int chr0671 { get { return 4035; } }
	public static int uichr0671f { get { return 4036; } }
	public static int uichr0671b { get { return 4037; } }
	public static int ic_chr_0672 { get { return 4038; } }
	public static int card_chr_0672 { get { return 4039; } }
	public static int chr0672 { get { return 4040; } }
	public static int uichr0672f { get { return 4041; } }
	public static int uichr0672b { get { return 4042; } }
	public static int ic_chr_0673 { get { return 4043; } }
	public static int card_chr_0673 { get { return 4044; } }
	public static int chr0673 { get { return 4045; } }
	public static int uichr0673f { get { return 4046; } }
	public static int uichr0673b { get { return 4047; } }
	public static int ic_chr_0674 { get { return 4048; } }
	public static int card_chr_0674 { get { return 4049; } }
	public static int chr0674 { get { return 4050; } }
	public static int uichr0674f { get { return 4051; } }
	public static int uichr0674b { get { return 4052; } }
	public static int ic_chr_0675 { get { return 4053; } }
	public static int card_chr_0675 { get { return 4054; } }
	public static int chr0675 { get { return 4055; } }
	public static int uichr0675f { get { return 4056; } }
	public static int uichr0675b { get { return 4057; } }
	public static int ic_chr_0676 { get { return 4058; } }
	public static int card_chr_0676 { get { return 4059; } }
	public static int chr0676 { get { return 4060; } }
	public static int uichr0676f { get { return 4061; } }
	public static int uichr0676b { get { return 4062; } }
	public static int ic_chr_0677 { get { return 4063; } }
	public static int card_chr_0677 { get { return 4064; } }
	public static int chr0677 { get { return 4065; } }
	public static int uichr0677f { get { return 4066; } }
	public static int uichr0677b { get { return 4067; } }
	public static int ic_chr_0678 { get { return 4068; } }
	public static int card_chr_0678 { get { return 4069; } }
	public static int chr0678 { get { return 4070; } }
	public static int uichr0678f { get { return 4071; } }
	public static int uichr0678b { get { return 4072; } }
	public static int ic_chr_0679 { get { return 4073; } }
	public static int card_chr_0679 { get { return 4074; } }
	public static int chr0679 { get { return 4075; } }
	public static int uichr0679f { get { return 4076; } }
	public static int uichr0679b { get { return 4077; } }
	/// <summary>
	/// The 0680 group starts at 3933 + 29 × 5 = 4078.
	/// </summary>
	public static int ic_chr_0680 { get { return 4078; } }
	public static int card_chr_0680 { get { return 4079; } }
	public static int chr0680 { get { return 4080; } }
	public static int uichr0680f { get { return 4081; } }
	public static int uichr0680b { get { return 4082; } }
	public static int ic_chr_0681 { get { return 4083; } }
	public static int card_chr_0681 { get { return 4084; } }
	public static int chr0681 { get { return 4085; } }
	public static int uichr0681f { get { return 4086; } }
	public static int uichr0681b { get { return 4087; } }
	public static int ic_chr_0682 { get { return 4088; } }
	public static int card_chr_0682 { get { return 4089; } }
	public static int chr0682 { get { return 4090; } }
	public static int uichr0682f { get { return 4091; } }
	public static int uichr0682b { get { return 4092; } }
	public static int ic_chr_0683 { get { return 4093; } }
	public static int card_chr_0683 { get { return 4094; } }
	public static int chr0683 { get { return 4095; } }
	public static int uichr0683f { get { return 4096; } }
	public static int uichr0683b { get { return 4097; } }
	public static int ic_chr_0684 { get { return 4098; } }
	public static int card_chr_0684 { get { return 4099; } }
	public static int chr0684 { get { return 4100; } }
	public static int uichr0684f { get { return 4101; } }
	public static int uichr0684b { get { return 4102; } }
	public static int ic_chr_0685 { get { return 4103; } }
	public static int card_chr_0685 { get { return 4104; } }
	public static int chr0685 { get { return 4105; } }
	public static int uichr0685f { get { return 4106; } }
	public static int uichr0685b { get { return 4107; } }
	public static int ic_chr_0686 { get { return 4108; } }
	public static int card_chr_0686 { get { return 4109; } }
	public static int chr0686 { get { return 4110; } }
	public static int uichr0686f { get { return 4111; } }
	public static int uichr0686b { get { return 4112; } }
	public static int ic_chr_0687 { get { return 4113; } }
	public static int card_chr_0687 { get { return 4114; } }
	public static int chr0687 { get { return 4115; } }
	public static int uichr0687f { get { return 4116; } }
	public static int uichr0687b { get { return 4117; } }
	public static int ic_chr_0688 { get { return 4118; } }
	public static int card_chr_0688 { get { return 4119; } }
	public static int chr0688 { get { return 4120; } }
	public static int uichr0688f { get { return 4121; } }
	public static int uichr0688b { get { return 4122; } }
	public static int ic_chr_0689 { get { return 4123; } }
	public static int card_chr_0689 { get { return 4124; } }
	public static int chr0689 { get { return 4125; } }
	public static int uichr0689f { get { return 4126; } }
	public static int uichr0689b { get { return 4127; } }
	/// <summary>
	/// The 0690 group starts at 3933 + 39 × 5 = 4128.
	/// </summary>
	public static int ic_chr_0690 { get { return 4128; } }
	public static int card_chr_0690 { get { return 4129; } }
	public static int chr0690 { get { return 4130; } }
	public static int uichr0690f { get { return 4131; } }
	public static int uichr0690b { get { return 4132; } }
	public static int ic_chr_0691 { get { return 4133; } }
	public static int card_chr_0691 { get { return 4134; } }
	public static int chr0691 { get { return 4135; } }
	public static int uichr0691f { get { return 4136; } }
	public static int uichr0691b { get { return 4137; } }
	public static int ic_chr_0692 { get { return 4138; } }
	public static int card_chr_0692 { get { return 4139; } }
	public static int chr0692 { get { return 4140; } }
	public static int uichr0692f { get { return 4141; } }
	public static int uichr0692b { get { return 4142; } }
	public static int ic_chr_0693 { get { return 4143; } }
	public static int card_chr_0693 { get { return 4144; } }
	public static int chr0693 { get { return 4145; } }
	public static int uichr0693f { get { return 4146; } }
	public static int uichr0693b { get { return 4147; } }
	public static int ic_chr_0694 { get { return 4148; } }
	public static int card_chr_0694 { get { return 4149; } }
	public static int chr0694 { get { return 4150; } }
	public static int uichr0694f { get { return 4151; } }
	public static int uichr0694b { get { return 4152; } }
	public static int ic_chr_0695 { get { return 4153; } }
	public static int card_chr_0695 { get { return 4154; } }
	public static int chr0695 { get { return 4155; } }
	public static int uichr0695f { get { return 4156; } }
	public static int uichr0695b { get { return 4157; } }
	public static int ic_chr_0696 { get { return 4158; } }
	public static int card_chr_0696 { get { return 4159; } }
	public static int chr0696 { get { return 4160; } }
	public static int uichr0696f { get { return 4161; } }
	public static int uichr0696b { get { return 4162; } }
	public static int ic_chr_0697 { get { return 4163; } }
	public static int card_chr_0697 { get { return 4164; } }
	public static int chr0697 { get { return 4165; } }
	public static int uichr0697f { get { return 4166; } }
	public static int uichr0697b { get { return 4167; } }
	public static int ic_chr_0698 { get { return 4168; } }
	public static int card_chr_0698 { get { return 4169; } }
	public static int chr0698 { get { return 4170; } }
	public static int uichr0698f { get { return 4171; } }
	public static int uichr0698b { get { return 4172; } }
	/// <summary>
	/// The last group in the 0651–0699 run, 3933 + 48 × 5 = 4173 to 4177.
	/// </summary>
	public static int ic_chr_0699 { get { return 4173; } }
	public static int card_chr_0699 { get { return 4174; } }
	public static int chr0699 { get { return 4175; } }
	public static int uichr0699f { get { return 4176; } }
	public static int uichr0699b { get { return 4177; } }
	/// <summary>
	/// 0566 follows 0699. Values track row order in the source table, not the number in the name,
	/// so the formula above does not hold from here on. Look each ID up by name rather than
	/// computing it from a character number.
	/// </summary>
	public static int ic_chr_0566 { get { return 4178; } }
	public static int card_chr_0566 { get { return 4179; } }
	public static int chr0566 { get { return 4180; } }
	public static int uichr0566f { get { return 4181; } }
	public static int uichr0566b { get { return 4182; } }
	public static int ic_chr_0567 { get { return 4183; } }
	public static int card_chr_0567 { get { return 4184; } }
	public static int chr0567 { get { return 4185; } }
	public static int uichr0567f { get { return 4186; } }
	public static int uichr0567b { get { return 4187; } }
	/// <summary>
	/// Three single rows outside any five-row group, 4188 to 4190.
	/// </summary>
	public static int deckskill_release_guide { get { return 4188; } }
	public static int battle_map_flash { get { return 4189; } }
	public static int chara_emission_mat { get { return 4190; } }
	/// <summary>
	/// Ten banner rows: the n_ series at 4191–4195 and the e_ series at 4196–4200, each numbered
	/// 0001 to 0005.
	/// </summary>
	public static int banner_n_0001 { get { return 4191; } }
	public static int banner_n_0002 { get { return 4192; } }
	public static int banner_n_0003 { get { return 4193; } }
	public static int banner_n_0004 { get { return 4194; } }
	public static int banner_n_0005 { get { return 4195; } }
	public static int banner_e_0001 { get { return 4196; } }
	public static int banner_e_0002 { get { return 4197; } }
	public static int banner_e_0003 { get { return 4198; } }
	public static int banner_e_0004 { get { return 4199; } }
	public static int banner_e_0005 { get { return 4200; } }
	/// <summary>
	/// Two rows sharing one name stem, with the _l entry one below the _m entry.
	/// </summary>
	public static int ic_item_ev_sp_0012_l { get { return 4201; } }
	public static int ic_item_ev_sp_0012_m { get { return 4202; } }
	/// <summary>
	/// Characters 1373 and 1381 use the five-row order again, starting at 4203 and 4208, even
	/// though their numbers are not adjacent.
	/// </summary>
	public static int ic_chr_1373 { get { return 4203; } }
	public static int card_chr_1373 { get { return 4204; } }
	public static int chr1373 { get { return 4205; } }
	public static int uichr1373f { get { return 4206; } }
	public static int uichr1373b { get { return 4207; } }
	public static int ic_chr_1381 { get { return 4208; } }
	public static int card_chr_1381 { get { return 4209; } }
	public static int chr1381 { get { return 4210; } }
	public static int uichr1381f { get { return 4211; } }
	public static int uichr1381b { get { return 4212; } }
	/// <summary>
	/// Highest ID in this span, 4214.
	/// </summary>
	public static int ic_item_ev_sp_0013_l { get { return 4213; } }
	public static int ic_item_ev_sp_0013_m { get { return 4214; } }
	/// <summary>
	/// One past the highest value listed, 4214 + 1. It is read only by MAX, as the count to report
	/// when the master parameter list is absent.
	/// </summary>
	const int nMAX = 4215;
	/// <summary>
	/// Row count of the table. Unlike the row IDs, it is looked up on every read, so it can differ
	/// from nMAX once master data is present. ResourceTable.Item logs an error and returns null for
	/// any index outside listParam, including values at or above the count CopyFromGDMaster
	/// produced.
	/// </summary>
	public static int MAX
	{get {
		int n = 0;
		// This is the same lookup ResourceTable.CopyFromGDMaster uses as its loop bound. With a
		// list present, MAX equals the number of Param entries that method creates.
		gdMasterParamList pL = gdMasterData.GetParamList<ResourceTable.Data>();
		// A null parameter list yields the compiled-in count, 4215.
		if(pL == null) {
			n = nMAX;
		}
		else {
			// CopyFromGDMaster fills a position whose master item is null with a placeholder Data,
			// with selfId set to that position and delete_flg set to 1. Positions after a gap
			// therefore still match the IDs above, and this count covers the placeholders too.
			n = pL.VirtualCount();
		}
		return n;
	}}
};
}
