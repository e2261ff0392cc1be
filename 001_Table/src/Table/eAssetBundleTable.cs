/*
 * Gives each named entry a fixed Int32 id through read-only static properties, each of whose
 * getters returns a literal, so reading an id touches no shared state and needs no call order.
 * Apart from NONE at 0, the ids run without gaps or duplicates from 1303 to 1747. They fall into
 * runs that share a number, in the order ic_chr, card_chr, chr, uichr…f, uichr…b, where each entry
 * is one above the last. The 0107 run starts at card_chr_0107, and the 0196 run holds only
 * ic_chr_0196. Because these are properties rather than const fields, callers read each id through
 * a getter at run time, so the ids cannot serve as switch case labels, attribute arguments or
 * default parameter values.
 */
namespace Table
{
	using System;
	
	public sealed partial class eAssetBundleTable
	{
		/// <summary>
		/// Row 0: no asset bundle. A resource whose asset_bundle_id is NONE loads from Resources,
		/// any other id loads from its downloaded bundle.
		/// </summary>
		public static Int32 NONE
		{
			get
			{
				// 0 is also default(Int32), so an Int32 field or array slot that was never
				// assigned compares equal to NONE. The next id used in this table is 1303, so 1 to
				// 1302 never match any property shown here.
				return 0;
			}
		}

		/// <summary>
		/// Lowest nonzero id in this table. The 0107 run has four entries, card_chr_0107, chr0107,
		/// uichr0107f and uichr0107b, holding 1303 to 1306, so ic_chr_0108 follows directly at
		/// 1307.
		/// </summary>
		public static Int32 card_chr_0107
		{
			get
			{
				return 1303;
			}
		}
		
		public static Int32 chr0107
		{
			get
			{
				return 1304;
			}
		}
		
		public static Int32 uichr0107f
		{
			get
			{
				return 1305;
			}
		}
		
		/// <summary>
		/// Last entry of the 0107 run at 1306. Every later full run also ends on its uichr…b entry,
		/// four above that run's first id.
		/// </summary>
		public static Int32 uichr0107b
		{
			get
			{
				return 1306;
			}
		}
		
		/// <summary>
		/// From here on each number n owns five consecutive ids: ic_chr_n is 1307 + 5 × (n − 108),
		/// and card_chr, chr, uichr…f and uichr…b follow at +1 to +4. For n = 108 that gives 1307
		/// to 1311.
		/// </summary>
		public static Int32 ic_chr_0108
		{
			get
			{
				return 1307;
			}
		}
		
		public static Int32 card_chr_0108
		{
			get
			{
				return 1308;
			}
		}
		
		public static Int32 chr0108
		{
			get
			{
				return 1309;
			}
		}
		
		public static Int32 uichr0108f
		{
			get
			{
				return 1310;
			}
		}
		
		/// <summary>
		/// Closes the 0108 run at 1307 + 4 = 1311. The next run opens one higher at 1312, which
		/// keeps the sequence contiguous.
		/// </summary>
		public static Int32 uichr0108b
		{
			get
			{
				return 1311;
			}
		}
		
		/// <summary>
		/// n = 109: 1307 + 5 × 1 = 1312, so this run holds 1312 to 1316.
		/// </summary>
		public static Int32 ic_chr_0109
		{
			get
			{
				return 1312;
			}
		}
		
		public static Int32 card_chr_0109
		{
			get
			{
				return 1313;
			}
		}
		
		public static Int32 chr0109
		{
			get
			{
				return 1314;
			}
		}
		
		public static Int32 uichr0109f
		{
			get
			{
				return 1315;
			}
		}
		
		public static Int32 uichr0109b
		{
			get
			{
				return 1316;
			}
		}
		
		/// <summary>
		/// n = 110: 1307 + 5 × 2 = 1317, and the run spans 1317 to 1321.
		/// </summary>
		public static Int32 ic_chr_0110
		{
			get
			{
				return 1317;
			}
		}
		
		public static Int32 card_chr_0110
		{
			get
			{
				return 1318;
			}
		}
		
		public static Int32 chr0110
		{
			get
			{
				return 1319;
			}
		}
		
		public static Int32 uichr0110f
		{
			get
			{
				return 1320;
			}
		}
		
		public static Int32 uichr0110b
		{
			get
			{
				return 1321;
			}
		}
		
		/// <summary>
		/// n = 111: 1307 + 5 × 3 = 1322, run 1322 to 1326.
		/// </summary>
		public static Int32 ic_chr_0111
		{
			get
			{
				return 1322;
			}
		}
		
		public static Int32 card_chr_0111
		{
			get
			{
				return 1323;
			}
		}
		
		public static Int32 chr0111
		{
			get
			{
				return 1324;
			}
		}
		
		public static Int32 uichr0111f
		{
			get
			{
				return 1325;
			}
		}
		
		public static Int32 uichr0111b
		{
			get
			{
				return 1326;
			}
		}
		
		/// <summary>
		/// n = 112: 1307 + 5 × 4 = 1327, run 1327 to 1331.
		/// </summary>
		public static Int32 ic_chr_0112
		{
			get
			{
				return 1327;
			}
		}
		
		public static Int32 card_chr_0112
		{
			get
			{
				return 1328;
			}
		}
		
		public static Int32 chr0112
		{
			get
			{
				return 1329;
			}
		}
		
		public static Int32 uichr0112f
		{
			get
			{
				return 1330;
			}
		}
		
		public static Int32 uichr0112b
		{
			get
			{
				return 1331;
			}
		}
		
		/// <summary>
		/// n = 113: 1307 + 5 × 5 = 1332, run 1332 to 1336.
		/// </summary>
		public static Int32 ic_chr_0113
		{
			get
			{
				return 1332;
			}
		}
		
		public static Int32 card_chr_0113
		{
			get
			{
				return 1333;
			}
		}
		
		public static Int32 chr0113
		{
			get
			{
				return 1334;
			}
		}
		
		public static Int32 uichr0113f
		{
			get
			{
				return 1335;
			}
		}
		
		public static Int32 uichr0113b
		{
			get
			{
				return 1336;
			}
		}
		
		/// <summary>
		/// n = 114: 1307 + 5 × 6 = 1337, run 1337 to 1341.
		/// </summary>
		public static Int32 ic_chr_0114
		{
			get
			{
				return 1337;
			}
		}
		
		public static Int32 card_chr_0114
		{
			get
			{
				return 1338;
			}
		}
		
		public static Int32 chr0114
		{
			get
			{
				return 1339;
			}
		}
		
		public static Int32 uichr0114f
		{
			get
			{
				return 1340;
			}
		}
		
		public static Int32 uichr0114b
		{
			get
			{
				return 1341;
			}
		}
		
		/// <summary>
		/// n = 115: 1307 + 5 × 7 = 1342, run 1342 to 1346.
		/// </summary>
		public static Int32 ic_chr_0115
		{
			get
			{
				return 1342;
			}
		}
		
		public static Int32 card_chr_0115
		{
			get
			{
				return 1343;
			}
		}
		
