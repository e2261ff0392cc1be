/*
 * Maps a run of named descriptions and default chat words to fixed integer ids, each exposed as a
 * static read-only property whose getter returns a literal. The ids run without gaps or repeats
 * from 1262 to 1656 in declaration order: first a block of DescriptionTable entries, then
 * thirty-five DEFAULT_CHATWORD entries, then a second block of DescriptionTable entries. No state
 * is stored and no call order is required, since every read returns the same number. Because the
 * chat-word block sits between the two description blocks, the difference between a
 * DescriptionTable name's suffix and its id grows from 21 to 56 across it.
 */
namespace Table {
	public sealed partial class eDescriptionTable {
		/// <summary>
		/// The getter returns a literal rather than reading a field, so the value cannot change at
		/// run time and initialization order does not matter. Because this is a property and not a
		/// const, it cannot be used as a switch case label or an attribute argument, and its value
		/// is not copied into calling code at compile time. In this first block the id is the
		/// suffix plus 21: 1241 + 21 = 1262.
		/// </summary>
		public static int DescriptionTable1241 { get { return 1262; }}
		public static int DescriptionTable1242 { get { return 1263; }}
		public static int DescriptionTable1243 { get { return 1264; }}
		public static int DescriptionTable1244 { get { return 1265; }}
		public static int DescriptionTable1245 { get { return 1266; }}
		public static int DescriptionTable1246 { get { return 1267; }}
		public static int DescriptionTable1247 { get { return 1268; }}
		public static int DescriptionTable1248 { get { return 1269; }}
		public static int DescriptionTable1249 { get { return 1270; }}
		public static int DescriptionTable1250 { get { return 1271; }}
		public static int DescriptionTable1251 { get { return 1272; }}
		public static int DescriptionTable1252 { get { return 1273; }}
		public static int DescriptionTable1253 { get { return 1274; }}
		public static int DescriptionTable1254 { get { return 1275; }}
		public static int DescriptionTable1255 { get { return 1276; }}
		public static int DescriptionTable1256 { get { return 1277; }}
		/// <summary>
		/// DescriptionTable1257 returns 1278, that is 1257 + 21. The number in the name and the id
		/// differ, so code that looks up a row must use the returned value, not the suffix.
		/// </summary>
		public static int DescriptionTable1257 { get { return 1278; }}
		public static int DescriptionTable1258 { get { return 1279; }}
		public static int DescriptionTable1259 { get { return 1280; }}
		public static int DescriptionTable1260 { get { return 1281; }}
		public static int DescriptionTable1261 { get { return 1282; }}
		public static int DescriptionTable1262 { get { return 1283; }}
		public static int DescriptionTable1263 { get { return 1284; }}
		public static int DescriptionTable1264 { get { return 1285; }}
		public static int DescriptionTable1265 { get { return 1286; }}
		public static int DescriptionTable1266 { get { return 1287; }}
		public static int DescriptionTable1267 { get { return 1288; }}
		public static int DescriptionTable1268 { get { return 1289; }}
		public static int DescriptionTable1269 { get { return 1290; }}
		public static int DescriptionTable1270 { get { return 1291; }}
		public static int DescriptionTable1271 { get { return 1292; }}
		public static int DescriptionTable1272 { get { return 1293; }}
		public static int DescriptionTable1273 { get { return 1294; }}
		public static int DescriptionTable1274 { get { return 1295; }}
		public static int DescriptionTable1275 { get { return 1296; }}
		public static int DescriptionTable1276 { get { return 1297; }}
		/// <summary>
		/// Each entry in this block returns exactly one more than the entry above it. The
		/// zero-based position within the block is therefore the id minus 1262.
		/// DescriptionTable1277 returns 1298, which is position 36, and 1277 - 1241 gives the same
		/// 36.
		/// </summary>
		public static int DescriptionTable1277 { get { return 1298; }}
		public static int DescriptionTable1278 { get { return 1299; }}
		public static int DescriptionTable1279 { get { return 1300; }}
		public static int DescriptionTable1280 { get { return 1301; }}
		public static int DescriptionTable1281 { get { return 1302; }}
		public static int DescriptionTable1282 { get { return 1303; }}
		public static int DescriptionTable1283 { get { return 1304; }}
		public static int DescriptionTable1284 { get { return 1305; }}
		public static int DescriptionTable1285 { get { return 1306; }}
		public static int DescriptionTable1286 { get { return 1307; }}
		public static int DescriptionTable1287 { get { return 1308; }}
		public static int DescriptionTable1288 { get { return 1309; }}
		public static int DescriptionTable1289 { get { return 1310; }}
		public static int DescriptionTable1290 { get { return 1311; }}
		public static int DescriptionTable1291 { get { return 1312; }}
		public static int DescriptionTable1292 { get { return 1313; }}
		public static int DescriptionTable1293 { get { return 1314; }}
		public static int DescriptionTable1294 { get { return 1315; }}
		public static int DescriptionTable1295 { get { return 1316; }}
		public static int DescriptionTable1296 { get { return 1317; }}
		/// <summary>
		/// Nothing ties a literal to its name at compile time. If 1318 here were edited to 1317,
		/// DescriptionTable1297 and DescriptionTable1296 would report the same id, and the compiler
		/// would accept it without complaint.
		/// </summary>
		public static int DescriptionTable1297 { get { return 1318; }}
		public static int DescriptionTable1298 { get { return 1319; }}
		public static int DescriptionTable1299 { get { return 1320; }}
		public static int DescriptionTable1300 { get { return 1321; }}
		public static int DescriptionTable1301 { get { return 1322; }}
		public static int DescriptionTable1302 { get { return 1323; }}
		public static int DescriptionTable1303 { get { return 1324; }}
		public static int DescriptionTable1304 { get { return 1325; }}
		public static int DescriptionTable1305 { get { return 1326; }}
		public static int DescriptionTable1306 { get { return 1327; }}
		public static int DescriptionTable1307 { get { return 1328; }}
		public static int DescriptionTable1308 { get { return 1329; }}
		public static int DescriptionTable1309 { get { return 1330; }}
		public static int DescriptionTable1310 { get { return 1331; }}
		public static int DescriptionTable1311 { get { return 1332; }}
		public static int DescriptionTable1312 { get { return 1333; }}
		public static int DescriptionTable1313 { get { return 1334; }}
		public static int DescriptionTable1314 { get { return 1335; }}
		public static int DescriptionTable1315 { get { return 1336; }}
		public static int DescriptionTable1316 { get { return 1337; }}
		/// <summary>
		/// Each later getter carries its own literal. Removing an entry such as this one would
		/// therefore leave 1338 unused rather than shift the ids below it, and the run from 1262 to
		/// 1656 would gain a hole.
		/// </summary>
		public static int DescriptionTable1317 { get { return 1338; }}
		public static int DescriptionTable1318 { get { return 1339; }}
		public static int DescriptionTable1319 { get { return 1340; }}
		public static int DescriptionTable1320 { get { return 1341; }}
		public static int DescriptionTable1321 { get { return 1342; }}
		public static int DescriptionTable1322 { get { return 1343; }}
		public static int DescriptionTable1323 { get { return 1344; }}
		public static int DescriptionTable1324 { get { return 1345; }}
		public static int DescriptionTable1325 { get { return 1346; }}
		public static int DescriptionTable1326 { get { return 1347; }}
		public static int DescriptionTable1327 { get { return 1348; }}
		public static int DescriptionTable1328 { get { return 1349; }}
		public static int DescriptionTable1329 { get { return 1350; }}
		public static int DescriptionTable1330 { get { return 1351; }}
		public static int DescriptionTable1331 { get { return 1352; }}
		public static int DescriptionTable1332 { get { return 1353; }}
		public static int DescriptionTable1333 { get { return 1354; }}
		public static int DescriptionTable1334 { get { return 1355; }}
		public static int DescriptionTable1335 { get { return 1356; }}
		public static int DescriptionTable1336 { get { return 1357; }}
		/// <summary>
		/// Every number from 1262 to 1656 is already returned by some property in this class body.
		/// A new property inserted between two entries would need an id from outside that range, or
		/// else every entry after it would have to be renumbered.
		/// </summary>
		public static int DescriptionTable1337 { get { return 1358; }}
		public static int DescriptionTable1338 { get { return 1359; }}
		public static int DescriptionTable1339 { get { return 1360; }}
		public static int DescriptionTable1340 { get { return 1361; }}
		public static int DescriptionTable1341 { get { return 1362; }}
		public static int DescriptionTable1342 { get { return 1363; }}
		public static int DescriptionTable1343 { get { return 1364; }}
		public static int DescriptionTable1344 { get { return 1365; }}
		public static int DescriptionTable1345 { get { return 1366; }}
		public static int DescriptionTable1346 { get { return 1367; }}
		public static int DescriptionTable1347 { get { return 1368; }}
		public static int DescriptionTable1348 { get { return 1369; }}
		public static int DescriptionTable1349 { get { return 1370; }}
		public static int DescriptionTable1350 { get { return 1371; }}
		public static int DescriptionTable1351 { get { return 1372; }}
		public static int DescriptionTable1352 { get { return 1373; }}
		public static int DescriptionTable1353 { get { return 1374; }}
		public static int DescriptionTable1354 { get { return 1375; }}
		public static int DescriptionTable1355 { get { return 1376; }}
		public static int DescriptionTable1356 { get { return 1377; }}
		/// <summary>
		/// DescriptionTable1357 returns 1378. Within this block, subtracting 21 from an id recovers
		/// the suffix, so 1378 maps back to 1357. That inverse holds only for ids 1262 through
		/// 1416.
		/// </summary>
		public static int DescriptionTable1357 { get { return 1378; }}
		public static int DescriptionTable1358 { get { return 1379; }}
		public static int DescriptionTable1359 { get { return 1380; }}
		public static int DescriptionTable1360 { get { return 1381; }}
		public static int DescriptionTable1361 { get { return 1382; }}
		public static int DescriptionTable1362 { get { return 1383; }}
		public static int DescriptionTable1363 { get { return 1384; }}
		public static int DescriptionTable1364 { get { return 1385; }}
		public static int DescriptionTable1365 { get { return 1386; }}
		public static int DescriptionTable1366 { get { return 1387; }}
		public static int DescriptionTable1367 { get { return 1388; }}
		public static int DescriptionTable1368 { get { return 1389; }}
		public static int DescriptionTable1369 { get { return 1390; }}
		public static int DescriptionTable1370 { get { return 1391; }}
		public static int DescriptionTable1371 { get { return 1392; }}
		public static int DescriptionTable1372 { get { return 1393; }}
		public static int DescriptionTable1373 { get { return 1394; }}
		public static int DescriptionTable1374 { get { return 1395; }}
		public static int DescriptionTable1375 { get { return 1396; }}
		public static int DescriptionTable1376 { get { return 1397; }}
		/// <summary>
		/// The ids sit far below int.MaxValue, so arithmetic such as an id minus 1262 cannot
		/// overflow for any value returned here. DescriptionTable1377, for example, returns 1398.
		/// </summary>
		public static int DescriptionTable1377 { get { return 1398; }}
		public static int DescriptionTable1378 { get { return 1399; }}
		public static int DescriptionTable1379 { get { return 1400; }}
		public static int DescriptionTable1380 { get { return 1401; }}
		public static int DescriptionTable1381 { get { return 1402; }}
		public static int DescriptionTable1382 { get { return 1403; }}
		public static int DescriptionTable1383 { get { return 1404; }}
		public static int DescriptionTable1384 { get { return 1405; }}
		public static int DescriptionTable1385 { get { return 1406; }}
		public static int DescriptionTable1386 { get { return 1407; }}
		public static int DescriptionTable1387 { get { return 1408; }}
		public static int DescriptionTable1388 { get { return 1409; }}
		public static int DescriptionTable1389 { get { return 1410; }}
		public static int DescriptionTable1390 { get { return 1411; }}
		public static int DescriptionTable1391 { get { return 1412; }}
		public static int DescriptionTable1392 { get { return 1413; }}
		public static int DescriptionTable1393 { get { return 1414; }}
		public static int DescriptionTable1394 { get { return 1415; }}
		/// <summary>
		/// This is the last entry of the first block: DescriptionTable1395 returns 1416, and 1395 +
		/// 21 = 1416. The next id, 1417, goes to the first chat word rather than to
		/// DescriptionTable1396. That is why the description suffixes resume at 1396 only after
		/// thirty-five more ids.
		/// </summary>
		public static int DescriptionTable1395 { get { return 1416; }}


