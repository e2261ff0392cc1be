/*
 * Gives fixed integer values names as static read-only properties of eEnemyTable, with each
 * ENEMYTABLEn returning n + 1, so ENEMYTABLE4225 yields 4226 and ENEMYTABLE4374 yields 4375. The
 * values run consecutively with no gaps. MAX supplies the upper bound: the live VirtualCount from
 * gdMasterData when its EnemyTable.Data parameter list exists, and otherwise the fixed 4376, one
 * past the last value named here. Because these are properties and not const fields, they are
 * evaluated at run time and cannot serve as switch case labels or attribute arguments.
 */
namespace Table
{
    public sealed partial class eEnemyTable
    {
        /// <summary>
        /// Name and value differ by one: the suffix is 4225 but the getter returns 4226.
        /// </summary>
        public static int ENEMYTABLE4225
        {
            get
            {
                return 4226;
            }
        }

        public static int ENEMYTABLE4226
        {
            get
            {
                return 4227;
            }
        }

        public static int ENEMYTABLE4227
        {
            get
            {
                return 4228;
            }
        }

        public static int ENEMYTABLE4228
        {
            get
            {
                return 4229;
            }
        }

        /// <summary>
        /// ENEMYTABLE4229 gives 4230; subtracting one from any value in this class yields the
        /// number in its name.
        /// </summary>
        public static int ENEMYTABLE4229
        {
            get
            {
                return 4230;
            }
        }

        public static int ENEMYTABLE4230
        {
            get
            {
                return 4231;
            }
        }

        public static int ENEMYTABLE4231
        {
            get
            {
                return 4232;
            }
        }

        public static int ENEMYTABLE4232
        {
            get
            {
                return 4233;
            }
        }

        /// <summary>
        /// Returns the literal 4234 on every read, with no lookup or state involved.
        /// </summary>
        public static int ENEMYTABLE4233
        {
            get
            {
                return 4234;
            }
        }

        public static int ENEMYTABLE4234
        {
            get
            {
                return 4235;
            }
        }

        public static int ENEMYTABLE4235
        {
            get
            {
                return 4236;
            }
        }

        public static int ENEMYTABLE4236
        {
            get
            {
                return 4237;
            }
        }

        /// <summary>
        /// Neighbouring properties differ by exactly 1, so ENEMYTABLE4237 at 4238 sits between 4237
        /// and 4239.
        /// </summary>
        public static int ENEMYTABLE4237
        {
            get
            {
                return 4238;
            }
        }

        public static int ENEMYTABLE4238
        {
            get
            {
                return 4239;
            }
        }

        public static int ENEMYTABLE4239
        {
            get
            {
                return 4240;
            }
        }

        public static int ENEMYTABLE4240
        {
            get
            {
                return 4241;
            }
        }

        /// <summary>
        /// ENEMYTABLE4241 reads as 4242 without an instance, since all members here are static.
        /// </summary>
        public static int ENEMYTABLE4241
        {
            get
            {
                return 4242;
            }
        }

        public static int ENEMYTABLE4242
        {
            get
            {
                return 4243;
            }
        }

        public static int ENEMYTABLE4243
        {
            get
            {
                return 4244;
            }
        }

        public static int ENEMYTABLE4244
        {
            get
            {
                return 4245;
            }
        }

        /// <summary>
        /// Unlike a const, this literal is not copied into calling assemblies at compile time, so
        /// changing 4246 reaches callers without recompiling them.
        /// </summary>
        public static int ENEMYTABLE4245
        {
            get
            {
                return 4246;
            }
        }

        public static int ENEMYTABLE4246
        {
            get
            {
                return 4247;
            }
        }

        public static int ENEMYTABLE4247
        {
            get
            {
                return 4248;
            }
        }

        public static int ENEMYTABLE4248
        {
            get
            {
                return 4249;
            }
        }

        /// <summary>
        /// ENEMYTABLE4249 returns 4250; the suffix-plus-one rule holds here as elsewhere in the
        /// class.
        /// </summary>
        public static int ENEMYTABLE4249
        {
            get
            {
                return 4250;
            }
        }

        public static int ENEMYTABLE4250
        {
            get
            {
                return 4251;
            }
        }

