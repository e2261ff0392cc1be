/*
 * Maps fixed names to the integer description IDs 4061 through 4397, with one read-only static
 * property per ID. Each getter returns a literal and uses no field or computation, so reads have
 * no side effects and need no call order. In declaration order the values rise by exactly one,
 * with no gaps or repeats across all 337 entries. The names ending in a number return that number
 * plus 156, so the name does not give the value. MAX is the only computed member: it asks
 * gdMasterData for the param list registered under DescriptionTable.Data and returns that list's
 * VirtualCount, or 4398 when the list is null.
 */
using UnityEngine;

namespace Table
{
	public sealed partial class eDescriptionTable
	{
		/// <summary>
		/// PG_DECKEDIT_INFOBUTTON returns 4061, the lowest value here. The three PG_DECKEDIT names
		/// take 4061, 4062 and 4063 in declaration order. Each value is one above the one before
		/// it, so inserting a name in the middle means renumbering every later entry, or the new
		/// value will collide with an existing one.
		/// </summary>
		public static int PG_DECKEDIT_INFOBUTTON
		{
			// The property returns a literal rather than exposing a const. C# copies a const's
			// value into each caller at compile time, whereas a property read runs the getter, so
			// callers always see the number currently written here.
			get
			{
				return 4061;
			}
		}
		public static int PG_DECKEDIT_EDITBUTTON
		{
			get
			{
				return 4062;
			}
		}
		public static int PG_DECKEDIT_REMOVEUNIT
		{
			get
			{
				return 4063;
			}
		}
		/// <summary>
		/// PG_SORTBUTTON holds 4064. It sits between the PG_DECKEDIT block, which ends at 4063, and
		/// PG_RESULT_RANKUP, which starts the next block at 4065.
		/// </summary>
		public static int PG_SORTBUTTON
		{
			get
			{
				return 4064;
			}
		}
		/// <summary>
		/// PG_RESULT_RANKUP, LEVELUP, GETITEM, GETGOLD and LUCKY take 4065 to 4069 in that order.
		/// Their numbers have no link to the RANK and LEVEL detail entries further down, which
		/// start at 4076.
		/// </summary>
		public static int PG_RESULT_RANKUP
		{
			get
			{
				return 4065;
			}
		}
		public static int PG_RESULT_LEVELUP
		{
			get
			{
				return 4066;
			}
		}
		public static int PG_RESULT_GETITEM
		{
			get
			{
				return 4067;
			}
		}
		public static int PG_RESULT_GETGOLD
		{
			get
			{
				return 4068;
			}
		}
		public static int PG_RESULT_LUCKY
		{
			get
			{
				return 4069;
			}
		}
		/// <summary>
		/// Six PG_CONTINUE names take 4070 to 4075. The two GvE variants are 4071 and 4075, not
		/// adjacent, so code that picks a GvE text by adding a fixed offset to a base entry would
		/// not find a single offset that works for both.
		/// </summary>
		public static int PG_CONTINUE_MESSAGE
		{
			get
			{
				return 4070;
			}
		}
		public static int PG_CONTINUE_MESSAGE_GvE
		{
			get
			{
				return 4071;
			}
		}
		public static int PG_CONTINUE_MESSAGE_SHORTAGE
		{
			get
			{
				return 4072;
			}
		}
		public static int PG_CONTINUE_BUTTON
		{
			get
			{
				return 4073;
			}
		}
		public static int PG_CONTINUE_BUTTON_SHORTAGE
		{
			get
			{
				return 4074;
			}
		}
		public static int PG_CONTINUE_BUTTON_SHORTAGE_GvE
		{
			get
			{
				return 4075;
			}
		}
		/// <summary>
		/// The RANK names, NOW, EXP and MAX, take 4076 to 4078. The LEVEL names with the same
		/// suffixes take 4079 to 4081. Because the suffix order matches, each LEVEL entry is
		/// exactly 3 above its RANK counterpart: RANK_EXP is 4077 and LEVEL_EXP is 4080.
		/// </summary>
		public static int PG_RESULT_RANK_NOW
		{
			get
			{
				return 4076;
			}
		}
		public static int PG_RESULT_RANK_EXP
		{
			get
			{
				return 4077;
			}
		}
		public static int PG_RESULT_RANK_MAX
		{
			get
			{
				return 4078;
			}
		}
		public static int PG_RESULT_LEVEL_NOW
		{
			get
			{
				return 4079;
			}
		}
		public static int PG_RESULT_LEVEL_EXP
		{
			get
			{
				return 4080;
			}
		}
		public static int PG_RESULT_LEVEL_MAX
		{
			get
			{
				return 4081;
			}
		}
		/// <summary>
		/// PG_RESULT_EVENT_BONUS01 through BONUS10 return 4081 plus the two-digit suffix. For
		/// example, BONUS01 gives 4082, BONUS07 gives 4088 and BONUS10 gives 4091. No BONUS00
		/// exists here, so computing 4081 + n is only valid for n from 1 to 10.
		/// </summary>
		public static int PG_RESULT_EVENT_BONUS01
		{
			get
			{
				return 4082;
			}
		}
		public static int PG_RESULT_EVENT_BONUS02
		{
			get
			{
				return 4083;
			}
		}
		public static int PG_RESULT_EVENT_BONUS03
		{
			get
			{
				return 4084;
			}
		}
		public static int PG_RESULT_EVENT_BONUS04
		{
			get
			{
				return 4085;
			}
		}
		public static int PG_RESULT_EVENT_BONUS05
		{
			get
			{
				return 4086;
			}
		}
		public static int PG_RESULT_EVENT_BONUS06
		{
			get
			{
				return 4087;
			}
		}
		public static int PG_RESULT_EVENT_BONUS07
		{
			get
			{
				return 4088;
			}
		}
		public static int PG_RESULT_EVENT_BONUS08
		{
			get
			{
				return 4089;
			}
		}
		public static int PG_RESULT_EVENT_BONUS09
		{
			get
			{
				return 4090;
			}
		}
		public static int PG_RESULT_EVENT_BONUS10
		{
			get
			{
				return 4091;
			}
		}
		/// <summary>
		/// The three reward names take 4092, 4093 and 4094. PG_RESULT_EVENT_REWARDAILY is spelled
		/// as shown, and callers must use that exact spelling.
		/// </summary>
		public static int PG_RESULT_EVENT_REWARDFINISH
		{
			get
			{
				return 4092;
			}
		}
		public static int PG_RESULT_EVENT_REWARDMESSAGE
		{
			get
			{
				return 4093;
			}
		}
		public static int PG_RESULT_EVENT_REWARDAILY
		{
			get
			{
				return 4094;
			}
		}
		/// <summary>
		/// Ten PG_QUEST names take 4095 to 4104. PG_QUEST_DETAIL_CLEARCOUNT (4095) and
		/// PG_QUEST_BUTTON_CLEARCOUNT (4098) are distinct values, so a lookup by number treats them
		/// as separate entries.
		/// </summary>
		public static int PG_QUEST_DETAIL_CLEARCOUNT
		{
			get
			{
				return 4095;
			}
		}
		public static int PG_QUEST_TIMELIMIT_ORDER
		{
			get
			{
				return 4096;
			}
		}
		public static int PG_QUEST_TIMELIMIT_REPORT
		{
			get
			{
				return 4097;
			}
		}
		public static int PG_QUEST_BUTTON_CLEARCOUNT
		{
			get
			{
				return 4098;
			}
		}
		public static int PG_QUEST_BUTTON_DIFFICULT
		{
			get
			{
				return 4099;
			}
		}
		/// <summary>
		/// PG_QUEST_BUTTON_STAMINA returns 4100. The number 4100 also appears as the suffix of
		/// DescriptionTable4100, which returns 4256, so searching the code for 4100 finds the name
		/// DescriptionTable4100 even though its value is 4256.
		/// </summary>
		public static int PG_QUEST_BUTTON_STAMINA
		{
			get
			{
				return 4100;
			}
		}
		public static int PG_QUEST_BUTTON_WAVE
		{
			get
			{
				return 4101;
			}
		}
		public static int PG_QUEST_BUTTON_NEEDRANK
		{
			get
			{
				return 4102;
			}
		}
		/// <summary>
		/// PG_QUEST_EVENT_WARNING returns 4103 and its _TOGGLE variant returns 4104, the last value
		/// in the PG_QUEST block.
		/// </summary>
		public static int PG_QUEST_EVENT_WARNING
		{
			get
			{
				return 4103;
			}
		}
		public static int PG_QUEST_EVENT_WARNING_TOGGLE
		{
			get
			{
				return 4104;
			}
		}
		/// <summary>
		/// Six PG_INGAME_RESTRICT names take 4105 to 4110. PG_INGAME_RESTRICT_JB_AND_SL returns its
		/// own literal, 4107, rather than a value derived from JBACK (4106) or SUIT_LOCK (4105).
		/// </summary>
		public static int PG_INGAME_RESTRICT_SUIT_LOCK
		{
			get
			{
				return 4105;
			}
		}
		public static int PG_INGAME_RESTRICT_JBACK
		{
			get
			{
				return 4106;
			}
		}
		public static int PG_INGAME_RESTRICT_JB_AND_SL
		{
			get
			{
				return 4107;
			}
		}
		public static int PG_INGAME_RESTRICT_PLURAL
		{
			get
			{
				return 4108;
			}
		}
		public static int PG_INGAME_RESTRICT_STAIR
		{
			get
			{
				return 4109;
			}
		}
		/// <summary>
		/// PG_INGAME_RESTRICT_REVOLUTION returns 4110, the last named entry before the numbered
		/// run. The next value, 4111, belongs to DescriptionTable3955.
		/// </summary>
		public static int PG_INGAME_RESTRICT_REVOLUTION
		{
			get
			{
				return 4110;
			}
		}
		/// <summary>
		/// The numbered run starts here, and every entry in it returns its suffix plus 156. For
		/// example, 3955 + 156 = 4111, directly after 4110 above. The run holds 287 entries, from
		/// 3955 to 4241, returning 4111 to 4397.
		/// </summary>
		public static int DescriptionTable3955
		{
			get
			{
				return 4111;
			}
		}
		/// <summary>
		/// DescriptionTable3956 returns 4112, which shows the offset holding from one entry to the
		/// next: 3956 + 156 = 4112.
		/// </summary>
		public static int DescriptionTable3956
		{
			get
			{
				return 4112;
			}
		}
		public static int DescriptionTable3957
		{
			get
			{
				return 4113;
			}
		}
		public static int DescriptionTable3958
		{
			get
			{
				return 4114;
			}
		}
		public static int DescriptionTable3959
		{
			get
			{
				return 4115;
			}
		}
		public static int DescriptionTable3960
		{
			get
			{
				return 4116;
			}
		}
		public static int DescriptionTable3961
		{
			get
			{
				return 4117;
			}
		}
		public static int DescriptionTable3962
		{
			get
			{
				return 4118;
			}
		}
		public static int DescriptionTable3963
		{
			get
			{
				return 4119;
			}
		}
		public static int DescriptionTable3964
		{
			get
			{
				return 4120;
			}
		}
		public static int DescriptionTable3965
		{
			get
			{
				return 4121;
			}
		}
		public static int DescriptionTable3966
		{
			get
			{
				return 4122;
			}
		}
		public static int DescriptionTable3967
		{
			get
			{
				return 4123;
			}
		}
		public static int DescriptionTable3968
		{
			get
			{
				return 4124;
			}
		}
		public static int DescriptionTable3969
		{
			get
			{
				return 4125;
			}
		}
		public static int DescriptionTable3970
		{
			get
			{
				return 4126;
			}
		}
		public static int DescriptionTable3971
		{
			get
			{
				return 4127;
			}
		}
		public static int DescriptionTable3972
		{
			get
			{
				return 4128;
			}
		}
		public static int DescriptionTable3973
		{
			get
			{
				return 4129;
			}
		}
		public static int DescriptionTable3974
		{
			get
			{
				return 4130;
			}
		}
		public static int DescriptionTable3975
		{
			get
			{
				return 4131;
			}
		}
		public static int DescriptionTable3976
		{
			get
			{
				return 4132;
			}
		}
		public static int DescriptionTable3977
		{
			get
			{
				return 4133;
			}
		}
		public static int DescriptionTable3978
		{
			get
			{
				return 4134;
			}
		}
		public static int DescriptionTable3979
		{
			get
			{
				return 4135;
			}
		}
		public static int DescriptionTable3980
		{
			get
			{
				return 4136;
			}
		}
		public static int DescriptionTable3981
		{
			get
			{
				return 4137;
			}
		}
		public static int DescriptionTable3982
		{
			get
			{
				return 4138;
			}
		}
		public static int DescriptionTable3983
		{
			get
			{
				return 4139;
			}
		}
		public static int DescriptionTable3984
		{
			get
			{
				return 4140;
			}
		}
		public static int DescriptionTable3985
		{
			get
			{
				return 4141;
			}
		}
		public static int DescriptionTable3986
		{
			get
			{
				return 4142;
			}
		}
		public static int DescriptionTable3987
		{
			get
			{
				return 4143;
			}
		}
		public static int DescriptionTable3988
		{
			get
			{
				return 4144;
			}
		}
		public static int DescriptionTable3989
		{
			get
			{
				return 4145;
			}
		}
		public static int DescriptionTable3990
		{
			get
			{
				return 4146;
			}
		}
		public static int DescriptionTable3991
		{
			get
			{
				return 4147;
			}
		}
		public static int DescriptionTable3992
		{
			get
			{
				return 4148;
			}
		}
		public static int DescriptionTable3993
		{
			get
			{
				return 4149;
			}
		}
		public static int DescriptionTable3994
		{
			get
			{
				return 4150;
			}
		}
		public static int DescriptionTable3995
		{
			get
			{
				return 4151;
			}
		}
		public static int DescriptionTable3996
		{
			get
			{
				return 4152;
			}
		}
		public static int DescriptionTable3997
		{
			get
			{
				return 4153;
			}
		}
		public static int DescriptionTable3998
		{
			get
			{
				return 4154;
			}
		}
		public static int DescriptionTable3999
		{
			get
			{
				return 4155;
			}
		}
		/// <summary>
		/// DescriptionTable4000 returns 4156 (4000 + 156). Code that passes the literal 4000
		/// expecting this entry would get a different ID.
		/// </summary>
		public static int DescriptionTable4000
		{
			get
			{
				return 4156;
			}
		}
		public static int DescriptionTable4001
		{
			get
			{
				return 4157;
			}
		}
		public static int DescriptionTable4002
		{
			get
			{
				return 4158;
			}
		}
		public static int DescriptionTable4003
		{
			get
			{
				return 4159;
			}
		}
		public static int DescriptionTable4004
		{
			get
			{
				return 4160;
			}
		}
		public static int DescriptionTable4005
		{
			get
			{
				return 4161;
			}
		}
		public static int DescriptionTable4006
		{
			get
			{
				return 4162;
			}
		}
		public static int DescriptionTable4007
		{
			get
			{
				return 4163;
			}
		}
		public static int DescriptionTable4008
		{
			get
			{
				return 4164;
			}
		}
		public static int DescriptionTable4009
		{
			get
			{
				return 4165;
			}
		}
		public static int DescriptionTable4010
		{
			get
			{
				return 4166;
			}
		}
		public static int DescriptionTable4011
		{
			get
			{
				return 4167;
			}
		}
		public static int DescriptionTable4012
		{
			get
			{
				return 4168;
			}
		}
		public static int DescriptionTable4013
		{
			get
			{
				return 4169;
			}
		}
		public static int DescriptionTable4014
		{
			get
			{
				return 4170;
			}
		}
		public static int DescriptionTable4015
		{
			get
			{
				return 4171;
			}
		}
		public static int DescriptionTable4016
		{
			get
			{
				return 4172;
			}
		}
		public static int DescriptionTable4017
		{
			get
			{
				return 4173;
			}
		}
		public static int DescriptionTable4018
		{
			get
			{
				return 4174;
			}
		}
		public static int DescriptionTable4019
		{
			get
			{
				return 4175;
			}
		}
		public static int DescriptionTable4020
		{
			get
			{
				return 4176;
			}
		}
		public static int DescriptionTable4021
		{
			get
			{
				return 4177;
			}
		}
		public static int DescriptionTable4022
		{
			get
			{
				return 4178;
			}
		}
		public static int DescriptionTable4023
		{
			get
			{
				return 4179;
			}
		}
		public static int DescriptionTable4024
		{
			get
			{
				return 4180;
			}
		}
		public static int DescriptionTable4025
		{
			get
			{
				return 4181;
			}
		}
		public static int DescriptionTable4026
		{
			get
			{
				return 4182;
			}
		}
		public static int DescriptionTable4027
		{
			get
			{
				return 4183;
			}
		}
		public static int DescriptionTable4028
		{
			get
			{
				return 4184;
			}
		}
		public static int DescriptionTable4029
		{
			get
			{
				return 4185;
			}
		}
		public static int DescriptionTable4030
		{
			get
			{
				return 4186;
			}
		}
		public static int DescriptionTable4031
		{
			get
			{
				return 4187;
			}
		}
		public static int DescriptionTable4032
		{
			get
			{
				return 4188;
			}
		}
		public static int DescriptionTable4033
		{
			get
			{
				return 4189;
			}
		}
		public static int DescriptionTable4034
		{
			get
			{
				return 4190;
			}
		}
		public static int DescriptionTable4035
		{
			get
			{
				return 4191;
			}
		}
		public static int DescriptionTable4036
		{
			get
			{
				return 4192;
			}
		}
		public static int DescriptionTable4037
		{
			get
			{
				return 4193;
			}
		}
		public static int DescriptionTable4038
		{
			get
			{
				return 4194;
			}
		}
		public static int DescriptionTable4039
		{
			get
			{
				return 4195;
			}
		}
		public static int DescriptionTable4040
		{
			get
			{
				return 4196;
			}
		}
		public static int DescriptionTable4041
		{
			get
			{
				return 4197;
			}
		}
		public static int DescriptionTable4042
		{
			get
			{
				return 4198;
			}
		}
		public static int DescriptionTable4043
		{
			get
			{
				return 4199;
			}
		}
		public static int DescriptionTable4044
		{
			get
			{
				return 4200;
			}
		}
		public static int DescriptionTable4045
		{
			get
			{
				return 4201;
			}
		}
		public static int DescriptionTable4046
		{
			get
			{
				return 4202;
			}
		}
		public static int DescriptionTable4047
		{
			get
			{
				return 4203;
			}
		}
		public static int DescriptionTable4048
		{
			get
			{
				return 4204;
			}
		}
		public static int DescriptionTable4049
		{
			get
			{
				return 4205;
			}
		}
		public static int DescriptionTable4050
		{
			get
			{
				return 4206;
			}
		}
		public static int DescriptionTable4051
		{
			get
			{
				return 4207;
			}
		}
		public static int DescriptionTable4052
		{
			get
			{
				return 4208;
			}
		}
		public static int DescriptionTable4053
		{
			get
			{
				return 4209;
			}
		}
		public static int DescriptionTable4054
		{
			get
			{
				return 4210;
			}
		}
		public static int DescriptionTable4055
		{
			get
			{
				return 4211;
			}
		}
		public static int DescriptionTable4056
		{
			get
			{
				return 4212;
			}
		}
		public static int DescriptionTable4057
		{
			get
			{
				return 4213;
			}
		}
		public static int DescriptionTable4058
		{
			get
			{
				return 4214;
			}
		}
		public static int DescriptionTable4059
		{
			get
			{
				return 4215;
			}
		}
		public static int DescriptionTable4060
		{
			get
			{
				return 4216;
			}
		}
		/// <summary>
		/// DescriptionTable4061 returns 4217. Its suffix, 4061, is the value of
		/// PG_DECKEDIT_INFOBUTTON, so the suffixes from 4061 to 4110 numerically match the values
		/// of the named entries at the top. The numbers in these names must not be read as values.
		/// </summary>
		public static int DescriptionTable4061
		{
			get
			{
				return 4217;
			}
		}
		public static int DescriptionTable4062
		{
			get
			{
				return 4218;
			}
		}
		public static int DescriptionTable4063
		{
			get
			{
				return 4219;
			}
		}
		public static int DescriptionTable4064
		{
			get
			{
				return 4220;
			}
		}
		public static int DescriptionTable4065
		{
			get
			{
				return 4221;
			}
		}
		public static int DescriptionTable4066
		{
			get
			{
				return 4222;
			}
		}
		public static int DescriptionTable4067
		{
			get
			{
				return 4223;
			}
		}
		public static int DescriptionTable4068
		{
			get
			{
				return 4224;
			}
		}
		public static int DescriptionTable4069
		{
			get
			{
				return 4225;
			}
		}
		public static int DescriptionTable4070
		{
			get
			{
				return 4226;
			}
		}
		public static int DescriptionTable4071
		{
			get
			{
				return 4227;
			}
		}
		public static int DescriptionTable4072
		{
			get
			{
				return 4228;
			}
		}
		public static int DescriptionTable4073
		{
			get
			{
				return 4229;
			}
		}
		public static int DescriptionTable4074
		{
			get
			{
				return 4230;
			}
		}
		public static int DescriptionTable4075
		{
			get
			{
				return 4231;
			}
		}
		public static int DescriptionTable4076
		{
			get
			{
				return 4232;
			}
		}
		public static int DescriptionTable4077
		{
			get
			{
				return 4233;
			}
		}
		public static int DescriptionTable4078
		{
			get
			{
				return 4234;
			}
		}
		public static int DescriptionTable4079
		{
			get
			{
				return 4235;
			}
		}
		public static int DescriptionTable4080
		{
			get
			{
				return 4236;
			}
		}
		public static int DescriptionTable4081
		{
			get
			{
				return 4237;
			}
		}
		public static int DescriptionTable4082
		{
			get
			{
				return 4238;
			}
		}
		public static int DescriptionTable4083
		{
			get
			{
				return 4239;
			}
		}
		public static int DescriptionTable4084
		{
			get
			{
				return 4240;
			}
		}
		public static int DescriptionTable4085
		{
			get
			{
				return 4241;
			}
		}
		public static int DescriptionTable4086
		{
			get
			{
				return 4242;
			}
		}
		public static int DescriptionTable4087
		{
			get
			{
				return 4243;
			}
		}
		public static int DescriptionTable4088
		{
			get
			{
				return 4244;
			}
		}
		public static int DescriptionTable4089
		{
			get
			{
				return 4245;
			}
		}
		public static int DescriptionTable4090
		{
			get
			{
				return 4246;
			}
		}
		public static int DescriptionTable4091
		{
			get
			{
				return 4247;
			}
		}
		public static int DescriptionTable4092
		{
			get
			{
				return 4248;
			}
		}
		public static int DescriptionTable4093
		{
			get
			{
				return 4249;
			}
		}
		public static int DescriptionTable4094
		{
			get
			{
				return 4250;
			}
		}
		public static int DescriptionTable4095
		{
			get
			{
				return 4251;
			}
		}
		public static int DescriptionTable4096
		{
			get
			{
				return 4252;
			}
		}
		public static int DescriptionTable4097
		{
			get
			{
				return 4253;
			}
		}
		public static int DescriptionTable4098
		{
			get
			{
				return 4254;
			}
		}
		public static int DescriptionTable4099
		{
			get
			{
				return 4255;
			}
		}
		/// <summary>
		/// DescriptionTable4100 returns 4256, while the value 4100 itself belongs to
		/// PG_QUEST_BUTTON_STAMINA.
		/// </summary>
		public static int DescriptionTable4100
		{
			get
			{
				return 4256;
			}
		}
		public static int DescriptionTable4101
		{
			get
			{
				return 4257;
			}
		}
		public static int DescriptionTable4102
		{
			get
			{
				return 4258;
			}
		}
		public static int DescriptionTable4103
		{
			get
			{
				return 4259;
			}
		}
		public static int DescriptionTable4104
		{
			get
			{
				return 4260;
			}
		}
		public static int DescriptionTable4105
		{
			get
			{
				return 4261;
			}
		}
		public static int DescriptionTable4106
		{
			get
			{
				return 4262;
			}
		}
		public static int DescriptionTable4107
		{
			get
			{
				return 4263;
			}
		}
		public static int DescriptionTable4108
		{
			get
			{
				return 4264;
			}
		}
		public static int DescriptionTable4109
		{
			get
			{
				return 4265;
			}
		}
		/// <summary>
		/// DescriptionTable4110 returns 4266. It is the last suffix that matches a named entry's
		/// value, namely PG_INGAME_RESTRICT_REVOLUTION's 4110. From DescriptionTable4111 onward the
		/// suffixes fall within the values of the numbered run itself.
		/// </summary>
		public static int DescriptionTable4110
		{
			get
			{
				return 4266;
			}
		}
		/// <summary>
		/// DescriptionTable4111 returns 4267, while the value 4111 belongs to DescriptionTable3955,
		/// so the suffix and value of two different entries in the run share the number 4111.
		/// </summary>
		public static int DescriptionTable4111
		{
			get
			{
				return 4267;
			}
		}
		public static int DescriptionTable4112
		{
			get
			{
				return 4268;
			}
		}
		public static int DescriptionTable4113
		{
			get
			{
				return 4269;
			}
		}
		public static int DescriptionTable4114
		{
			get
			{
				return 4270;
			}
		}
		public static int DescriptionTable4115
		{
			get
			{
				return 4271;
			}
		}
		public static int DescriptionTable4116
		{
			get
			{
				return 4272;
			}
		}
		public static int DescriptionTable4117
		{
			get
			{
				return 4273;
			}
		}
		public static int DescriptionTable4118
		{
			get
			{
				return 4274;
			}
		}
		public static int DescriptionTable4119
		{
			get
			{
				return 4275;
			}
		}
		public static int DescriptionTable4120
		{
			get
			{
				return 4276;
			}
		}
		public static int DescriptionTable4121
		{
			get
			{
				return 4277;
			}
		}
		public static int DescriptionTable4122
		{
			get
			{
				return 4278;
			}
		}
		public static int DescriptionTable4123
		{
			get
			{
				return 4279;
			}
		}
		public static int DescriptionTable4124
		{
			get
			{
				return 4280;
			}
		}
		public static int DescriptionTable4125
		{
			get
			{
				return 4281;
			}
		}
		public static int DescriptionTable4126
		{
			get
			{
				return 4282;
			}
		}
		public static int DescriptionTable4127
		{
			get
			{
				return 4283;
			}
		}
		public static int DescriptionTable4128
		{
			get
			{
				return 4284;
			}
		}
		public static int DescriptionTable4129
		{
			get
			{
				return 4285;
			}
		}
		public static int DescriptionTable4130
		{
			get
			{
				return 4286;
			}
		}
		public static int DescriptionTable4131
		{
			get
			{
				return 4287;
			}
		}
		public static int DescriptionTable4132
		{
			get
			{
				return 4288;
			}
		}
		public static int DescriptionTable4133
		{
			get
			{
				return 4289;
			}
		}
		public static int DescriptionTable4134
		{
			get
			{
				return 4290;
			}
		}
		public static int DescriptionTable4135
		{
			get
			{
				return 4291;
			}
		}
		public static int DescriptionTable4136
		{
			get
			{
				return 4292;
			}
		}
		public static int DescriptionTable4137
		{
			get
			{
				return 4293;
			}
		}
		public static int DescriptionTable4138
		{
			get
			{
				return 4294;
			}
		}
		public static int DescriptionTable4139
		{
			get
			{
				return 4295;
			}
		}
		public static int DescriptionTable4140
		{
			get
			{
				return 4296;
			}
		}
		public static int DescriptionTable4141
		{
			get
			{
				return 4297;
			}
		}
		public static int DescriptionTable4142
		{
			get
			{
				return 4298;
			}
		}
		public static int DescriptionTable4143
		{
			get
			{
				return 4299;
			}
		}
		public static int DescriptionTable4144
		{
			get
			{
				return 4300;
			}
		}
		public static int DescriptionTable4145
		{
			get
			{
				return 4301;
			}
		}
		public static int DescriptionTable4146
		{
			get
			{
				return 4302;
			}
		}
		public static int DescriptionTable4147
		{
			get
			{
				return 4303;
			}
		}
		public static int DescriptionTable4148
		{
			get
			{
				return 4304;
			}
		}
		public static int DescriptionTable4149
		{
			get
			{
				return 4305;
			}
		}
		public static int DescriptionTable4150
		{
			get
			{
				return 4306;
			}
		}
		public static int DescriptionTable4151
		{
			get
			{
				return 4307;
			}
		}
		public static int DescriptionTable4152
		{
			get
			{
				return 4308;
			}
		}
		public static int DescriptionTable4153
		{
			get
			{
				return 4309;
			}
		}
		public static int DescriptionTable4154
		{
			get
			{
				return 4310;
			}
		}
		public static int DescriptionTable4155
		{
			get
			{
				return 4311;
			}
		}
		public static int DescriptionTable4156
		{
			get
			{
				return 4312;
			}
		}
		public static int DescriptionTable4157
		{
			get
			{
				return 4313;
			}
		}
		public static int DescriptionTable4158
		{
			get
			{
				return 4314;
			}
		}
		public static int DescriptionTable4159
		{
			get
			{
				return 4315;
			}
		}
		public static int DescriptionTable4160
		{
			get
			{
				return 4316;
			}
		}
		public static int DescriptionTable4161
		{
			get
			{
				return 4317;
			}
		}
		public static int DescriptionTable4162
		{
			get
			{
				return 4318;
			}
		}
		public static int DescriptionTable4163
		{
			get
			{
				return 4319;
			}
		}
		public static int DescriptionTable4164
		{
			get
			{
				return 4320;
			}
		}
		public static int DescriptionTable4165
		{
			get
			{
				return 4321;
			}
		}
		public static int DescriptionTable4166
		{
			get
			{
				return 4322;
			}
		}
		public static int DescriptionTable4167
		{
			get
			{
				return 4323;
			}
		}
		public static int DescriptionTable4168
		{
			get
			{
				return 4324;
			}
		}
		public static int DescriptionTable4169
		{
			get
			{
				return 4325;
			}
		}
		public static int DescriptionTable4170
		{
			get
			{
				return 4326;
			}
		}
		public static int DescriptionTable4171
		{
			get
			{
				return 4327;
			}
		}
		public static int DescriptionTable4172
		{
			get
			{
				return 4328;
			}
		}
		public static int DescriptionTable4173
		{
			get
			{
				return 4329;
			}
		}
		public static int DescriptionTable4174
		{
			get
			{
				return 4330;
			}
		}
		public static int DescriptionTable4175
		{
			get
			{
				return 4331;
			}
		}
		public static int DescriptionTable4176
		{
			get
			{
				return 4332;
			}
		}
		public static int DescriptionTable4177
		{
			get
			{
				return 4333;
			}
		}
		public static int DescriptionTable4178
		{
			get
			{
				return 4334;
			}
		}
		public static int DescriptionTable4179
		{
			get
			{
				return 4335;
			}
		}
		public static int DescriptionTable4180
		{
			get
			{
				return 4336;
			}
		}
		public static int DescriptionTable4181
		{
			get
			{
				return 4337;
			}
		}
		public static int DescriptionTable4182
		{
			get
			{
				return 4338;
			}
		}
		public static int DescriptionTable4183
		{
			get
			{
				return 4339;
			}
		}
		public static int DescriptionTable4184
		{
			get
			{
				return 4340;
			}
		}
		public static int DescriptionTable4185
		{
			get
			{
				return 4341;
			}
		}
		public static int DescriptionTable4186
		{
			get
			{
				return 4342;
			}
		}
		public static int DescriptionTable4187
		{
			get
			{
				return 4343;
			}
		}
		public static int DescriptionTable4188
		{
			get
			{
				return 4344;
			}
		}
		public static int DescriptionTable4189
		{
			get
			{
				return 4345;
			}
		}
		public static int DescriptionTable4190
		{
			get
			{
				return 4346;
			}
		}
		public static int DescriptionTable4191
		{
			get
			{
				return 4347;
			}
		}
		public static int DescriptionTable4192
		{
			get
			{
				return 4348;
			}
		}
		public static int DescriptionTable4193
		{
			get
			{
				return 4349;
			}
		}
		public static int DescriptionTable4194
		{
			get
			{
				return 4350;
			}
		}
		public static int DescriptionTable4195
		{
			get
			{
				return 4351;
			}
		}
		public static int DescriptionTable4196
		{
			get
			{
				return 4352;
			}
		}
		public static int DescriptionTable4197
		{
			get
			{
				return 4353;
			}
		}
		public static int DescriptionTable4198
		{
			get
			{
				return 4354;
			}
		}
		public static int DescriptionTable4199
		{
			get
			{
				return 4355;
			}
		}
		/// <summary>
		/// DescriptionTable4200 returns 4356, which confirms the offset of 156 still holds this
		/// deep into the run.
		/// </summary>
		public static int DescriptionTable4200
		{
			get
			{
				return 4356;
			}
		}
		public static int DescriptionTable4201
		{
			get
			{
				return 4357;
			}
		}
		public static int DescriptionTable4202
		{
			get
			{
				return 4358;
			}
		}
		public static int DescriptionTable4203
		{
			get
			{
				return 4359;
			}
		}
		public static int DescriptionTable4204
		{
			get
			{
				return 4360;
			}
		}
		public static int DescriptionTable4205
		{
			get
			{
				return 4361;
			}
		}
		public static int DescriptionTable4206
		{
			get
			{
				return 4362;
			}
		}
		public static int DescriptionTable4207
		{
			get
			{
				return 4363;
			}
		}
		public static int DescriptionTable4208
		{
			get
			{
				return 4364;
			}
		}
		public static int DescriptionTable4209
		{
			get
			{
				return 4365;
			}
		}
		public static int DescriptionTable4210
		{
			get
			{
				return 4366;
			}
		}
		public static int DescriptionTable4211
		{
			get
			{
				return 4367;
			}
		}
		public static int DescriptionTable4212
		{
			get
			{
				return 4368;
			}
		}
		public static int DescriptionTable4213
		{
			get
			{
				return 4369;
			}
		}
		public static int DescriptionTable4214
		{
			get
			{
				return 4370;
			}
		}
		public static int DescriptionTable4215
		{
			get
			{
				return 4371;
			}
		}
		public static int DescriptionTable4216
		{
			get
			{
				return 4372;
			}
		}
		public static int DescriptionTable4217
		{
			get
			{
				return 4373;
			}
		}
		public static int DescriptionTable4218
		{
			get
			{
				return 4374;
			}
		}
		public static int DescriptionTable4219
		{
			get
			{
				return 4375;
			}
		}
		public static int DescriptionTable4220
		{
			get
			{
				return 4376;
			}
		}
		public static int DescriptionTable4221
		{
			get
			{
				return 4377;
			}
		}
		public static int DescriptionTable4222
		{
			get
			{
				return 4378;
			}
		}
		public static int DescriptionTable4223
		{
			get
			{
				return 4379;
			}
		}
		public static int DescriptionTable4224
		{
			get
			{
				return 4380;
			}
		}
		public static int DescriptionTable4225
		{
			get
			{
				return 4381;
			}
		}
		public static int DescriptionTable4226
		{
			get
			{
				return 4382;
			}
		}
		public static int DescriptionTable4227
		{
			get
			{
				return 4383;
			}
		}
		public static int DescriptionTable4228
		{
			get
			{
				return 4384;
			}
		}
		public static int DescriptionTable4229
		{
			get
			{
				return 4385;
			}
		}
		public static int DescriptionTable4230
		{
			get
			{
				return 4386;
			}
		}
		public static int DescriptionTable4231
		{
			get
			{
				return 4387;
			}
		}
		public static int DescriptionTable4232
		{
			get
			{
				return 4388;
			}
		}
		public static int DescriptionTable4233
		{
			get
			{
				return 4389;
			}
		}
		public static int DescriptionTable4234
		{
			get
			{
				return 4390;
			}
		}
		public static int DescriptionTable4235
		{
			get
			{
				return 4391;
			}
		}
		public static int DescriptionTable4236
		{
			get
			{
				return 4392;
			}
		}
		public static int DescriptionTable4237
		{
			get
			{
				return 4393;
			}
		}
		public static int DescriptionTable4238
		{
			get
			{
				return 4394;
			}
		}
		public static int DescriptionTable4239
		{
			get
			{
				return 4395;
			}
		}
		public static int DescriptionTable4240
		{
			get
			{
				return 4396;
			}
		}
		/// <summary>
		/// DescriptionTable4241 is the last fixed entry, and its 4397 is the highest value here
		/// (4241 + 156). A new entry placed after it would take 4398, the value MAX falls back to
		/// below.
		/// </summary>
		public static int DescriptionTable4241
		{
			get
			{
				return 4397;
			}
		}
		/// <summary>
		/// Unlike every other member, MAX is computed on each read and is not a literal. Two reads
		/// can return different numbers if GetParamList's result changes between them.
		/// </summary>
		public static int MAX
		{
			get
			{
				// Both branches below overwrite this 0, so the initial 0 is never what the getter
				// returns.
				int result = 0;
				// The lookup is keyed on the type DescriptionTable.Data, not on eDescriptionTable.
				// The list is fetched on every read and never stored, so the result follows
				// whatever GetParamList returns at that moment.
				gdMasterParamList paramList = gdMasterData.GetParamList<DescriptionTable.Data>();
				// A null list is the only case where the result does not depend on gdMasterData's
				// contents. Without this check, the VirtualCount call would throw a
				// NullReferenceException.
				if (paramList == null)
				{
					// 4398 is one past 4397, the highest value above. With this fallback, a test
					// of id < MAX admits 4397 and rejects 4398, and 4398 − 4061 = 337 matches the
					// number of fixed entries here.
					result = 4398;
				}
				else
				{
					// VirtualCount's result is returned unchanged, with no comparison against 4398
					// and no clamp. Whatever it returns, including 0 or any number other than
					// 4398, is what callers of MAX receive.
					result = paramList.VirtualCount();
				}
				// The getter has a single return point, so both branches pass through here with
				// their assigned result.
				return result;
			}
		}
	}
}