		/// <summary>
		/// Chat-word ids start right after the first description block. The id is 1417 plus the
		/// three-digit suffix read as a decimal number, so 000 gives 1417. The zero padding makes
		/// the names sort in the same order as their ids; without it, a name ending in 10 would
		/// sort before one ending in 2.
		/// </summary>
		public static int DEFAULT_CHATWORD_000 { get { return 1417; }}
		public static int DEFAULT_CHATWORD_001 { get { return 1418; }}
		public static int DEFAULT_CHATWORD_002 { get { return 1419; }}
		public static int DEFAULT_CHATWORD_003 { get { return 1420; }}
		public static int DEFAULT_CHATWORD_004 { get { return 1421; }}
		public static int DEFAULT_CHATWORD_005 { get { return 1422; }}
		public static int DEFAULT_CHATWORD_006 { get { return 1423; }}
		public static int DEFAULT_CHATWORD_007 { get { return 1424; }}
		public static int DEFAULT_CHATWORD_008 { get { return 1425; }}
		/// <summary>
		/// DEFAULT_CHATWORD_009 returns 1426, that is 1417 + 9. The next name, 010, continues the
		/// same sequence at 1427 with no break where the suffix gains a nonzero tens digit.
		/// </summary>
		public static int DEFAULT_CHATWORD_009 { get { return 1426; }}
		public static int DEFAULT_CHATWORD_010 { get { return 1427; }}
		public static int DEFAULT_CHATWORD_011 { get { return 1428; }}
		public static int DEFAULT_CHATWORD_012 { get { return 1429; }}
		public static int DEFAULT_CHATWORD_013 { get { return 1430; }}
		public static int DEFAULT_CHATWORD_014 { get { return 1431; }}
		public static int DEFAULT_CHATWORD_015 { get { return 1432; }}
		public static int DEFAULT_CHATWORD_016 { get { return 1433; }}
		public static int DEFAULT_CHATWORD_017 { get { return 1434; }}
		public static int DEFAULT_CHATWORD_018 { get { return 1435; }}
		/// <summary>
		/// The chat-word block covers only the thirty-five ids from 1417 through 1451.
		/// DEFAULT_CHATWORD_019 returns 1436, which is the twentieth of them counting from 000.
		/// </summary>
		public static int DEFAULT_CHATWORD_019 { get { return 1436; }}
		public static int DEFAULT_CHATWORD_020 { get { return 1437; }}
		public static int DEFAULT_CHATWORD_021 { get { return 1438; }}
		public static int DEFAULT_CHATWORD_022 { get { return 1439; }}
		public static int DEFAULT_CHATWORD_023 { get { return 1440; }}
		public static int DEFAULT_CHATWORD_024 { get { return 1441; }}
		public static int DEFAULT_CHATWORD_025 { get { return 1442; }}
		public static int DEFAULT_CHATWORD_026 { get { return 1443; }}
		public static int DEFAULT_CHATWORD_027 { get { return 1444; }}
		public static int DEFAULT_CHATWORD_028 { get { return 1445; }}
		public static int DEFAULT_CHATWORD_029 { get { return 1446; }}
		public static int DEFAULT_CHATWORD_030 { get { return 1447; }}
		public static int DEFAULT_CHATWORD_031 { get { return 1448; }}
		public static int DEFAULT_CHATWORD_032 { get { return 1449; }}
		public static int DEFAULT_CHATWORD_033 { get { return 1450; }}
		/// <summary>
		/// This is the last chat word: DEFAULT_CHATWORD_034 returns 1451, that is 1417 + 34.
		/// Counting 000 through 034 gives thirty-five names, which is exactly how much the
		/// description offset grows after this block.
		/// </summary>
		public static int DEFAULT_CHATWORD_034 { get { return 1451; }}

