/*
 * Maps each named entry of eAssetBundleTable to a fixed integer, from 4758 through 5124, through
 * read-only static properties whose getters return a literal. The numbers follow the order of
 * declaration, not any digits in the names, and each one is exactly one more than the one before
 * it. So within this file no two entries share a value, and there are no gaps. Nothing is stored
 * or computed, so no state is shared and the properties can be read in any order, any number of
 * times, always giving the same result.
 */
namespace Table
{

	public sealed partial class eAssetBundleTable 
	{
		/// <summary>
		/// First value of the run. Each later getter returns one more than the previous one, so
		/// scenario_dfg_0033_00 gives 4759 and scenario_dfg_0036_00 gives 4762. These are
		/// properties, not const fields, so the number is read through a getter at run time and a
		/// caller in another assembly sees a changed value without being recompiled. For the same
		/// reason they cannot appear in switch case labels or attribute arguments, which need
		/// compile-time constants.
		/// </summary>
		public static int scenario_dfg_0032_00{ get { return 4758; } }
		public static int scenario_dfg_0033_00{ get { return 4759; } }
		public static int scenario_dfg_0034_00{ get { return 4760; } }
		public static int scenario_dfg_0035_00{ get { return 4761; } }
		public static int scenario_dfg_0036_00{ get { return 4762; } }
		public static int scenario_dfg_0037_00{ get { return 4763; } }
		/// <summary>
		/// A _01 variant gets its own slot right after its _00 sibling. That pushes every later
		/// entry up by one: scenario_dfg_0037_00 is 4763, this one is 4764, and
		/// scenario_dfg_0038_00 becomes 4765 rather than 4764. So a value cannot be worked out from
		/// the four-digit part of the name alone.
		/// </summary>
		public static int scenario_dfg_0037_01{ get { return 4764; } }
		public static int scenario_dfg_0038_00{ get { return 4765; } }
		public static int scenario_dfg_0039_00{ get { return 4766; } }
		public static int scenario_dfg_0039_01{ get { return 4767; } }
		public static int scenario_dfg_0040_00{ get { return 4768; } }
		public static int scenario_dfg_0041_00{ get { return 4769; } }
		public static int scenario_dfg_0041_01{ get { return 4770; } }
		public static int scenario_dfg_0042_00{ get { return 4771; } }
		public static int scenario_dfg_0043_00{ get { return 4772; } }
		public static int scenario_dfg_0044_00{ get { return 4773; } }
		public static int scenario_dfg_0044_01{ get { return 4774; } }
		/// <summary>
		/// The numbers go by position, not by the digits in the name. scenario_dfg_0001_01 returns
		/// 4775, higher than scenario_dfg_0044_01 at 4774, even though 0001 sorts before 0044.
		/// Sorting these entries by name would therefore not sort them by value.
		/// </summary>
		public static int scenario_dfg_0001_01{ get { return 4775; } }
		public static int scenario_dfg_0001_02{ get { return 4776; } }
		public static int scenario_dfg_0001_03{ get { return 4777; } }
		public static int scenario_dfg_0001_04{ get { return 4778; } }
		/// <summary>
		/// In this run the value equals 4775 plus the four-digit suffix. For example, 0004 gives
		/// 4775 + 4 = 4779, 0050 gives 4825 and 0100 gives 4875. Every SCENARIO_RESERVED property
		/// in this file keeps that relation, including the ones that follow the two item icon
		/// entries below.
		/// </summary>
		public static int SCENARIO_RESERVED_0004{ get { return 4779; } }
		public static int SCENARIO_RESERVED_0005{ get { return 4780; } }
		public static int SCENARIO_RESERVED_0006{ get { return 4781; } }
		public static int SCENARIO_RESERVED_0007{ get { return 4782; } }
		public static int SCENARIO_RESERVED_0008{ get { return 4783; } }
		public static int SCENARIO_RESERVED_0009{ get { return 4784; } }
		public static int SCENARIO_RESERVED_0010{ get { return 4785; } }
		public static int SCENARIO_RESERVED_0011{ get { return 4786; } }
		public static int SCENARIO_RESERVED_0012{ get { return 4787; } }
		public static int SCENARIO_RESERVED_0013{ get { return 4788; } }
		public static int SCENARIO_RESERVED_0014{ get { return 4789; } }
		public static int SCENARIO_RESERVED_0015{ get { return 4790; } }
		public static int SCENARIO_RESERVED_0016{ get { return 4791; } }
		public static int SCENARIO_RESERVED_0017{ get { return 4792; } }
		public static int SCENARIO_RESERVED_0018{ get { return 4793; } }
		public static int SCENARIO_RESERVED_0019{ get { return 4794; } }
		public static int SCENARIO_RESERVED_0020{ get { return 4795; } }
		public static int SCENARIO_RESERVED_0021{ get { return 4796; } }
		public static int SCENARIO_RESERVED_0022{ get { return 4797; } }
		public static int SCENARIO_RESERVED_0023{ get { return 4798; } }
		public static int SCENARIO_RESERVED_0024{ get { return 4799; } }
		public static int SCENARIO_RESERVED_0025{ get { return 4800; } }
		public static int SCENARIO_RESERVED_0026{ get { return 4801; } }
		public static int SCENARIO_RESERVED_0027{ get { return 4802; } }
		public static int SCENARIO_RESERVED_0028{ get { return 4803; } }
		public static int SCENARIO_RESERVED_0029{ get { return 4804; } }
		public static int SCENARIO_RESERVED_0030{ get { return 4805; } }
		public static int SCENARIO_RESERVED_0031{ get { return 4806; } }
		public static int SCENARIO_RESERVED_0032{ get { return 4807; } }
		public static int SCENARIO_RESERVED_0033{ get { return 4808; } }
		public static int SCENARIO_RESERVED_0034{ get { return 4809; } }
		public static int SCENARIO_RESERVED_0035{ get { return 4810; } }
		public static int SCENARIO_RESERVED_0036{ get { return 4811; } }
		public static int SCENARIO_RESERVED_0037{ get { return 4812; } }
		public static int SCENARIO_RESERVED_0038{ get { return 4813; } }
		public static int SCENARIO_RESERVED_0039{ get { return 4814; } }
		public static int SCENARIO_RESERVED_0040{ get { return 4815; } }
		public static int SCENARIO_RESERVED_0041{ get { return 4816; } }
		public static int SCENARIO_RESERVED_0042{ get { return 4817; } }
		public static int SCENARIO_RESERVED_0043{ get { return 4818; } }
		public static int SCENARIO_RESERVED_0044{ get { return 4819; } }
		public static int SCENARIO_RESERVED_0045{ get { return 4820; } }
		public static int SCENARIO_RESERVED_0046{ get { return 4821; } }
		public static int SCENARIO_RESERVED_0047{ get { return 4822; } }
		public static int SCENARIO_RESERVED_0048{ get { return 4823; } }
		public static int SCENARIO_RESERVED_0049{ get { return 4824; } }
		public static int SCENARIO_RESERVED_0050{ get { return 4825; } }
		public static int SCENARIO_RESERVED_0051{ get { return 4826; } }
		public static int SCENARIO_RESERVED_0052{ get { return 4827; } }
		public static int SCENARIO_RESERVED_0053{ get { return 4828; } }
		public static int SCENARIO_RESERVED_0054{ get { return 4829; } }
		public static int SCENARIO_RESERVED_0055{ get { return 4830; } }
		public static int SCENARIO_RESERVED_0056{ get { return 4831; } }
		public static int SCENARIO_RESERVED_0057{ get { return 4832; } }
		public static int SCENARIO_RESERVED_0058{ get { return 4833; } }
		public static int SCENARIO_RESERVED_0059{ get { return 4834; } }
		public static int SCENARIO_RESERVED_0060{ get { return 4835; } }
		public static int SCENARIO_RESERVED_0061{ get { return 4836; } }
		public static int SCENARIO_RESERVED_0062{ get { return 4837; } }
		public static int SCENARIO_RESERVED_0063{ get { return 4838; } }
		public static int SCENARIO_RESERVED_0064{ get { return 4839; } }
		public static int SCENARIO_RESERVED_0065{ get { return 4840; } }
		public static int SCENARIO_RESERVED_0066{ get { return 4841; } }
		public static int SCENARIO_RESERVED_0067{ get { return 4842; } }
		public static int SCENARIO_RESERVED_0068{ get { return 4843; } }
		public static int SCENARIO_RESERVED_0069{ get { return 4844; } }
		public static int SCENARIO_RESERVED_0070{ get { return 4845; } }
		public static int SCENARIO_RESERVED_0071{ get { return 4846; } }
		public static int SCENARIO_RESERVED_0072{ get { return 4847; } }
		public static int SCENARIO_RESERVED_0073{ get { return 4848; } }
		public static int SCENARIO_RESERVED_0074{ get { return 4849; } }
		public static int SCENARIO_RESERVED_0075{ get { return 4850; } }
		public static int SCENARIO_RESERVED_0076{ get { return 4851; } }
		public static int SCENARIO_RESERVED_0077{ get { return 4852; } }
		public static int SCENARIO_RESERVED_0078{ get { return 4853; } }
		public static int SCENARIO_RESERVED_0079{ get { return 4854; } }
		public static int SCENARIO_RESERVED_0080{ get { return 4855; } }
		public static int SCENARIO_RESERVED_0081{ get { return 4856; } }
		public static int SCENARIO_RESERVED_0082{ get { return 4857; } }
		public static int SCENARIO_RESERVED_0083{ get { return 4858; } }
		public static int SCENARIO_RESERVED_0084{ get { return 4859; } }
		public static int SCENARIO_RESERVED_0085{ get { return 4860; } }
		public static int SCENARIO_RESERVED_0086{ get { return 4861; } }
		public static int SCENARIO_RESERVED_0087{ get { return 4862; } }
		public static int SCENARIO_RESERVED_0088{ get { return 4863; } }
		public static int SCENARIO_RESERVED_0089{ get { return 4864; } }
		public static int SCENARIO_RESERVED_0090{ get { return 4865; } }
		public static int SCENARIO_RESERVED_0091{ get { return 4866; } }
		public static int SCENARIO_RESERVED_0092{ get { return 4867; } }
		public static int SCENARIO_RESERVED_0093{ get { return 4868; } }
		public static int SCENARIO_RESERVED_0094{ get { return 4869; } }
		public static int SCENARIO_RESERVED_0095{ get { return 4870; } }
		public static int SCENARIO_RESERVED_0096{ get { return 4871; } }
		public static int SCENARIO_RESERVED_0097{ get { return 4872; } }
		public static int SCENARIO_RESERVED_0098{ get { return 4873; } }
		public static int SCENARIO_RESERVED_0099{ get { return 4874; } }
		public static int SCENARIO_RESERVED_0100{ get { return 4875; } }
		/// <summary>
		/// Two ItemSpEvIcon entries sit inside the SCENARIO_RESERVED run and take 4876 and 4877,
		/// the numbers the run's formula would give to suffixes 0101 and 0102. The run carries on
		/// afterwards with the same formula.
		/// </summary>
		public static int ItemSpEvIcon_0012{ get { return 4876; } }
		public static int ItemSpEvIcon_0013{ get { return 4877; } }
		/// <summary>
		/// The formula 4775 plus the suffix holds again from here: 0103 gives 4878, 0150 gives 4925
		/// and 0214 gives 4989. That is because the two interleaved icon entries used exactly the
		/// two slots that the skipped suffixes would have taken.
		/// </summary>
		public static int SCENARIO_RESERVED_0103{ get { return 4878; } }
		public static int SCENARIO_RESERVED_0104{ get { return 4879; } }
		public static int SCENARIO_RESERVED_0105{ get { return 4880; } }
		public static int SCENARIO_RESERVED_0106{ get { return 4881; } }
		public static int SCENARIO_RESERVED_0107{ get { return 4882; } }
		public static int SCENARIO_RESERVED_0108{ get { return 4883; } }
		public static int SCENARIO_RESERVED_0109{ get { return 4884; } }
		public static int SCENARIO_RESERVED_0110{ get { return 4885; } }
		public static int SCENARIO_RESERVED_0111{ get { return 4886; } }
		public static int SCENARIO_RESERVED_0112{ get { return 4887; } }
		public static int SCENARIO_RESERVED_0113{ get { return 4888; } }
		public static int SCENARIO_RESERVED_0114{ get { return 4889; } }
		public static int SCENARIO_RESERVED_0115{ get { return 4890; } }
		public static int SCENARIO_RESERVED_0116{ get { return 4891; } }
		public static int SCENARIO_RESERVED_0117{ get { return 4892; } }
		public static int SCENARIO_RESERVED_0118{ get { return 4893; } }
		public static int SCENARIO_RESERVED_0119{ get { return 4894; } }
		public static int SCENARIO_RESERVED_0120{ get { return 4895; } }
		public static int SCENARIO_RESERVED_0121{ get { return 4896; } }
		public static int SCENARIO_RESERVED_0122{ get { return 4897; } }
		public static int SCENARIO_RESERVED_0123{ get { return 4898; } }
		public static int SCENARIO_RESERVED_0124{ get { return 4899; } }
		public static int SCENARIO_RESERVED_0125{ get { return 4900; } }
		public static int SCENARIO_RESERVED_0126{ get { return 4901; } }
		public static int SCENARIO_RESERVED_0127{ get { return 4902; } }
		public static int SCENARIO_RESERVED_0128{ get { return 4903; } }
		public static int SCENARIO_RESERVED_0129{ get { return 4904; } }
		public static int SCENARIO_RESERVED_0130{ get { return 4905; } }
		public static int SCENARIO_RESERVED_0131{ get { return 4906; } }
		public static int SCENARIO_RESERVED_0132{ get { return 4907; } }
		public static int SCENARIO_RESERVED_0133{ get { return 4908; } }
		public static int SCENARIO_RESERVED_0134{ get { return 4909; } }
		public static int SCENARIO_RESERVED_0135{ get { return 4910; } }
		public static int SCENARIO_RESERVED_0136{ get { return 4911; } }
		public static int SCENARIO_RESERVED_0137{ get { return 4912; } }
		public static int SCENARIO_RESERVED_0138{ get { return 4913; } }
		public static int SCENARIO_RESERVED_0139{ get { return 4914; } }
		public static int SCENARIO_RESERVED_0140{ get { return 4915; } }
		public static int SCENARIO_RESERVED_0141{ get { return 4916; } }
		public static int SCENARIO_RESERVED_0142{ get { return 4917; } }
		public static int SCENARIO_RESERVED_0143{ get { return 4918; } }
		public static int SCENARIO_RESERVED_0144{ get { return 4919; } }
		public static int SCENARIO_RESERVED_0145{ get { return 4920; } }
		public static int SCENARIO_RESERVED_0146{ get { return 4921; } }
		public static int SCENARIO_RESERVED_0147{ get { return 4922; } }
		public static int SCENARIO_RESERVED_0148{ get { return 4923; } }
		public static int SCENARIO_RESERVED_0149{ get { return 4924; } }
		public static int SCENARIO_RESERVED_0150{ get { return 4925; } }
		public static int SCENARIO_RESERVED_0151{ get { return 4926; } }
		public static int SCENARIO_RESERVED_0152{ get { return 4927; } }
		public static int SCENARIO_RESERVED_0153{ get { return 4928; } }
		public static int SCENARIO_RESERVED_0154{ get { return 4929; } }
		public static int SCENARIO_RESERVED_0155{ get { return 4930; } }
		public static int SCENARIO_RESERVED_0156{ get { return 4931; } }
		public static int SCENARIO_RESERVED_0157{ get { return 4932; } }
		public static int SCENARIO_RESERVED_0158{ get { return 4933; } }
		public static int SCENARIO_RESERVED_0159{ get { return 4934; } }
		public static int SCENARIO_RESERVED_0160{ get { return 4935; } }
		public static int SCENARIO_RESERVED_0161{ get { return 4936; } }
		public static int SCENARIO_RESERVED_0162{ get { return 4937; } }
		public static int SCENARIO_RESERVED_0163{ get { return 4938; } }
		public static int SCENARIO_RESERVED_0164{ get { return 4939; } }
		public static int SCENARIO_RESERVED_0165{ get { return 4940; } }
		public static int SCENARIO_RESERVED_0166{ get { return 4941; } }
		public static int SCENARIO_RESERVED_0167{ get { return 4942; } }
		public static int SCENARIO_RESERVED_0168{ get { return 4943; } }
		public static int SCENARIO_RESERVED_0169{ get { return 4944; } }
		public static int SCENARIO_RESERVED_0170{ get { return 4945; } }
		public static int SCENARIO_RESERVED_0171{ get { return 4946; } }
		public static int SCENARIO_RESERVED_0172{ get { return 4947; } }
		public static int SCENARIO_RESERVED_0173{ get { return 4948; } }
		public static int SCENARIO_RESERVED_0174{ get { return 4949; } }
		public static int SCENARIO_RESERVED_0175{ get { return 4950; } }
		public static int SCENARIO_RESERVED_0176{ get { return 4951; } }
		public static int SCENARIO_RESERVED_0177{ get { return 4952; } }
		public static int SCENARIO_RESERVED_0178{ get { return 4953; } }
		public static int SCENARIO_RESERVED_0179{ get { return 4954; } }
		public static int SCENARIO_RESERVED_0180{ get { return 4955; } }
		public static int SCENARIO_RESERVED_0181{ get { return 4956; } }
		public static int SCENARIO_RESERVED_0182{ get { return 4957; } }
		public static int SCENARIO_RESERVED_0183{ get { return 4958; } }
		public static int SCENARIO_RESERVED_0184{ get { return 4959; } }
		public static int SCENARIO_RESERVED_0185{ get { return 4960; } }
		public static int SCENARIO_RESERVED_0186{ get { return 4961; } }
		public static int SCENARIO_RESERVED_0187{ get { return 4962; } }
		public static int SCENARIO_RESERVED_0188{ get { return 4963; } }
		public static int SCENARIO_RESERVED_0189{ get { return 4964; } }
		public static int SCENARIO_RESERVED_0190{ get { return 4965; } }
		public static int SCENARIO_RESERVED_0191{ get { return 4966; } }
		public static int SCENARIO_RESERVED_0192{ get { return 4967; } }
		public static int SCENARIO_RESERVED_0193{ get { return 4968; } }
		public static int SCENARIO_RESERVED_0194{ get { return 4969; } }
		public static int SCENARIO_RESERVED_0195{ get { return 4970; } }
		public static int SCENARIO_RESERVED_0196{ get { return 4971; } }
		public static int SCENARIO_RESERVED_0197{ get { return 4972; } }
		public static int SCENARIO_RESERVED_0198{ get { return 4973; } }
		public static int SCENARIO_RESERVED_0199{ get { return 4974; } }
		public static int SCENARIO_RESERVED_0200{ get { return 4975; } }
		public static int SCENARIO_RESERVED_0201{ get { return 4976; } }
		public static int SCENARIO_RESERVED_0202{ get { return 4977; } }
		public static int SCENARIO_RESERVED_0203{ get { return 4978; } }
		public static int SCENARIO_RESERVED_0204{ get { return 4979; } }
		public static int SCENARIO_RESERVED_0205{ get { return 4980; } }
		public static int SCENARIO_RESERVED_0206{ get { return 4981; } }
		public static int SCENARIO_RESERVED_0207{ get { return 4982; } }
		public static int SCENARIO_RESERVED_0208{ get { return 4983; } }
		public static int SCENARIO_RESERVED_0209{ get { return 4984; } }
		public static int SCENARIO_RESERVED_0210{ get { return 4985; } }
		public static int SCENARIO_RESERVED_0211{ get { return 4986; } }
		public static int SCENARIO_RESERVED_0212{ get { return 4987; } }
		public static int SCENARIO_RESERVED_0213{ get { return 4988; } }
		public static int SCENARIO_RESERVED_0214{ get { return 4989; } }
		/// <summary>
		/// From here the names no longer share one prefix, but the counting does not restart:
		/// status_update_dialog is 4990, one more than SCENARIO_RESERVED_0214 at 4989. An entry
		/// inserted anywhere above, with the later numbers shifted to keep the run gapless, would
		/// change this value and every value after it.
		/// </summary>
		public static int status_update_dialog{ get { return 4990; } }
		public static int event_result_txt_parts{ get { return 4991; } }
		public static int event_result_rank_anime{ get { return 4992; } }
		public static int tutorial_arrow{ get { return 4993; } }
		public static int skill_cutin_chase{ get { return 4994; } }
		public static int skill_cutin_enemy_chase{ get { return 4995; } }
		/// <summary>
		/// The gacha animation entries run from 4996 to 5004. They are followed by gacha_reserve04
		/// to gacha_reserve08 at 5005 to 5009. The digits in the reserve names have no arithmetic
		/// link to their values: reserve04 is 5005 and reserve08 is 5009.
		/// </summary>
		public static int gacha_anim_open_N{ get { return 4996; } }
		public static int gacha_anim_crystal_s{ get { return 4997; } }
		public static int gacha_anim_crystal_s_silver{ get { return 4998; } }
		public static int gacha_anim_crystal_s_gold{ get { return 4999; } }
		public static int gacha_anim_crystal_s_rainbow{ get { return 5000; } }
		public static int gacha_anim_crystal_friend{ get { return 5001; } }
		public static int gacha_anim_10_2d{ get { return 5002; } }
		public static int gacha_anim_chance_single_2d{ get { return 5003; } }
		public static int gacha_anim_chance_multi_2d{ get { return 5004; } }
		public static int gacha_reserve04{ get { return 5005; } }
		public static int gacha_reserve05{ get { return 5006; } }
		public static int gacha_reserve06{ get { return 5007; } }
		public static int gacha_reserve07{ get { return 5008; } }
		public static int gacha_reserve08{ get { return 5009; } }
		/// <summary>
		/// A single entry between the gacha reserves and the cutin group. It takes 5010, one more
		/// than gacha_reserve08.
		/// </summary>
		public static int unit_deck_menu{ get { return 5010; } }
		/// <summary>
		/// For these ten cutin entries the value is 5011 plus the three-digit number in the name.
		/// eff_sp000_cutin is 5011, eff_sp005_cutin is 5016 and eff_sp009_cutin is 5020. The
		/// relation holds only inside this group.
		/// </summary>
		public static int eff_sp000_cutin{ get { return 5011; } }
		public static int eff_sp001_cutin{ get { return 5012; } }
		public static int eff_sp002_cutin{ get { return 5013; } }
		public static int eff_sp003_cutin{ get { return 5014; } }
		public static int eff_sp004_cutin{ get { return 5015; } }
		public static int eff_sp005_cutin{ get { return 5016; } }
		public static int eff_sp006_cutin{ get { return 5017; } }
		public static int eff_sp007_cutin{ get { return 5018; } }
		public static int eff_sp008_cutin{ get { return 5019; } }
		public static int eff_sp009_cutin{ get { return 5020; } }
		/// <summary>
		/// The two intro entries are adjacent, 5021 and 5022, even though their name digits 02 and
		/// 19 are seventeen apart.
		/// </summary>
		public static int M_02_intro{ get { return 5021; } }
		public static int M_19_intro{ get { return 5022; } }
		/// <summary>
		/// The se_ entries are not in name order. se_155 to se_159 are 5023 to 5027, then se_142,
		/// se_143 and se_144 follow at 5028 to 5030, and se_160 closes the group at 5031. So se_142
		/// has a higher number than se_159 even though its suffix is lower.
		/// </summary>
		public static int se_155{ get { return 5023; } }
		public static int se_156{ get { return 5024; } }
		public static int se_157{ get { return 5025; } }
		public static int se_158{ get { return 5026; } }
		public static int se_159{ get { return 5027; } }
		public static int se_142{ get { return 5028; } }
		public static int se_143{ get { return 5029; } }
		public static int se_144{ get { return 5030; } }
		public static int se_160{ get { return 5031; } }
		/// <summary>
		/// A single entry between the se_ group and the dummy entries. It takes 5032.
		/// </summary>
		public static int gacha_tutorial_banner{ get { return 5032; } }
		/// <summary>
		/// Entries with dummy in the name are numbered like any other, in declaration order.
		/// event_cg_dummy00 is 5033 and gacya_banner_dummy03 is 5038. gacya_banner_dummy04 is not
		/// next to its siblings; it appears further down at 5047, after the quest list entries.
		/// </summary>
		public static int event_cg_dummy00{ get { return 5033; } }
		public static int event_cg_dummy01{ get { return 5034; } }
		public static int gacya_banner_dummy00{ get { return 5035; } }
		public static int gacya_banner_dummy01{ get { return 5036; } }
		public static int gacya_banner_dummy02{ get { return 5037; } }
		public static int gacya_banner_dummy03{ get { return 5038; } }
		/// <summary>
		/// home_banner_00 to home_banner_02 take 5039 to 5041. home_banner_03 to home_banner_06
		/// come much later, at 5079 to 5082, so the home_banner entries do not form one contiguous
		/// block of numbers.
		/// </summary>
		public static int home_banner_00{ get { return 5039; } }
		public static int home_banner_01{ get { return 5040; } }
		public static int home_banner_02{ get { return 5041; } }
		public static int logbo_banner_dummy00{ get { return 5042; } }
		public static int logbo_banner_dummy01{ get { return 5043; } }
		public static int quest_list_banner_dummy{ get { return 5044; } }
		public static int quest_list_event_tex_dummy00{ get { return 5045; } }
		public static int quest_list_event_tex_dummy01{ get { return 5046; } }
		public static int gacya_banner_dummy04{ get { return 5047; } }
		/// <summary>
		/// The battle effect entries start at 5048 and run to btl_eff_reserve09 at 5058. In
		/// between, named effects such as btl_eff_sp102 (5052) and btl_eff_sp_hit_103s (5055) take
		/// the slots between btl_eff_reserve00 (5049) and btl_eff_reserve07 (5056). The reserve
		/// digits are therefore not offsets from a base value.
		/// </summary>
		public static int btl_eff_reserve_pad0_0{ get { return 5048; } }
		public static int btl_eff_reserve00{ get { return 5049; } }
		public static int btl_eff_skl201_009s{ get { return 5050; } }
		public static int btl_eff_act02_004s{ get { return 5051; } }
		public static int btl_eff_sp102{ get { return 5052; } }
		public static int btl_eff_sp103{ get { return 5053; } }
		public static int btl_eff_sp_hit_102s{ get { return 5054; } }
		public static int btl_eff_sp_hit_103s{ get { return 5055; } }
		public static int btl_eff_reserve07{ get { return 5056; } }
		public static int btl_eff_reserve08{ get { return 5057; } }
		public static int btl_eff_reserve09{ get { return 5058; } }
		/// <summary>
		/// A single entry between the battle effect entries and the character 2273 group. It takes
		/// 5059.
		/// </summary>
		public static int dialog_check_box00{ get { return 5059; } }
		/// <summary>
		/// The entries for character number 2273 come as a block of five: ic_chr_, card_chr_, chr,
		/// uichr…f and uichr…b, numbered 5060 to 5064 in that order. The same five-name pattern
		/// repeats for the characters further down.
		/// </summary>
		public static int ic_chr_2273{ get { return 5060; } }
		public static int card_chr_2273{ get { return 5061; } }
		public static int chr2273{ get { return 5062; } }
		public static int uichr2273f{ get { return 5063; } }
		public static int uichr2273b{ get { return 5064; } }
		/// <summary>
		/// The numbered event, quest list and gacha banner entries sit in pairs: event_cg_02 and
		/// _03 at 5065 and 5066, quest_list_event_tex_02 and _03 at 5067 and 5068, and
		/// gacya_banner_05 and _06 at 5069 and 5070.
		/// </summary>
		public static int event_cg_02{ get { return 5065; } }
		public static int event_cg_03{ get { return 5066; } }
		public static int quest_list_event_tex_02{ get { return 5067; } }
		public static int quest_list_event_tex_03{ get { return 5068; } }
		public static int gacya_banner_05{ get { return 5069; } }
		public static int gacya_banner_06{ get { return 5070; } }
		/// <summary>
		/// These six entries have unrelated names but still take consecutive numbers, 5071 to 5076,
		/// before the item icon entries.
		/// </summary>
		public static int home_bg{ get { return 5071; } }
		public static int target_icon{ get { return 5072; } }
		public static int quest_list02_parts_null{ get { return 5073; } }
		public static int quest_boost_win{ get { return 5074; } }
		public static int combi_skill_cutin{ get { return 5075; } }
		public static int skill_num{ get { return 5076; } }
		/// <summary>
		/// ItemSpEvIcon_0010 and _0011 return 5077 and 5078. Those are higher than
		/// ItemSpEvIcon_0012 and _0013 at 4876 and 4877, so for this prefix a lower suffix does not
		/// mean a lower number.
		/// </summary>
		public static int ItemSpEvIcon_0010{ get { return 5077; } }
		public static int ItemSpEvIcon_0011{ get { return 5078; } }
		public static int home_banner_03{ get { return 5079; } }
		public static int home_banner_04{ get { return 5080; } }
		public static int home_banner_05{ get { return 5081; } }
		public static int home_banner_06{ get { return 5082; } }
		/// <summary>
		/// uichr0568b takes 5083 as a single entry. Here it is the only property with 0568 in its
		/// name, and it is immediately followed by the full five-entry block for 0569.
		/// </summary>
		public static int uichr0568b{ get { return 5083; } }
		/// <summary>
		/// From 0569 on, each character number gets five consecutive values in the fixed order
		/// ic_chr_, card_chr_, chr, uichr…f, uichr…b. The ic_chr_ value is 5084 + 5 × (number −
		/// 569), so 0569 starts at 5084, 0571 at 5094 and 0573 at 5104. Each of the other four
		/// names adds 1 to 4 to that start.
		/// </summary>
		public static int ic_chr_0569{ get { return 5084; } }
		public static int card_chr_0569{ get { return 5085; } }
		public static int chr0569{ get { return 5086; } }
		public static int uichr0569f{ get { return 5087; } }
		public static int uichr0569b{ get { return 5088; } }
		public static int ic_chr_0570{ get { return 5089; } }
		public static int card_chr_0570{ get { return 5090; } }
		public static int chr0570{ get { return 5091; } }
		public static int uichr0570f{ get { return 5092; } }
		public static int uichr0570b{ get { return 5093; } }
		public static int ic_chr_0571{ get { return 5094; } }
		public static int card_chr_0571{ get { return 5095; } }
		public static int chr0571{ get { return 5096; } }
		public static int uichr0571f{ get { return 5097; } }
		public static int uichr0571b{ get { return 5098; } }
		public static int ic_chr_0572{ get { return 5099; } }
		public static int card_chr_0572{ get { return 5100; } }
		public static int chr0572{ get { return 5101; } }
		public static int uichr0572f{ get { return 5102; } }
		public static int uichr0572b{ get { return 5103; } }
		public static int ic_chr_0573{ get { return 5104; } }
		public static int card_chr_0573{ get { return 5105; } }
		public static int chr0573{ get { return 5106; } }
		public static int uichr0573f{ get { return 5107; } }
		public static int uichr0573b{ get { return 5108; } }
		/// <summary>
		/// The formula continues here: for 0574, 5084 + 5 × 5 = 5109 for ic_chr_0574, and
		/// uichr0574b is 5109 + 4 = 5113.
		/// </summary>
		public static int ic_chr_0574{ get { return 5109; } }
		public static int card_chr_0574{ get { return 5110; } }
		public static int chr0574{ get { return 5111; } }
		public static int uichr0574f{ get { return 5112; } }
		public static int uichr0574b{ get { return 5113; } }
		public static int ic_chr_0575{ get { return 5114; } }
		public static int card_chr_0575{ get { return 5115; } }
		public static int chr0575{ get { return 5116; } }
		public static int uichr0575f{ get { return 5117; } }
		public static int uichr0575b{ get { return 5118; } }
		/// <summary>
		/// For 0576 the start is 5084 + 5 × 7 = 5119, and uichr0576b ends the block at 5123.
		/// </summary>
		public static int ic_chr_0576{ get { return 5119; } }
		public static int card_chr_0576{ get { return 5120; } }
		public static int chr0576{ get { return 5121; } }
		public static int uichr0576f{ get { return 5122; } }
		public static int uichr0576b{ get { return 5123; } }
		/// <summary>
		/// The last value in the file, 5124. It fits the character formula as 5084 + 5 × 8 and
		/// matches the upper bound in the file's path. Only the ic_chr_ entry for 0577 appears
		/// here, so the five-entry pattern stops after its first member.
		/// </summary>
		public static int ic_chr_0577{ get { return 5124; } }
	}
}
