/*
 * Provides a block of read-only static int properties on eEnemyTable, each returning a fixed
 * literal one greater than the number in its own name, so ENEMYTABLE1193 yields 1194 and
 * ENEMYTABLE1571 yields 1572. The results form one ascending run with no gaps and no repeats. The
 * getters never call one another and share no state, so no call order is needed and every read
 * returns the same number. Callers read a property through the type name and use the int it gives.
 */
namespace Table
{
    public sealed partial class eEnemyTable
    {
        /// <summary>
        /// First entry of the run: the getter returns 1194, one above the 1193 in its name. Every
        /// property that follows keeps the same plus-one offset, so for a name number n the result
        /// is n + 1, and the inverse is value − 1; for instance 1194 − 1 = 1193 leads back to this
        /// property. Anyone looking up a value should apply that offset rather than match the
        /// digits in the name.
        /// </summary>
        public static int ENEMYTABLE1193
        {
            get
            {
                // The value is a literal in the getter body, so nothing is computed, cached or
                // read from another member. There is no backing field that another caller could
                // change, so each call yields 1194 with no side effects.
                return 1194;
            }
        }

        /// <summary>
        /// Second entry, returning 1195. The step between neighbours is 1195 − 1194 = 1, the same
        /// as the step between their names, 1194 − 1193 = 1. Keeping both steps at one keeps the
        /// results distinct; if this getter returned 1194 instead, it would collide with
        /// ENEMYTABLE1193.
        /// </summary>
        public static int ENEMYTABLE1194
        {
            get
            {
                return 1195;
            }
        }

        public static int ENEMYTABLE1195
        {
            get
            {
                return 1196;
            }
        }

        public static int ENEMYTABLE1196
        {
            get
            {
                return 1197;
            }
        }

        public static int ENEMYTABLE1197
        {
            get
            {
                return 1198;
            }
        }

        public static int ENEMYTABLE1198
        {
            get
            {
                return 1199;
            }
        }

        /// <summary>
        /// ENEMYTABLE1199 returns 1200, so here the hundreds digit of the result differs from the
        /// name's. Reading 1199 in the name and expecting 1199 as the value would be off by one,
        /// and would in fact match ENEMYTABLE1198. The same crossing recurs at ENEMYTABLE1299,
        /// ENEMYTABLE1399 and ENEMYTABLE1499.
        /// </summary>
        public static int ENEMYTABLE1199
        {
            get
            {
                return 1200;
            }
        }

        /// <summary>
        /// ENEMYTABLE1200 returns 1201, not 1200; the value 1200 belongs to ENEMYTABLE1199 just
        /// above. Round name numbers are where the offset is easiest to miss when picking a
        /// property by the value it should give.
        /// </summary>
        public static int ENEMYTABLE1200
        {
            get
            {
                return 1201;
            }
        }

        public static int ENEMYTABLE1201
        {
            get
            {
                return 1202;
            }
        }

        public static int ENEMYTABLE1202
        {
            get
            {
                return 1203;
            }
        }

        public static int ENEMYTABLE1203
        {
            get
            {
                return 1204;
            }
        }

        public static int ENEMYTABLE1204
        {
            get
            {
                return 1205;
            }
        }

        public static int ENEMYTABLE1205
        {
            get
            {
                return 1206;
            }
        }

        public static int ENEMYTABLE1206
        {
            get
            {
                return 1207;
            }
        }

        public static int ENEMYTABLE1207
        {
            get
            {
                return 1208;
            }
        }

        public static int ENEMYTABLE1208
        {
            get
            {
                return 1209;
            }
        }

        public static int ENEMYTABLE1209
        {
            get
            {
                return 1210;
            }
        }

        /// <summary>
        /// Each declaration has only a get accessor, so the property is read-only, and an
        /// assignment such as eEnemyTable.ENEMYTABLE1210 = 5 does not compile. Any change to the
        /// value has to be made in this getter, which returns 1211.
        /// </summary>
        public static int ENEMYTABLE1210
        {
            get
            {
                return 1211;
            }
        }

        public static int ENEMYTABLE1211
        {
            get
            {
                return 1212;
            }
        }

        public static int ENEMYTABLE1212
        {
            get
            {
                return 1213;
            }
        }

        public static int ENEMYTABLE1213
        {
            get
            {
                return 1214;
            }
        }

        public static int ENEMYTABLE1214
        {
            get
            {
                return 1215;
            }
        }

        public static int ENEMYTABLE1215
        {
            get
            {
                return 1216;
            }
        }

        public static int ENEMYTABLE1216
        {
            get
            {
                return 1217;
            }
        }

        public static int ENEMYTABLE1217
        {
            get
            {
                return 1218;
            }
        }

        public static int ENEMYTABLE1218
        {
            get
            {
                return 1219;
            }
        }

        public static int ENEMYTABLE1219
        {
            get
            {
                return 1220;
            }
        }

        /// <summary>
        /// Because the member is static, it is reached through the type name, as
        /// eEnemyTable.ENEMYTABLE1220, and needs no instance of the sealed class. The read gives
        /// 1221 whatever objects exist.
        /// </summary>
        public static int ENEMYTABLE1220
        {
            get
            {
                return 1221;
            }
        }

        public static int ENEMYTABLE1221
        {
            get
            {
                return 1222;
            }
        }

        public static int ENEMYTABLE1222
        {
            get
            {
                return 1223;
            }
        }

        public static int ENEMYTABLE1223
        {
            get
            {
                return 1224;
            }
        }

        public static int ENEMYTABLE1224
        {
            get
            {
                return 1225;
            }
        }

        public static int ENEMYTABLE1225
        {
            get
            {
                return 1226;
            }
        }

        public static int ENEMYTABLE1226
        {
            get
            {
                return 1227;
            }
        }

        public static int ENEMYTABLE1227
        {
            get
            {
                return 1228;
            }
        }

        public static int ENEMYTABLE1228
        {
            get
            {
                return 1229;
            }
        }

        public static int ENEMYTABLE1229
        {
            get
            {
                return 1230;
            }
        }