		public static Int32 chr0115
		{
			get
			{
				return 1344;
			}
		}
		
		public static Int32 uichr0115f
		{
			get
			{
				return 1345;
			}
		}
		
		public static Int32 uichr0115b
		{
			get
			{
				return 1346;
			}
		}
		
		/// <summary>
		/// n = 116: 1307 + 5 × 8 = 1347, run 1347 to 1351.
		/// </summary>
		public static Int32 ic_chr_0116
		{
			get
			{
				return 1347;
			}
		}
		
		public static Int32 card_chr_0116
		{
			get
			{
				return 1348;
			}
		}
		
		public static Int32 chr0116
		{
			get
			{
				return 1349;
			}
		}
		
		public static Int32 uichr0116f
		{
			get
			{
				return 1350;
			}
		}
		
		public static Int32 uichr0116b
		{
			get
			{
				return 1351;
			}
		}
		
		/// <summary>
		/// n = 117: 1307 + 5 × 9 = 1352, run 1352 to 1356.
		/// </summary>
		public static Int32 ic_chr_0117
		{
			get
			{
				return 1352;
			}
		}
		
		public static Int32 card_chr_0117
		{
			get
			{
				return 1353;
			}
		}
		
		public static Int32 chr0117
		{
			get
			{
				return 1354;
			}
		}
		
		public static Int32 uichr0117f
		{
			get
			{
				return 1355;
			}
		}
		
		public static Int32 uichr0117b
		{
			get
			{
				return 1356;
			}
		}
		
		/// <summary>
		/// n = 118: 1307 + 5 × 10 = 1357, run 1357 to 1361.
		/// </summary>
		public static Int32 ic_chr_0118
		{
			get
			{
				return 1357;
			}
		}
		
		public static Int32 card_chr_0118
		{
			get
			{
				return 1358;
			}
		}
		
		public static Int32 chr0118
		{
			get
			{
				return 1359;
			}
		}
		
		public static Int32 uichr0118f
		{
			get
			{
				return 1360;
			}
		}
		
		public static Int32 uichr0118b
		{
			get
			{
				return 1361;
			}
		}
		
		/// <summary>
		/// n = 119: 1307 + 5 × 11 = 1362, run 1362 to 1366.
		/// </summary>
		public static Int32 ic_chr_0119
		{
			get
			{
				return 1362;
			}
		}
		
		public static Int32 card_chr_0119
		{
			get
			{
				return 1363;
			}
		}
		
		public static Int32 chr0119
		{
			get
			{
				return 1364;
			}
		}
		
		public static Int32 uichr0119f
		{
			get
			{
				return 1365;
			}
		}
		
		public static Int32 uichr0119b
		{
			get
			{
				return 1366;
			}
		}
		
		/// <summary>
		/// n = 120: 1307 + 5 × 12 = 1367, run 1367 to 1371.
		/// </summary>
		public static Int32 ic_chr_0120
		{
			get
			{
				return 1367;
			}
		}
		
		public static Int32 card_chr_0120
		{
			get
			{
				return 1368;
			}
		}
		
		public static Int32 chr0120
		{
			get
			{
				return 1369;
			}
		}
		
		public static Int32 uichr0120f
		{
			get
			{
				return 1370;
			}
		}
		
		public static Int32 uichr0120b
		{
			get
			{
				return 1371;
			}
		}
		
		/// <summary>
		/// n = 121: 1307 + 5 × 13 = 1372, run 1372 to 1376.
		/// </summary>
		public static Int32 ic_chr_0121
		{
			get
			{
				return 1372;
			}
		}
		
		public static Int32 card_chr_0121
		{
			get
			{
				return 1373;
			}
		}
		
		public static Int32 chr0121
		{
			get
			{
				return 1374;
			}
		}
		
		public static Int32 uichr0121f
		{
			get
			{
				return 1375;
			}
		}
		
		public static Int32 uichr0121b
		{
			get
			{
				return 1376;
			}
		}
		
		/// <summary>
		/// n = 122: 1307 + 5 × 14 = 1377, run 1377 to 1381.
		/// </summary>
		public static Int32 ic_chr_0122
		{
			get
			{
				return 1377;
			}
		}
		
		public static Int32 card_chr_0122
		{
			get
			{
				return 1378;
			}
		}
		
		public static Int32 chr0122
		{
			get
			{
				return 1379;
			}
		}
		
		public static Int32 uichr0122f
		{
			get
			{
				return 1380;
			}
		}
		
		public static Int32 uichr0122b
		{
			get
			{
				return 1381;
			}
		}
		
		/// <summary>
		/// n = 123: 1307 + 5 × 15 = 1382, run 1382 to 1386.
		/// </summary>
		public static Int32 ic_chr_0123
		{
			get
			{
				return 1382;
			}
		}
		
		public static Int32 card_chr_0123
		{
			get
			{
				return 1383;
			}
		}
		
		public static Int32 chr0123
		{
			get
			{
				return 1384;
			}
		}
		
		public static Int32 uichr0123f
		{
			get
			{
				return 1385;
			}
		}
		
		public static Int32 uichr0123b
		{
			get
			{
				return 1386;
			}
		}
		
		/// <summary>
		/// n = 124: 1307 + 5 × 16 = 1387, run 1387 to 1391.
		/// </summary>
		public static Int32 ic_chr_0124
		{
			get
			{
				return 1387;
			}
		}
		
		public static Int32 card_chr_0124
		{
			get
			{
				return 1388;
			}
		}
		
		public static Int32 chr0124
		{
			get
			{
				return 1389;
			}
		}
		
		public static Int32 uichr0124f
		{
			get
			{
				return 1390;
			}
		}
		
		public static Int32 uichr0124b
		{
			get
			{
				return 1391;
			}
		}
		
		/// <summary>
		/// n = 125: 1307 + 5 × 17 = 1392, run 1392 to 1396.
		/// </summary>
		public static Int32 ic_chr_0125
		{
			get
			{
				return 1392;
			}
		}
		
		public static Int32 card_chr_0125
		{
			get
			{
				return 1393;
			}
		}
		
		public static Int32 chr0125
		{
			get
			{
				return 1394;
			}
		}
		
		public static Int32 uichr0125f
		{
			get
			{
				return 1395;
			}
		}
		
		public static Int32 uichr0125b
		{
			get
			{
				return 1396;
			}
		}
		
		/// <summary>
		/// n = 126: 1307 + 5 × 18 = 1397, run 1397 to 1401.
		/// </summary>
		public static Int32 ic_chr_0126
		{
			get
			{
				return 1397;
			}
		}
		
		public static Int32 card_chr_0126
		{
			get
			{
				return 1398;
			}
		}
		
		public static Int32 chr0126
		{
			get
			{
				return 1399;
			}
		}
		
		public static Int32 uichr0126f
		{
			get
			{
				return 1400;
			}
		}
		
		public static Int32 uichr0126b
		{
			get
			{
				return 1401;
			}
		}
		
