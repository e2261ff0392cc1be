/*
 * Exposes a block of numbered values on eEnemyCardSkillTable as static get-only int properties,
 * each returning a fixed literal one greater than the number in its own name. The 340 getters read
 * no fields and share no state, so they can be read in any order and give the same value on every
 * call. From each member to the next, the returned values rise by exactly one, covering 4130
 * through 4469 with no gap or repeat in this block. Because they are properties, not const fields,
 * they cannot be used where C# requires a constant expression, such as switch case labels,
 * attribute arguments or optional parameter defaults.
 */
namespace Table
{
	public sealed partial class eEnemyCardSkillTable
	{
		#region Number

		/// <summary>
		/// First member of the block. The name ends in 4129 but the getter returns 4129 + 1 = 4130.
		/// Every member in this block pairs its name and value this way, so a value n is found
		/// under the name ending in n minus one.
		/// </summary>
		public static int ENEMYCARDSKILL_4129 { get { return 4130;} }
		/// <summary>
		/// Code that needs the number 4131 must read this member, not ENEMYCARDSKILL_4131, which
		/// returns 4132. Choosing a member by matching its name suffix to a stored number lands one
		/// value too high.
		/// </summary>
		public static int ENEMYCARDSKILL_4130 { get { return 4131;} }
		public static int ENEMYCARDSKILL_4131 { get { return 4132;} }
		public static int ENEMYCARDSKILL_4132 { get { return 4133;} }
		public static int ENEMYCARDSKILL_4133 { get { return 4134;} }
		public static int ENEMYCARDSKILL_4134 { get { return 4135;} }
		public static int ENEMYCARDSKILL_4135 { get { return 4136;} }
		public static int ENEMYCARDSKILL_4136 { get { return 4137;} }
		public static int ENEMYCARDSKILL_4137 { get { return 4138;} }
		public static int ENEMYCARDSKILL_4138 { get { return 4139;} }
		public static int ENEMYCARDSKILL_4139 { get { return 4140;} }
		public static int ENEMYCARDSKILL_4140 { get { return 4141;} }
		/// <summary>
		/// Counting from zero at ENEMYCARDSKILL_4129, the member at position k returns 4130 + k.
		/// This member is at k = 4141 - 4129 = 12, so it returns 4130 + 12 = 4142.
		/// </summary>
		public static int ENEMYCARDSKILL_4141 { get { return 4142;} }
		public static int ENEMYCARDSKILL_4142 { get { return 4143;} }
		public static int ENEMYCARDSKILL_4143 { get { return 4144;} }
		public static int ENEMYCARDSKILL_4144 { get { return 4145;} }
		public static int ENEMYCARDSKILL_4145 { get { return 4146;} }
		public static int ENEMYCARDSKILL_4146 { get { return 4147;} }
		public static int ENEMYCARDSKILL_4147 { get { return 4148;} }
		public static int ENEMYCARDSKILL_4148 { get { return 4149;} }
		public static int ENEMYCARDSKILL_4149 { get { return 4150;} }
		public static int ENEMYCARDSKILL_4150 { get { return 4151;} }
		public static int ENEMYCARDSKILL_4151 { get { return 4152;} }
		public static int ENEMYCARDSKILL_4152 { get { return 4153;} }
		public static int ENEMYCARDSKILL_4153 { get { return 4154;} }
		public static int ENEMYCARDSKILL_4154 { get { return 4155;} }
		public static int ENEMYCARDSKILL_4155 { get { return 4156;} }
		public static int ENEMYCARDSKILL_4156 { get { return 4157;} }
		public static int ENEMYCARDSKILL_4157 { get { return 4158;} }
		public static int ENEMYCARDSKILL_4158 { get { return 4159;} }
		public static int ENEMYCARDSKILL_4159 { get { return 4160;} }
		public static int ENEMYCARDSKILL_4160 { get { return 4161;} }
		public static int ENEMYCARDSKILL_4161 { get { return 4162;} }
		public static int ENEMYCARDSKILL_4162 { get { return 4163;} }
		public static int ENEMYCARDSKILL_4163 { get { return 4164;} }
		public static int ENEMYCARDSKILL_4164 { get { return 4165;} }
		public static int ENEMYCARDSKILL_4165 { get { return 4166;} }
		public static int ENEMYCARDSKILL_4166 { get { return 4167;} }
		public static int ENEMYCARDSKILL_4167 { get { return 4168;} }
		public static int ENEMYCARDSKILL_4168 { get { return 4169;} }
		public static int ENEMYCARDSKILL_4169 { get { return 4170;} }
		public static int ENEMYCARDSKILL_4170 { get { return 4171;} }
		/// <summary>
		/// Every getter adds the same offset of one to its name number, so differences between
		/// members equal differences between their names. Reading ENEMYCARDSKILL_4171 minus
		/// ENEMYCARDSKILL_4129 gives 4172 - 4130 = 42, the same as 4171 - 4129.
		/// </summary>
		public static int ENEMYCARDSKILL_4171 { get { return 4172;} }
		public static int ENEMYCARDSKILL_4172 { get { return 4173;} }
		public static int ENEMYCARDSKILL_4173 { get { return 4174;} }
		public static int ENEMYCARDSKILL_4174 { get { return 4175;} }
		public static int ENEMYCARDSKILL_4175 { get { return 4176;} }
		public static int ENEMYCARDSKILL_4176 { get { return 4177;} }
		public static int ENEMYCARDSKILL_4177 { get { return 4178;} }
		public static int ENEMYCARDSKILL_4178 { get { return 4179;} }
		public static int ENEMYCARDSKILL_4179 { get { return 4180;} }
		public static int ENEMYCARDSKILL_4180 { get { return 4181;} }
		public static int ENEMYCARDSKILL_4181 { get { return 4182;} }
		public static int ENEMYCARDSKILL_4182 { get { return 4183;} }
		public static int ENEMYCARDSKILL_4183 { get { return 4184;} }
		public static int ENEMYCARDSKILL_4184 { get { return 4185;} }
		public static int ENEMYCARDSKILL_4185 { get { return 4186;} }
		public static int ENEMYCARDSKILL_4186 { get { return 4187;} }
		public static int ENEMYCARDSKILL_4187 { get { return 4188;} }
		public static int ENEMYCARDSKILL_4188 { get { return 4189;} }
		public static int ENEMYCARDSKILL_4189 { get { return 4190;} }
		public static int ENEMYCARDSKILL_4190 { get { return 4191;} }
		public static int ENEMYCARDSKILL_4191 { get { return 4192;} }
		public static int ENEMYCARDSKILL_4192 { get { return 4193;} }
		public static int ENEMYCARDSKILL_4193 { get { return 4194;} }
		public static int ENEMYCARDSKILL_4194 { get { return 4195;} }
		public static int ENEMYCARDSKILL_4195 { get { return 4196;} }
		public static int ENEMYCARDSKILL_4196 { get { return 4197;} }
		public static int ENEMYCARDSKILL_4197 { get { return 4198;} }
		public static int ENEMYCARDSKILL_4198 { get { return 4199;} }
		/// <summary>
		/// Returned values reach the 4200s one member before the names do: this getter returns 4200
		/// while its name still reads 4199. A span that starts at the value 4200 therefore starts
		/// at this member, not at ENEMYCARDSKILL_4200.
		/// </summary>
		public static int ENEMYCARDSKILL_4199 { get { return 4200;} }
		/// <summary>
		/// The member named 4200 returns 4201, so in this block no member returns the number
		/// written in its own name.
		/// </summary>
		public static int ENEMYCARDSKILL_4200 { get { return 4201;} }
		public static int ENEMYCARDSKILL_4201 { get { return 4202;} }
		public static int ENEMYCARDSKILL_4202 { get { return 4203;} }
		public static int ENEMYCARDSKILL_4203 { get { return 4204;} }
		public static int ENEMYCARDSKILL_4204 { get { return 4205;} }
		public static int ENEMYCARDSKILL_4205 { get { return 4206;} }
		public static int ENEMYCARDSKILL_4206 { get { return 4207;} }
		public static int ENEMYCARDSKILL_4207 { get { return 4208;} }
		public static int ENEMYCARDSKILL_4208 { get { return 4209;} }
		public static int ENEMYCARDSKILL_4209 { get { return 4210;} }
		public static int ENEMYCARDSKILL_4210 { get { return 4211;} }
		public static int ENEMYCARDSKILL_4211 { get { return 4212;} }
		public static int ENEMYCARDSKILL_4212 { get { return 4213;} }
		public static int ENEMYCARDSKILL_4213 { get { return 4214;} }
		public static int ENEMYCARDSKILL_4214 { get { return 4215;} }
		public static int ENEMYCARDSKILL_4215 { get { return 4216;} }
		public static int ENEMYCARDSKILL_4216 { get { return 4217;} }
		public static int ENEMYCARDSKILL_4217 { get { return 4218;} }
		public static int ENEMYCARDSKILL_4218 { get { return 4219;} }
		public static int ENEMYCARDSKILL_4219 { get { return 4220;} }
		public static int ENEMYCARDSKILL_4220 { get { return 4221;} }
		public static int ENEMYCARDSKILL_4221 { get { return 4222;} }
		public static int ENEMYCARDSKILL_4222 { get { return 4223;} }
		public static int ENEMYCARDSKILL_4223 { get { return 4224;} }
		public static int ENEMYCARDSKILL_4224 { get { return 4225;} }
		public static int ENEMYCARDSKILL_4225 { get { return 4226;} }
		public static int ENEMYCARDSKILL_4226 { get { return 4227;} }
		public static int ENEMYCARDSKILL_4227 { get { return 4228;} }
		public static int ENEMYCARDSKILL_4228 { get { return 4229;} }
		public static int ENEMYCARDSKILL_4229 { get { return 4230;} }
		public static int ENEMYCARDSKILL_4230 { get { return 4231;} }
		public static int ENEMYCARDSKILL_4231 { get { return 4232;} }
		public static int ENEMYCARDSKILL_4232 { get { return 4233;} }
		public static int ENEMYCARDSKILL_4233 { get { return 4234;} }
		public static int ENEMYCARDSKILL_4234 { get { return 4235;} }
		public static int ENEMYCARDSKILL_4235 { get { return 4236;} }
		public static int ENEMYCARDSKILL_4236 { get { return 4237;} }
		public static int ENEMYCARDSKILL_4237 { get { return 4238;} }
		public static int ENEMYCARDSKILL_4238 { get { return 4239;} }
		public static int ENEMYCARDSKILL_4239 { get { return 4240;} }
		public static int ENEMYCARDSKILL_4240 { get { return 4241;} }
		/// <summary>
		/// Each getter only returns a literal, with no side effects. It is read through the type
		/// name, as in eEnemyCardSkillTable.ENEMYCARDSKILL_4241, without creating an instance.
		/// Because the class is sealed, no derived class can exist to declare same-named members
		/// beside these.
		/// </summary>
		public static int ENEMYCARDSKILL_4241 { get { return 4242;} }
		public static int ENEMYCARDSKILL_4242 { get { return 4243;} }
		public static int ENEMYCARDSKILL_4243 { get { return 4244;} }
		public static int ENEMYCARDSKILL_4244 { get { return 4245;} }
		public static int ENEMYCARDSKILL_4245 { get { return 4246;} }
		public static int ENEMYCARDSKILL_4246 { get { return 4247;} }
		public static int ENEMYCARDSKILL_4247 { get { return 4248;} }
		public static int ENEMYCARDSKILL_4248 { get { return 4249;} }
		public static int ENEMYCARDSKILL_4249 { get { return 4250;} }
		public static int ENEMYCARDSKILL_4250 { get { return 4251;} }
		public static int ENEMYCARDSKILL_4251 { get { return 4252;} }
		public static int ENEMYCARDSKILL_4252 { get { return 4253;} }
		public static int ENEMYCARDSKILL_4253 { get { return 4254;} }
		public static int ENEMYCARDSKILL_4254 { get { return 4255;} }
		public static int ENEMYCARDSKILL_4255 { get { return 4256;} }
		public static int ENEMYCARDSKILL_4256 { get { return 4257;} }
		public static int ENEMYCARDSKILL_4257 { get { return 4258;} }
		public static int ENEMYCARDSKILL_4258 { get { return 4259;} }
		public static int ENEMYCARDSKILL_4259 { get { return 4260;} }
		public static int ENEMYCARDSKILL_4260 { get { return 4261;} }
		public static int ENEMYCARDSKILL_4261 { get { return 4262;} }
		public static int ENEMYCARDSKILL_4262 { get { return 4263;} }
		public static int ENEMYCARDSKILL_4263 { get { return 4264;} }
		public static int ENEMYCARDSKILL_4264 { get { return 4265;} }
		public static int ENEMYCARDSKILL_4265 { get { return 4266;} }
		public static int ENEMYCARDSKILL_4266 { get { return 4267;} }
		public static int ENEMYCARDSKILL_4267 { get { return 4268;} }
		public static int ENEMYCARDSKILL_4268 { get { return 4269;} }
		public static int ENEMYCARDSKILL_4269 { get { return 4270;} }
		public static int ENEMYCARDSKILL_4270 { get { return 4271;} }
		/// <summary>
		/// None of these properties has a setter, so assigning to one is a compile error. The
		/// number changes only when the literal inside the getter is edited.
		/// </summary>
		public static int ENEMYCARDSKILL_4271 { get { return 4272;} }
		public static int ENEMYCARDSKILL_4272 { get { return 4273;} }
		public static int ENEMYCARDSKILL_4273 { get { return 4274;} }
		public static int ENEMYCARDSKILL_4274 { get { return 4275;} }
		public static int ENEMYCARDSKILL_4275 { get { return 4276;} }
		public static int ENEMYCARDSKILL_4276 { get { return 4277;} }
		public static int ENEMYCARDSKILL_4277 { get { return 4278;} }
		public static int ENEMYCARDSKILL_4278 { get { return 4279;} }
		public static int ENEMYCARDSKILL_4279 { get { return 4280;} }
		public static int ENEMYCARDSKILL_4280 { get { return 4281;} }
		public static int ENEMYCARDSKILL_4281 { get { return 4282;} }
		public static int ENEMYCARDSKILL_4282 { get { return 4283;} }
		public static int ENEMYCARDSKILL_4283 { get { return 4284;} }
		public static int ENEMYCARDSKILL_4284 { get { return 4285;} }
		public static int ENEMYCARDSKILL_4285 { get { return 4286;} }
		public static int ENEMYCARDSKILL_4286 { get { return 4287;} }
		public static int ENEMYCARDSKILL_4287 { get { return 4288;} }
		public static int ENEMYCARDSKILL_4288 { get { return 4289;} }
		public static int ENEMYCARDSKILL_4289 { get { return 4290;} }
		public static int ENEMYCARDSKILL_4290 { get { return 4291;} }
		public static int ENEMYCARDSKILL_4291 { get { return 4292;} }
		public static int ENEMYCARDSKILL_4292 { get { return 4293;} }
		public static int ENEMYCARDSKILL_4293 { get { return 4294;} }
		public static int ENEMYCARDSKILL_4294 { get { return 4295;} }
		public static int ENEMYCARDSKILL_4295 { get { return 4296;} }
		public static int ENEMYCARDSKILL_4296 { get { return 4297;} }
		public static int ENEMYCARDSKILL_4297 { get { return 4298;} }
		public static int ENEMYCARDSKILL_4298 { get { return 4299;} }
		/// <summary>
		/// Another hundred boundary: the value 4300 comes from this member, named 4299. The member
		/// named ENEMYCARDSKILL_4300 returns 4301.
		/// </summary>
		public static int ENEMYCARDSKILL_4299 { get { return 4300;} }
		public static int ENEMYCARDSKILL_4300 { get { return 4301;} }
		public static int ENEMYCARDSKILL_4301 { get { return 4302;} }
		public static int ENEMYCARDSKILL_4302 { get { return 4303;} }
		public static int ENEMYCARDSKILL_4303 { get { return 4304;} }
		public static int ENEMYCARDSKILL_4304 { get { return 4305;} }
		public static int ENEMYCARDSKILL_4305 { get { return 4306;} }
		public static int ENEMYCARDSKILL_4306 { get { return 4307;} }
		public static int ENEMYCARDSKILL_4307 { get { return 4308;} }
		public static int ENEMYCARDSKILL_4308 { get { return 4309;} }
		public static int ENEMYCARDSKILL_4309 { get { return 4310;} }
		public static int ENEMYCARDSKILL_4310 { get { return 4311;} }
		public static int ENEMYCARDSKILL_4311 { get { return 4312;} }
		public static int ENEMYCARDSKILL_4312 { get { return 4313;} }
		public static int ENEMYCARDSKILL_4313 { get { return 4314;} }
		public static int ENEMYCARDSKILL_4314 { get { return 4315;} }
		public static int ENEMYCARDSKILL_4315 { get { return 4316;} }
		public static int ENEMYCARDSKILL_4316 { get { return 4317;} }
		public static int ENEMYCARDSKILL_4317 { get { return 4318;} }
		public static int ENEMYCARDSKILL_4318 { get { return 4319;} }
		public static int ENEMYCARDSKILL_4319 { get { return 4320;} }
		public static int ENEMYCARDSKILL_4320 { get { return 4321;} }
		/// <summary>
		/// To go from a number back to its member, subtract one to get the name suffix. The value
		/// 4322 maps to ENEMYCARDSKILL_4321, and 4130 maps to ENEMYCARDSKILL_4129. A number below
		/// 4130 or above 4469 has no member in this block.
		/// </summary>
		public static int ENEMYCARDSKILL_4321 { get { return 4322;} }
		public static int ENEMYCARDSKILL_4322 { get { return 4323;} }
		public static int ENEMYCARDSKILL_4323 { get { return 4324;} }
		public static int ENEMYCARDSKILL_4324 { get { return 4325;} }
		public static int ENEMYCARDSKILL_4325 { get { return 4326;} }
		public static int ENEMYCARDSKILL_4326 { get { return 4327;} }
		public static int ENEMYCARDSKILL_4327 { get { return 4328;} }
		public static int ENEMYCARDSKILL_4328 { get { return 4329;} }
		public static int ENEMYCARDSKILL_4329 { get { return 4330;} }
		public static int ENEMYCARDSKILL_4330 { get { return 4331;} }
		public static int ENEMYCARDSKILL_4331 { get { return 4332;} }
		public static int ENEMYCARDSKILL_4332 { get { return 4333;} }
		public static int ENEMYCARDSKILL_4333 { get { return 4334;} }
		public static int ENEMYCARDSKILL_4334 { get { return 4335;} }
		public static int ENEMYCARDSKILL_4335 { get { return 4336;} }
		public static int ENEMYCARDSKILL_4336 { get { return 4337;} }
		public static int ENEMYCARDSKILL_4337 { get { return 4338;} }
		public static int ENEMYCARDSKILL_4338 { get { return 4339;} }
		public static int ENEMYCARDSKILL_4339 { get { return 4340;} }
		public static int ENEMYCARDSKILL_4340 { get { return 4341;} }
		public static int ENEMYCARDSKILL_4341 { get { return 4342;} }
		public static int ENEMYCARDSKILL_4342 { get { return 4343;} }
		public static int ENEMYCARDSKILL_4343 { get { return 4344;} }
		public static int ENEMYCARDSKILL_4344 { get { return 4345;} }
		public static int ENEMYCARDSKILL_4345 { get { return 4346;} }
		public static int ENEMYCARDSKILL_4346 { get { return 4347;} }
		public static int ENEMYCARDSKILL_4347 { get { return 4348;} }
		public static int ENEMYCARDSKILL_4348 { get { return 4349;} }
		public static int ENEMYCARDSKILL_4349 { get { return 4350;} }
		public static int ENEMYCARDSKILL_4350 { get { return 4351;} }
		/// <summary>
		/// The value is returned from a getter rather than declared const. Editing this literal
		/// therefore changes what compiled callers in other assemblies read once they run against
		/// the rebuilt assembly. A const value would have been copied into each caller when that
		/// caller was compiled.
		/// </summary>
		public static int ENEMYCARDSKILL_4351 { get { return 4352;} }
		public static int ENEMYCARDSKILL_4352 { get { return 4353;} }
		public static int ENEMYCARDSKILL_4353 { get { return 4354;} }
		public static int ENEMYCARDSKILL_4354 { get { return 4355;} }
		public static int ENEMYCARDSKILL_4355 { get { return 4356;} }
		public static int ENEMYCARDSKILL_4356 { get { return 4357;} }
		public static int ENEMYCARDSKILL_4357 { get { return 4358;} }
		public static int ENEMYCARDSKILL_4358 { get { return 4359;} }
		public static int ENEMYCARDSKILL_4359 { get { return 4360;} }
		public static int ENEMYCARDSKILL_4360 { get { return 4361;} }
		public static int ENEMYCARDSKILL_4361 { get { return 4362;} }
		public static int ENEMYCARDSKILL_4362 { get { return 4363;} }
		public static int ENEMYCARDSKILL_4363 { get { return 4364;} }
		public static int ENEMYCARDSKILL_4364 { get { return 4365;} }
		public static int ENEMYCARDSKILL_4365 { get { return 4366;} }
		public static int ENEMYCARDSKILL_4366 { get { return 4367;} }
		public static int ENEMYCARDSKILL_4367 { get { return 4368;} }
		public static int ENEMYCARDSKILL_4368 { get { return 4369;} }
		public static int ENEMYCARDSKILL_4369 { get { return 4370;} }
		public static int ENEMYCARDSKILL_4370 { get { return 4371;} }
		public static int ENEMYCARDSKILL_4371 { get { return 4372;} }
		public static int ENEMYCARDSKILL_4372 { get { return 4373;} }
		public static int ENEMYCARDSKILL_4373 { get { return 4374;} }
		public static int ENEMYCARDSKILL_4374 { get { return 4375;} }
		public static int ENEMYCARDSKILL_4375 { get { return 4376;} }
		public static int ENEMYCARDSKILL_4376 { get { return 4377;} }
		public static int ENEMYCARDSKILL_4377 { get { return 4378;} }
		public static int ENEMYCARDSKILL_4378 { get { return 4379;} }
		public static int ENEMYCARDSKILL_4379 { get { return 4380;} }
		public static int ENEMYCARDSKILL_4380 { get { return 4381;} }
		public static int ENEMYCARDSKILL_4381 { get { return 4382;} }
		public static int ENEMYCARDSKILL_4382 { get { return 4383;} }
		public static int ENEMYCARDSKILL_4383 { get { return 4384;} }
		public static int ENEMYCARDSKILL_4384 { get { return 4385;} }
		public static int ENEMYCARDSKILL_4385 { get { return 4386;} }
		public static int ENEMYCARDSKILL_4386 { get { return 4387;} }
		public static int ENEMYCARDSKILL_4387 { get { return 4388;} }
		public static int ENEMYCARDSKILL_4388 { get { return 4389;} }
		public static int ENEMYCARDSKILL_4389 { get { return 4390;} }
		public static int ENEMYCARDSKILL_4390 { get { return 4391;} }
		public static int ENEMYCARDSKILL_4391 { get { return 4392;} }
		public static int ENEMYCARDSKILL_4392 { get { return 4393;} }
		public static int ENEMYCARDSKILL_4393 { get { return 4394;} }
		public static int ENEMYCARDSKILL_4394 { get { return 4395;} }
		public static int ENEMYCARDSKILL_4395 { get { return 4396;} }
		public static int ENEMYCARDSKILL_4396 { get { return 4397;} }
		public static int ENEMYCARDSKILL_4397 { get { return 4398;} }
		/// <summary>
		/// The values 4300 through 4399 come from ENEMYCARDSKILL_4299 through ENEMYCARDSKILL_4398,
		/// which is exactly 100 members. This member ends that run with 4399.
		/// </summary>
		public static int ENEMYCARDSKILL_4398 { get { return 4399;} }
		/// <summary>
		/// The member at position k = 4399 - 4129 = 270 returns 4130 + 270 = 4400. Values in the
		/// 4400s start here, one member before the names reach 4400.
		/// </summary>
		public static int ENEMYCARDSKILL_4399 { get { return 4400;} }
		public static int ENEMYCARDSKILL_4400 { get { return 4401;} }
		public static int ENEMYCARDSKILL_4401 { get { return 4402;} }
		public static int ENEMYCARDSKILL_4402 { get { return 4403;} }
		public static int ENEMYCARDSKILL_4403 { get { return 4404;} }
		public static int ENEMYCARDSKILL_4404 { get { return 4405;} }
		public static int ENEMYCARDSKILL_4405 { get { return 4406;} }
		public static int ENEMYCARDSKILL_4406 { get { return 4407;} }
		public static int ENEMYCARDSKILL_4407 { get { return 4408;} }
		public static int ENEMYCARDSKILL_4408 { get { return 4409;} }
		public static int ENEMYCARDSKILL_4409 { get { return 4410;} }
		public static int ENEMYCARDSKILL_4410 { get { return 4411;} }
		public static int ENEMYCARDSKILL_4411 { get { return 4412;} }
		public static int ENEMYCARDSKILL_4412 { get { return 4413;} }
		public static int ENEMYCARDSKILL_4413 { get { return 4414;} }
		public static int ENEMYCARDSKILL_4414 { get { return 4415;} }
		public static int ENEMYCARDSKILL_4415 { get { return 4416;} }
		public static int ENEMYCARDSKILL_4416 { get { return 4417;} }
		public static int ENEMYCARDSKILL_4417 { get { return 4418;} }
		public static int ENEMYCARDSKILL_4418 { get { return 4419;} }
		public static int ENEMYCARDSKILL_4419 { get { return 4420;} }
		public static int ENEMYCARDSKILL_4420 { get { return 4421;} }
		/// <summary>
		/// The compiler gives the digits in a member's name no meaning; callers see only the
		/// literal. Renaming this member to ENEMYCARDSKILL_4422 to match its value 4422 would
		/// collide with the existing member of that name, which returns 4423, and fail to compile.
		/// </summary>
		public static int ENEMYCARDSKILL_4421 { get { return 4422;} }
		public static int ENEMYCARDSKILL_4422 { get { return 4423;} }
		public static int ENEMYCARDSKILL_4423 { get { return 4424;} }
		public static int ENEMYCARDSKILL_4424 { get { return 4425;} }
		public static int ENEMYCARDSKILL_4425 { get { return 4426;} }
		public static int ENEMYCARDSKILL_4426 { get { return 4427;} }
		public static int ENEMYCARDSKILL_4427 { get { return 4428;} }
		public static int ENEMYCARDSKILL_4428 { get { return 4429;} }
		public static int ENEMYCARDSKILL_4429 { get { return 4430;} }
		public static int ENEMYCARDSKILL_4430 { get { return 4431;} }
		public static int ENEMYCARDSKILL_4431 { get { return 4432;} }
		public static int ENEMYCARDSKILL_4432 { get { return 4433;} }
		public static int ENEMYCARDSKILL_4433 { get { return 4434;} }
		public static int ENEMYCARDSKILL_4434 { get { return 4435;} }
		public static int ENEMYCARDSKILL_4435 { get { return 4436;} }
		public static int ENEMYCARDSKILL_4436 { get { return 4437;} }
		public static int ENEMYCARDSKILL_4437 { get { return 4438;} }
		public static int ENEMYCARDSKILL_4438 { get { return 4439;} }
		public static int ENEMYCARDSKILL_4439 { get { return 4440;} }
		public static int ENEMYCARDSKILL_4440 { get { return 4441;} }
		/// <summary>
		/// Member names must be unique within the whole class, across every partial declaration of
		/// it, so a second ENEMYCARDSKILL_4441 anywhere in the class fails to compile. A new member
		/// that repeats the value 4442 under a different name would still compile and would break
		/// the one-value-per-member sequence kept in this block.
		/// </summary>
		public static int ENEMYCARDSKILL_4441 { get { return 4442;} }
		public static int ENEMYCARDSKILL_4442 { get { return 4443;} }
		public static int ENEMYCARDSKILL_4443 { get { return 4444;} }
		public static int ENEMYCARDSKILL_4444 { get { return 4445;} }
		public static int ENEMYCARDSKILL_4445 { get { return 4446;} }
		public static int ENEMYCARDSKILL_4446 { get { return 4447;} }
		public static int ENEMYCARDSKILL_4447 { get { return 4448;} }
		public static int ENEMYCARDSKILL_4448 { get { return 4449;} }
		public static int ENEMYCARDSKILL_4449 { get { return 4450;} }
		public static int ENEMYCARDSKILL_4450 { get { return 4451;} }
		public static int ENEMYCARDSKILL_4451 { get { return 4452;} }
		public static int ENEMYCARDSKILL_4452 { get { return 4453;} }
		public static int ENEMYCARDSKILL_4453 { get { return 4454;} }
		public static int ENEMYCARDSKILL_4454 { get { return 4455;} }
		public static int ENEMYCARDSKILL_4455 { get { return 4456;} }
		public static int ENEMYCARDSKILL_4456 { get { return 4457;} }
		public static int ENEMYCARDSKILL_4457 { get { return 4458;} }
		public static int ENEMYCARDSKILL_4458 { get { return 4459;} }
		public static int ENEMYCARDSKILL_4459 { get { return 4460;} }
		public static int ENEMYCARDSKILL_4460 { get { return 4461;} }
		public static int ENEMYCARDSKILL_4461 { get { return 4462;} }
		public static int ENEMYCARDSKILL_4462 { get { return 4463;} }
		public static int ENEMYCARDSKILL_4463 { get { return 4464;} }
		public static int ENEMYCARDSKILL_4464 { get { return 4465;} }
		public static int ENEMYCARDSKILL_4465 { get { return 4466;} }
		public static int ENEMYCARDSKILL_4466 { get { return 4467;} }
		public static int ENEMYCARDSKILL_4467 { get { return 4468;} }
		/// <summary>
		/// Last member of the block and the top of its value range. At position k = 339 it returns
		/// 4130 + 339 = 4469, making 340 members from ENEMYCARDSKILL_4129 to here. A member
		/// continuing the sequence with no gap would be named ENEMYCARDSKILL_4469 and return 4470.
		/// </summary>
		public static int ENEMYCARDSKILL_4468 { get { return 4469;} }

		#endregion
	}	
}