        /// <summary>
        /// Because this is a property and not a const, its result of 1231 is not a compile-time
        /// constant. It cannot appear as a case label in a switch, as a default parameter value or
        /// as an attribute argument; code that needs one of those must use the literal or a const
        /// of its own.
        /// </summary>
        public static int ENEMYTABLE1230
        {
            get
            {
                return 1231;
            }
        }

        public static int ENEMYTABLE1231
        {
            get
            {
                return 1232;
            }
        }

        public static int ENEMYTABLE1232
        {
            get
            {
                return 1233;
            }
        }

        public static int ENEMYTABLE1233
        {
            get
            {
                return 1234;
            }
        }

        public static int ENEMYTABLE1234
        {
            get
            {
                return 1235;
            }
        }

        public static int ENEMYTABLE1235
        {
            get
            {
                return 1236;
            }
        }

        public static int ENEMYTABLE1236
        {
            get
            {
                return 1237;
            }
        }

        public static int ENEMYTABLE1237
        {
            get
            {
                return 1238;
            }
        }

        public static int ENEMYTABLE1238
        {
            get
            {
                return 1239;
            }
        }

        public static int ENEMYTABLE1239
        {
            get
            {
                return 1240;
            }
        }

        /// <summary>
        /// Callers read the value through the getter at run time. If 1241 here were changed, code
        /// in other assemblies would see the new value without being recompiled, whereas a const
        /// would have been copied into them when they were built.
        /// </summary>
        public static int ENEMYTABLE1240
        {
            get
            {
                return 1241;
            }
        }

        public static int ENEMYTABLE1241
        {
            get
            {
                return 1242;
            }
        }

        public static int ENEMYTABLE1242
        {
            get
            {
                return 1243;
            }
        }

        public static int ENEMYTABLE1243
        {
            get
            {
                return 1244;
            }
        }

        public static int ENEMYTABLE1244
        {
            get
            {
                return 1245;
            }
        }

        public static int ENEMYTABLE1245
        {
            get
            {
                return 1246;
            }
        }

        public static int ENEMYTABLE1246
        {
            get
            {
                return 1247;
            }
        }

        public static int ENEMYTABLE1247
        {
            get
            {
                return 1248;
            }
        }

        public static int ENEMYTABLE1248
        {
            get
            {
                return 1249;
            }
        }

        public static int ENEMYTABLE1249
        {
            get
            {
                return 1250;
            }
        }

        /// <summary>
        /// The distance between two entries is the same whether measured by names or by values,
        /// because the offset cancels. ENEMYTABLE1250 gives 1251 and ENEMYTABLE1200 gives 1201, and
        /// 1251 − 1201 = 50 = 1250 − 1200. A span of names therefore covers exactly as many
        /// results.
        /// </summary>
        public static int ENEMYTABLE1250
        {
            get
            {
                return 1251;
            }
        }

        public static int ENEMYTABLE1251
        {
            get
            {
                return 1252;
            }
        }

        public static int ENEMYTABLE1252
        {
            get
            {
                return 1253;
            }
        }

        public static int ENEMYTABLE1253
        {
            get
            {
                return 1254;
            }
        }

        public static int ENEMYTABLE1254
        {
            get
            {
                return 1255;
            }
        }

        public static int ENEMYTABLE1255
        {
            get
            {
                return 1256;
            }
        }

        public static int ENEMYTABLE1256
        {
            get
            {
                return 1257;
            }
        }

        public static int ENEMYTABLE1257
        {
            get
            {
                return 1258;
            }
        }

        public static int ENEMYTABLE1258
        {
            get
            {
                return 1259;
            }
        }

        public static int ENEMYTABLE1259
        {
            get
            {
                return 1260;
            }
        }

        /// <summary>
        /// ENEMYTABLE1260 returns 1261. All results in the run lie between 1194 and 1572, far below
        /// int.MaxValue of 2,147,483,647, so adding or multiplying a few of them stays well clear
        /// of overflow. Even the sum of every value in the run, 524,157, fits easily.
        /// </summary>
        public static int ENEMYTABLE1260
        {
            get
            {
                return 1261;
            }
        }

        public static int ENEMYTABLE1261
        {
            get
            {
                return 1262;
            }
        }

        public static int ENEMYTABLE1262
        {
            get
            {
                return 1263;
            }
        }

        public static int ENEMYTABLE1263
        {
            get
            {
                return 1264;
            }
        }

        public static int ENEMYTABLE1264
        {
            get
            {
                return 1265;
            }
        }

        public static int ENEMYTABLE1265
        {
            get
            {
                return 1266;
            }
        }

        public static int ENEMYTABLE1266
        {
            get
            {
                return 1267;
            }
        }

        public static int ENEMYTABLE1267
        {
            get
            {
                return 1268;
            }
        }

        public static int ENEMYTABLE1268
        {
            get
            {
                return 1269;
            }
        }

        public static int ENEMYTABLE1269
        {
            get
            {
                return 1270;
            }
        }

        /// <summary>
        /// ENEMYTABLE1270 returns 1271. Mapping a value to its property takes only the fixed
        /// offset: to find which property yields 1271, subtract one to get 1270 and take the name
        /// with that number.
        /// </summary>
        public static int ENEMYTABLE1270
        {
            get
            {
                return 1271;
            }
        }

        public static int ENEMYTABLE1271
        {
            get
            {
                return 1272;
            }
        }

        public static int ENEMYTABLE1272
        {
            get
            {
                return 1273;
            }
        }

        public static int ENEMYTABLE1273
        {
            get
            {
                return 1274;
            }
        }

        public static int ENEMYTABLE1274
        {
            get
            {
                return 1275;
            }
        }

        public static int ENEMYTABLE1275
        {
            get
            {
                return 1276;
            }
        }

        public static int ENEMYTABLE1276
        {
            get
            {
                return 1277;
            }
        }

        public static int ENEMYTABLE1277
        {
            get
            {
                return 1278;
            }
        }

        public static int ENEMYTABLE1278
        {
            get
            {
                return 1279;
            }
        }

        public static int ENEMYTABLE1279
        {
            get
            {
                return 1280;
            }
        }