        public static int ENEMYTABLE4251
        {
            get
            {
                return 4252;
            }
        }

        public static int ENEMYTABLE4252
        {
            get
            {
                return 4253;
            }
        }

        /// <summary>
        /// None of these getters consults gdMasterData, so 4254 is returned even when the master
        /// list is shorter than that.
        /// </summary>
        public static int ENEMYTABLE4253
        {
            get
            {
                return 4254;
            }
        }

        public static int ENEMYTABLE4254
        {
            get
            {
                return 4255;
            }
        }

        public static int ENEMYTABLE4255
        {
            get
            {
                return 4256;
            }
        }

        public static int ENEMYTABLE4256
        {
            get
            {
                return 4257;
            }
        }

        /// <summary>
        /// ENEMYTABLE4257 gives 4258, which is 33 above the first value in this class, 4226.
        /// </summary>
        public static int ENEMYTABLE4257
        {
            get
            {
                return 4258;
            }
        }

        public static int ENEMYTABLE4258
        {
            get
            {
                return 4259;
            }
        }

        public static int ENEMYTABLE4259
        {
            get
            {
                return 4260;
            }
        }

        public static int ENEMYTABLE4260
        {
            get
            {
                return 4261;
            }
        }

        /// <summary>
        /// Value 4262; reading the name's number back means 4262 minus 1, which is 4261.
        /// </summary>
        public static int ENEMYTABLE4261
        {
            get
            {
                return 4262;
            }
        }

        public static int ENEMYTABLE4262
        {
            get
            {
                return 4263;
            }
        }

        public static int ENEMYTABLE4263
        {
            get
            {
                return 4264;
            }
        }

        public static int ENEMYTABLE4264
        {
            get
            {
                return 4265;
            }
        }

        /// <summary>
        /// ENEMYTABLE4265 yields 4266, below the fallback MAX of 4376 by 110.
        /// </summary>
        public static int ENEMYTABLE4265
        {
            get
            {
                return 4266;
            }
        }

        public static int ENEMYTABLE4266
        {
            get
            {
                return 4267;
            }
        }

        public static int ENEMYTABLE4267
        {
            get
            {
                return 4268;
            }
        }

        public static int ENEMYTABLE4268
        {
            get
            {
                return 4269;
            }
        }

        /// <summary>
        /// The getter body is a single literal return of 4270, so reads have no side effects.
        /// </summary>
        public static int ENEMYTABLE4269
        {
            get
            {
                return 4270;
            }
        }

        public static int ENEMYTABLE4270
        {
            get
            {
                return 4271;
            }
        }

        public static int ENEMYTABLE4271
        {
            get
            {
                return 4272;
            }
        }

        public static int ENEMYTABLE4272
        {
            get
            {
                return 4273;
            }
        }

        /// <summary>
        /// ENEMYTABLE4273 returns 4274, following directly on ENEMYTABLE4272's 4273.
        /// </summary>
        public static int ENEMYTABLE4273
        {
            get
            {
                return 4274;
            }
        }

        public static int ENEMYTABLE4274
        {
            get
            {
                return 4275;
            }
        }

        public static int ENEMYTABLE4275
        {
            get
            {
                return 4276;
            }
        }

        public static int ENEMYTABLE4276
        {
            get
            {
                return 4277;
            }
        }

        /// <summary>
        /// 4278 is returned here; the suffix 4277 plus one gives it.
        /// </summary>
        public static int ENEMYTABLE4277
        {
            get
            {
                return 4278;
            }
        }

        public static int ENEMYTABLE4278
        {
            get
            {
                return 4279;
            }
        }

        public static int ENEMYTABLE4279
        {
            get
            {
                return 4280;
            }
        }

        public static int ENEMYTABLE4280
        {
            get
            {
                return 4281;
            }
        }

        /// <summary>
        /// ENEMYTABLE4281 gives 4282, the 57th value counted from ENEMYTABLE4225.
        /// </summary>
        public static int ENEMYTABLE4281
        {
            get
            {
                return 4282;
            }
        }

        public static int ENEMYTABLE4282
        {
            get
            {
                return 4283;
            }
        }

