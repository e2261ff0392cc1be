/*
 * Maps 300 upper-case names to the fixed integers 4136 through 4435. Each is a static read-only
 * property whose getter returns its literal and keeps no state. The names come in groups of five
 * per four-digit suffix n, always in the order IC_CHR_n, CARD_CHR_n, CHRn, UICHRnF, UICHRnB.
 * Values rise by exactly one from each property to the next, so any value here equals 4137 + 5 ×
 * (n − 23) + position, with position running 0 to 4. The run opens at the last entry of suffix
 * 0022 and ends after the F entry of suffix 0082. No call order applies, and no instance is
 * needed.
 */
namespace Table
{
	
	public sealed partial class eAssetBundleTable
	{
		/// <summary>
		/// The only suffix-0022 entry here and the lowest value. It sits at position 4, so 4137 + 5
		/// × (22 − 23) + 4 = 4136, which fits the same formula as the full groups below.
		/// </summary>
		public static int MATERIAL_RESERVED_UICHR0022B{
			get{
				return 4136;
			}
		}
		/// <summary>
		/// First full group, and the base of the formula. IC_CHR_0023 is position 0 and returns
		/// 4137, and its four companions return 4138 to 4141. Because these are properties rather
		/// than const fields, callers cannot use them as switch case labels or attribute arguments.
		/// Also, a changed literal reaches callers at run time instead of being compiled into them.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0023{
			get{
				return 4137;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0023{
			get{
				return 4138;
			}
		}
		/// <summary>
		/// Unlike IC_CHR_ and CARD_CHR_, this name has no underscore before its digits, so a text
		/// search for CHR_0023 will not find it. The same holds for every CHR and UICHR name in the
		/// file.
		/// </summary>
		public static int MATERIAL_RESERVED_CHR0023{
			get{
				return 4139;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0023F{
			get{
				return 4140;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0023B{
			get{
				return 4141;
			}
		}
		/// <summary>
		/// Suffix 0024 has offset 5 × 1, so it starts at 4142 and its UICHR0024B entry ends at
		/// 4146. Adding a name between two existing ones breaks the step of one unless every later
		/// literal shifts. Reusing a literal would give two names the same integer.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0024{
			get{
				return 4142;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0024{
			get{
				return 4143;
			}
		}
		public static int MATERIAL_RESERVED_CHR0024{
			get{
				return 4144;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0024F{
			get{
				return 4145;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0024B{
			get{
				return 4146;
			}
		}
		/// <summary>
		/// 4137 + 5 × 2 = 4147 for suffix 0025, and 4148 to 4151 follow.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0025{
			get{
				return 4147;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0025{
			get{
				return 4148;
			}
		}
		public static int MATERIAL_RESERVED_CHR0025{
			get{
				return 4149;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0025F{
			get{
				return 4150;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0025B{
			get{
				return 4151;
			}
		}
		/// <summary>
		/// Suffix 0026: 4137 + 15 = 4152, so CHR0026 is 4154.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0026{
			get{
				return 4152;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0026{
			get{
				return 4153;
			}
		}
		public static int MATERIAL_RESERVED_CHR0026{
			get{
				return 4154;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0026F{
			get{
				return 4155;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0026B{
			get{
				return 4156;
			}
		}
		/// <summary>
		/// Suffix 0027 starts at 4157, and UICHR0027F is 4157 + 3 = 4160.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0027{
			get{
				return 4157;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0027{
			get{
				return 4158;
			}
		}
		public static int MATERIAL_RESERVED_CHR0027{
			get{
				return 4159;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0027F{
			get{
				return 4160;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0027B{
			get{
				return 4161;
			}
		}
		/// <summary>
		/// Suffix 0028: 4137 + 25 = 4162, ending at 4166.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0028{
			get{
				return 4162;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0028{
			get{
				return 4163;
			}
		}
		public static int MATERIAL_RESERVED_CHR0028{
			get{
				return 4164;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0028F{
			get{
				return 4165;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0028B{
			get{
				return 4166;
			}
		}
		/// <summary>
		/// Suffix 0029 starts at 4167, and CARD_CHR_0029 is 4168.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0029{
			get{
				return 4167;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0029{
			get{
				return 4168;
			}
		}
		public static int MATERIAL_RESERVED_CHR0029{
			get{
				return 4169;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0029F{
			get{
				return 4170;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0029B{
			get{
				return 4171;
			}
		}
		/// <summary>
		/// Suffix 0030: 4137 + 5 × 7 = 4172, and UICHR0030B is 4176.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0030{
			get{
				return 4172;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0030{
			get{
				return 4173;
			}
		}
		public static int MATERIAL_RESERVED_CHR0030{
			get{
				return 4174;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0030F{
			get{
				return 4175;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0030B{
			get{
				return 4176;
			}
		}
		/// <summary>
		/// Suffix 0031 starts at 4177, and CHR0031 is 4179.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0031{
			get{
				return 4177;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0031{
			get{
				return 4178;
			}
		}
		public static int MATERIAL_RESERVED_CHR0031{
			get{
				return 4179;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0031F{
			get{
				return 4180;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0031B{
			get{
				return 4181;
			}
		}
		/// <summary>
		/// Suffix 0032: 4137 + 45 = 4182, ending at 4186.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0032{
			get{
				return 4182;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0032{
			get{
				return 4183;
			}
		}
		public static int MATERIAL_RESERVED_CHR0032{
			get{
				return 4184;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0032F{
			get{
				return 4185;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0032B{
			get{
				return 4186;
			}
		}
		/// <summary>
		/// Suffix 0033 starts at 4187, and UICHR0033F is 4190.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0033{
			get{
				return 4187;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0033{
			get{
				return 4188;
			}
		}
		public static int MATERIAL_RESERVED_CHR0033{
			get{
				return 4189;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0033F{
			get{
				return 4190;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0033B{
			get{
				return 4191;
			}
		}
		/// <summary>
		/// Suffix 0034: 4137 + 55 = 4192, ending at 4196.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0034{
			get{
				return 4192;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0034{
			get{
				return 4193;
			}
		}
		public static int MATERIAL_RESERVED_CHR0034{
			get{
				return 4194;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0034F{
			get{
				return 4195;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0034B{
			get{
				return 4196;
			}
		}
		/// <summary>
		/// Suffix 0035 starts at 4197. Its F entry returns the round 4200 (4197 + 3), and the round
		/// number has no effect on the pattern.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0035{
			get{
				return 4197;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0035{
			get{
				return 4198;
			}
		}
		public static int MATERIAL_RESERVED_CHR0035{
			get{
				return 4199;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0035F{
			get{
				return 4200;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0035B{
			get{
				return 4201;
			}
		}
		/// <summary>
		/// Suffix 0036: 4137 + 5 × 13 = 4202, and CHR0036 is 4204.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0036{
			get{
				return 4202;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0036{
			get{
				return 4203;
			}
		}
		public static int MATERIAL_RESERVED_CHR0036{
			get{
				return 4204;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0036F{
			get{
				return 4205;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0036B{
			get{
				return 4206;
			}
		}
		/// <summary>
		/// Suffix 0037 starts at 4207 and ends at 4211.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0037{
			get{
				return 4207;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0037{
			get{
				return 4208;
			}
		}
		public static int MATERIAL_RESERVED_CHR0037{
			get{
				return 4209;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0037F{
			get{
				return 4210;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0037B{
			get{
				return 4211;
			}
		}
		/// <summary>
		/// Suffix 0038: 4137 + 75 = 4212, and CARD_CHR_0038 is 4213.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0038{
			get{
				return 4212;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0038{
			get{
				return 4213;
			}
		}
		public static int MATERIAL_RESERVED_CHR0038{
			get{
				return 4214;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0038F{
			get{
				return 4215;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0038B{
			get{
				return 4216;
			}
		}
		/// <summary>
		/// Suffix 0039 starts at 4217, and UICHR0039B is 4221.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0039{
			get{
				return 4217;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0039{
			get{
				return 4218;
			}
		}
		public static int MATERIAL_RESERVED_CHR0039{
			get{
				return 4219;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0039F{
			get{
				return 4220;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0039B{
			get{
				return 4221;
			}
		}
		/// <summary>
		/// Suffix 0040: 4137 + 5 × 17 = 4222, and UICHR0040F is 4225.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0040{
			get{
				return 4222;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0040{
			get{
				return 4223;
			}
		}
		public static int MATERIAL_RESERVED_CHR0040{
			get{
				return 4224;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0040F{
			get{
				return 4225;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0040B{
			get{
				return 4226;
			}
		}
		/// <summary>
		/// Suffix 0041 starts at 4227, and CHR0041 is 4229.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0041{
			get{
				return 4227;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0041{
			get{
				return 4228;
			}
		}
		public static int MATERIAL_RESERVED_CHR0041{
			get{
				return 4229;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0041F{
			get{
				return 4230;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0041B{
			get{
				return 4231;
			}
		}
		/// <summary>
		/// Suffix 0042: 4137 + 95 = 4232, ending at 4236.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0042{
			get{
				return 4232;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0042{
			get{
				return 4233;
			}
		}
		public static int MATERIAL_RESERVED_CHR0042{
			get{
				return 4234;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0042F{
			get{
				return 4235;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0042B{
			get{
				return 4236;
			}
		}
		/// <summary>
		/// Suffix 0043 starts at 4237, and CARD_CHR_0043 is 4238.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0043{
			get{
				return 4237;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0043{
			get{
				return 4238;
			}
		}
		public static int MATERIAL_RESERVED_CHR0043{
			get{
				return 4239;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0043F{
			get{
				return 4240;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0043B{
			get{
				return 4241;
			}
		}
		/// <summary>
		/// Suffix 0044: 4137 + 5 × 21 = 4242, and UICHR0044F is 4245.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0044{
			get{
				return 4242;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0044{
			get{
				return 4243;
			}
		}
		public static int MATERIAL_RESERVED_CHR0044{
			get{
				return 4244;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0044F{
			get{
				return 4245;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0044B{
			get{
				return 4246;
			}
		}
		/// <summary>
		/// Suffix 0045 starts at 4247 and ends at 4251.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0045{
			get{
				return 4247;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0045{
			get{
				return 4248;
			}
		}
		public static int MATERIAL_RESERVED_CHR0045{
			get{
				return 4249;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0045F{
			get{
				return 4250;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0045B{
			get{
				return 4251;
			}
		}
		/// <summary>
		/// Suffix 0046: 4137 + 115 = 4252, and CHR0046 is 4254.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0046{
			get{
				return 4252;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0046{
			get{
				return 4253;
			}
		}
		public static int MATERIAL_RESERVED_CHR0046{
			get{
				return 4254;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0046F{
			get{
				return 4255;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0046B{
			get{
				return 4256;
			}
		}
		/// <summary>
		/// Suffix 0047 starts at 4257, and UICHR0047B is 4261.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0047{
			get{
				return 4257;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0047{
			get{
				return 4258;
			}
		}
		public static int MATERIAL_RESERVED_CHR0047{
			get{
				return 4259;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0047F{
			get{
				return 4260;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0047B{
			get{
				return 4261;
			}
		}
		/// <summary>
		/// Suffix 0048: 4137 + 5 × 25 = 4262, ending at 4266.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0048{
			get{
				return 4262;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0048{
			get{
				return 4263;
			}
		}
		public static int MATERIAL_RESERVED_CHR0048{
			get{
				return 4264;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0048F{
			get{
				return 4265;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0048B{
			get{
				return 4266;
			}
		}
		/// <summary>
		/// Suffix 0049 starts at 4267, and UICHR0049F is 4270.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0049{
			get{
				return 4267;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0049{
			get{
				return 4268;
			}
		}
		public static int MATERIAL_RESERVED_CHR0049{
			get{
				return 4269;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0049F{
			get{
				return 4270;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0049B{
			get{
				return 4271;
			}
		}
		/// <summary>
		/// Suffix 0050: 4137 + 135 = 4272, and CARD_CHR_0050 is 4273.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0050{
			get{
				return 4272;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0050{
			get{
				return 4273;
			}
		}
		public static int MATERIAL_RESERVED_CHR0050{
			get{
				return 4274;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0050F{
			get{
				return 4275;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0050B{
			get{
				return 4276;
			}
		}
		/// <summary>
		/// Suffix 0051 starts at 4277, and CHR0051 is 4279.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0051{
			get{
				return 4277;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0051{
			get{
				return 4278;
			}
		}
		public static int MATERIAL_RESERVED_CHR0051{
			get{
				return 4279;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0051F{
			get{
				return 4280;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0051B{
			get{
				return 4281;
			}
		}
		/// <summary>
		/// Suffix 0052: 4137 + 5 × 29 = 4282, ending at 4286.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0052{
			get{
				return 4282;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0052{
			get{
				return 4283;
			}
		}
		public static int MATERIAL_RESERVED_CHR0052{
			get{
				return 4284;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0052F{
			get{
				return 4285;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0052B{
			get{
				return 4286;
			}
		}
		/// <summary>
		/// Suffix 0053 starts at 4287, and UICHR0053F is 4290.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0053{
			get{
				return 4287;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0053{
			get{
				return 4288;
			}
		}
		public static int MATERIAL_RESERVED_CHR0053{
			get{
				return 4289;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0053F{
			get{
				return 4290;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0053B{
			get{
				return 4291;
			}
		}
		/// <summary>
		/// Suffix 0054: 4137 + 155 = 4292, ending at 4296.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0054{
			get{
				return 4292;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0054{
			get{
				return 4293;
			}
		}
		public static int MATERIAL_RESERVED_CHR0054{
			get{
				return 4294;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0054F{
			get{
				return 4295;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0054B{
			get{
				return 4296;
			}
		}
		/// <summary>
		/// Suffix 0055 starts at 4297, and its F entry lands on 4300.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0055{
			get{
				return 4297;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0055{
			get{
				return 4298;
			}
		}
		public static int MATERIAL_RESERVED_CHR0055{
			get{
				return 4299;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0055F{
			get{
				return 4300;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0055B{
			get{
				return 4301;
			}
		}
		/// <summary>
		/// Suffix 0056: 4137 + 5 × 33 = 4302, and CHR0056 is 4304.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0056{
			get{
				return 4302;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0056{
			get{
				return 4303;
			}
		}
		public static int MATERIAL_RESERVED_CHR0056{
			get{
				return 4304;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0056F{
			get{
				return 4305;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0056B{
			get{
				return 4306;
			}
		}
		/// <summary>
		/// Suffix 0057 starts at 4307 and ends at 4311.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0057{
			get{
				return 4307;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0057{
			get{
				return 4308;
			}
		}
		public static int MATERIAL_RESERVED_CHR0057{
			get{
				return 4309;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0057F{
			get{
				return 4310;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0057B{
			get{
				return 4311;
			}
		}
		/// <summary>
		/// Suffix 0058: 4137 + 175 = 4312, and CARD_CHR_0058 is 4313.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0058{
			get{
				return 4312;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0058{
			get{
				return 4313;
			}
		}
		public static int MATERIAL_RESERVED_CHR0058{
			get{
				return 4314;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0058F{
			get{
				return 4315;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0058B{
			get{
				return 4316;
			}
		}
		/// <summary>
		/// Suffix 0059 starts at 4317, and UICHR0059B is 4321.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0059{
			get{
				return 4317;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0059{
			get{
				return 4318;
			}
		}
		public static int MATERIAL_RESERVED_CHR0059{
			get{
				return 4319;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0059F{
			get{
				return 4320;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0059B{
			get{
				return 4321;
			}
		}
		/// <summary>
		/// Suffix 0060: 4137 + 5 × 37 = 4322, and UICHR0060F is 4325.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0060{
			get{
				return 4322;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0060{
			get{
				return 4323;
			}
		}
		public static int MATERIAL_RESERVED_CHR0060{
			get{
				return 4324;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0060F{
			get{
				return 4325;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0060B{
			get{
				return 4326;
			}
		}
		/// <summary>
		/// Suffix 0061 starts at 4327, and CHR0061 is 4329.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0061{
			get{
				return 4327;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0061{
			get{
				return 4328;
			}
		}
		public static int MATERIAL_RESERVED_CHR0061{
			get{
				return 4329;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0061F{
			get{
				return 4330;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0061B{
			get{
				return 4331;
			}
		}
		/// <summary>
		/// Suffix 0062: 4137 + 195 = 4332, ending at 4336.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0062{
			get{
				return 4332;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0062{
			get{
				return 4333;
			}
		}
		public static int MATERIAL_RESERVED_CHR0062{
			get{
				return 4334;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0062F{
			get{
				return 4335;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0062B{
			get{
				return 4336;
			}
		}
		/// <summary>
		/// Suffix 0063 starts at 4337, and CARD_CHR_0063 is 4338.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0063{
			get{
				return 4337;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0063{
			get{
				return 4338;
			}
		}
		public static int MATERIAL_RESERVED_CHR0063{
			get{
				return 4339;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0063F{
			get{
				return 4340;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0063B{
			get{
				return 4341;
			}
		}
		/// <summary>
		/// Suffix 0064: 4137 + 5 × 41 = 4342, and UICHR0064F is 4345.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0064{
			get{
				return 4342;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0064{
			get{
				return 4343;
			}
		}
		public static int MATERIAL_RESERVED_CHR0064{
			get{
				return 4344;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0064F{
			get{
				return 4345;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0064B{
			get{
				return 4346;
			}
		}
		/// <summary>
		/// Suffix 0065 starts at 4347 and ends at 4351.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0065{
			get{
				return 4347;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0065{
			get{
				return 4348;
			}
		}
		public static int MATERIAL_RESERVED_CHR0065{
			get{
				return 4349;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0065F{
			get{
				return 4350;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0065B{
			get{
				return 4351;
			}
		}
		/// <summary>
		/// Suffix 0066: 4137 + 215 = 4352, and CHR0066 is 4354.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0066{
			get{
				return 4352;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0066{
			get{
				return 4353;
			}
		}
		public static int MATERIAL_RESERVED_CHR0066{
			get{
				return 4354;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0066F{
			get{
				return 4355;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0066B{
			get{
				return 4356;
			}
		}
		/// <summary>
		/// Suffix 0067 starts at 4357, and UICHR0067B is 4361.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0067{
			get{
				return 4357;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0067{
			get{
				return 4358;
			}
		}
		public static int MATERIAL_RESERVED_CHR0067{
			get{
				return 4359;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0067F{
			get{
				return 4360;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0067B{
			get{
				return 4361;
			}
		}
		/// <summary>
		/// Suffix 0068: 4137 + 5 × 45 = 4362, ending at 4366.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0068{
			get{
				return 4362;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0068{
			get{
				return 4363;
			}
		}
		public static int MATERIAL_RESERVED_CHR0068{
			get{
				return 4364;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0068F{
			get{
				return 4365;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0068B{
			get{
				return 4366;
			}
		}
		/// <summary>
		/// Suffix 0069 starts at 4367, and UICHR0069F is 4370.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0069{
			get{
				return 4367;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0069{
			get{
				return 4368;
			}
		}
		public static int MATERIAL_RESERVED_CHR0069{
			get{
				return 4369;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0069F{
			get{
				return 4370;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0069B{
			get{
				return 4371;
			}
		}
		/// <summary>
		/// Suffix 0070: 4137 + 235 = 4372, and CARD_CHR_0070 is 4373.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0070{
			get{
				return 4372;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0070{
			get{
				return 4373;
			}
		}
		public static int MATERIAL_RESERVED_CHR0070{
			get{
				return 4374;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0070F{
			get{
				return 4375;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0070B{
			get{
				return 4376;
			}
		}
		/// <summary>
		/// Suffix 0071 starts at 4377, and CHR0071 is 4379.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0071{
			get{
				return 4377;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0071{
			get{
				return 4378;
			}
		}
		public static int MATERIAL_RESERVED_CHR0071{
			get{
				return 4379;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0071F{
			get{
				return 4380;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0071B{
			get{
				return 4381;
			}
		}
		/// <summary>
		/// Suffix 0072: 4137 + 5 × 49 = 4382, ending at 4386.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0072{
			get{
				return 4382;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0072{
			get{
				return 4383;
			}
		}
		public static int MATERIAL_RESERVED_CHR0072{
			get{
				return 4384;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0072F{
			get{
				return 4385;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0072B{
			get{
				return 4386;
			}
		}
		/// <summary>
		/// Suffix 0073 starts at 4387, and UICHR0073F is 4390.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0073{
			get{
				return 4387;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0073{
			get{
				return 4388;
			}
		}
		public static int MATERIAL_RESERVED_CHR0073{
			get{
				return 4389;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0073F{
			get{
				return 4390;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0073B{
			get{
				return 4391;
			}
		}
		/// <summary>
		/// Suffix 0074: 4137 + 255 = 4392, ending at 4396.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0074{
			get{
				return 4392;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0074{
			get{
				return 4393;
			}
		}
		public static int MATERIAL_RESERVED_CHR0074{
			get{
				return 4394;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0074F{
			get{
				return 4395;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0074B{
			get{
				return 4396;
			}
		}
		/// <summary>
		/// Suffix 0075 starts at 4397, and its F entry lands on 4400.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0075{
			get{
				return 4397;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0075{
			get{
				return 4398;
			}
		}
		public static int MATERIAL_RESERVED_CHR0075{
			get{
				return 4399;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0075F{
			get{
				return 4400;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0075B{
			get{
				return 4401;
			}
		}
		/// <summary>
		/// Suffix 0076: 4137 + 5 × 53 = 4402, and CHR0076 is 4404.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0076{
			get{
				return 4402;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0076{
			get{
				return 4403;
			}
		}
		public static int MATERIAL_RESERVED_CHR0076{
			get{
				return 4404;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0076F{
			get{
				return 4405;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0076B{
			get{
				return 4406;
			}
		}
		/// <summary>
		/// Suffix 0077 starts at 4407 and ends at 4411.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0077{
			get{
				return 4407;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0077{
			get{
				return 4408;
			}
		}
		public static int MATERIAL_RESERVED_CHR0077{
			get{
				return 4409;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0077F{
			get{
				return 4410;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0077B{
			get{
				return 4411;
			}
		}
		/// <summary>
		/// Suffix 0078: 4137 + 275 = 4412, and CARD_CHR_0078 is 4413.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0078{
			get{
				return 4412;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0078{
			get{
				return 4413;
			}
		}
		public static int MATERIAL_RESERVED_CHR0078{
			get{
				return 4414;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0078F{
			get{
				return 4415;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0078B{
			get{
				return 4416;
			}
		}
		/// <summary>
		/// Suffix 0079 starts at 4417, and UICHR0079B is 4421.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0079{
			get{
				return 4417;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0079{
			get{
				return 4418;
			}
		}
		public static int MATERIAL_RESERVED_CHR0079{
			get{
				return 4419;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0079F{
			get{
				return 4420;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0079B{
			get{
				return 4421;
			}
		}
		/// <summary>
		/// Suffix 0080: 4137 + 5 × 57 = 4422, and UICHR0080F is 4425.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0080{
			get{
				return 4422;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0080{
			get{
				return 4423;
			}
		}
		public static int MATERIAL_RESERVED_CHR0080{
			get{
				return 4424;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0080F{
			get{
				return 4425;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0080B{
			get{
				return 4426;
			}
		}
		/// <summary>
		/// Suffix 0081 starts at 4427, and CHR0081 is 4429.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0081{
			get{
				return 4427;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0081{
			get{
				return 4428;
			}
		}
		public static int MATERIAL_RESERVED_CHR0081{
			get{
				return 4429;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0081F{
			get{
				return 4430;
			}
		}
		public static int MATERIAL_RESERVED_UICHR0081B{
			get{
				return 4431;
			}
		}
		/// <summary>
		/// Last group, and only partial. Suffix 0082 starts at 4137 + 5 × 59 = 4432, and only four
		/// of its five names appear.
		/// </summary>
		public static int MATERIAL_RESERVED_IC_CHR_0082{
			get{
				return 4432;
			}
		}
		public static int MATERIAL_RESERVED_CARD_CHR_0082{
			get{
				return 4433;
			}
		}
		public static int MATERIAL_RESERVED_CHR0082{
			get{
				return 4434;
			}
		}
		/// <summary>
		/// Highest value here, 4435 = 4432 + 3, at position 3 of suffix 0082. The run ends with
		/// this F entry, so no UICHR0082B property sits in this range.
		/// </summary>
		public static int MATERIAL_RESERVED_UICHR0082F{
			get{
				return 4435;
			}
		}
	}
}