        /// <summary>
        /// The order of the declarations has no effect on the results, because each getter stands
        /// alone with its own literal. Moving this block, which returns 1281, elsewhere in the
        /// class would leave every value unchanged; only the literal inside matters.
        /// </summary>
        public static int ENEMYTABLE1280
        {
            get
            {
                return 1281;
            }
        }

        public static int ENEMYTABLE1281
        {
            get
            {
                return 1282;
            }
        }

        public static int ENEMYTABLE1282
        {
            get
            {
                return 1283;
            }
        }

        public static int ENEMYTABLE1283
        {
            get
            {
                return 1284;
            }
        }

        public static int ENEMYTABLE1284
        {
            get
            {
                return 1285;
            }
        }

        public static int ENEMYTABLE1285
        {
            get
            {
                return 1286;
            }
        }

        public static int ENEMYTABLE1286
        {
            get
            {
                return 1287;
            }
        }

        public static int ENEMYTABLE1287
        {
            get
            {
                return 1288;
            }
        }

        public static int ENEMYTABLE1288
        {
            get
            {
                return 1289;
            }
        }

        public static int ENEMYTABLE1289
        {
            get
            {
                return 1290;
            }
        }

        /// <summary>
        /// Entries do not depend on one another: ENEMYTABLE1290 returns 1291 directly instead of
        /// deriving it from ENEMYTABLE1289 plus one. Editing one getter therefore cannot shift any
        /// other, but a consistent renumbering has to touch each affected getter by hand.
        /// </summary>
        public static int ENEMYTABLE1290
        {
            get
            {
                return 1291;
            }
        }

        public static int ENEMYTABLE1291
        {
            get
            {
                return 1292;
            }
        }

        public static int ENEMYTABLE1292
        {
            get
            {
                return 1293;
            }
        }

        public static int ENEMYTABLE1293
        {
            get
            {
                return 1294;
            }
        }

        public static int ENEMYTABLE1294
        {
            get
            {
                return 1295;
            }
        }

        public static int ENEMYTABLE1295
        {
            get
            {
                return 1296;
            }
        }

        public static int ENEMYTABLE1296
        {
            get
            {
                return 1297;
            }
        }

        public static int ENEMYTABLE1297
        {
            get
            {
                return 1298;
            }
        }

        public static int ENEMYTABLE1298
        {
            get
            {
                return 1299;
            }
        }

        /// <summary>
        /// ENEMYTABLE1299 returns 1300, the second place where the result rolls into a new hundred
        /// while the name does not. A range check written against names, such as 1200 to 1299,
        /// would cover the results 1201 to 1300 instead.
        /// </summary>
        public static int ENEMYTABLE1299
        {
            get
            {
                return 1300;
            }
        }

        /// <summary>
        /// ENEMYTABLE1300 returns 1301. Counting properties and counting values give the same
        /// answer: ENEMYTABLE1193 through this one is 1300 − 1193 + 1 = 108 properties, with
        /// results 1194 through 1301, which is also 108 values.
        /// </summary>
        public static int ENEMYTABLE1300
        {
            get
            {
                return 1301;
            }
        }

        public static int ENEMYTABLE1301
        {
            get
            {
                return 1302;
            }
        }

        public static int ENEMYTABLE1302
        {
            get
            {
                return 1303;
            }
        }

        public static int ENEMYTABLE1303
        {
            get
            {
                return 1304;
            }
        }

        public static int ENEMYTABLE1304
        {
            get
            {
                return 1305;
            }
        }

        public static int ENEMYTABLE1305
        {
            get
            {
                return 1306;
            }
        }

        public static int ENEMYTABLE1306
        {
            get
            {
                return 1307;
            }
        }

        public static int ENEMYTABLE1307
        {
            get
            {
                return 1308;
            }
        }

        public static int ENEMYTABLE1308
        {
            get
            {
                return 1309;
            }
        }

        public static int ENEMYTABLE1309
        {
            get
            {
                return 1310;
            }
        }

        /// <summary>
        /// Reading ENEMYTABLE1310 has no preconditions. No setup step has to run first and no state
        /// needs resetting, so 1311 is available on the first access from any thread.
        /// </summary>
        public static int ENEMYTABLE1310
        {
            get
            {
                return 1311;
            }
        }

        public static int ENEMYTABLE1311
        {
            get
            {
                return 1312;
            }
        }

        public static int ENEMYTABLE1312
        {
            get
            {
                return 1313;
            }
        }

        public static int ENEMYTABLE1313
        {
            get
            {
                return 1314;
            }
        }

        public static int ENEMYTABLE1314
        {
            get
            {
                return 1315;
            }
        }

        public static int ENEMYTABLE1315
        {
            get
            {
                return 1316;
            }
        }

        public static int ENEMYTABLE1316
        {
            get
            {
                return 1317;
            }
        }

        public static int ENEMYTABLE1317
        {
            get
            {
                return 1318;
            }
        }

        public static int ENEMYTABLE1318
        {
            get
            {
                return 1319;
            }
        }

        public static int ENEMYTABLE1319
        {
            get
            {
                return 1320;
            }
        }

        /// <summary>
        /// ENEMYTABLE1320 returns 1321. The results are plain ints, so comparing them follows
        /// numeric order and therefore the order of the names. For example, ENEMYTABLE1320 &lt;
        /// ENEMYTABLE1321 holds because 1321 &lt; 1322.
        /// </summary>
        public static int ENEMYTABLE1320
        {
            get
            {
                return 1321;
            }
        }

        public static int ENEMYTABLE1321
        {
            get
            {
                return 1322;
            }
        }

        public static int ENEMYTABLE1322
        {
            get
            {
                return 1323;
            }
        }

        public static int ENEMYTABLE1323
        {
            get
            {
                return 1324;
            }
        }

        public static int ENEMYTABLE1324
        {
            get
            {
                return 1325;
            }
        }

        public static int ENEMYTABLE1325
        {
            get
            {
                return 1326;
            }
        }

        public static int ENEMYTABLE1326
        {
            get
            {
                return 1327;
            }
        }

        public static int ENEMYTABLE1327
        {
            get
            {
                return 1328;
            }
        }