		/// <summary>
		/// n = 127: 1307 + 5 × 19 = 1402, run 1402 to 1406.
		/// </summary>
		public static Int32 ic_chr_0127
		{
			get
			{
				return 1402;
			}
		}
		
		public static Int32 card_chr_0127
		{
			get
			{
				return 1403;
			}
		}
		
		public static Int32 chr0127
		{
			get
			{
				return 1404;
			}
		}
		
		public static Int32 uichr0127f
		{
			get
			{
				return 1405;
			}
		}
		
		public static Int32 uichr0127b
		{
			get
			{
				return 1406;
			}
		}
		
		/// <summary>
		/// n = 128: 1307 + 5 × 20 = 1407, run 1407 to 1411.
		/// </summary>
		public static Int32 ic_chr_0128
		{
			get
			{
				return 1407;
			}
		}
		
		public static Int32 card_chr_0128
		{
			get
			{
				return 1408;
			}
		}
		
		public static Int32 chr0128
		{
			get
			{
				return 1409;
			}
		}
		
		public static Int32 uichr0128f
		{
			get
			{
				return 1410;
			}
		}
		
		public static Int32 uichr0128b
		{
			get
			{
				return 1411;
			}
		}
		
		/// <summary>
		/// n = 129: 1307 + 5 × 21 = 1412, run 1412 to 1416.
		/// </summary>
		public static Int32 ic_chr_0129
		{
			get
			{
				return 1412;
			}
		}
		
		public static Int32 card_chr_0129
		{
			get
			{
				return 1413;
			}
		}
		
		public static Int32 chr0129
		{
			get
			{
				return 1414;
			}
		}
		
		public static Int32 uichr0129f
		{
			get
			{
				return 1415;
			}
		}
		
		public static Int32 uichr0129b
		{
			get
			{
				return 1416;
			}
		}
		
		/// <summary>
		/// n = 130: 1307 + 5 × 22 = 1417, run 1417 to 1421.
		/// </summary>
		public static Int32 ic_chr_0130
		{
			get
			{
				return 1417;
			}
		}
		
		public static Int32 card_chr_0130
		{
			get
			{
				return 1418;
			}
		}
		
		public static Int32 chr0130
		{
			get
			{
				return 1419;
			}
		}
		
		public static Int32 uichr0130f
		{
			get
			{
				return 1420;
			}
		}
		
		public static Int32 uichr0130b
		{
			get
			{
				return 1421;
			}
		}
		
		/// <summary>
		/// n = 131: 1307 + 5 × 23 = 1422, run 1422 to 1426.
		/// </summary>
		public static Int32 ic_chr_0131
		{
			get
			{
				return 1422;
			}
		}
		
		public static Int32 card_chr_0131
		{
			get
			{
				return 1423;
			}
		}
		
		public static Int32 chr0131
		{
			get
			{
				return 1424;
			}
		}
		
		public static Int32 uichr0131f
		{
			get
			{
				return 1425;
			}
		}
		
		public static Int32 uichr0131b
		{
			get
			{
				return 1426;
			}
		}
		
		/// <summary>
		/// n = 132: 1307 + 5 × 24 = 1427, run 1427 to 1431.
		/// </summary>
		public static Int32 ic_chr_0132
		{
			get
			{
				return 1427;
			}
		}
		
		public static Int32 card_chr_0132
		{
			get
			{
				return 1428;
			}
		}
		
		public static Int32 chr0132
		{
			get
			{
				return 1429;
			}
		}
		
		public static Int32 uichr0132f
		{
			get
			{
				return 1430;
			}
		}
		
		public static Int32 uichr0132b
		{
			get
			{
				return 1431;
			}
		}
		
		/// <summary>
		/// n = 133: 1307 + 5 × 25 = 1432, run 1432 to 1436.
		/// </summary>
		public static Int32 ic_chr_0133
		{
			get
			{
				return 1432;
			}
		}
		
		public static Int32 card_chr_0133
		{
			get
			{
				return 1433;
			}
		}
		
		public static Int32 chr0133
		{
			get
			{
				return 1434;
			}
		}
		
		public static Int32 uichr0133f
		{
			get
			{
				return 1435;
			}
		}
		
		public static Int32 uichr0133b
		{
			get
			{
				return 1436;
			}
		}
		
		/// <summary>
		/// n = 134: 1307 + 5 × 26 = 1437, run 1437 to 1441.
		/// </summary>
		public static Int32 ic_chr_0134
		{
			get
			{
				return 1437;
			}
		}
		
		public static Int32 card_chr_0134
		{
			get
			{
				return 1438;
			}
		}
		
		public static Int32 chr0134
		{
			get
			{
				return 1439;
			}
		}
		
		public static Int32 uichr0134f
		{
			get
			{
				return 1440;
			}
		}
		
		public static Int32 uichr0134b
		{
			get
			{
				return 1441;
			}
		}
		
		/// <summary>
		/// n = 135: 1307 + 5 × 27 = 1442, run 1442 to 1446.
		/// </summary>
		public static Int32 ic_chr_0135
		{
			get
			{
				return 1442;
			}
		}
		
		public static Int32 card_chr_0135
		{
			get
			{
				return 1443;
			}
		}
		
		public static Int32 chr0135
		{
			get
			{
				return 1444;
			}
		}
		
		public static Int32 uichr0135f
		{
			get
			{
				return 1445;
			}
		}
		
		public static Int32 uichr0135b
		{
			get
			{
				return 1446;
			}
		}
		
		/// <summary>
		/// n = 136: 1307 + 5 × 28 = 1447, run 1447 to 1451.
		/// </summary>
		public static Int32 ic_chr_0136
		{
			get
			{
				return 1447;
			}
		}
		
		public static Int32 card_chr_0136
		{
			get
			{
				return 1448;
			}
		}
		
		public static Int32 chr0136
		{
			get
			{
				return 1449;
			}
		}
		
		public static Int32 uichr0136f
		{
			get
			{
				return 1450;
			}
		}
		
		public static Int32 uichr0136b
		{
			get
			{
				return 1451;
			}
		}
		
		/// <summary>
		/// n = 137: 1307 + 5 × 29 = 1452, run 1452 to 1456.
		/// </summary>
		public static Int32 ic_chr_0137
		{
			get
			{
				return 1452;
			}
		}
		
		public static Int32 card_chr_0137
		{
			get
			{
				return 1453;
			}
		}
		
		public static Int32 chr0137
		{
			get
			{
				return 1454;
			}
		}
		
		public static Int32 uichr0137f
		{
			get
			{
				return 1455;
			}
		}
		
		public static Int32 uichr0137b
		{
			get
			{
				return 1456;
			}
		}
		
		/// <summary>
		/// n = 138: 1307 + 5 × 30 = 1457, run 1457 to 1461.
		/// </summary>
		public static Int32 ic_chr_0138
		{
			get
			{
				return 1457;
			}
		}
		
		public static Int32 card_chr_0138
		{
			get
			{
				return 1458;
			}
		}
		
		public static Int32 chr0138
		{
			get
			{
				return 1459;
			}
		}
		
		public static Int32 uichr0138f
		{
			get
			{
				return 1460;
			}
		}
		