        public static int ENEMYTABLE4283
        {
            get
            {
                return 4284;
            }
        }

        public static int ENEMYTABLE4284
        {
            get
            {
                return 4285;
            }
        }

        /// <summary>
        /// Value 4286, fixed at compile time inside the getter and identical on every call.
        /// </summary>
        public static int ENEMYTABLE4285
        {
            get
            {
                return 4286;
            }
        }

        public static int ENEMYTABLE4286
        {
            get
            {
                return 4287;
            }
        }

        public static int ENEMYTABLE4287
        {
            get
            {
                return 4288;
            }
        }

        public static int ENEMYTABLE4288
        {
            get
            {
                return 4289;
            }
        }

        /// <summary>
        /// ENEMYTABLE4289 returns 4290; the neighbouring names give 4289 and 4291.
        /// </summary>
        public static int ENEMYTABLE4289
        {
            get
            {
                return 4290;
            }
        }

        public static int ENEMYTABLE4290
        {
            get
            {
                return 4291;
            }
        }

        public static int ENEMYTABLE4291
        {
            get
            {
                return 4292;
            }
        }

        public static int ENEMYTABLE4292
        {
            get
            {
                return 4293;
            }
        }

        /// <summary>
        /// 4294 here, still below the 4376 fallback that MAX uses without a master list.
        /// </summary>
        public static int ENEMYTABLE4293
        {
            get
            {
                return 4294;
            }
        }

        public static int ENEMYTABLE4294
        {
            get
            {
                return 4295;
            }
        }

        public static int ENEMYTABLE4295
        {
            get
            {
                return 4296;
            }
        }

        public static int ENEMYTABLE4296
        {
            get
            {
                return 4297;
            }
        }

        /// <summary>
        /// ENEMYTABLE4297 yields 4298, following the same one-above-the-suffix rule.
        /// </summary>
        public static int ENEMYTABLE4297
        {
            get
            {
                return 4298;
            }
        }

        public static int ENEMYTABLE4298
        {
            get
            {
                return 4299;
            }
        }

        public static int ENEMYTABLE4299
        {
            get
            {
                return 4300;
            }
        }

        public static int ENEMYTABLE4300
        {
            get
            {
                return 4301;
            }
        }

        /// <summary>
        /// ENEMYTABLE4301 returns 4302, the 77th value in this run, which starts at 4226.
        /// </summary>
        public static int ENEMYTABLE4301
        {
            get
            {
                return 4302;
            }
        }

        public static int ENEMYTABLE4302
        {
            get
            {
                return 4303;
            }
        }

        public static int ENEMYTABLE4303
        {
            get
            {
                return 4304;
            }
        }

        public static int ENEMYTABLE4304
        {
            get
            {
                return 4305;
            }
        }

        /// <summary>
        /// Value 4306; as a property it can be read through reflection like any other static
        /// member.
        /// </summary>
        public static int ENEMYTABLE4305
        {
            get
            {
                return 4306;
            }
        }

        public static int ENEMYTABLE4306
        {
            get
            {
                return 4307;
            }
        }

        public static int ENEMYTABLE4307
        {
            get
            {
                return 4308;
            }
        }

        public static int ENEMYTABLE4308
        {
            get
            {
                return 4309;
            }
        }

        /// <summary>
        /// ENEMYTABLE4309 gives 4310, and ENEMYTABLE4310 continues with 4311.
        /// </summary>
        public static int ENEMYTABLE4309
        {
            get
            {
                return 4310;
            }
        }

        public static int ENEMYTABLE4310
        {
            get
            {
                return 4311;
            }
        }

        public static int ENEMYTABLE4311
        {
            get
            {
                return 4312;
            }
        }

        public static int ENEMYTABLE4312
        {
            get
            {
                return 4313;
            }
        }

        /// <summary>
        /// 4314 is the returned value, one above the suffix 4313.
        /// </summary>
        public static int ENEMYTABLE4313
        {
            get
            {
                return 4314;
            }
        }

        public static int ENEMYTABLE4314
        {
            get
            {
                return 4315;
            }
        }

        public static int ENEMYTABLE4315
        {
            get
            {
                return 4316;
            }
        }