        public static int ENEMYTABLE1328
        {
            get
            {
                return 1329;
            }
        }

        public static int ENEMYTABLE1329
        {
            get
            {
                return 1330;
            }
        }

        /// <summary>
        /// Returns 1331. Any two different properties in the run give different ints, because the
        /// literals ascend strictly with no gaps. The results can therefore go together in a set or
        /// serve as dictionary keys without one entry overwriting another.
        /// </summary>
        public static int ENEMYTABLE1330
        {
            get
            {
                return 1331;
            }
        }

        public static int ENEMYTABLE1331
        {
            get
            {
                return 1332;
            }
        }

        public static int ENEMYTABLE1332
        {
            get
            {
                return 1333;
            }
        }

        public static int ENEMYTABLE1333
        {
            get
            {
                return 1334;
            }
        }

        public static int ENEMYTABLE1334
        {
            get
            {
                return 1335;
            }
        }

        public static int ENEMYTABLE1335
        {
            get
            {
                return 1336;
            }
        }

        public static int ENEMYTABLE1336
        {
            get
            {
                return 1337;
            }
        }

        public static int ENEMYTABLE1337
        {
            get
            {
                return 1338;
            }
        }

        public static int ENEMYTABLE1338
        {
            get
            {
                return 1339;
            }
        }

        public static int ENEMYTABLE1339
        {
            get
            {
                return 1340;
            }
        }

        /// <summary>
        /// ENEMYTABLE1340 returns 1341. Because no number inside the run is skipped, testing
        /// whether a value belongs to it needs only a bounds check, 1194 &lt;= v &amp;&amp; v &lt;=
        /// 1572. The value 1341 passes, while 1193 and 1573 fail.
        /// </summary>
        public static int ENEMYTABLE1340
        {
            get
            {
                return 1341;
            }
        }

        public static int ENEMYTABLE1341
        {
            get
            {
                return 1342;
            }
        }

        public static int ENEMYTABLE1342
        {
            get
            {
                return 1343;
            }
        }

        public static int ENEMYTABLE1343
        {
            get
            {
                return 1344;
            }
        }

        public static int ENEMYTABLE1344
        {
            get
            {
                return 1345;
            }
        }

        public static int ENEMYTABLE1345
        {
            get
            {
                return 1346;
            }
        }

        public static int ENEMYTABLE1346
        {
            get
            {
                return 1347;
            }
        }

        public static int ENEMYTABLE1347
        {
            get
            {
                return 1348;
            }
        }

        public static int ENEMYTABLE1348
        {
            get
            {
                return 1349;
            }
        }

        public static int ENEMYTABLE1349
        {
            get
            {
                return 1350;
            }
        }

        /// <summary>
        /// ENEMYTABLE1350 returns 1351. Subtracting the first result gives a zero-based position:
        /// 1351 − 1194 = 157, so this is the 158th property in the run.
        /// </summary>
        public static int ENEMYTABLE1350
        {
            get
            {
                return 1351;
            }
        }

        public static int ENEMYTABLE1351
        {
            get
            {
                return 1352;
            }
        }

        public static int ENEMYTABLE1352
        {
            get
            {
                return 1353;
            }
        }

        public static int ENEMYTABLE1353
        {
            get
            {
                return 1354;
            }
        }

        public static int ENEMYTABLE1354
        {
            get
            {
                return 1355;
            }
        }

        public static int ENEMYTABLE1355
        {
            get
            {
                return 1356;
            }
        }

        public static int ENEMYTABLE1356
        {
            get
            {
                return 1357;
            }
        }

        public static int ENEMYTABLE1357
        {
            get
            {
                return 1358;
            }
        }

        public static int ENEMYTABLE1358
        {
            get
            {
                return 1359;
            }
        }

        public static int ENEMYTABLE1359
        {
            get
            {
                return 1360;
            }
        }

        /// <summary>
        /// ENEMYTABLE1360 returns 1361, which is position 1361 − 1194 = 167 counted from zero, the
        /// 168th property. Positions found this way run from 0 to 378 for values 1194 to 1572,
        /// matching the indices of a 379-element array.
        /// </summary>
        public static int ENEMYTABLE1360
        {
            get
            {
                return 1361;
            }
        }

        public static int ENEMYTABLE1361
        {
            get
            {
                return 1362;
            }
        }

        public static int ENEMYTABLE1362
        {
            get
            {
                return 1363;
            }
        }

        public static int ENEMYTABLE1363
        {
            get
            {
                return 1364;
            }
        }

        public static int ENEMYTABLE1364
        {
            get
            {
                return 1365;
            }
        }

        public static int ENEMYTABLE1365
        {
            get
            {
                return 1366;
            }
        }

        public static int ENEMYTABLE1366
        {
            get
            {
                return 1367;
            }
        }

        public static int ENEMYTABLE1367
        {
            get
            {
                return 1368;
            }
        }

        public static int ENEMYTABLE1368
        {
            get
            {
                return 1369;
            }
        }

        public static int ENEMYTABLE1369
        {
            get
            {
                return 1370;
            }
        }

        /// <summary>
        /// ENEMYTABLE1370 returns 1371. Turning a name number into the value it yields, or a value
        /// back into a name number, takes a one-step adjustment: 1370 in the name pairs with 1371
        /// returned.
        /// </summary>
        public static int ENEMYTABLE1370
        {
            get
            {
                return 1371;
            }
        }

        public static int ENEMYTABLE1371
        {
            get
            {
                return 1372;
            }
        }

        public static int ENEMYTABLE1372
        {
            get
            {
                return 1373;
            }
        }

        public static int ENEMYTABLE1373
        {
            get
            {
                return 1374;
            }
        }

        public static int ENEMYTABLE1374
        {
            get
            {
                return 1375;
            }
        }

        public static int ENEMYTABLE1375
        {
            get
            {
                return 1376;
            }
        }

        public static int ENEMYTABLE1376
        {
            get
            {
                return 1377;
            }
        }

        public static int ENEMYTABLE1377
        {
            get
            {
                return 1378;
            }
        }

        public static int ENEMYTABLE1378
        {
            get
            {
                return 1379;
            }
        }

