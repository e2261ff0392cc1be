/*
 * Maps a run of named static properties to integer values. Each getter returns the number in its
 * own name plus one, so BattleRewardTable_1192 yields 1193 and BattleRewardTable_1570 yields 1571.
 * The getters hold no state and call nothing, so they can be read in any order and from any thread
 * and always give the same value. They cover 379 names, with suffixes from 1192 through 1570, and
 * their values run without gaps from 1193 through 1571. The class is partial, so these members
 * join any other part of eBattleRewardTable in the Table namespace to form one type.
 */
namespace Table
{
	public sealed partial class eBattleRewardTable
	{
		/// <summary>
		/// Lowest name in this run. The getter returns a literal rather than reading a field, so
		/// nothing can assign or change the value at run time; the only way to alter it is to edit
		/// this literal. Worked trace: suffix 1192 plus one gives 1193, the first value listed.
		/// </summary>
		public static int BattleRewardTable_1192{
			get{
				return 1193;
			}
		}
		/// <summary>
		/// Suffix 1193 returns 1194, the same rule every later getter keeps: value equals suffix
		/// plus one. The value 1193 comes from BattleRewardTable_1192, not from this property. So
		/// code that wants a given number must use the name whose suffix is one less than that
		/// number.
		/// </summary>
		public static int BattleRewardTable_1193{
			get{
				return 1194;
			}
		}
		public static int BattleRewardTable_1194{
			get{
				return 1195;
			}
		}
		public static int BattleRewardTable_1195{
			get{
				return 1196;
			}
		}
		public static int BattleRewardTable_1196{
			get{
				return 1197;
			}
		}
		public static int BattleRewardTable_1197{
			get{
				return 1198;
			}
		}
		public static int BattleRewardTable_1198{
			get{
				return 1199;
			}
		}
		/// <summary>
		/// The suffix reaches 1199 while the value reaches 1200. The hundreds step in the returned
		/// numbers therefore comes one name earlier than in the names. Code searching for the value
		/// 1200 lands on this property, not on BattleRewardTable_1200.
		/// </summary>
		public static int BattleRewardTable_1199{
			get{
				return 1200;
			}
		}
		/// <summary>
		/// Returns 1201. These are properties, not const fields, so the compiler will not accept
		/// them as switch case labels, attribute arguments or default parameter values. Such code
		/// needs a literal or a const of its own holding the same number.
		/// </summary>
		public static int BattleRewardTable_1200{
			get{
				return 1201;
			}
		}
		public static int BattleRewardTable_1201{
			get{
				return 1202;
			}
		}
		public static int BattleRewardTable_1202{
			get{
				return 1203;
			}
		}
		public static int BattleRewardTable_1203{
			get{
				return 1204;
			}
		}
		public static int BattleRewardTable_1204{
			get{
				return 1205;
			}
		}
		public static int BattleRewardTable_1205{
			get{
				return 1206;
			}
		}
		public static int BattleRewardTable_1206{
			get{
				return 1207;
			}
		}
		public static int BattleRewardTable_1207{
			get{
				return 1208;
			}
		}
		public static int BattleRewardTable_1208{
			get{
				return 1209;
			}
		}
		public static int BattleRewardTable_1209{
			get{
				return 1210;
			}
		}
		public static int BattleRewardTable_1210{
			get{
				return 1211;
			}
		}
		public static int BattleRewardTable_1211{
			get{
				return 1212;
			}
		}
		public static int BattleRewardTable_1212{
			get{
				return 1213;
			}
		}
		public static int BattleRewardTable_1213{
			get{
				return 1214;
			}
		}
		public static int BattleRewardTable_1214{
			get{
				return 1215;
			}
		}
		public static int BattleRewardTable_1215{
			get{
				return 1216;
			}
		}
		public static int BattleRewardTable_1216{
			get{
				return 1217;
			}
		}
		public static int BattleRewardTable_1217{
			get{
				return 1218;
			}
		}
		public static int BattleRewardTable_1218{
			get{
				return 1219;
			}
		}
		public static int BattleRewardTable_1219{
			get{
				return 1220;
			}
		}
		public static int BattleRewardTable_1220{
			get{
				return 1221;
			}
		}
		public static int BattleRewardTable_1221{
			get{
				return 1222;
			}
		}
		public static int BattleRewardTable_1222{
			get{
				return 1223;
			}
		}
		public static int BattleRewardTable_1223{
			get{
				return 1224;
			}
		}
		public static int BattleRewardTable_1224{
			get{
				return 1225;
			}
		}
		public static int BattleRewardTable_1225{
			get{
				return 1226;
			}
		}
		public static int BattleRewardTable_1226{
			get{
				return 1227;
			}
		}
		public static int BattleRewardTable_1227{
			get{
				return 1228;
			}
		}
		public static int BattleRewardTable_1228{
			get{
				return 1229;
			}
		}
		public static int BattleRewardTable_1229{
			get{
				return 1230;
			}
		}
		public static int BattleRewardTable_1230{
			get{
				return 1231;
			}
		}
		public static int BattleRewardTable_1231{
			get{
				return 1232;
			}
		}
		public static int BattleRewardTable_1232{
			get{
				return 1233;
			}
		}
		public static int BattleRewardTable_1233{
			get{
				return 1234;
			}
		}
		public static int BattleRewardTable_1234{
			get{
				return 1235;
			}
		}
		public static int BattleRewardTable_1235{
			get{
				return 1236;
			}
		}
		public static int BattleRewardTable_1236{
			get{
				return 1237;
			}
		}
		public static int BattleRewardTable_1237{
			get{
				return 1238;
			}
		}
		public static int BattleRewardTable_1238{
			get{
				return 1239;
			}
		}
		public static int BattleRewardTable_1239{
			get{
				return 1240;
			}
		}
		public static int BattleRewardTable_1240{
			get{
				return 1241;
			}
		}
		public static int BattleRewardTable_1241{
			get{
				return 1242;
			}
		}
		public static int BattleRewardTable_1242{
			get{
				return 1243;
			}
		}
		public static int BattleRewardTable_1243{
			get{
				return 1244;
			}
		}
		public static int BattleRewardTable_1244{
			get{
				return 1245;
			}
		}
		public static int BattleRewardTable_1245{
			get{
				return 1246;
			}
		}
		public static int BattleRewardTable_1246{
			get{
				return 1247;
			}
		}
		public static int BattleRewardTable_1247{
			get{
				return 1248;
			}
		}
		public static int BattleRewardTable_1248{
			get{
				return 1249;
			}
		}
		public static int BattleRewardTable_1249{
			get{
				return 1250;
			}
		}
		/// <summary>
		/// 1250 plus one gives 1251. Callers in other assemblies get the value through a getter
		/// call at run time. A const would instead be copied into their compiled code. So a change
		/// to this literal reaches them when this assembly is replaced, without rebuilding the
		/// callers.
		/// </summary>
		public static int BattleRewardTable_1250{
			get{
				return 1251;
			}
		}
		public static int BattleRewardTable_1251{
			get{
				return 1252;
			}
		}
		public static int BattleRewardTable_1252{
			get{
				return 1253;
			}
		}
		public static int BattleRewardTable_1253{
			get{
				return 1254;
			}
		}
		public static int BattleRewardTable_1254{
			get{
				return 1255;
			}
		}
		public static int BattleRewardTable_1255{
			get{
				return 1256;
			}
		}
		public static int BattleRewardTable_1256{
			get{
				return 1257;
			}
		}
		public static int BattleRewardTable_1257{
			get{
				return 1258;
			}
		}
		public static int BattleRewardTable_1258{
			get{
				return 1259;
			}
		}
		public static int BattleRewardTable_1259{
			get{
				return 1260;
			}
		}
		public static int BattleRewardTable_1260{
			get{
				return 1261;
			}
		}
		public static int BattleRewardTable_1261{
			get{
				return 1262;
			}
		}
		public static int BattleRewardTable_1262{
			get{
				return 1263;
			}
		}
		public static int BattleRewardTable_1263{
			get{
				return 1264;
			}
		}
		public static int BattleRewardTable_1264{
			get{
				return 1265;
			}
		}
		public static int BattleRewardTable_1265{
			get{
				return 1266;
			}
		}
		public static int BattleRewardTable_1266{
			get{
				return 1267;
			}
		}
		public static int BattleRewardTable_1267{
			get{
				return 1268;
			}
		}
		public static int BattleRewardTable_1268{
			get{
				return 1269;
			}
		}
		public static int BattleRewardTable_1269{
			get{
				return 1270;
			}
		}
		public static int BattleRewardTable_1270{
			get{
				return 1271;
			}
		}
		public static int BattleRewardTable_1271{
			get{
				return 1272;
			}
		}
		public static int BattleRewardTable_1272{
			get{
				return 1273;
			}
		}
		public static int BattleRewardTable_1273{
			get{
				return 1274;
			}
		}
		public static int BattleRewardTable_1274{
			get{
				return 1275;
			}
		}
		public static int BattleRewardTable_1275{
			get{
				return 1276;
			}
		}
		public static int BattleRewardTable_1276{
			get{
				return 1277;
			}
		}
		public static int BattleRewardTable_1277{
			get{
				return 1278;
			}
		}
		public static int BattleRewardTable_1278{
			get{
				return 1279;
			}
		}
		public static int BattleRewardTable_1279{
			get{
				return 1280;
			}
		}
		public static int BattleRewardTable_1280{
			get{
				return 1281;
			}
		}
		public static int BattleRewardTable_1281{
			get{
				return 1282;
			}
		}
		public static int BattleRewardTable_1282{
			get{
				return 1283;
			}
		}
		public static int BattleRewardTable_1283{
			get{
				return 1284;
			}
		}
		public static int BattleRewardTable_1284{
			get{
				return 1285;
			}
		}
		public static int BattleRewardTable_1285{
			get{
				return 1286;
			}
		}
		public static int BattleRewardTable_1286{
			get{
				return 1287;
			}
		}
		public static int BattleRewardTable_1287{
			get{
				return 1288;
			}
		}
		public static int BattleRewardTable_1288{
			get{
				return 1289;
			}
		}
		public static int BattleRewardTable_1289{
			get{
				return 1290;
			}
		}
		public static int BattleRewardTable_1290{
			get{
				return 1291;
			}
		}
		public static int BattleRewardTable_1291{
			get{
				return 1292;
			}
		}
		public static int BattleRewardTable_1292{
			get{
				return 1293;
			}
		}
		public static int BattleRewardTable_1293{
			get{
				return 1294;
			}
		}
		public static int BattleRewardTable_1294{
			get{
				return 1295;
			}
		}
		public static int BattleRewardTable_1295{
			get{
				return 1296;
			}
		}
		public static int BattleRewardTable_1296{
			get{
				return 1297;
			}
		}
		public static int BattleRewardTable_1297{
			get{
				return 1298;
			}
		}
		public static int BattleRewardTable_1298{
			get{
				return 1299;
			}
		}
		/// <summary>
		/// Another hundreds boundary: suffix 1299, value 1300. A check such as whether a value is
		/// at least 1300 holds from this property onward, one name before the name ending in 1300.
		/// </summary>
		public static int BattleRewardTable_1299{
			get{
				return 1300;
			}
		}
		public static int BattleRewardTable_1300{
			get{
				return 1301;
			}
		}
		public static int BattleRewardTable_1301{
			get{
				return 1302;
			}
		}
		public static int BattleRewardTable_1302{
			get{
				return 1303;
			}
		}
		public static int BattleRewardTable_1303{
			get{
				return 1304;
			}
		}
		public static int BattleRewardTable_1304{
			get{
				return 1305;
			}
		}
		public static int BattleRewardTable_1305{
			get{
				return 1306;
			}
		}
		public static int BattleRewardTable_1306{
			get{
				return 1307;
			}
		}
		public static int BattleRewardTable_1307{
			get{
				return 1308;
			}
		}
		public static int BattleRewardTable_1308{
			get{
				return 1309;
			}
		}
		public static int BattleRewardTable_1309{
			get{
				return 1310;
			}
		}
		public static int BattleRewardTable_1310{
			get{
				return 1311;
			}
		}
		public static int BattleRewardTable_1311{
			get{
				return 1312;
			}
		}
		public static int BattleRewardTable_1312{
			get{
				return 1313;
			}
		}
		public static int BattleRewardTable_1313{
			get{
				return 1314;
			}
		}
		public static int BattleRewardTable_1314{
			get{
				return 1315;
			}
		}
		public static int BattleRewardTable_1315{
			get{
				return 1316;
			}
		}
		public static int BattleRewardTable_1316{
			get{
				return 1317;
			}
		}
		public static int BattleRewardTable_1317{
			get{
				return 1318;
			}
		}
		public static int BattleRewardTable_1318{
			get{
				return 1319;
			}
		}
		public static int BattleRewardTable_1319{
			get{
				return 1320;
			}
		}
		public static int BattleRewardTable_1320{
			get{
				return 1321;
			}
		}
		public static int BattleRewardTable_1321{
			get{
				return 1322;
			}
		}
		public static int BattleRewardTable_1322{
			get{
				return 1323;
			}
		}
		public static int BattleRewardTable_1323{
			get{
				return 1324;
			}
		}
		public static int BattleRewardTable_1324{
			get{
				return 1325;
			}
		}
		public static int BattleRewardTable_1325{
			get{
				return 1326;
			}
		}
		public static int BattleRewardTable_1326{
			get{
				return 1327;
			}
		}
		public static int BattleRewardTable_1327{
			get{
				return 1328;
			}
		}
		public static int BattleRewardTable_1328{
			get{
				return 1329;
			}
		}
		public static int BattleRewardTable_1329{
			get{
				return 1330;
			}
		}
		/// <summary>
		/// Worked trace by position: counting BattleRewardTable_1192 as position 1, this is
		/// position 139 (1330 − 1192 + 1). Its value is 1192 + 139 = 1331, which matches the
		/// literal. The same formula, value = 1192 + position, checks any entry in the run.
		/// </summary>
		public static int BattleRewardTable_1330{
			get{
				return 1331;
			}
		}
		public static int BattleRewardTable_1331{
			get{
				return 1332;
			}
		}
		public static int BattleRewardTable_1332{
			get{
				return 1333;
			}
		}
		public static int BattleRewardTable_1333{
			get{
				return 1334;
			}
		}
		public static int BattleRewardTable_1334{
			get{
				return 1335;
			}
		}
		public static int BattleRewardTable_1335{
			get{
				return 1336;
			}
		}
		public static int BattleRewardTable_1336{
			get{
				return 1337;
			}
		}
		public static int BattleRewardTable_1337{
			get{
				return 1338;
			}
		}
		public static int BattleRewardTable_1338{
			get{
				return 1339;
			}
		}
		public static int BattleRewardTable_1339{
			get{
				return 1340;
			}
		}
		public static int BattleRewardTable_1340{
			get{
				return 1341;
			}
		}
		public static int BattleRewardTable_1341{
			get{
				return 1342;
			}
		}
		public static int BattleRewardTable_1342{
			get{
				return 1343;
			}
		}
		public static int BattleRewardTable_1343{
			get{
				return 1344;
			}
		}
		public static int BattleRewardTable_1344{
			get{
				return 1345;
			}
		}
		public static int BattleRewardTable_1345{
			get{
				return 1346;
			}
		}
		public static int BattleRewardTable_1346{
			get{
				return 1347;
			}
		}
		public static int BattleRewardTable_1347{
			get{
				return 1348;
			}
		}
		public static int BattleRewardTable_1348{
			get{
				return 1349;
			}
		}
		public static int BattleRewardTable_1349{
			get{
				return 1350;
			}
		}
		/// <summary>
		/// Callers find these properties by member name, not by their place in the file, so
		/// reordering them changes no value anyone reads. 1350 plus one gives 1351.
		/// </summary>
		public static int BattleRewardTable_1350{
			get{
				return 1351;
			}
		}
		public static int BattleRewardTable_1351{
			get{
				return 1352;
			}
		}
		public static int BattleRewardTable_1352{
			get{
				return 1353;
			}
		}
		public static int BattleRewardTable_1353{
			get{
				return 1354;
			}
		}
		public static int BattleRewardTable_1354{
			get{
				return 1355;
			}
		}
		public static int BattleRewardTable_1355{
			get{
				return 1356;
			}
		}
		public static int BattleRewardTable_1356{
			get{
				return 1357;
			}
		}
		public static int BattleRewardTable_1357{
			get{
				return 1358;
			}
		}
		public static int BattleRewardTable_1358{
			get{
				return 1359;
			}
		}
		public static int BattleRewardTable_1359{
			get{
				return 1360;
			}
		}
		public static int BattleRewardTable_1360{
			get{
				return 1361;
			}
		}
		public static int BattleRewardTable_1361{
			get{
				return 1362;
			}
		}
		public static int BattleRewardTable_1362{
			get{
				return 1363;
			}
		}
		public static int BattleRewardTable_1363{
			get{
				return 1364;
			}
		}
		public static int BattleRewardTable_1364{
			get{
				return 1365;
			}
		}
		public static int BattleRewardTable_1365{
			get{
				return 1366;
			}
		}
		public static int BattleRewardTable_1366{
			get{
				return 1367;
			}
		}
		public static int BattleRewardTable_1367{
			get{
				return 1368;
			}
		}
		public static int BattleRewardTable_1368{
			get{
				return 1369;
			}
		}
		public static int BattleRewardTable_1369{
			get{
				return 1370;
			}
		}
		public static int BattleRewardTable_1370{
			get{
				return 1371;
			}
		}
		public static int BattleRewardTable_1371{
			get{
				return 1372;
			}
		}
		public static int BattleRewardTable_1372{
			get{
				return 1373;
			}
		}
		public static int BattleRewardTable_1373{
			get{
				return 1374;
			}
		}
		public static int BattleRewardTable_1374{
			get{
				return 1375;
			}
		}
		public static int BattleRewardTable_1375{
			get{
				return 1376;
			}
		}
		public static int BattleRewardTable_1376{
			get{
				return 1377;
			}
		}
		public static int BattleRewardTable_1377{
			get{
				return 1378;
			}
		}
		public static int BattleRewardTable_1378{
			get{
				return 1379;
			}
		}
		public static int BattleRewardTable_1379{
			get{
				return 1380;
			}
		}
		public static int BattleRewardTable_1380{
			get{
				return 1381;
			}
		}
		public static int BattleRewardTable_1381{
			get{
				return 1382;
			}
		}
		public static int BattleRewardTable_1382{
			get{
				return 1383;
			}
		}
		public static int BattleRewardTable_1383{
			get{
				return 1384;
			}
		}
		public static int BattleRewardTable_1384{
			get{
				return 1385;
			}
		}
		public static int BattleRewardTable_1385{
			get{
				return 1386;
			}
		}
		public static int BattleRewardTable_1386{
			get{
				return 1387;
			}
		}
		public static int BattleRewardTable_1387{
			get{
				return 1388;
			}
		}
		public static int BattleRewardTable_1388{
			get{
				return 1389;
			}
		}
		public static int BattleRewardTable_1389{
			get{
				return 1390;
			}
		}
		public static int BattleRewardTable_1390{
			get{
				return 1391;
			}
		}
		public static int BattleRewardTable_1391{
			get{
				return 1392;
			}
		}
		public static int BattleRewardTable_1392{
			get{
				return 1393;
			}
		}
		public static int BattleRewardTable_1393{
			get{
				return 1394;
			}
		}
		public static int BattleRewardTable_1394{
			get{
				return 1395;
			}
		}
		public static int BattleRewardTable_1395{
			get{
				return 1396;
			}
		}
		public static int BattleRewardTable_1396{
			get{
				return 1397;
			}
		}
		public static int BattleRewardTable_1397{
			get{
				return 1398;
			}
		}
		public static int BattleRewardTable_1398{
			get{
				return 1399;
			}
		}
		/// <summary>
		/// Suffix 1399 returns 1400. This is the 208th property, and 1192 + 208 = 1400. The fixed
		/// offset of one between name and value holds across this hundreds boundary as it does at
		/// 1199 and 1299.
		/// </summary>
		public static int BattleRewardTable_1399{
			get{
				return 1400;
			}
		}
		public static int BattleRewardTable_1400{
			get{
				return 1401;
			}
		}
		public static int BattleRewardTable_1401{
			get{
				return 1402;
			}
		}
		public static int BattleRewardTable_1402{
			get{
				return 1403;
			}
		}
		public static int BattleRewardTable_1403{
			get{
				return 1404;
			}
		}
		public static int BattleRewardTable_1404{
			get{
				return 1405;
			}
		}
		public static int BattleRewardTable_1405{
			get{
				return 1406;
			}
		}
		public static int BattleRewardTable_1406{
			get{
				return 1407;
			}
		}
		public static int BattleRewardTable_1407{
			get{
				return 1408;
			}
		}
		public static int BattleRewardTable_1408{
			get{
				return 1409;
			}
		}
		public static int BattleRewardTable_1409{
			get{
				return 1410;
			}
		}
		public static int BattleRewardTable_1410{
			get{
				return 1411;
			}
		}
		public static int BattleRewardTable_1411{
			get{
				return 1412;
			}
		}
		public static int BattleRewardTable_1412{
			get{
				return 1413;
			}
		}
		public static int BattleRewardTable_1413{
			get{
				return 1414;
			}
		}
		public static int BattleRewardTable_1414{
			get{
				return 1415;
			}
		}
		public static int BattleRewardTable_1415{
			get{
				return 1416;
			}
		}
		public static int BattleRewardTable_1416{
			get{
				return 1417;
			}
		}
		public static int BattleRewardTable_1417{
			get{
				return 1418;
			}
		}
		public static int BattleRewardTable_1418{
			get{
				return 1419;
			}
		}
		public static int BattleRewardTable_1419{
			get{
				return 1420;
			}
		}
		public static int BattleRewardTable_1420{
			get{
				return 1421;
			}
		}
		public static int BattleRewardTable_1421{
			get{
				return 1422;
			}
		}
		public static int BattleRewardTable_1422{
			get{
				return 1423;
			}
		}
		public static int BattleRewardTable_1423{
			get{
				return 1424;
			}
		}
		public static int BattleRewardTable_1424{
			get{
				return 1425;
			}
		}
		public static int BattleRewardTable_1425{
			get{
				return 1426;
			}
		}
		public static int BattleRewardTable_1426{
			get{
				return 1427;
			}
		}
		public static int BattleRewardTable_1427{
			get{
				return 1428;
			}
		}
		public static int BattleRewardTable_1428{
			get{
				return 1429;
			}
		}
		public static int BattleRewardTable_1429{
			get{
				return 1430;
			}
		}
		public static int BattleRewardTable_1430{
			get{
				return 1431;
			}
		}
		public static int BattleRewardTable_1431{
			get{
				return 1432;
			}
		}
		public static int BattleRewardTable_1432{
			get{
				return 1433;
			}
		}
		public static int BattleRewardTable_1433{
			get{
				return 1434;
			}
		}
		public static int BattleRewardTable_1434{
			get{
				return 1435;
			}
		}
		public static int BattleRewardTable_1435{
			get{
				return 1436;
			}
		}
		public static int BattleRewardTable_1436{
			get{
				return 1437;
			}
		}
		public static int BattleRewardTable_1437{
			get{
				return 1438;
			}
		}
		public static int BattleRewardTable_1438{
			get{
				return 1439;
			}
		}
		public static int BattleRewardTable_1439{
			get{
				return 1440;
			}
		}
		public static int BattleRewardTable_1440{
			get{
				return 1441;
			}
		}
		public static int BattleRewardTable_1441{
			get{
				return 1442;
			}
		}
		public static int BattleRewardTable_1442{
			get{
				return 1443;
			}
		}
		public static int BattleRewardTable_1443{
			get{
				return 1444;
			}
		}
		public static int BattleRewardTable_1444{
			get{
				return 1445;
			}
		}
		public static int BattleRewardTable_1445{
			get{
				return 1446;
			}
		}
		public static int BattleRewardTable_1446{
			get{
				return 1447;
			}
		}
		public static int BattleRewardTable_1447{
			get{
				return 1448;
			}
		}
		public static int BattleRewardTable_1448{
			get{
				return 1449;
			}
		}
		public static int BattleRewardTable_1449{
			get{
				return 1450;
			}
		}
		/// <summary>
		/// Value 1451. The getter does nothing but return its literal, so a call costs no more than
		/// a plain method call. The just-in-time compiler may inline it down to the constant.
		/// </summary>
		public static int BattleRewardTable_1450{
			get{
				return 1451;
			}
		}
		public static int BattleRewardTable_1451{
			get{
				return 1452;
			}
		}
		public static int BattleRewardTable_1452{
			get{
				return 1453;
			}
		}
		public static int BattleRewardTable_1453{
			get{
				return 1454;
			}
		}
		public static int BattleRewardTable_1454{
			get{
				return 1455;
			}
		}
		public static int BattleRewardTable_1455{
			get{
				return 1456;
			}
		}
		public static int BattleRewardTable_1456{
			get{
				return 1457;
			}
		}
		public static int BattleRewardTable_1457{
			get{
				return 1458;
			}
		}
		public static int BattleRewardTable_1458{
			get{
				return 1459;
			}
		}
		public static int BattleRewardTable_1459{
			get{
				return 1460;
			}
		}
		public static int BattleRewardTable_1460{
			get{
				return 1461;
			}
		}
		public static int BattleRewardTable_1461{
			get{
				return 1462;
			}
		}
		public static int BattleRewardTable_1462{
			get{
				return 1463;
			}
		}
		public static int BattleRewardTable_1463{
			get{
				return 1464;
			}
		}
		public static int BattleRewardTable_1464{
			get{
				return 1465;
			}
		}
		public static int BattleRewardTable_1465{
			get{
				return 1466;
			}
		}
		public static int BattleRewardTable_1466{
			get{
				return 1467;
			}
		}
		public static int BattleRewardTable_1467{
			get{
				return 1468;
			}
		}
		public static int BattleRewardTable_1468{
			get{
				return 1469;
			}
		}
		public static int BattleRewardTable_1469{
			get{
				return 1470;
			}
		}
		public static int BattleRewardTable_1470{
			get{
				return 1471;
			}
		}
		public static int BattleRewardTable_1471{
			get{
				return 1472;
			}
		}
		public static int BattleRewardTable_1472{
			get{
				return 1473;
			}
		}
		public static int BattleRewardTable_1473{
			get{
				return 1474;
			}
		}
		public static int BattleRewardTable_1474{
			get{
				return 1475;
			}
		}
		public static int BattleRewardTable_1475{
			get{
				return 1476;
			}
		}
		public static int BattleRewardTable_1476{
			get{
				return 1477;
			}
		}
		public static int BattleRewardTable_1477{
			get{
				return 1478;
			}
		}
		public static int BattleRewardTable_1478{
			get{
				return 1479;
			}
		}
		public static int BattleRewardTable_1479{
			get{
				return 1480;
			}
		}
		public static int BattleRewardTable_1480{
			get{
				return 1481;
			}
		}
		public static int BattleRewardTable_1481{
			get{
				return 1482;
			}
		}
		public static int BattleRewardTable_1482{
			get{
				return 1483;
			}
		}
		public static int BattleRewardTable_1483{
			get{
				return 1484;
			}
		}
		public static int BattleRewardTable_1484{
			get{
				return 1485;
			}
		}
		public static int BattleRewardTable_1485{
			get{
				return 1486;
			}
		}
		public static int BattleRewardTable_1486{
			get{
				return 1487;
			}
		}
		public static int BattleRewardTable_1487{
			get{
				return 1488;
			}
		}
		public static int BattleRewardTable_1488{
			get{
				return 1489;
			}
		}
		public static int BattleRewardTable_1489{
			get{
				return 1490;
			}
		}
		public static int BattleRewardTable_1490{
			get{
				return 1491;
			}
		}
		public static int BattleRewardTable_1491{
			get{
				return 1492;
			}
		}
		public static int BattleRewardTable_1492{
			get{
				return 1493;
			}
		}
		public static int BattleRewardTable_1493{
			get{
				return 1494;
			}
		}
		public static int BattleRewardTable_1494{
			get{
				return 1495;
			}
		}
		public static int BattleRewardTable_1495{
			get{
				return 1496;
			}
		}
		public static int BattleRewardTable_1496{
			get{
				return 1497;
			}
		}
		public static int BattleRewardTable_1497{
			get{
				return 1498;
			}
		}
		public static int BattleRewardTable_1498{
			get{
				return 1499;
			}
		}
		/// <summary>
		/// Suffix 1499 gives 1500, the last hundreds boundary in this run. The names and values
		/// keep their offset of one here as at every earlier boundary.
		/// </summary>
		public static int BattleRewardTable_1499{
			get{
				return 1500;
			}
		}
		/// <summary>
		/// Values above 1500 start here. Like every value in this run, they fit easily in a 32-bit
		/// int, whose maximum is 2,147,483,647, so none of them needs a wider type.
		/// </summary>
		public static int BattleRewardTable_1500{
			get{
				return 1501;
			}
		}
		public static int BattleRewardTable_1501{
			get{
				return 1502;
			}
		}
		public static int BattleRewardTable_1502{
			get{
				return 1503;
			}
		}
		public static int BattleRewardTable_1503{
			get{
				return 1504;
			}
		}
		public static int BattleRewardTable_1504{
			get{
				return 1505;
			}
		}
		public static int BattleRewardTable_1505{
			get{
				return 1506;
			}
		}
		public static int BattleRewardTable_1506{
			get{
				return 1507;
			}
		}
		public static int BattleRewardTable_1507{
			get{
				return 1508;
			}
		}
		public static int BattleRewardTable_1508{
			get{
				return 1509;
			}
		}
		public static int BattleRewardTable_1509{
			get{
				return 1510;
			}
		}
		public static int BattleRewardTable_1510{
			get{
				return 1511;
			}
		}
		public static int BattleRewardTable_1511{
			get{
				return 1512;
			}
		}
		public static int BattleRewardTable_1512{
			get{
				return 1513;
			}
		}
		public static int BattleRewardTable_1513{
			get{
				return 1514;
			}
		}
		public static int BattleRewardTable_1514{
			get{
				return 1515;
			}
		}
		public static int BattleRewardTable_1515{
			get{
				return 1516;
			}
		}
		public static int BattleRewardTable_1516{
			get{
				return 1517;
			}
		}
		public static int BattleRewardTable_1517{
			get{
				return 1518;
			}
		}
		public static int BattleRewardTable_1518{
			get{
				return 1519;
			}
		}
		public static int BattleRewardTable_1519{
			get{
				return 1520;
			}
		}
		public static int BattleRewardTable_1520{
			get{
				return 1521;
			}
		}
		public static int BattleRewardTable_1521{
			get{
				return 1522;
			}
		}
		public static int BattleRewardTable_1522{
			get{
				return 1523;
			}
		}
		public static int BattleRewardTable_1523{
			get{
				return 1524;
			}
		}
		public static int BattleRewardTable_1524{
			get{
				return 1525;
			}
		}
		public static int BattleRewardTable_1525{
			get{
				return 1526;
			}
		}
		public static int BattleRewardTable_1526{
			get{
				return 1527;
			}
		}
		public static int BattleRewardTable_1527{
			get{
				return 1528;
			}
		}
		public static int BattleRewardTable_1528{
			get{
				return 1529;
			}
		}
		public static int BattleRewardTable_1529{
			get{
				return 1530;
			}
		}
		public static int BattleRewardTable_1530{
			get{
				return 1531;
			}
		}
		public static int BattleRewardTable_1531{
			get{
				return 1532;
			}
		}
		public static int BattleRewardTable_1532{
			get{
				return 1533;
			}
		}
		public static int BattleRewardTable_1533{
			get{
				return 1534;
			}
		}
		public static int BattleRewardTable_1534{
			get{
				return 1535;
			}
		}
		public static int BattleRewardTable_1535{
			get{
				return 1536;
			}
		}
		public static int BattleRewardTable_1536{
			get{
				return 1537;
			}
		}
		public static int BattleRewardTable_1537{
			get{
				return 1538;
			}
		}
		public static int BattleRewardTable_1538{
			get{
				return 1539;
			}
		}
		public static int BattleRewardTable_1539{
			get{
				return 1540;
			}
		}
		public static int BattleRewardTable_1540{
			get{
				return 1541;
			}
		}
		public static int BattleRewardTable_1541{
			get{
				return 1542;
			}
		}
		public static int BattleRewardTable_1542{
			get{
				return 1543;
			}
		}
		public static int BattleRewardTable_1543{
			get{
				return 1544;
			}
		}
		public static int BattleRewardTable_1544{
			get{
				return 1545;
			}
		}
		public static int BattleRewardTable_1545{
			get{
				return 1546;
			}
		}
		public static int BattleRewardTable_1546{
			get{
				return 1547;
			}
		}
		public static int BattleRewardTable_1547{
			get{
				return 1548;
			}
		}
		public static int BattleRewardTable_1548{
			get{
				return 1549;
			}
		}
		public static int BattleRewardTable_1549{
			get{
				return 1550;
			}
		}
		/// <summary>
		/// 1550 plus one gives 1551. C# checks only member names for uniqueness, so two properties
		/// returning the same number would compile without complaint. Keeping the values distinct
		/// and gap-free is left to whoever edits these literals.
		/// </summary>
		public static int BattleRewardTable_1550{
			get{
				return 1551;
			}
		}
		public static int BattleRewardTable_1551{
			get{
				return 1552;
			}
		}
		public static int BattleRewardTable_1552{
			get{
				return 1553;
			}
		}
		public static int BattleRewardTable_1553{
			get{
				return 1554;
			}
		}
		public static int BattleRewardTable_1554{
			get{
				return 1555;
			}
		}
		public static int BattleRewardTable_1555{
			get{
				return 1556;
			}
		}
		public static int BattleRewardTable_1556{
			get{
				return 1557;
			}
		}
		public static int BattleRewardTable_1557{
			get{
				return 1558;
			}
		}
		public static int BattleRewardTable_1558{
			get{
				return 1559;
			}
		}
		public static int BattleRewardTable_1559{
			get{
				return 1560;
			}
		}
		public static int BattleRewardTable_1560{
			get{
				return 1561;
			}
		}
		public static int BattleRewardTable_1561{
			get{
				return 1562;
			}
		}
		public static int BattleRewardTable_1562{
			get{
				return 1563;
			}
		}
		public static int BattleRewardTable_1563{
			get{
				return 1564;
			}
		}
		public static int BattleRewardTable_1564{
			get{
				return 1565;
			}
		}
		public static int BattleRewardTable_1565{
			get{
				return 1566;
			}
		}
		public static int BattleRewardTable_1566{
			get{
				return 1567;
			}
		}
		public static int BattleRewardTable_1567{
			get{
				return 1568;
			}
		}
		public static int BattleRewardTable_1568{
			get{
				return 1569;
			}
		}
		public static int BattleRewardTable_1569{
			get{
				return 1570;
			}
		}
		/// <summary>
		/// Highest entry: suffix 1570 returns 1571, the largest value any property in this run
		/// returns. Counting from the first property, this is position 379, and 1192 + 379 = 1571
		/// confirms the formula at the upper end.
		/// </summary>
		public static int BattleRewardTable_1570{
			get{
				return 1571;
			}
		}
	}

}