		public static Int32 uichr0138b
		{
			get
			{
				return 1461;
			}
		}
		
		/// <summary>
		/// n = 139: 1307 + 5 × 31 = 1462, run 1462 to 1466.
		/// </summary>
		public static Int32 ic_chr_0139
		{
			get
			{
				return 1462;
			}
		}
		
		public static Int32 card_chr_0139
		{
			get
			{
				return 1463;
			}
		}
		
		public static Int32 chr0139
		{
			get
			{
				return 1464;
			}
		}
		
		public static Int32 uichr0139f
		{
			get
			{
				return 1465;
			}
		}
		
		public static Int32 uichr0139b
		{
			get
			{
				return 1466;
			}
		}
		
		/// <summary>
		/// n = 140: 1307 + 5 × 32 = 1467, run 1467 to 1471.
		/// </summary>
		public static Int32 ic_chr_0140
		{
			get
			{
				return 1467;
			}
		}
		
		public static Int32 card_chr_0140
		{
			get
			{
				return 1468;
			}
		}
		
		public static Int32 chr0140
		{
			get
			{
				return 1469;
			}
		}
		
		public static Int32 uichr0140f
		{
			get
			{
				return 1470;
			}
		}
		
		public static Int32 uichr0140b
		{
			get
			{
				return 1471;
			}
		}
		
		/// <summary>
		/// n = 141: 1307 + 5 × 33 = 1472, run 1472 to 1476.
		/// </summary>
		public static Int32 ic_chr_0141
		{
			get
			{
				return 1472;
			}
		}
		
		public static Int32 card_chr_0141
		{
			get
			{
				return 1473;
			}
		}
		
		public static Int32 chr0141
		{
			get
			{
				return 1474;
			}
		}
		
		public static Int32 uichr0141f
		{
			get
			{
				return 1475;
			}
		}
		
		public static Int32 uichr0141b
		{
			get
			{
				return 1476;
			}
		}
		
		/// <summary>
		/// n = 142: 1307 + 5 × 34 = 1477, run 1477 to 1481.
		/// </summary>
		public static Int32 ic_chr_0142
		{
			get
			{
				return 1477;
			}
		}
		
		public static Int32 card_chr_0142
		{
			get
			{
				return 1478;
			}
		}
		
		public static Int32 chr0142
		{
			get
			{
				return 1479;
			}
		}
		
		public static Int32 uichr0142f
		{
			get
			{
				return 1480;
			}
		}
		
		public static Int32 uichr0142b
		{
			get
			{
				return 1481;
			}
		}
		
		/// <summary>
		/// n = 143: 1307 + 5 × 35 = 1482, run 1482 to 1486.
		/// </summary>
		public static Int32 ic_chr_0143
		{
			get
			{
				return 1482;
			}
		}
		
		public static Int32 card_chr_0143
		{
			get
			{
				return 1483;
			}
		}
		
		public static Int32 chr0143
		{
			get
			{
				return 1484;
			}
		}
		
		public static Int32 uichr0143f
		{
			get
			{
				return 1485;
			}
		}
		
		public static Int32 uichr0143b
		{
			get
			{
				return 1486;
			}
		}
		
		/// <summary>
		/// n = 144: 1307 + 5 × 36 = 1487, run 1487 to 1491.
		/// </summary>
		public static Int32 ic_chr_0144
		{
			get
			{
				return 1487;
			}
		}
		
		public static Int32 card_chr_0144
		{
			get
			{
				return 1488;
			}
		}
		
		public static Int32 chr0144
		{
			get
			{
				return 1489;
			}
		}
		
		public static Int32 uichr0144f
		{
			get
			{
				return 1490;
			}
		}
		
		public static Int32 uichr0144b
		{
			get
			{
				return 1491;
			}
		}
		
		/// <summary>
		/// n = 145: 1307 + 5 × 37 = 1492, run 1492 to 1496.
		/// </summary>
		public static Int32 ic_chr_0145
		{
			get
			{
				return 1492;
			}
		}
		
		public static Int32 card_chr_0145
		{
			get
			{
				return 1493;
			}
		}
		
		public static Int32 chr0145
		{
			get
			{
				return 1494;
			}
		}
		
		public static Int32 uichr0145f
		{
			get
			{
				return 1495;
			}
		}
		
		public static Int32 uichr0145b
		{
			get
			{
				return 1496;
			}
		}
		
		/// <summary>
		/// n = 146: 1307 + 5 × 38 = 1497, run 1497 to 1501.
		/// </summary>
		public static Int32 ic_chr_0146
		{
			get
			{
				return 1497;
			}
		}
		
		public static Int32 card_chr_0146
		{
			get
			{
				return 1498;
			}
		}
		
		public static Int32 chr0146
		{
			get
			{
				return 1499;
			}
		}
		
		/// <summary>
		/// Inside the 0146 run: ic_chr_0146 at 1497 plus 3 gives 1500 for the uichr…f entry.
		/// </summary>
		public static Int32 uichr0146f
		{
			get
			{
				return 1500;
			}
		}
		
		public static Int32 uichr0146b
		{
			get
			{
				return 1501;
			}
		}
		
		/// <summary>
		/// n = 147: 1307 + 5 × 39 = 1502, run 1502 to 1506.
		/// </summary>
		public static Int32 ic_chr_0147
		{
			get
			{
				return 1502;
			}
		}
		
		public static Int32 card_chr_0147
		{
			get
			{
				return 1503;
			}
		}
		
		public static Int32 chr0147
		{
			get
			{
				return 1504;
			}
		}
		
		public static Int32 uichr0147f
		{
			get
			{
				return 1505;
			}
		}
		
		public static Int32 uichr0147b
		{
			get
			{
				return 1506;
			}
		}
		
		/// <summary>
		/// n = 148: 1307 + 5 × 40 = 1507, run 1507 to 1511.
		/// </summary>
		public static Int32 ic_chr_0148
		{
			get
			{
				return 1507;
			}
		}
		
		public static Int32 card_chr_0148
		{
			get
			{
				return 1508;
			}
		}
		
		public static Int32 chr0148
		{
			get
			{
				return 1509;
			}
		}
		
		public static Int32 uichr0148f
		{
			get
			{
				return 1510;
			}
		}
		
		public static Int32 uichr0148b
		{
			get
			{
				return 1511;
			}
		}
		
		/// <summary>
		/// n = 149: 1307 + 5 × 41 = 1512, run 1512 to 1516.
		/// </summary>
		public static Int32 ic_chr_0149
		{
			get
			{
				return 1512;
			}
		}
		
		public static Int32 card_chr_0149
		{
			get
			{
				return 1513;
			}
		}
		
		public static Int32 chr0149
		{
			get
			{
				return 1514;
			}
		}
		
		public static Int32 uichr0149f
		{
			get
			{
				return 1515;
			}
		}
		
		public static Int32 uichr0149b
		{
			get
			{
				return 1516;
			}
		}
		