        public static int ENEMYTABLE1379
        {
            get
            {
                return 1380;
            }
        }

        /// <summary>
        /// ENEMYTABLE1380 returns 1381. The getter body is a single return of a literal, so the JIT
        /// may inline the call. Nothing in the getter allocates, branches or throws.
        /// </summary>
        public static int ENEMYTABLE1380
        {
            get
            {
                return 1381;
            }
        }

        public static int ENEMYTABLE1381
        {
            get
            {
                return 1382;
            }
        }

        public static int ENEMYTABLE1382
        {
            get
            {
                return 1383;
            }
        }

        public static int ENEMYTABLE1383
        {
            get
            {
                return 1384;
            }
        }

        public static int ENEMYTABLE1384
        {
            get
            {
                return 1385;
            }
        }

        public static int ENEMYTABLE1385
        {
            get
            {
                return 1386;
            }
        }

        public static int ENEMYTABLE1386
        {
            get
            {
                return 1387;
            }
        }

        public static int ENEMYTABLE1387
        {
            get
            {
                return 1388;
            }
        }

        public static int ENEMYTABLE1388
        {
            get
            {
                return 1389;
            }
        }

        public static int ENEMYTABLE1389
        {
            get
            {
                return 1390;
            }
        }

        /// <summary>
        /// ENEMYTABLE1390 returns 1391. Every number from 1194 through 1572 is already returned by
        /// some getter. Any further property would need to return 1573 or above, or less than 1194,
        /// to avoid repeating an existing result.
        /// </summary>
        public static int ENEMYTABLE1390
        {
            get
            {
                return 1391;
            }
        }

        public static int ENEMYTABLE1391
        {
            get
            {
                return 1392;
            }
        }

        public static int ENEMYTABLE1392
        {
            get
            {
                return 1393;
            }
        }

        public static int ENEMYTABLE1393
        {
            get
            {
                return 1394;
            }
        }

        public static int ENEMYTABLE1394
        {
            get
            {
                return 1395;
            }
        }

        public static int ENEMYTABLE1395
        {
            get
            {
                return 1396;
            }
        }

        public static int ENEMYTABLE1396
        {
            get
            {
                return 1397;
            }
        }

        public static int ENEMYTABLE1397
        {
            get
            {
                return 1398;
            }
        }

        public static int ENEMYTABLE1398
        {
            get
            {
                return 1399;
            }
        }

        /// <summary>
        /// ENEMYTABLE1399 returns 1400, the third hundred-boundary crossing in the run. Searching
        /// for the literal 1400 lands on this getter, while searching for the name ENEMYTABLE1400
        /// finds the property that returns 1401.
        /// </summary>
        public static int ENEMYTABLE1399
        {
            get
            {
                return 1400;
            }
        }

        /// <summary>
        /// ENEMYTABLE1400 returns 1401. A copy of this result stored elsewhere keeps matching this
        /// property only while the literal stays 1401. If the literal were edited, that stored
        /// number would belong to no property unless another getter were given it.
        /// </summary>
        public static int ENEMYTABLE1400
        {
            get
            {
                return 1401;
            }
        }

        public static int ENEMYTABLE1401
        {
            get
            {
                return 1402;
            }
        }

        public static int ENEMYTABLE1402
        {
            get
            {
                return 1403;
            }
        }

        public static int ENEMYTABLE1403
        {
            get
            {
                return 1404;
            }
        }

        public static int ENEMYTABLE1404
        {
            get
            {
                return 1405;
            }
        }

        public static int ENEMYTABLE1405
        {
            get
            {
                return 1406;
            }
        }

        public static int ENEMYTABLE1406
        {
            get
            {
                return 1407;
            }
        }

        public static int ENEMYTABLE1407
        {
            get
            {
                return 1408;
            }
        }

        public static int ENEMYTABLE1408
        {
            get
            {
                return 1409;
            }
        }

        public static int ENEMYTABLE1409
        {
            get
            {
                return 1410;
            }
        }

        /// <summary>
        /// ENEMYTABLE1410 returns 1411 on every call. A caller may read it once into a local; later
        /// reads give 1411 again, since there is no state for them to observe.
        /// </summary>
        public static int ENEMYTABLE1410
        {
            get
            {
                return 1411;
            }
        }

        public static int ENEMYTABLE1411
        {
            get
            {
                return 1412;
            }
        }

        public static int ENEMYTABLE1412
        {
            get
            {
                return 1413;
            }
        }

        public static int ENEMYTABLE1413
        {
            get
            {
                return 1414;
            }
        }

        public static int ENEMYTABLE1414
        {
            get
            {
                return 1415;
            }
        }

        public static int ENEMYTABLE1415
        {
            get
            {
                return 1416;
            }
        }

        public static int ENEMYTABLE1416
        {
            get
            {
                return 1417;
            }
        }

        public static int ENEMYTABLE1417
        {
            get
            {
                return 1418;
            }
        }

        public static int ENEMYTABLE1418
        {
            get
            {
                return 1419;
            }
        }

        public static int ENEMYTABLE1419
        {
            get
            {
                return 1420;
            }
        }

        /// <summary>
        /// ENEMYTABLE1420 returns 1421. Integer division by 100 gives 14 for both the name number
        /// and the result here, but not at the crossings: for ENEMYTABLE1399, 1400 / 100 = 14 while
        /// 1399 / 100 = 13. Grouping by hundreds must therefore use either names or results, not a
        /// mix.
        /// </summary>
        public static int ENEMYTABLE1420
        {
            get
            {
                return 1421;
            }
        }

        public static int ENEMYTABLE1421
        {
            get
            {
                return 1422;
            }
        }

        public static int ENEMYTABLE1422
        {
            get
            {
                return 1423;
            }
        }

        public static int ENEMYTABLE1423
        {
            get
            {
                return 1424;
            }
        }

        public static int ENEMYTABLE1424
        {
            get
            {
                return 1425;
            }
        }

        public static int ENEMYTABLE1425
        {
            get
            {
                return 1426;
            }
        }

        public static int ENEMYTABLE1426
        {
            get
            {
                return 1427;
            }
        }