		/// <summary>
		/// The second description block resumes the suffix at 1396, one after the first block's
		/// last. Its id, however, is 1452, so the offset is now 56, the earlier 21 plus the 35
		/// chat-word ids. Applying suffix + 21 here would give 1417, which already belongs to
		/// DEFAULT_CHATWORD_000.
		/// </summary>
		public static int DescriptionTable1396 { get { return 1452; }}
		public static int DescriptionTable1397 { get { return 1453; }}
		public static int DescriptionTable1398 { get { return 1454; }}
		public static int DescriptionTable1399 { get { return 1455; }}
		public static int DescriptionTable1400 { get { return 1456; }}
		public static int DescriptionTable1401 { get { return 1457; }}
		public static int DescriptionTable1402 { get { return 1458; }}
		public static int DescriptionTable1403 { get { return 1459; }}
		public static int DescriptionTable1404 { get { return 1460; }}
		public static int DescriptionTable1405 { get { return 1461; }}
		public static int DescriptionTable1406 { get { return 1462; }}
		public static int DescriptionTable1407 { get { return 1463; }}
		public static int DescriptionTable1408 { get { return 1464; }}
		public static int DescriptionTable1409 { get { return 1465; }}
		public static int DescriptionTable1410 { get { return 1466; }}
		public static int DescriptionTable1411 { get { return 1467; }}
		public static int DescriptionTable1412 { get { return 1468; }}
		public static int DescriptionTable1413 { get { return 1469; }}
		public static int DescriptionTable1414 { get { return 1470; }}
		public static int DescriptionTable1415 { get { return 1471; }}
		public static int DescriptionTable1416 { get { return 1472; }}
		public static int DescriptionTable1417 { get { return 1473; }}
		public static int DescriptionTable1418 { get { return 1474; }}
		/// <summary>
		/// DescriptionTable1419 returns 1475, that is 1419 + 56. Within this block each id is one
		/// more than the id above it, just as in the first block.
		/// </summary>
		public static int DescriptionTable1419 { get { return 1475; }}
		public static int DescriptionTable1420 { get { return 1476; }}
		public static int DescriptionTable1421 { get { return 1477; }}
		public static int DescriptionTable1422 { get { return 1478; }}
		public static int DescriptionTable1423 { get { return 1479; }}
		public static int DescriptionTable1424 { get { return 1480; }}
		public static int DescriptionTable1425 { get { return 1481; }}
		public static int DescriptionTable1426 { get { return 1482; }}
		public static int DescriptionTable1427 { get { return 1483; }}
		public static int DescriptionTable1428 { get { return 1484; }}
		public static int DescriptionTable1429 { get { return 1485; }}
		public static int DescriptionTable1430 { get { return 1486; }}
		public static int DescriptionTable1431 { get { return 1487; }}
		public static int DescriptionTable1432 { get { return 1488; }}
		public static int DescriptionTable1433 { get { return 1489; }}
		public static int DescriptionTable1434 { get { return 1490; }}
		public static int DescriptionTable1435 { get { return 1491; }}
		public static int DescriptionTable1436 { get { return 1492; }}
		public static int DescriptionTable1437 { get { return 1493; }}
		public static int DescriptionTable1438 { get { return 1494; }}
		public static int DescriptionTable1439 { get { return 1495; }}
		public static int DescriptionTable1440 { get { return 1496; }}
		public static int DescriptionTable1441 { get { return 1497; }}
		public static int DescriptionTable1442 { get { return 1498; }}
		public static int DescriptionTable1443 { get { return 1499; }}
		public static int DescriptionTable1444 { get { return 1500; }}
		public static int DescriptionTable1445 { get { return 1501; }}
		public static int DescriptionTable1446 { get { return 1502; }}
		public static int DescriptionTable1447 { get { return 1503; }}
		public static int DescriptionTable1448 { get { return 1504; }}
		/// <summary>
		/// The zero-based position within the second block is the id minus 1452.
		/// DescriptionTable1449 returns 1505, which is position 53, and 1449 - 1396 gives the same
		/// 53.
		/// </summary>
		public static int DescriptionTable1449 { get { return 1505; }}
		public static int DescriptionTable1450 { get { return 1506; }}
		public static int DescriptionTable1451 { get { return 1507; }}
		public static int DescriptionTable1452 { get { return 1508; }}
		public static int DescriptionTable1453 { get { return 1509; }}
		public static int DescriptionTable1454 { get { return 1510; }}
		public static int DescriptionTable1455 { get { return 1511; }}
		public static int DescriptionTable1456 { get { return 1512; }}
		public static int DescriptionTable1457 { get { return 1513; }}
		public static int DescriptionTable1458 { get { return 1514; }}
		public static int DescriptionTable1459 { get { return 1515; }}
		public static int DescriptionTable1460 { get { return 1516; }}
		public static int DescriptionTable1461 { get { return 1517; }}
		public static int DescriptionTable1462 { get { return 1518; }}
		public static int DescriptionTable1463 { get { return 1519; }}
		public static int DescriptionTable1464 { get { return 1520; }}
		public static int DescriptionTable1465 { get { return 1521; }}
		public static int DescriptionTable1466 { get { return 1522; }}
		public static int DescriptionTable1467 { get { return 1523; }}
		public static int DescriptionTable1468 { get { return 1524; }}
		public static int DescriptionTable1469 { get { return 1525; }}
		public static int DescriptionTable1470 { get { return 1526; }}
		public static int DescriptionTable1471 { get { return 1527; }}
		public static int DescriptionTable1472 { get { return 1528; }}
		public static int DescriptionTable1473 { get { return 1529; }}
		public static int DescriptionTable1474 { get { return 1530; }}
		public static int DescriptionTable1475 { get { return 1531; }}
		public static int DescriptionTable1476 { get { return 1532; }}
		public static int DescriptionTable1477 { get { return 1533; }}
		public static int DescriptionTable1478 { get { return 1534; }}
		/// <summary>
		/// DescriptionTable1479 returns 1535. Subtracting 56 from an id recovers the suffix only
		/// for ids 1452 through 1656. Ids of 1416 or below need 21 subtracted instead, and ids 1417
		/// through 1451 belong to chat words with no DescriptionTable name.
		/// </summary>
		public static int DescriptionTable1479 { get { return 1535; }}
		public static int DescriptionTable1480 { get { return 1536; }}
		public static int DescriptionTable1481 { get { return 1537; }}
		public static int DescriptionTable1482 { get { return 1538; }}
		public static int DescriptionTable1483 { get { return 1539; }}
		public static int DescriptionTable1484 { get { return 1540; }}
		public static int DescriptionTable1485 { get { return 1541; }}
		public static int DescriptionTable1486 { get { return 1542; }}
		public static int DescriptionTable1487 { get { return 1543; }}
		public static int DescriptionTable1488 { get { return 1544; }}
		public static int DescriptionTable1489 { get { return 1545; }}
		public static int DescriptionTable1490 { get { return 1546; }}
		public static int DescriptionTable1491 { get { return 1547; }}
		public static int DescriptionTable1492 { get { return 1548; }}
		public static int DescriptionTable1493 { get { return 1549; }}
		public static int DescriptionTable1494 { get { return 1550; }}
		public static int DescriptionTable1495 { get { return 1551; }}
		public static int DescriptionTable1496 { get { return 1552; }}
		public static int DescriptionTable1497 { get { return 1553; }}
		public static int DescriptionTable1498 { get { return 1554; }}
		/// <summary>
		/// No two properties in this class body share an id. The first block ends at 1416, the chat
		/// words fill 1417 to 1451, and this block covers 1452 to 1656, so DescriptionTable1499's
		/// id of 1555 is returned by this property alone.
		/// </summary>
		public static int DescriptionTable1499 { get { return 1555; }}
		public static int DescriptionTable1500 { get { return 1556; }}
		public static int DescriptionTable1501 { get { return 1557; }}
		public static int DescriptionTable1502 { get { return 1558; }}
		public static int DescriptionTable1503 { get { return 1559; }}
		public static int DescriptionTable1504 { get { return 1560; }}
		public static int DescriptionTable1505 { get { return 1561; }}
		public static int DescriptionTable1506 { get { return 1562; }}
		public static int DescriptionTable1507 { get { return 1563; }}
		public static int DescriptionTable1508 { get { return 1564; }}
		public static int DescriptionTable1509 { get { return 1565; }}
		public static int DescriptionTable1510 { get { return 1566; }}
		public static int DescriptionTable1511 { get { return 1567; }}
		public static int DescriptionTable1512 { get { return 1568; }}
		public static int DescriptionTable1513 { get { return 1569; }}
		public static int DescriptionTable1514 { get { return 1570; }}
		public static int DescriptionTable1515 { get { return 1571; }}
		public static int DescriptionTable1516 { get { return 1572; }}
		public static int DescriptionTable1517 { get { return 1573; }}
		public static int DescriptionTable1518 { get { return 1574; }}
		public static int DescriptionTable1519 { get { return 1575; }}
		public static int DescriptionTable1520 { get { return 1576; }}
		public static int DescriptionTable1521 { get { return 1577; }}
		public static int DescriptionTable1522 { get { return 1578; }}
		public static int DescriptionTable1523 { get { return 1579; }}
		public static int DescriptionTable1524 { get { return 1580; }}
		public static int DescriptionTable1525 { get { return 1581; }}
		public static int DescriptionTable1526 { get { return 1582; }}
		public static int DescriptionTable1527 { get { return 1583; }}
		public static int DescriptionTable1528 { get { return 1584; }}
		/// <summary>
		/// DescriptionTable1529 returns 1585, that is 1529 + 56. A range test such as id &gt;= 1452
		/// &amp;&amp; id &lt;= 1656 separates a second-block id from every other value returned
		/// here.
		/// </summary>
		public static int DescriptionTable1529 { get { return 1585; }}
		public static int DescriptionTable1530 { get { return 1586; }}
		public static int DescriptionTable1531 { get { return 1587; }}
		public static int DescriptionTable1532 { get { return 1588; }}
		public static int DescriptionTable1533 { get { return 1589; }}
		public static int DescriptionTable1534 { get { return 1590; }}
		public static int DescriptionTable1535 { get { return 1591; }}
		public static int DescriptionTable1536 { get { return 1592; }}
		public static int DescriptionTable1537 { get { return 1593; }}
		public static int DescriptionTable1538 { get { return 1594; }}
		public static int DescriptionTable1539 { get { return 1595; }}
		public static int DescriptionTable1540 { get { return 1596; }}
		public static int DescriptionTable1541 { get { return 1597; }}
		public static int DescriptionTable1542 { get { return 1598; }}
		public static int DescriptionTable1543 { get { return 1599; }}
		public static int DescriptionTable1544 { get { return 1600; }}
		public static int DescriptionTable1545 { get { return 1601; }}
		public static int DescriptionTable1546 { get { return 1602; }}
		public static int DescriptionTable1547 { get { return 1603; }}
		public static int DescriptionTable1548 { get { return 1604; }}
		public static int DescriptionTable1549 { get { return 1605; }}
		public static int DescriptionTable1550 { get { return 1606; }}
		public static int DescriptionTable1551 { get { return 1607; }}
		public static int DescriptionTable1552 { get { return 1608; }}
		public static int DescriptionTable1553 { get { return 1609; }}
		public static int DescriptionTable1554 { get { return 1610; }}
		public static int DescriptionTable1555 { get { return 1611; }}
		public static int DescriptionTable1556 { get { return 1612; }}
		public static int DescriptionTable1557 { get { return 1613; }}
		public static int DescriptionTable1558 { get { return 1614; }}
		/// <summary>
		/// The second block holds 205 entries, suffixes 1396 through 1600. DescriptionTable1559
		/// returns 1615, which is 163 ids past the block's first id of 1452.
		/// </summary>
		public static int DescriptionTable1559 { get { return 1615; }}
		public static int DescriptionTable1560 { get { return 1616; }}
		public static int DescriptionTable1561 { get { return 1617; }}
		public static int DescriptionTable1562 { get { return 1618; }}
		public static int DescriptionTable1563 { get { return 1619; }}
		public static int DescriptionTable1564 { get { return 1620; }}
		public static int DescriptionTable1565 { get { return 1621; }}
		public static int DescriptionTable1566 { get { return 1622; }}
		public static int DescriptionTable1567 { get { return 1623; }}
		public static int DescriptionTable1568 { get { return 1624; }}
		public static int DescriptionTable1569 { get { return 1625; }}
		public static int DescriptionTable1570 { get { return 1626; }}
		public static int DescriptionTable1571 { get { return 1627; }}
		public static int DescriptionTable1572 { get { return 1628; }}
		public static int DescriptionTable1573 { get { return 1629; }}
		public static int DescriptionTable1574 { get { return 1630; }}
		public static int DescriptionTable1575 { get { return 1631; }}
		public static int DescriptionTable1576 { get { return 1632; }}
		public static int DescriptionTable1577 { get { return 1633; }}
		public static int DescriptionTable1578 { get { return 1634; }}
		/// <summary>
		/// Names and ids advance together within each block, so ordering these properties by suffix
		/// or by value gives the same sequence. DescriptionTable1579 and its id 1635 both lie 21
		/// steps before the block's last entry.
		/// </summary>
		public static int DescriptionTable1579 { get { return 1635; }}
		public static int DescriptionTable1580 { get { return 1636; }}
		public static int DescriptionTable1581 { get { return 1637; }}
		public static int DescriptionTable1582 { get { return 1638; }}
		public static int DescriptionTable1583 { get { return 1639; }}
		public static int DescriptionTable1584 { get { return 1640; }}
		public static int DescriptionTable1585 { get { return 1641; }}
		public static int DescriptionTable1586 { get { return 1642; }}
		public static int DescriptionTable1587 { get { return 1643; }}
		public static int DescriptionTable1588 { get { return 1644; }}
		public static int DescriptionTable1589 { get { return 1645; }}
		public static int DescriptionTable1590 { get { return 1646; }}
		public static int DescriptionTable1591 { get { return 1647; }}
		public static int DescriptionTable1592 { get { return 1648; }}
		public static int DescriptionTable1593 { get { return 1649; }}
		public static int DescriptionTable1594 { get { return 1650; }}
		public static int DescriptionTable1595 { get { return 1651; }}
		public static int DescriptionTable1596 { get { return 1652; }}
		public static int DescriptionTable1597 { get { return 1653; }}
		public static int DescriptionTable1598 { get { return 1654; }}
		public static int DescriptionTable1599 { get { return 1655; }}
		/// <summary>
		/// This is the last entry: DescriptionTable1600 returns 1656, that is 1600 + 56. The range
		/// 1262 to 1656 holds 395 ids, which matches the 155 + 35 + 205 properties declared, so the
		/// whole run has no gap and no repeat.
		/// </summary>
		public static int DescriptionTable1600 { get { return 1656; }}
	}
}