		/// <summary>
		/// n = 150: 1307 + 5 × 42 = 1517, run 1517 to 1521.
		/// </summary>
		public static Int32 ic_chr_0150
		{
			get
			{
				return 1517;
			}
		}
		
		public static Int32 card_chr_0150
		{
			get
			{
				return 1518;
			}
		}
		
		public static Int32 chr0150
		{
			get
			{
				return 1519;
			}
		}
		
		public static Int32 uichr0150f
		{
			get
			{
				return 1520;
			}
		}
		
		public static Int32 uichr0150b
		{
			get
			{
				return 1521;
			}
		}
		
		/// <summary>
		/// n = 151: 1307 + 5 × 43 = 1522, run 1522 to 1526.
		/// </summary>
		public static Int32 ic_chr_0151
		{
			get
			{
				return 1522;
			}
		}
		
		public static Int32 card_chr_0151
		{
			get
			{
				return 1523;
			}
		}
		
		public static Int32 chr0151
		{
			get
			{
				return 1524;
			}
		}
		
		public static Int32 uichr0151f
		{
			get
			{
				return 1525;
			}
		}
		
		public static Int32 uichr0151b
		{
			get
			{
				return 1526;
			}
		}
		
		/// <summary>
		/// n = 152: 1307 + 5 × 44 = 1527, run 1527 to 1531.
		/// </summary>
		public static Int32 ic_chr_0152
		{
			get
			{
				return 1527;
			}
		}
		
		public static Int32 card_chr_0152
		{
			get
			{
				return 1528;
			}
		}
		
		public static Int32 chr0152
		{
			get
			{
				return 1529;
			}
		}
		
		public static Int32 uichr0152f
		{
			get
			{
				return 1530;
			}
		}
		
		public static Int32 uichr0152b
		{
			get
			{
				return 1531;
			}
		}
		
		/// <summary>
		/// n = 153: 1307 + 5 × 45 = 1532, run 1532 to 1536.
		/// </summary>
		public static Int32 ic_chr_0153
		{
			get
			{
				return 1532;
			}
		}
		
		public static Int32 card_chr_0153
		{
			get
			{
				return 1533;
			}
		}
		
		public static Int32 chr0153
		{
			get
			{
				return 1534;
			}
		}
		
		public static Int32 uichr0153f
		{
			get
			{
				return 1535;
			}
		}
		
		public static Int32 uichr0153b
		{
			get
			{
				return 1536;
			}
		}
		
		/// <summary>
		/// n = 154: 1307 + 5 × 46 = 1537, run 1537 to 1541.
		/// </summary>
		public static Int32 ic_chr_0154
		{
			get
			{
				return 1537;
			}
		}
		
		public static Int32 card_chr_0154
		{
			get
			{
				return 1538;
			}
		}
		
		public static Int32 chr0154
		{
			get
			{
				return 1539;
			}
		}
		
		public static Int32 uichr0154f
		{
			get
			{
				return 1540;
			}
		}
		
		public static Int32 uichr0154b
		{
			get
			{
				return 1541;
			}
		}
		
		/// <summary>
		/// n = 155: 1307 + 5 × 47 = 1542, run 1542 to 1546.
		/// </summary>
		public static Int32 ic_chr_0155
		{
			get
			{
				return 1542;
			}
		}
		
		public static Int32 card_chr_0155
		{
			get
			{
				return 1543;
			}
		}
		
		public static Int32 chr0155
		{
			get
			{
				return 1544;
			}
		}
		
		public static Int32 uichr0155f
		{
			get
			{
				return 1545;
			}
		}
		
		public static Int32 uichr0155b
		{
			get
			{
				return 1546;
			}
		}
		
		/// <summary>
		/// n = 156: 1307 + 5 × 48 = 1547, run 1547 to 1551.
		/// </summary>
		public static Int32 ic_chr_0156
		{
			get
			{
				return 1547;
			}
		}
		
		public static Int32 card_chr_0156
		{
			get
			{
				return 1548;
			}
		}
		
		public static Int32 chr0156
		{
			get
			{
				return 1549;
			}
		}
		
		public static Int32 uichr0156f
		{
			get
			{
				return 1550;
			}
		}
		
		public static Int32 uichr0156b
		{
			get
			{
				return 1551;
			}
		}
		
		/// <summary>
		/// n = 157: 1307 + 5 × 49 = 1552, run 1552 to 1556.
		/// </summary>
		public static Int32 ic_chr_0157
		{
			get
			{
				return 1552;
			}
		}
		
		public static Int32 card_chr_0157
		{
			get
			{
				return 1553;
			}
		}
		
		public static Int32 chr0157
		{
			get
			{
				return 1554;
			}
		}
		
		public static Int32 uichr0157f
		{
			get
			{
				return 1555;
			}
		}
		
		public static Int32 uichr0157b
		{
			get
			{
				return 1556;
			}
		}
		
		/// <summary>
		/// n = 158: 1307 + 5 × 50 = 1557, run 1557 to 1561.
		/// </summary>
		public static Int32 ic_chr_0158
		{
			get
			{
				return 1557;
			}
		}
		
		public static Int32 card_chr_0158
		{
			get
			{
				return 1558;
			}
		}
		
		public static Int32 chr0158
		{
			get
			{
				return 1559;
			}
		}
		
		public static Int32 uichr0158f
		{
			get
			{
				return 1560;
			}
		}
		
		public static Int32 uichr0158b
		{
			get
			{
				return 1561;
			}
		}
		
		/// <summary>
		/// n = 159: 1307 + 5 × 51 = 1562, run 1562 to 1566.
		/// </summary>
		public static Int32 ic_chr_0159
		{
			get
			{
				return 1562;
			}
		}
		
		public static Int32 card_chr_0159
		{
			get
			{
				return 1563;
			}
		}
		
		public static Int32 chr0159
		{
			get
			{
				return 1564;
			}
		}
		
		public static Int32 uichr0159f
		{
			get
			{
				return 1565;
			}
		}
		
		public static Int32 uichr0159b
		{
			get
			{
				return 1566;
			}
		}
		
		/// <summary>
		/// n = 160: 1307 + 5 × 52 = 1567, run 1567 to 1571.
		/// </summary>
		public static Int32 ic_chr_0160
		{
			get
			{
				return 1567;
			}
		}
		
		public static Int32 card_chr_0160
		{
			get
			{
				return 1568;
			}
		}
		
		public static Int32 chr0160
		{
			get
			{
				return 1569;
			}
		}
		
		public static Int32 uichr0160f
		{
			get
			{
				return 1570;
			}
		}
		
		public static Int32 uichr0160b
		{
			get
			{
				return 1571;
			}
		}
		
		/// <summary>
		/// n = 161: 1307 + 5 × 53 = 1572, run 1572 to 1576.
		/// </summary>
		public static Int32 ic_chr_0161
		{
			get
			{
				return 1572;
			}
		}
		
		public static Int32 card_chr_0161
		{
			get
			{
				return 1573;
			}
		}
		
		public static Int32 chr0161
		{
			get
			{
				return 1574;
			}
		}
		