        public static int ENEMYTABLE1427
        {
            get
            {
                return 1428;
            }
        }

        public static int ENEMYTABLE1428
        {
            get
            {
                return 1429;
            }
        }

        public static int ENEMYTABLE1429
        {
            get
            {
                return 1430;
            }
        }

        /// <summary>
        /// ENEMYTABLE1430 returns 1431. Parity is flipped relative to the name throughout the run:
        /// an even name number such as 1430 gives an odd result, 1431, and an odd one such as 1431
        /// gives the even 1432.
        /// </summary>
        public static int ENEMYTABLE1430
        {
            get
            {
                return 1431;
            }
        }

        public static int ENEMYTABLE1431
        {
            get
            {
                return 1432;
            }
        }

        public static int ENEMYTABLE1432
        {
            get
            {
                return 1433;
            }
        }

        public static int ENEMYTABLE1433
        {
            get
            {
                return 1434;
            }
        }

        public static int ENEMYTABLE1434
        {
            get
            {
                return 1435;
            }
        }

        public static int ENEMYTABLE1435
        {
            get
            {
                return 1436;
            }
        }

        public static int ENEMYTABLE1436
        {
            get
            {
                return 1437;
            }
        }

        public static int ENEMYTABLE1437
        {
            get
            {
                return 1438;
            }
        }

        public static int ENEMYTABLE1438
        {
            get
            {
                return 1439;
            }
        }

        public static int ENEMYTABLE1439
        {
            get
            {
                return 1440;
            }
        }

        /// <summary>
        /// ENEMYTABLE1440 returns 1441, the 248th property, since 1441 − 1194 = 247 counted from
        /// zero. After it, 1572 − 1441 = 131 more values remain in the run.
        /// </summary>
        public static int ENEMYTABLE1440
        {
            get
            {
                return 1441;
            }
        }

        public static int ENEMYTABLE1441
        {
            get
            {
                return 1442;
            }
        }

        public static int ENEMYTABLE1442
        {
            get
            {
                return 1443;
            }
        }

        public static int ENEMYTABLE1443
        {
            get
            {
                return 1444;
            }
        }

        public static int ENEMYTABLE1444
        {
            get
            {
                return 1445;
            }
        }

        public static int ENEMYTABLE1445
        {
            get
            {
                return 1446;
            }
        }

        public static int ENEMYTABLE1446
        {
            get
            {
                return 1447;
            }
        }

        public static int ENEMYTABLE1447
        {
            get
            {
                return 1448;
            }
        }

        public static int ENEMYTABLE1448
        {
            get
            {
                return 1449;
            }
        }

        public static int ENEMYTABLE1449
        {
            get
            {
                return 1450;
            }
        }

        /// <summary>
        /// ENEMYTABLE1450 returns 1451. The property type is int, not an enum, so the compiler does
        /// not limit which numbers can stand where one of these results is expected. A value such
        /// as 1600, which no getter in this run returns, type-checks just as well as 1451.
        /// </summary>
        public static int ENEMYTABLE1450
        {
            get
            {
                return 1451;
            }
        }

        public static int ENEMYTABLE1451
        {
            get
            {
                return 1452;
            }
        }

        public static int ENEMYTABLE1452
        {
            get
            {
                return 1453;
            }
        }

        public static int ENEMYTABLE1453
        {
            get
            {
                return 1454;
            }
        }

        public static int ENEMYTABLE1454
        {
            get
            {
                return 1455;
            }
        }

        public static int ENEMYTABLE1455
        {
            get
            {
                return 1456;
            }
        }

        public static int ENEMYTABLE1456
        {
            get
            {
                return 1457;
            }
        }

        public static int ENEMYTABLE1457
        {
            get
            {
                return 1458;
            }
        }

        public static int ENEMYTABLE1458
        {
            get
            {
                return 1459;
            }
        }

        public static int ENEMYTABLE1459
        {
            get
            {
                return 1460;
            }
        }

        /// <summary>
        /// ENEMYTABLE1460 returns 1461. The name does not set the value. If this property were
        /// renamed ENEMYTABLE1461, it would still return 1461, and its name would clash with the
        /// next declaration, which the compiler rejects as a duplicate member.
        /// </summary>
        public static int ENEMYTABLE1460
        {
            get
            {
                return 1461;
            }
        }

        public static int ENEMYTABLE1461
        {
            get
            {
                return 1462;
            }
        }

        public static int ENEMYTABLE1462
        {
            get
            {
                return 1463;
            }
        }

        public static int ENEMYTABLE1463
        {
            get
            {
                return 1464;
            }
        }

        public static int ENEMYTABLE1464
        {
            get
            {
                return 1465;
            }
        }

        public static int ENEMYTABLE1465
        {
            get
            {
                return 1466;
            }
        }

        public static int ENEMYTABLE1466
        {
            get
            {
                return 1467;
            }
        }

        public static int ENEMYTABLE1467
        {
            get
            {
                return 1468;
            }
        }

        public static int ENEMYTABLE1468
        {
            get
            {
                return 1469;
            }
        }

        public static int ENEMYTABLE1469
        {
            get
            {
                return 1470;
            }
        }

        /// <summary>
        /// ENEMYTABLE1470 returns 1471. Two getters returning the same literal would compile
        /// without complaint, because nothing links the values together. Only the pattern across
        /// the run, where each literal is its name plus one, shows that no duplicate exists.
        /// </summary>
        public static int ENEMYTABLE1470
        {
            get
            {
                return 1471;
            }
        }

        public static int ENEMYTABLE1471
        {
            get
            {
                return 1472;
            }
        }

        public static int ENEMYTABLE1472
        {
            get
            {
                return 1473;
            }
        }

        public static int ENEMYTABLE1473
        {
            get
            {
                return 1474;
            }
        }

        public static int ENEMYTABLE1474
        {
            get
            {
                return 1475;
            }
        }

        public static int ENEMYTABLE1475
        {
            get
            {
                return 1476;
            }
        }

        public static int ENEMYTABLE1476
        {
            get
            {
                return 1477;
            }
        }

        public static int ENEMYTABLE1477
        {
            get
            {
                return 1478;
            }
        }