        public static int ENEMYTABLE4316
        {
            get
            {
                return 4317;
            }
        }

        /// <summary>
        /// ENEMYTABLE4317 returns 4318; there are no gaps between here and ENEMYTABLE4225.
        /// </summary>
        public static int ENEMYTABLE4317
        {
            get
            {
                return 4318;
            }
        }

        public static int ENEMYTABLE4318
        {
            get
            {
                return 4319;
            }
        }

        public static int ENEMYTABLE4319
        {
            get
            {
                return 4320;
            }
        }

        public static int ENEMYTABLE4320
        {
            get
            {
                return 4321;
            }
        }

        /// <summary>
        /// Value 4322; 54 values remain before the 4376 fallback bound.
        /// </summary>
        public static int ENEMYTABLE4321
        {
            get
            {
                return 4322;
            }
        }

        public static int ENEMYTABLE4322
        {
            get
            {
                return 4323;
            }
        }

        public static int ENEMYTABLE4323
        {
            get
            {
                return 4324;
            }
        }

        public static int ENEMYTABLE4324
        {
            get
            {
                return 4325;
            }
        }

        /// <summary>
        /// ENEMYTABLE4325 yields 4326, exactly 100 above the first value, 4226.
        /// </summary>
        public static int ENEMYTABLE4325
        {
            get
            {
                return 4326;
            }
        }

        public static int ENEMYTABLE4326
        {
            get
            {
                return 4327;
            }
        }

        public static int ENEMYTABLE4327
        {
            get
            {
                return 4328;
            }
        }

        public static int ENEMYTABLE4328
        {
            get
            {
                return 4329;
            }
        }

        /// <summary>
        /// Returns 4330 on every call, independent of whether master data has loaded.
        /// </summary>
        public static int ENEMYTABLE4329
        {
            get
            {
                return 4330;
            }
        }

        public static int ENEMYTABLE4330
        {
            get
            {
                return 4331;
            }
        }

        public static int ENEMYTABLE4331
        {
            get
            {
                return 4332;
            }
        }

        public static int ENEMYTABLE4332
        {
            get
            {
                return 4333;
            }
        }

        /// <summary>
        /// ENEMYTABLE4333 gives 4334; subtracting one gives back the name's 4333.
        /// </summary>
        public static int ENEMYTABLE4333
        {
            get
            {
                return 4334;
            }
        }

        public static int ENEMYTABLE4334
        {
            get
            {
                return 4335;
            }
        }

        public static int ENEMYTABLE4335
        {
            get
            {
                return 4336;
            }
        }

        public static int ENEMYTABLE4336
        {
            get
            {
                return 4337;
            }
        }

        /// <summary>
        /// Value 4338, one step above ENEMYTABLE4336's 4337.
        /// </summary>
        public static int ENEMYTABLE4337
        {
            get
            {
                return 4338;
            }
        }

        public static int ENEMYTABLE4338
        {
            get
            {
                return 4339;
            }
        }

        public static int ENEMYTABLE4339
        {
            get
            {
                return 4340;
            }
        }

        public static int ENEMYTABLE4340
        {
            get
            {
                return 4341;
            }
        }

        /// <summary>
        /// ENEMYTABLE4341 returns 4342, still 34 short of the 4376 fallback.
        /// </summary>
        public static int ENEMYTABLE4341
        {
            get
            {
                return 4342;
            }
        }

        public static int ENEMYTABLE4342
        {
            get
            {
                return 4343;
            }
        }

        public static int ENEMYTABLE4343
        {
            get
            {
                return 4344;
            }
        }

        public static int ENEMYTABLE4344
        {
            get
            {
                return 4345;
            }
        }

        /// <summary>
        /// 4346 here; a caller cannot use this as a case label because it is not a constant
        /// expression.
        /// </summary>
        public static int ENEMYTABLE4345
        {
            get
            {
                return 4346;
            }
        }

        public static int ENEMYTABLE4346
        {
            get
            {
                return 4347;
            }
        }

        public static int ENEMYTABLE4347
        {
            get
            {
                return 4348;
            }
        }

        public static int ENEMYTABLE4348
        {
            get
            {
                return 4349;
            }
        }