		public static Int32 uichr0161f
		{
			get
			{
				return 1575;
			}
		}
		
		public static Int32 uichr0161b
		{
			get
			{
				return 1576;
			}
		}
		
		/// <summary>
		/// n = 162: 1307 + 5 × 54 = 1577, run 1577 to 1581.
		/// </summary>
		public static Int32 ic_chr_0162
		{
			get
			{
				return 1577;
			}
		}
		
		public static Int32 card_chr_0162
		{
			get
			{
				return 1578;
			}
		}
		
		public static Int32 chr0162
		{
			get
			{
				return 1579;
			}
		}
		
		public static Int32 uichr0162f
		{
			get
			{
				return 1580;
			}
		}
		
		public static Int32 uichr0162b
		{
			get
			{
				return 1581;
			}
		}
		
		/// <summary>
		/// n = 163: 1307 + 5 × 55 = 1582, run 1582 to 1586.
		/// </summary>
		public static Int32 ic_chr_0163
		{
			get
			{
				return 1582;
			}
		}
		
		public static Int32 card_chr_0163
		{
			get
			{
				return 1583;
			}
		}
		
		public static Int32 chr0163
		{
			get
			{
				return 1584;
			}
		}
		
		public static Int32 uichr0163f
		{
			get
			{
				return 1585;
			}
		}
		
		public static Int32 uichr0163b
		{
			get
			{
				return 1586;
			}
		}
		
		/// <summary>
		/// n = 164: 1307 + 5 × 56 = 1587, run 1587 to 1591.
		/// </summary>
		public static Int32 ic_chr_0164
		{
			get
			{
				return 1587;
			}
		}
		
		public static Int32 card_chr_0164
		{
			get
			{
				return 1588;
			}
		}
		
		public static Int32 chr0164
		{
			get
			{
				return 1589;
			}
		}
		
		public static Int32 uichr0164f
		{
			get
			{
				return 1590;
			}
		}
		
		public static Int32 uichr0164b
		{
			get
			{
				return 1591;
			}
		}
		
		/// <summary>
		/// n = 165: 1307 + 5 × 57 = 1592, run 1592 to 1596.
		/// </summary>
		public static Int32 ic_chr_0165
		{
			get
			{
				return 1592;
			}
		}
		
		public static Int32 card_chr_0165
		{
			get
			{
				return 1593;
			}
		}
		
		public static Int32 chr0165
		{
			get
			{
				return 1594;
			}
		}
		
		public static Int32 uichr0165f
		{
			get
			{
				return 1595;
			}
		}
		
		public static Int32 uichr0165b
		{
			get
			{
				return 1596;
			}
		}
		
		/// <summary>
		/// n = 166: 1307 + 5 × 58 = 1597, run 1597 to 1601.
		/// </summary>
		public static Int32 ic_chr_0166
		{
			get
			{
				return 1597;
			}
		}
		
		public static Int32 card_chr_0166
		{
			get
			{
				return 1598;
			}
		}
		
		public static Int32 chr0166
		{
			get
			{
				return 1599;
			}
		}
		
		public static Int32 uichr0166f
		{
			get
			{
				return 1600;
			}
		}
		
		public static Int32 uichr0166b
		{
			get
			{
				return 1601;
			}
		}
		
		/// <summary>
		/// n = 167: 1307 + 5 × 59 = 1602, run 1602 to 1606.
		/// </summary>
		public static Int32 ic_chr_0167
		{
			get
			{
				return 1602;
			}
		}
		
		public static Int32 card_chr_0167
		{
			get
			{
				return 1603;
			}
		}
		
		public static Int32 chr0167
		{
			get
			{
				return 1604;
			}
		}
		
		public static Int32 uichr0167f
		{
			get
			{
				return 1605;
			}
		}
		
		public static Int32 uichr0167b
		{
			get
			{
				return 1606;
			}
		}
		
		/// <summary>
		/// n = 168: 1307 + 5 × 60 = 1607, run 1607 to 1611.
		/// </summary>
		public static Int32 ic_chr_0168
		{
			get
			{
				return 1607;
			}
		}
		
		public static Int32 card_chr_0168
		{
			get
			{
				return 1608;
			}
		}
		
		public static Int32 chr0168
		{
			get
			{
				return 1609;
			}
		}
		
		public static Int32 uichr0168f
		{
			get
			{
				return 1610;
			}
		}
		
		public static Int32 uichr0168b
		{
			get
			{
				return 1611;
			}
		}
		
		/// <summary>
		/// n = 169: 1307 + 5 × 61 = 1612, run 1612 to 1616.
		/// </summary>
		public static Int32 ic_chr_0169
		{
			get
			{
				return 1612;
			}
		}
		
		public static Int32 card_chr_0169
		{
			get
			{
				return 1613;
			}
		}
		
		public static Int32 chr0169
		{
			get
			{
				return 1614;
			}
		}
		
		public static Int32 uichr0169f
		{
			get
			{
				return 1615;
			}
		}
		
		public static Int32 uichr0169b
		{
			get
			{
				return 1616;
			}
		}
		
		/// <summary>
		/// n = 170: 1307 + 5 × 62 = 1617, run 1617 to 1621.
		/// </summary>
		public static Int32 ic_chr_0170
		{
			get
			{
				return 1617;
			}
		}
		
		public static Int32 card_chr_0170
		{
			get
			{
				return 1618;
			}
		}
		
		public static Int32 chr0170
		{
			get
			{
				return 1619;
			}
		}
		
		public static Int32 uichr0170f
		{
			get
			{
				return 1620;
			}
		}
		
		public static Int32 uichr0170b
		{
			get
			{
				return 1621;
			}
		}
		
		/// <summary>
		/// n = 171: 1307 + 5 × 63 = 1622, run 1622 to 1626.
		/// </summary>
		public static Int32 ic_chr_0171
		{
			get
			{
				return 1622;
			}
		}
		
		public static Int32 card_chr_0171
		{
			get
			{
				return 1623;
			}
		}
		
		public static Int32 chr0171
		{
			get
			{
				return 1624;
			}
		}
		
		public static Int32 uichr0171f
		{
			get
			{
				return 1625;
			}
		}
		
		public static Int32 uichr0171b
		{
			get
			{
				return 1626;
			}
		}
		
		/// <summary>
		/// n = 172: 1307 + 5 × 64 = 1627, run 1627 to 1631.
		/// </summary>
		public static Int32 ic_chr_0172
		{
			get
			{
				return 1627;
			}
		}
		
		public static Int32 card_chr_0172
		{
			get
			{
				return 1628;
			}
		}
		
		public static Int32 chr0172
		{
			get
			{
				return 1629;
			}
		}
		
		public static Int32 uichr0172f
		{
			get
			{
				return 1630;
			}
		}
		
		public static Int32 uichr0172b
		{
			get
			{
				return 1631;
			}
		}
		
		/// <summary>
		/// n = 173: 1307 + 5 × 65 = 1632, run 1632 to 1636.
		/// </summary>
		public static Int32 ic_chr_0173
		{
			get
			{
				return 1632;
			}
		}
		