        public static int ENEMYTABLE1478
        {
            get
            {
                return 1479;
            }
        }

        public static int ENEMYTABLE1479
        {
            get
            {
                return 1480;
            }
        }

        /// <summary>
        /// ENEMYTABLE1480 returns 1481. Reading it through reflection gives the same result: the
        /// property is public and static, so Type.GetProperty with the name ENEMYTABLE1480 followed
        /// by GetValue(null) returns 1481 boxed as an int.
        /// </summary>
        public static int ENEMYTABLE1480
        {
            get
            {
                return 1481;
            }
        }

        public static int ENEMYTABLE1481
        {
            get
            {
                return 1482;
            }
        }

        public static int ENEMYTABLE1482
        {
            get
            {
                return 1483;
            }
        }

        public static int ENEMYTABLE1483
        {
            get
            {
                return 1484;
            }
        }

        public static int ENEMYTABLE1484
        {
            get
            {
                return 1485;
            }
        }

        public static int ENEMYTABLE1485
        {
            get
            {
                return 1486;
            }
        }

        public static int ENEMYTABLE1486
        {
            get
            {
                return 1487;
            }
        }

        public static int ENEMYTABLE1487
        {
            get
            {
                return 1488;
            }
        }

        public static int ENEMYTABLE1488
        {
            get
            {
                return 1489;
            }
        }

        public static int ENEMYTABLE1489
        {
            get
            {
                return 1490;
            }
        }

        /// <summary>
        /// ENEMYTABLE1490 returns 1491. The getter takes no parameters and reads nothing, so its
        /// result cannot depend on culture, clock, configuration or thread, and separate processes
        /// reading it both see 1491.
        /// </summary>
        public static int ENEMYTABLE1490
        {
            get
            {
                return 1491;
            }
        }

        public static int ENEMYTABLE1491
        {
            get
            {
                return 1492;
            }
        }

        public static int ENEMYTABLE1492
        {
            get
            {
                return 1493;
            }
        }

        public static int ENEMYTABLE1493
        {
            get
            {
                return 1494;
            }
        }

        public static int ENEMYTABLE1494
        {
            get
            {
                return 1495;
            }
        }

        public static int ENEMYTABLE1495
        {
            get
            {
                return 1496;
            }
        }

        public static int ENEMYTABLE1496
        {
            get
            {
                return 1497;
            }
        }

        public static int ENEMYTABLE1497
        {
            get
            {
                return 1498;
            }
        }

        public static int ENEMYTABLE1498
        {
            get
            {
                return 1499;
            }
        }

        /// <summary>
        /// ENEMYTABLE1499 returns 1500, the last hundred-boundary crossing in the run. The results
        /// go on up to 1572 without reaching another.
        /// </summary>
        public static int ENEMYTABLE1499
        {
            get
            {
                return 1500;
            }
        }

        /// <summary>
        /// ENEMYTABLE1500 returns 1501. Calling ToString on it gives the four-digit text 1501, and
        /// every other value from 1194 to 1572 also has four digits. Fixed-width output of these
        /// numbers therefore needs no padding for shorter entries.
        /// </summary>
        public static int ENEMYTABLE1500
        {
            get
            {
                return 1501;
            }
        }

        public static int ENEMYTABLE1501
        {
            get
            {
                return 1502;
            }
        }

        public static int ENEMYTABLE1502
        {
            get
            {
                return 1503;
            }
        }

        public static int ENEMYTABLE1503
        {
            get
            {
                return 1504;
            }
        }

        public static int ENEMYTABLE1504
        {
            get
            {
                return 1505;
            }
        }

        public static int ENEMYTABLE1505
        {
            get
            {
                return 1506;
            }
        }

        public static int ENEMYTABLE1506
        {
            get
            {
                return 1507;
            }
        }

        public static int ENEMYTABLE1507
        {
            get
            {
                return 1508;
            }
        }

        public static int ENEMYTABLE1508
        {
            get
            {
                return 1509;
            }
        }

        public static int ENEMYTABLE1509
        {
            get
            {
                return 1510;
            }
        }

        /// <summary>
        /// ENEMYTABLE1510 returns 1511. A cast to a narrower type keeps the value only where that
        /// type's range allows. 1511 fits a short, whose maximum is 32,767, but not a byte, whose
        /// maximum is 255; an unchecked cast to byte wraps to 1511 − 5 × 256 = 231.
        /// </summary>
        public static int ENEMYTABLE1510
        {
            get
            {
                return 1511;
            }
        }

        public static int ENEMYTABLE1511
        {
            get
            {
                return 1512;
            }
        }

        public static int ENEMYTABLE1512
        {
            get
            {
                return 1513;
            }
        }

        public static int ENEMYTABLE1513
        {
            get
            {
                return 1514;
            }
        }

        public static int ENEMYTABLE1514
        {
            get
            {
                return 1515;
            }
        }

        public static int ENEMYTABLE1515
        {
            get
            {
                return 1516;
            }
        }

        public static int ENEMYTABLE1516
        {
            get
            {
                return 1517;
            }
        }

        public static int ENEMYTABLE1517
        {
            get
            {
                return 1518;
            }
        }

        public static int ENEMYTABLE1518
        {
            get
            {
                return 1519;
            }
        }

        public static int ENEMYTABLE1519
        {
            get
            {
                return 1520;
            }
        }

        /// <summary>
        /// ENEMYTABLE1520 returns 1521. There are 1572 − 1521 = 51 values after this one and 1521 −
        /// 1194 = 327 before it. With this entry, that makes 51 + 327 + 1 = 379, the size of the
        /// whole run.
        /// </summary>
        public static int ENEMYTABLE1520
        {
            get
            {
                return 1521;
            }
        }

        public static int ENEMYTABLE1521
        {
            get
            {
                return 1522;
            }
        }

        public static int ENEMYTABLE1522
        {
            get
            {
                return 1523;
            }
        }

        public static int ENEMYTABLE1523
        {
            get
            {
                return 1524;
            }
        }

        public static int ENEMYTABLE1524
        {
            get
            {
                return 1525;
            }
        }