        /// <summary>
        /// ENEMYTABLE4349 yields 4350, following ENEMYTABLE4348 at 4349.
        /// </summary>
        public static int ENEMYTABLE4349
        {
            get
            {
                return 4350;
            }
        }

        public static int ENEMYTABLE4350
        {
            get
            {
                return 4351;
            }
        }

        public static int ENEMYTABLE4351
        {
            get
            {
                return 4352;
            }
        }

        public static int ENEMYTABLE4352
        {
            get
            {
                return 4353;
            }
        }

        /// <summary>
        /// Value 4354, one above the suffix 4353 like every property before it.
        /// </summary>
        public static int ENEMYTABLE4353
        {
            get
            {
                return 4354;
            }
        }

        public static int ENEMYTABLE4354
        {
            get
            {
                return 4355;
            }
        }

        public static int ENEMYTABLE4355
        {
            get
            {
                return 4356;
            }
        }

        public static int ENEMYTABLE4356
        {
            get
            {
                return 4357;
            }
        }

        /// <summary>
        /// ENEMYTABLE4357 gives 4358, 18 below the 4376 fallback.
        /// </summary>
        public static int ENEMYTABLE4357
        {
            get
            {
                return 4358;
            }
        }

        public static int ENEMYTABLE4358
        {
            get
            {
                return 4359;
            }
        }

        public static int ENEMYTABLE4359
        {
            get
            {
                return 4360;
            }
        }

        public static int ENEMYTABLE4360
        {
            get
            {
                return 4361;
            }
        }

        /// <summary>
        /// Returns 4362; the literal does not change with the contents of gdMasterData.
        /// </summary>
        public static int ENEMYTABLE4361
        {
            get
            {
                return 4362;
            }
        }

        public static int ENEMYTABLE4362
        {
            get
            {
                return 4363;
            }
        }

        public static int ENEMYTABLE4363
        {
            get
            {
                return 4364;
            }
        }

        public static int ENEMYTABLE4364
        {
            get
            {
                return 4365;
            }
        }

        /// <summary>
        /// ENEMYTABLE4365 yields 4366, ten below the 4376 fallback.
        /// </summary>
        public static int ENEMYTABLE4365
        {
            get
            {
                return 4366;
            }
        }

        public static int ENEMYTABLE4366
        {
            get
            {
                return 4367;
            }
        }

        public static int ENEMYTABLE4367
        {
            get
            {
                return 4368;
            }
        }

        public static int ENEMYTABLE4368
        {
            get
            {
                return 4369;
            }
        }

        /// <summary>
        /// Value 4370; five more properties follow before MAX.
        /// </summary>
        public static int ENEMYTABLE4369
        {
            get
            {
                return 4370;
            }
        }

        public static int ENEMYTABLE4370
        {
            get
            {
                return 4371;
            }
        }

        public static int ENEMYTABLE4371
        {
            get
            {
                return 4372;
            }
        }

        public static int ENEMYTABLE4372
        {
            get
            {
                return 4373;
            }
        }

        /// <summary>
        /// ENEMYTABLE4373 returns 4374, one before the last named value.
        /// </summary>
        public static int ENEMYTABLE4373
        {
            get
            {
                return 4374;
            }
        }

        /// <summary>
        /// Highest named value here: ENEMYTABLE4374 returns 4375, and the MAX fallback is one above
        /// it.
        /// </summary>
        public static int ENEMYTABLE4374
        {
            get
            {
                return 4375;
            }
        }

        /// <summary>
        /// Recomputed on every read: the EnemyTable.Data parameter list is fetched from
        /// gdMasterData each time rather than cached.
        /// </summary>
        public static int MAX
        {
            get
            {
                int max = 0;
                var list = gdMasterData.GetParamList<EnemyTable.Data>();
                if (list == null)
                {
                    // Without a list, the bound is 4376, one more than ENEMYTABLE4374's 4375, so
                    // each value named here falls below it.
                    max = 4376;
                }
                else
                {
                    // With a list, MAX follows VirtualCount, the same figure
                    // EnemyTable.CopyFromGDMaster uses as its row count, so it can be lower or
                    // higher than 4376.
                    max = list.VirtualCount();
                }
                return max;
            }
        }
    }
}