		public static Int32 card_chr_0173
		{
			get
			{
				return 1633;
			}
		}
		
		public static Int32 chr0173
		{
			get
			{
				return 1634;
			}
		}
		
		public static Int32 uichr0173f
		{
			get
			{
				return 1635;
			}
		}
		
		public static Int32 uichr0173b
		{
			get
			{
				return 1636;
			}
		}
		
		/// <summary>
		/// n = 174: 1307 + 5 × 66 = 1637, run 1637 to 1641.
		/// </summary>
		public static Int32 ic_chr_0174
		{
			get
			{
				return 1637;
			}
		}
		
		public static Int32 card_chr_0174
		{
			get
			{
				return 1638;
			}
		}
		
		public static Int32 chr0174
		{
			get
			{
				return 1639;
			}
		}
		
		public static Int32 uichr0174f
		{
			get
			{
				return 1640;
			}
		}
		
		public static Int32 uichr0174b
		{
			get
			{
				return 1641;
			}
		}
		
		/// <summary>
		/// n = 175: 1307 + 5 × 67 = 1642, run 1642 to 1646.
		/// </summary>
		public static Int32 ic_chr_0175
		{
			get
			{
				return 1642;
			}
		}
		
		public static Int32 card_chr_0175
		{
			get
			{
				return 1643;
			}
		}
		
		public static Int32 chr0175
		{
			get
			{
				return 1644;
			}
		}
		
		public static Int32 uichr0175f
		{
			get
			{
				return 1645;
			}
		}
		
		public static Int32 uichr0175b
		{
			get
			{
				return 1646;
			}
		}
		
		/// <summary>
		/// n = 176: 1307 + 5 × 68 = 1647, run 1647 to 1651.
		/// </summary>
		public static Int32 ic_chr_0176
		{
			get
			{
				return 1647;
			}
		}
		
		public static Int32 card_chr_0176
		{
			get
			{
				return 1648;
			}
		}
		
		public static Int32 chr0176
		{
			get
			{
				return 1649;
			}
		}
		
		public static Int32 uichr0176f
		{
			get
			{
				return 1650;
			}
		}
		
		public static Int32 uichr0176b
		{
			get
			{
				return 1651;
			}
		}
		
		/// <summary>
		/// n = 177: 1307 + 5 × 69 = 1652, run 1652 to 1656.
		/// </summary>
		public static Int32 ic_chr_0177
		{
			get
			{
				return 1652;
			}
		}
		
		public static Int32 card_chr_0177
		{
			get
			{
				return 1653;
			}
		}
		
		public static Int32 chr0177
		{
			get
			{
				return 1654;
			}
		}
		
		public static Int32 uichr0177f
		{
			get
			{
				return 1655;
			}
		}
		
		public static Int32 uichr0177b
		{
			get
			{
				return 1656;
			}
		}
		
		/// <summary>
		/// n = 178: 1307 + 5 × 70 = 1657, run 1657 to 1661.
		/// </summary>
		public static Int32 ic_chr_0178
		{
			get
			{
				return 1657;
			}
		}
		
		public static Int32 card_chr_0178
		{
			get
			{
				return 1658;
			}
		}
		
		public static Int32 chr0178
		{
			get
			{
				return 1659;
			}
		}
		
		public static Int32 uichr0178f
		{
			get
			{
				return 1660;
			}
		}
		
		public static Int32 uichr0178b
		{
			get
			{
				return 1661;
			}
		}
		
		/// <summary>
		/// n = 179: 1307 + 5 × 71 = 1662, run 1662 to 1666.
		/// </summary>
		public static Int32 ic_chr_0179
		{
			get
			{
				return 1662;
			}
		}
		
		public static Int32 card_chr_0179
		{
			get
			{
				return 1663;
			}
		}
		
		public static Int32 chr0179
		{
			get
			{
				return 1664;
			}
		}
		
		public static Int32 uichr0179f
		{
			get
			{
				return 1665;
			}
		}
		
		public static Int32 uichr0179b
		{
			get
			{
				return 1666;
			}
		}
		
		/// <summary>
		/// n = 180: 1307 + 5 × 72 = 1667, run 1667 to 1671.
		/// </summary>
		public static Int32 ic_chr_0180
		{
			get
			{
				return 1667;
			}
		}
		
		public static Int32 card_chr_0180
		{
			get
			{
				return 1668;
			}
		}
		
		public static Int32 chr0180
		{
			get
			{
				return 1669;
			}
		}
		
		public static Int32 uichr0180f
		{
			get
			{
				return 1670;
			}
		}
		
		public static Int32 uichr0180b
		{
			get
			{
				return 1671;
			}
		}
		
		/// <summary>
		/// n = 181: 1307 + 5 × 73 = 1672, run 1672 to 1676.
		/// </summary>
		public static Int32 ic_chr_0181
		{
			get
			{
				return 1672;
			}
		}
		
		public static Int32 card_chr_0181
		{
			get
			{
				return 1673;
			}
		}
		
		public static Int32 chr0181
		{
			get
			{
				return 1674;
			}
		}
		
		public static Int32 uichr0181f
		{
			get
			{
				return 1675;
			}
		}
		
		public static Int32 uichr0181b
		{
			get
			{
				return 1676;
			}
		}
		
		/// <summary>
		/// n = 182: 1307 + 5 × 74 = 1677, run 1677 to 1681.
		/// </summary>
		public static Int32 ic_chr_0182
		{
			get
			{
				return 1677;
			}
		}
		
		public static Int32 card_chr_0182
		{
			get
			{
				return 1678;
			}
		}
		
		public static Int32 chr0182
		{
			get
			{
				return 1679;
			}
		}
		
		public static Int32 uichr0182f
		{
			get
			{
				return 1680;
			}
		}
		
		public static Int32 uichr0182b
		{
			get
			{
				return 1681;
			}
		}
		
		/// <summary>
		/// n = 183: 1307 + 5 × 75 = 1682, run 1682 to 1686.
		/// </summary>
		public static Int32 ic_chr_0183
		{
			get
			{
				return 1682;
			}
		}
		
		public static Int32 card_chr_0183
		{
			get
			{
				return 1683;
			}
		}
		
		public static Int32 chr0183
		{
			get
			{
				return 1684;
			}
		}
		
		public static Int32 uichr0183f
		{
			get
			{
				return 1685;
			}
		}
		
		public static Int32 uichr0183b
		{
			get
			{
				return 1686;
			}
		}
		
		/// <summary>
		/// n = 184: 1307 + 5 × 76 = 1687, run 1687 to 1691.
		/// </summary>
		public static Int32 ic_chr_0184
		{
			get
			{
				return 1687;
			}
		}
		
		public static Int32 card_chr_0184
		{
			get
			{
				return 1688;
			}
		}
		
		public static Int32 chr0184
		{
			get
			{
				return 1689;
			}
		}
		
		public static Int32 uichr0184f
		{
			get
			{
				return 1690;
			}
		}
		
		public static Int32 uichr0184b
		{
			get
			{
				return 1691;
			}
		}
		