        public static int ENEMYTABLE1525
        {
            get
            {
                return 1526;
            }
        }

        public static int ENEMYTABLE1526
        {
            get
            {
                return 1527;
            }
        }

        public static int ENEMYTABLE1527
        {
            get
            {
                return 1528;
            }
        }

        public static int ENEMYTABLE1528
        {
            get
            {
                return 1529;
            }
        }

        public static int ENEMYTABLE1529
        {
            get
            {
                return 1530;
            }
        }

        /// <summary>
        /// ENEMYTABLE1530 returns 1531. One rule checks the entire run: for each n from 1193 to
        /// 1571, the property named ENEMYTABLE followed by n must return n + 1, as 1530 and 1531 do
        /// here.
        /// </summary>
        public static int ENEMYTABLE1530
        {
            get
            {
                return 1531;
            }
        }

        public static int ENEMYTABLE1531
        {
            get
            {
                return 1532;
            }
        }

        public static int ENEMYTABLE1532
        {
            get
            {
                return 1533;
            }
        }

        public static int ENEMYTABLE1533
        {
            get
            {
                return 1534;
            }
        }

        public static int ENEMYTABLE1534
        {
            get
            {
                return 1535;
            }
        }

        public static int ENEMYTABLE1535
        {
            get
            {
                return 1536;
            }
        }

        public static int ENEMYTABLE1536
        {
            get
            {
                return 1537;
            }
        }

        public static int ENEMYTABLE1537
        {
            get
            {
                return 1538;
            }
        }

        public static int ENEMYTABLE1538
        {
            get
            {
                return 1539;
            }
        }

        public static int ENEMYTABLE1539
        {
            get
            {
                return 1540;
            }
        }

        /// <summary>
        /// ENEMYTABLE1540 returns 1541. Deleting a property would leave a gap; for example, 1541
        /// would no longer be produced. The bounds check from 1194 to 1572 would then accept a
        /// number that no getter returns.
        /// </summary>
        public static int ENEMYTABLE1540
        {
            get
            {
                return 1541;
            }
        }

        public static int ENEMYTABLE1541
        {
            get
            {
                return 1542;
            }
        }

        public static int ENEMYTABLE1542
        {
            get
            {
                return 1543;
            }
        }

        public static int ENEMYTABLE1543
        {
            get
            {
                return 1544;
            }
        }

        public static int ENEMYTABLE1544
        {
            get
            {
                return 1545;
            }
        }

        public static int ENEMYTABLE1545
        {
            get
            {
                return 1546;
            }
        }

        public static int ENEMYTABLE1546
        {
            get
            {
                return 1547;
            }
        }

        public static int ENEMYTABLE1547
        {
            get
            {
                return 1548;
            }
        }

        public static int ENEMYTABLE1548
        {
            get
            {
                return 1549;
            }
        }

        public static int ENEMYTABLE1549
        {
            get
            {
                return 1550;
            }
        }

        /// <summary>
        /// ENEMYTABLE1550 returns 1551. A property added after the last entry follows the plus-one
        /// rule kept by every earlier getter only if it is named ENEMYTABLE1572 and returns 1573;
        /// any other pairing breaks the rule.
        /// </summary>
        public static int ENEMYTABLE1550
        {
            get
            {
                return 1551;
            }
        }

        public static int ENEMYTABLE1551
        {
            get
            {
                return 1552;
            }
        }

        public static int ENEMYTABLE1552
        {
            get
            {
                return 1553;
            }
        }

        public static int ENEMYTABLE1553
        {
            get
            {
                return 1554;
            }
        }

        public static int ENEMYTABLE1554
        {
            get
            {
                return 1555;
            }
        }

        public static int ENEMYTABLE1555
        {
            get
            {
                return 1556;
            }
        }

        public static int ENEMYTABLE1556
        {
            get
            {
                return 1557;
            }
        }

        public static int ENEMYTABLE1557
        {
            get
            {
                return 1558;
            }
        }

        public static int ENEMYTABLE1558
        {
            get
            {
                return 1559;
            }
        }

        public static int ENEMYTABLE1559
        {
            get
            {
                return 1560;
            }
        }

        /// <summary>
        /// ENEMYTABLE1560 returns 1561. Every name number and every result in the run has four
        /// digits. Ordinal string sorting of the names, or of the results as text, therefore
        /// matches their numeric order.
        /// </summary>
        public static int ENEMYTABLE1560
        {
            get
            {
                return 1561;
            }
        }

        public static int ENEMYTABLE1561
        {
            get
            {
                return 1562;
            }
        }

        public static int ENEMYTABLE1562
        {
            get
            {
                return 1563;
            }
        }

        public static int ENEMYTABLE1563
        {
            get
            {
                return 1564;
            }
        }

        public static int ENEMYTABLE1564
        {
            get
            {
                return 1565;
            }
        }

        public static int ENEMYTABLE1565
        {
            get
            {
                return 1566;
            }
        }

        public static int ENEMYTABLE1566
        {
            get
            {
                return 1567;
            }
        }

        public static int ENEMYTABLE1567
        {
            get
            {
                return 1568;
            }
        }

        public static int ENEMYTABLE1568
        {
            get
            {
                return 1569;
            }
        }

        public static int ENEMYTABLE1569
        {
            get
            {
                return 1570;
            }
        }

        /// <summary>
        /// Next to last entry: ENEMYTABLE1570 returns 1571, which is also the name number of the
        /// final property. Every number from 1194 to 1571 is both a name number and a result, and
        /// in each case the two belong to different properties.
        /// </summary>
        public static int ENEMYTABLE1570
        {
            get
            {
                return 1571;
            }
        }

        /// <summary>
        /// Last entry of the run: ENEMYTABLE1571 returns 1572, the largest result in the run. No
        /// getter in the run has 1572 in its name.
        /// </summary>
        public static int ENEMYTABLE1571
        {
            get
            {
                // The literal 1572 closes the run. From first to last there are 1572 − 1194 + 1 =
                // 379 values, matching the 379 getters from ENEMYTABLE1193 to ENEMYTABLE1571.
                return 1572;
            }
        }
    }
}