		/// <summary>
		/// n = 185: 1307 + 5 × 77 = 1692, run 1692 to 1696.
		/// </summary>
		public static Int32 ic_chr_0185
		{
			get
			{
				return 1692;
			}
		}
		
		public static Int32 card_chr_0185
		{
			get
			{
				return 1693;
			}
		}
		
		public static Int32 chr0185
		{
			get
			{
				return 1694;
			}
		}
		
		public static Int32 uichr0185f
		{
			get
			{
				return 1695;
			}
		}
		
		public static Int32 uichr0185b
		{
			get
			{
				return 1696;
			}
		}
		
		/// <summary>
		/// n = 186: 1307 + 5 × 78 = 1697, run 1697 to 1701.
		/// </summary>
		public static Int32 ic_chr_0186
		{
			get
			{
				return 1697;
			}
		}
		
		public static Int32 card_chr_0186
		{
			get
			{
				return 1698;
			}
		}
		
		public static Int32 chr0186
		{
			get
			{
				return 1699;
			}
		}
		
		public static Int32 uichr0186f
		{
			get
			{
				return 1700;
			}
		}
		
		public static Int32 uichr0186b
		{
			get
			{
				return 1701;
			}
		}
		
		/// <summary>
		/// n = 187: 1307 + 5 × 79 = 1702, run 1702 to 1706.
		/// </summary>
		public static Int32 ic_chr_0187
		{
			get
			{
				return 1702;
			}
		}
		
		public static Int32 card_chr_0187
		{
			get
			{
				return 1703;
			}
		}
		
		public static Int32 chr0187
		{
			get
			{
				return 1704;
			}
		}
		
		public static Int32 uichr0187f
		{
			get
			{
				return 1705;
			}
		}
		
		public static Int32 uichr0187b
		{
			get
			{
				return 1706;
			}
		}
		
		/// <summary>
		/// n = 188: 1307 + 5 × 80 = 1707, run 1707 to 1711.
		/// </summary>
		public static Int32 ic_chr_0188
		{
			get
			{
				return 1707;
			}
		}
		
		public static Int32 card_chr_0188
		{
			get
			{
				return 1708;
			}
		}
		
		public static Int32 chr0188
		{
			get
			{
				return 1709;
			}
		}
		
		public static Int32 uichr0188f
		{
			get
			{
				return 1710;
			}
		}
		
		public static Int32 uichr0188b
		{
			get
			{
				return 1711;
			}
		}
		
		/// <summary>
		/// n = 189: 1307 + 5 × 81 = 1712, run 1712 to 1716.
		/// </summary>
		public static Int32 ic_chr_0189
		{
			get
			{
				return 1712;
			}
		}
		
		public static Int32 card_chr_0189
		{
			get
			{
				return 1713;
			}
		}
		
		public static Int32 chr0189
		{
			get
			{
				return 1714;
			}
		}
		
		public static Int32 uichr0189f
		{
			get
			{
				return 1715;
			}
		}
		
		public static Int32 uichr0189b
		{
			get
			{
				return 1716;
			}
		}
		
		/// <summary>
		/// n = 190: 1307 + 5 × 82 = 1717, run 1717 to 1721.
		/// </summary>
		public static Int32 ic_chr_0190
		{
			get
			{
				return 1717;
			}
		}
		
		public static Int32 card_chr_0190
		{
			get
			{
				return 1718;
			}
		}
		
		public static Int32 chr0190
		{
			get
			{
				return 1719;
			}
		}
		
		public static Int32 uichr0190f
		{
			get
			{
				return 1720;
			}
		}
		
		public static Int32 uichr0190b
		{
			get
			{
				return 1721;
			}
		}
		
		/// <summary>
		/// n = 191: 1307 + 5 × 83 = 1722, run 1722 to 1726.
		/// </summary>
		public static Int32 ic_chr_0191
		{
			get
			{
				return 1722;
			}
		}
		
		public static Int32 card_chr_0191
		{
			get
			{
				return 1723;
			}
		}
		
		public static Int32 chr0191
		{
			get
			{
				return 1724;
			}
		}
		
		public static Int32 uichr0191f
		{
			get
			{
				return 1725;
			}
		}
		
		public static Int32 uichr0191b
		{
			get
			{
				return 1726;
			}
		}
		
		/// <summary>
		/// n = 192: 1307 + 5 × 84 = 1727, run 1727 to 1731.
		/// </summary>
		public static Int32 ic_chr_0192
		{
			get
			{
				return 1727;
			}
		}
		
		public static Int32 card_chr_0192
		{
			get
			{
				return 1728;
			}
		}
		
		public static Int32 chr0192
		{
			get
			{
				return 1729;
			}
		}
		
		public static Int32 uichr0192f
		{
			get
			{
				return 1730;
			}
		}
		
		public static Int32 uichr0192b
		{
			get
			{
				return 1731;
			}
		}
		
		/// <summary>
		/// n = 193: 1307 + 5 × 85 = 1732, run 1732 to 1736.
		/// </summary>
		public static Int32 ic_chr_0193
		{
			get
			{
				return 1732;
			}
		}
		
		public static Int32 card_chr_0193
		{
			get
			{
				return 1733;
			}
		}
		
		public static Int32 chr0193
		{
			get
			{
				return 1734;
			}
		}
		
		public static Int32 uichr0193f
		{
			get
			{
				return 1735;
			}
		}
		
		public static Int32 uichr0193b
		{
			get
			{
				return 1736;
			}
		}
		
		/// <summary>
		/// n = 194: 1307 + 5 × 86 = 1737, run 1737 to 1741.
		/// </summary>
		public static Int32 ic_chr_0194
		{
			get
			{
				return 1737;
			}
		}
		
		public static Int32 card_chr_0194
		{
			get
			{
				return 1738;
			}
		}
		
		public static Int32 chr0194
		{
			get
			{
				return 1739;
			}
		}
		
		public static Int32 uichr0194f
		{
			get
			{
				return 1740;
			}
		}
		
		public static Int32 uichr0194b
		{
			get
			{
				return 1741;
			}
		}
		
		/// <summary>
		/// n = 195: 1307 + 5 × 87 = 1742, run 1742 to 1746. This is the last full five-id run in
		/// the table.
		/// </summary>
		public static Int32 ic_chr_0195
		{
			get
			{
				return 1742;
			}
		}
		
		public static Int32 card_chr_0195
		{
			get
			{
				return 1743;
			}
		}
		
		public static Int32 chr0195
		{
			get
			{
				return 1744;
			}
		}
		
		public static Int32 uichr0195f
		{
			get
			{
				return 1745;
			}
		}
		
		public static Int32 uichr0195b
		{
			get
			{
				return 1746;
			}
		}
		
		/// <summary>
		/// n = 196: 1307 + 5 × 88 = 1747, the highest id here. No other 0196 entry follows it, so
		/// the next id that keeps the sequence contiguous is 1748.
		/// </summary>
		public static Int32 ic_chr_0196
		{
			get
			{
				return 1747;
			}
		}
	}
}
