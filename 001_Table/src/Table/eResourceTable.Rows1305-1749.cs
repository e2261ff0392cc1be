/*
 * Maps each name in this part of eResourceTable to a fixed integer id, exposed as a static
 * get-only property whose getter returns a literal. The ids run from 1305 to 1749 without gaps or
 * repeats, which makes 445 properties. From 0109 onward they come in blocks of five per four-digit
 * number in the name, always in the order ic_chr_, card_chr_, chr, then the f and b forms of
 * uichr. Nothing here holds state or depends on call order, so reading a property at any time
 * gives the same value.
 */
using UnityEngine;
using Ionic.Zip;

namespace Table {
  public sealed partial class eResourceTable{
		/// <summary>
		/// Opens the run at 1305, a b-form entry. Every b-form id in this part is a multiple of
		/// five (1305 = 5 × 261, 1310 = 5 × 262), and the next id, 1306, starts the 0109 block.
		/// </summary>
		public static int uichr0108b  { get { return 1305; } }

		/// <summary>
		/// Block rule, traced from here: for a name number n from 0109 to 0197, ic_chr_n returns
		/// 1306 + 5 × (n − 109). The card_chr_, chr, f and b entries of the same n add 1, 2, 3 and
		/// 4 to that. For n = 109 this gives 1306 through 1310, which matches the five properties
		/// that follow.
		/// </summary>
		public static int ic_chr_0109  { get { return 1306; } }

		/// <summary>
		/// The card_chr_ slot is always the ic_chr_ id of the same number plus one, so it leaves
		/// remainder 2 when divided by five. Here 1307 = 5 × 261 + 2.
		/// </summary>
		public static int card_chr_0109  { get { return 1307; } }

		/// <summary>
		/// This name has no prefix and no underscore before its number, but it still fills the
		/// third slot of the block. Its id is the ic_chr_ id plus two: 1306 + 2 = 1308, remainder 3
		/// when divided by five.
		/// </summary>
		public static int chr0109  { get { return 1308; } }

		/// <summary>
		/// The f and b forms of uichr share a number and sit next to each other. f is the ic_chr_
		/// id plus three and b is plus four, so here they are 1309 and 1310, and each f id sits one
		/// below a multiple of five.
		/// </summary>
		public static int uichr0109f  { get { return 1309; } }

		public static int uichr0109b  { get { return 1310; } }

		/// <summary>
		/// Each new name number shifts its whole block up by exactly five: 1306 for 0109 becomes
		/// 1311 for 0110. Because of this, every ic_chr_ id in this part leaves remainder 1 when
		/// divided by five.
		/// </summary>
		public static int ic_chr_0110  { get { return 1311; } }

		public static int card_chr_0110  { get { return 1312; } }

		/// <summary>
		/// Because these members are properties and not const fields, C# does not treat their
		/// values as compile-time constants. They cannot be used directly as switch case labels or
		/// attribute arguments; compare against them with ordinary equality tests instead.
		/// </summary>
		public static int chr0110  { get { return 1313; } }

		public static int uichr0110f  { get { return 1314; } }

		public static int uichr0110b  { get { return 1315; } }

		public static int ic_chr_0111  { get { return 1316; } }

		public static int card_chr_0111  { get { return 1317; } }

		public static int chr0111  { get { return 1318; } }

		public static int uichr0111f  { get { return 1319; } }

		public static int uichr0111b  { get { return 1320; } }

		public static int ic_chr_0112  { get { return 1321; } }

		public static int card_chr_0112  { get { return 1322; } }

		public static int chr0112  { get { return 1323; } }

		public static int uichr0112f  { get { return 1324; } }

		public static int uichr0112b  { get { return 1325; } }

		public static int ic_chr_0113  { get { return 1326; } }

		public static int card_chr_0113  { get { return 1327; } }

		public static int chr0113  { get { return 1328; } }

		public static int uichr0113f  { get { return 1329; } }

		public static int uichr0113b  { get { return 1330; } }

		public static int ic_chr_0114  { get { return 1331; } }

		public static int card_chr_0114  { get { return 1332; } }

		public static int chr0114  { get { return 1333; } }

		public static int uichr0114f  { get { return 1334; } }

		public static int uichr0114b  { get { return 1335; } }

		/// <summary>
		/// Mid-run check: n = 115 gives 1306 + 5 × 6 = 1336, the value returned here. The block
		/// then runs through card 1337, chr 1338 and f 1339, and ends at uichr0115b = 1340.
		/// </summary>
		public static int ic_chr_0115  { get { return 1336; } }

		public static int card_chr_0115  { get { return 1337; } }

		public static int chr0115  { get { return 1338; } }

		public static int uichr0115f  { get { return 1339; } }

		public static int uichr0115b  { get { return 1340; } }

		public static int ic_chr_0116  { get { return 1341; } }

		public static int card_chr_0116  { get { return 1342; } }

		public static int chr0116  { get { return 1343; } }

		public static int uichr0116f  { get { return 1344; } }

		public static int uichr0116b  { get { return 1345; } }

		public static int ic_chr_0117  { get { return 1346; } }

		public static int card_chr_0117  { get { return 1347; } }

		public static int chr0117  { get { return 1348; } }

		public static int uichr0117f  { get { return 1349; } }

		public static int uichr0117b  { get { return 1350; } }

		public static int ic_chr_0118  { get { return 1351; } }

		public static int card_chr_0118  { get { return 1352; } }

		public static int chr0118  { get { return 1353; } }

		public static int uichr0118f  { get { return 1354; } }

		public static int uichr0118b  { get { return 1355; } }

		public static int ic_chr_0119  { get { return 1356; } }

		public static int card_chr_0119  { get { return 1357; } }

		public static int chr0119  { get { return 1358; } }

		public static int uichr0119f  { get { return 1359; } }

		public static int uichr0119b  { get { return 1360; } }

		/// <summary>
		/// n = 120 gives 1306 + 5 × 11 = 1361. Adding four gives 1365, which is exactly what
		/// uichr0120b returns at the end of this block.
		/// </summary>
		public static int ic_chr_0120  { get { return 1361; } }

		public static int card_chr_0120  { get { return 1362; } }

		public static int chr0120  { get { return 1363; } }

		public static int uichr0120f  { get { return 1364; } }

		public static int uichr0120b  { get { return 1365; } }

		public static int ic_chr_0121  { get { return 1366; } }

		public static int card_chr_0121  { get { return 1367; } }

		public static int chr0121  { get { return 1368; } }

		public static int uichr0121f  { get { return 1369; } }

		public static int uichr0121b  { get { return 1370; } }

		public static int ic_chr_0122  { get { return 1371; } }

		public static int card_chr_0122  { get { return 1372; } }

		public static int chr0122  { get { return 1373; } }

		public static int uichr0122f  { get { return 1374; } }

		public static int uichr0122b  { get { return 1375; } }

		public static int ic_chr_0123  { get { return 1376; } }

		public static int card_chr_0123  { get { return 1377; } }

		public static int chr0123  { get { return 1378; } }

		public static int uichr0123f  { get { return 1379; } }

		public static int uichr0123b  { get { return 1380; } }

		public static int ic_chr_0124  { get { return 1381; } }

		public static int card_chr_0124  { get { return 1382; } }

		public static int chr0124  { get { return 1383; } }

		public static int uichr0124f  { get { return 1384; } }

		public static int uichr0124b  { get { return 1385; } }

		/// <summary>
		/// At n = 125 the formula yields 1306 + 5 × 16 = 1386. The following b entry returns 1390,
		/// and 1390 / 5 = 278 exactly, which keeps the b-slot multiple-of-five pattern.
		/// </summary>
		public static int ic_chr_0125  { get { return 1386; } }

		public static int card_chr_0125  { get { return 1387; } }

		public static int chr0125  { get { return 1388; } }

		public static int uichr0125f  { get { return 1389; } }

		public static int uichr0125b  { get { return 1390; } }

		public static int ic_chr_0126  { get { return 1391; } }

		public static int card_chr_0126  { get { return 1392; } }

		public static int chr0126  { get { return 1393; } }

		public static int uichr0126f  { get { return 1394; } }

		public static int uichr0126b  { get { return 1395; } }

		public static int ic_chr_0127  { get { return 1396; } }

		public static int card_chr_0127  { get { return 1397; } }

		public static int chr0127  { get { return 1398; } }

		public static int uichr0127f  { get { return 1399; } }

		public static int uichr0127b  { get { return 1400; } }

		/// <summary>
		/// n = 128 gives 1306 + 5 × 19 = 1401, the first ic_chr_ id above 1400. The block's b entry
		/// returns 1405, so the next block starts at 1406.
		/// </summary>
		public static int ic_chr_0128  { get { return 1401; } }

		public static int card_chr_0128  { get { return 1402; } }

		public static int chr0128  { get { return 1403; } }

		public static int uichr0128f  { get { return 1404; } }

		public static int uichr0128b  { get { return 1405; } }

		public static int ic_chr_0129  { get { return 1406; } }

		public static int card_chr_0129  { get { return 1407; } }

		public static int chr0129  { get { return 1408; } }

		public static int uichr0129f  { get { return 1409; } }

		public static int uichr0129b  { get { return 1410; } }

		public static int ic_chr_0130  { get { return 1411; } }

		public static int card_chr_0130  { get { return 1412; } }

		public static int chr0130  { get { return 1413; } }

		public static int uichr0130f  { get { return 1414; } }

		public static int uichr0130b  { get { return 1415; } }

		public static int ic_chr_0131  { get { return 1416; } }

		public static int card_chr_0131  { get { return 1417; } }

		public static int chr0131  { get { return 1418; } }

		public static int uichr0131f  { get { return 1419; } }

		public static int uichr0131b  { get { return 1420; } }

		public static int ic_chr_0132  { get { return 1421; } }

		public static int card_chr_0132  { get { return 1422; } }

		public static int chr0132  { get { return 1423; } }

		public static int uichr0132f  { get { return 1424; } }

		public static int uichr0132b  { get { return 1425; } }

		/// <summary>
		/// Reverse mapping from an id back to a name: subtract 1306 and divide by five. The
		/// quotient plus 109 is n, and the remainder picks the slot: 0 is ic_chr_, 1 is card_chr_,
		/// 2 is chr, 3 is the f form and 4 is the b form. Example: 1427 − 1306 = 121 = 5 × 24 + 1,
		/// so n = 133, slot 1, which is card_chr_0133 just below.
		/// </summary>
		public static int ic_chr_0133  { get { return 1426; } }

		public static int card_chr_0133  { get { return 1427; } }

		public static int chr0133  { get { return 1428; } }

		public static int uichr0133f  { get { return 1429; } }

		public static int uichr0133b  { get { return 1430; } }

		public static int ic_chr_0134  { get { return 1431; } }

		public static int card_chr_0134  { get { return 1432; } }

		public static int chr0134  { get { return 1433; } }

		public static int uichr0134f  { get { return 1434; } }

		public static int uichr0134b  { get { return 1435; } }

		public static int ic_chr_0135  { get { return 1436; } }

		public static int card_chr_0135  { get { return 1437; } }

		public static int chr0135  { get { return 1438; } }

		public static int uichr0135f  { get { return 1439; } }

		public static int uichr0135b  { get { return 1440; } }

		public static int ic_chr_0136  { get { return 1441; } }

		public static int card_chr_0136  { get { return 1442; } }

		public static int chr0136  { get { return 1443; } }

		public static int uichr0136f  { get { return 1444; } }

		public static int uichr0136b  { get { return 1445; } }

		public static int ic_chr_0137  { get { return 1446; } }

		public static int card_chr_0137  { get { return 1447; } }

		public static int chr0137  { get { return 1448; } }

		public static int uichr0137f  { get { return 1449; } }

		public static int uichr0137b  { get { return 1450; } }

		public static int ic_chr_0138  { get { return 1451; } }

		public static int card_chr_0138  { get { return 1452; } }

		public static int chr0138  { get { return 1453; } }

		public static int uichr0138f  { get { return 1454; } }

		public static int uichr0138b  { get { return 1455; } }

		public static int ic_chr_0139  { get { return 1456; } }

		public static int card_chr_0139  { get { return 1457; } }

		public static int chr0139  { get { return 1458; } }

		public static int uichr0139f  { get { return 1459; } }

		public static int uichr0139b  { get { return 1460; } }

		/// <summary>
		/// n = 140 gives 1306 + 5 × 31 = 1461. Reverse check: 1461 − 1306 = 155 = 5 × 31 + 0, so
		/// the name number is 140 and the slot is 0, the ic_chr_ position.
		/// </summary>
		public static int ic_chr_0140  { get { return 1461; } }

		public static int card_chr_0140  { get { return 1462; } }

		public static int chr0140  { get { return 1463; } }

		public static int uichr0140f  { get { return 1464; } }

		public static int uichr0140b  { get { return 1465; } }

		public static int ic_chr_0141  { get { return 1466; } }

		public static int card_chr_0141  { get { return 1467; } }

		public static int chr0141  { get { return 1468; } }

		public static int uichr0141f  { get { return 1469; } }

		public static int uichr0141b  { get { return 1470; } }

		public static int ic_chr_0142  { get { return 1471; } }

		public static int card_chr_0142  { get { return 1472; } }

		public static int chr0142  { get { return 1473; } }

		public static int uichr0142f  { get { return 1474; } }

		public static int uichr0142b  { get { return 1475; } }

		public static int ic_chr_0143  { get { return 1476; } }

		public static int card_chr_0143  { get { return 1477; } }

		public static int chr0143  { get { return 1478; } }

		public static int uichr0143f  { get { return 1479; } }

		public static int uichr0143b  { get { return 1480; } }

		public static int ic_chr_0144  { get { return 1481; } }

		public static int card_chr_0144  { get { return 1482; } }

		public static int chr0144  { get { return 1483; } }

		public static int uichr0144f  { get { return 1484; } }

		public static int uichr0144b  { get { return 1485; } }

		public static int ic_chr_0145  { get { return 1486; } }

		public static int card_chr_0145  { get { return 1487; } }

		public static int chr0145  { get { return 1488; } }

		public static int uichr0145f  { get { return 1489; } }

		public static int uichr0145b  { get { return 1490; } }

		public static int ic_chr_0146  { get { return 1491; } }

		public static int card_chr_0146  { get { return 1492; } }

		public static int chr0146  { get { return 1493; } }

		public static int uichr0146f  { get { return 1494; } }

		public static int uichr0146b  { get { return 1495; } }

		public static int ic_chr_0147  { get { return 1496; } }

		public static int card_chr_0147  { get { return 1497; } }

		public static int chr0147  { get { return 1498; } }

		public static int uichr0147f  { get { return 1499; } }

		/// <summary>
		/// Traced the other way: 1500 − 1306 = 194 = 5 × 38 + 4, so n = 147 and slot 4, which is
		/// this b entry. Its id sits right below ic_chr_0148 = 1501, because each block ends one id
		/// before the next one begins.
		/// </summary>
		public static int uichr0147b  { get { return 1500; } }

		public static int ic_chr_0148  { get { return 1501; } }

		public static int card_chr_0148  { get { return 1502; } }

		public static int chr0148  { get { return 1503; } }

		public static int uichr0148f  { get { return 1504; } }

		public static int uichr0148b  { get { return 1505; } }

		public static int ic_chr_0149  { get { return 1506; } }

		public static int card_chr_0149  { get { return 1507; } }

		public static int chr0149  { get { return 1508; } }

		public static int uichr0149f  { get { return 1509; } }

		public static int uichr0149b  { get { return 1510; } }

		/// <summary>
		/// n = 150 gives 1306 + 5 × 41 = 1511. The f entry of this block returns 1514, and 1514
		/// leaves remainder 4 when divided by five, like every f entry in this part.
		/// </summary>
		public static int ic_chr_0150  { get { return 1511; } }

		public static int card_chr_0150  { get { return 1512; } }

		public static int chr0150  { get { return 1513; } }

		public static int uichr0150f  { get { return 1514; } }

		public static int uichr0150b  { get { return 1515; } }

		public static int ic_chr_0151  { get { return 1516; } }

		public static int card_chr_0151  { get { return 1517; } }

		public static int chr0151  { get { return 1518; } }

		public static int uichr0151f  { get { return 1519; } }

		public static int uichr0151b  { get { return 1520; } }

		public static int ic_chr_0152  { get { return 1521; } }

		public static int card_chr_0152  { get { return 1522; } }

		public static int chr0152  { get { return 1523; } }

		public static int uichr0152f  { get { return 1524; } }

		public static int uichr0152b  { get { return 1525; } }

		/// <summary>
		/// Keeping the run contiguous means an entry inserted in the middle would push every later
		/// literal up by one. That would also break the slot-by-remainder pattern for all later
		/// names. An entry appended after the highest id leaves every existing value unchanged.
		/// </summary>
		public static int ic_chr_0153  { get { return 1526; } }

		public static int card_chr_0153  { get { return 1527; } }

		public static int chr0153  { get { return 1528; } }

		public static int uichr0153f  { get { return 1529; } }

		public static int uichr0153b  { get { return 1530; } }

		public static int ic_chr_0154  { get { return 1531; } }

		public static int card_chr_0154  { get { return 1532; } }

		public static int chr0154  { get { return 1533; } }

		public static int uichr0154f  { get { return 1534; } }

		public static int uichr0154b  { get { return 1535; } }

		public static int ic_chr_0155  { get { return 1536; } }

		public static int card_chr_0155  { get { return 1537; } }

		public static int chr0155  { get { return 1538; } }

		public static int uichr0155f  { get { return 1539; } }

		public static int uichr0155b  { get { return 1540; } }

		public static int ic_chr_0156  { get { return 1541; } }

		public static int card_chr_0156  { get { return 1542; } }

		public static int chr0156  { get { return 1543; } }

		public static int uichr0156f  { get { return 1544; } }

		public static int uichr0156b  { get { return 1545; } }

		public static int ic_chr_0157  { get { return 1546; } }

		public static int card_chr_0157  { get { return 1547; } }

		public static int chr0157  { get { return 1548; } }

		public static int uichr0157f  { get { return 1549; } }

		public static int uichr0157b  { get { return 1550; } }

		public static int ic_chr_0158  { get { return 1551; } }

		public static int card_chr_0158  { get { return 1552; } }

		public static int chr0158  { get { return 1553; } }

		public static int uichr0158f  { get { return 1554; } }

		public static int uichr0158b  { get { return 1555; } }

		public static int ic_chr_0159  { get { return 1556; } }

		public static int card_chr_0159  { get { return 1557; } }

		public static int chr0159  { get { return 1558; } }

		public static int uichr0159f  { get { return 1559; } }

		public static int uichr0159b  { get { return 1560; } }

		/// <summary>
		/// n = 160 gives 1306 + 5 × 51 = 1561. Reverse check on its chr entry: 1563 − 1306 = 257 =
		/// 5 × 51 + 2, so n = 160 and slot 2, the chr position.
		/// </summary>
		public static int ic_chr_0160  { get { return 1561; } }

		public static int card_chr_0160  { get { return 1562; } }

		public static int chr0160  { get { return 1563; } }

		public static int uichr0160f  { get { return 1564; } }

		public static int uichr0160b  { get { return 1565; } }

		public static int ic_chr_0161  { get { return 1566; } }

		public static int card_chr_0161  { get { return 1567; } }

		public static int chr0161  { get { return 1568; } }

		public static int uichr0161f  { get { return 1569; } }

		public static int uichr0161b  { get { return 1570; } }

		public static int ic_chr_0162  { get { return 1571; } }

		public static int card_chr_0162  { get { return 1572; } }

		public static int chr0162  { get { return 1573; } }

		public static int uichr0162f  { get { return 1574; } }

		public static int uichr0162b  { get { return 1575; } }

		public static int ic_chr_0163  { get { return 1576; } }

		public static int card_chr_0163  { get { return 1577; } }

		public static int chr0163  { get { return 1578; } }

		public static int uichr0163f  { get { return 1579; } }

		public static int uichr0163b  { get { return 1580; } }

		public static int ic_chr_0164  { get { return 1581; } }

		public static int card_chr_0164  { get { return 1582; } }

		public static int chr0164  { get { return 1583; } }

		public static int uichr0164f  { get { return 1584; } }

		public static int uichr0164b  { get { return 1585; } }

		public static int ic_chr_0165  { get { return 1586; } }

		public static int card_chr_0165  { get { return 1587; } }

		public static int chr0165  { get { return 1588; } }

		public static int uichr0165f  { get { return 1589; } }

		public static int uichr0165b  { get { return 1590; } }

		public static int ic_chr_0166  { get { return 1591; } }

		public static int card_chr_0166  { get { return 1592; } }

		public static int chr0166  { get { return 1593; } }

		public static int uichr0166f  { get { return 1594; } }

		public static int uichr0166b  { get { return 1595; } }

		public static int ic_chr_0167  { get { return 1596; } }

		public static int card_chr_0167  { get { return 1597; } }

		public static int chr0167  { get { return 1598; } }

		public static int uichr0167f  { get { return 1599; } }

		public static int uichr0167b  { get { return 1600; } }

		/// <summary>
		/// n = 168 gives 1306 + 5 × 59 = 1601, the first ic_chr_ id above 1600. The b entry of this
		/// block returns 1605.
		/// </summary>
		public static int ic_chr_0168  { get { return 1601; } }

		public static int card_chr_0168  { get { return 1602; } }

		public static int chr0168  { get { return 1603; } }

		public static int uichr0168f  { get { return 1604; } }

		public static int uichr0168b  { get { return 1605; } }

		public static int ic_chr_0169  { get { return 1606; } }

		public static int card_chr_0169  { get { return 1607; } }

		public static int chr0169  { get { return 1608; } }

		public static int uichr0169f  { get { return 1609; } }

		public static int uichr0169b  { get { return 1610; } }

		public static int ic_chr_0170  { get { return 1611; } }

		public static int card_chr_0170  { get { return 1612; } }

		public static int chr0170  { get { return 1613; } }

		public static int uichr0170f  { get { return 1614; } }

		public static int uichr0170b  { get { return 1615; } }

		public static int ic_chr_0171  { get { return 1616; } }

		public static int card_chr_0171  { get { return 1617; } }

		public static int chr0171  { get { return 1618; } }

		public static int uichr0171f  { get { return 1619; } }

		public static int uichr0171b  { get { return 1620; } }

		public static int ic_chr_0172  { get { return 1621; } }

		public static int card_chr_0172  { get { return 1622; } }

		public static int chr0172  { get { return 1623; } }

		public static int uichr0172f  { get { return 1624; } }

		public static int uichr0172b  { get { return 1625; } }

		public static int ic_chr_0173  { get { return 1626; } }

		public static int card_chr_0173  { get { return 1627; } }

		public static int chr0173  { get { return 1628; } }

		public static int uichr0173f  { get { return 1629; } }

		public static int uichr0173b  { get { return 1630; } }

		/// <summary>
		/// n = 174 gives 1306 + 5 × 65 = 1631. The b entry two lines after the f entry returns
		/// 1635, a multiple of five.
		/// </summary>
		public static int ic_chr_0174  { get { return 1631; } }

		public static int card_chr_0174  { get { return 1632; } }

		public static int chr0174  { get { return 1633; } }

		public static int uichr0174f  { get { return 1634; } }

		public static int uichr0174b  { get { return 1635; } }

		public static int ic_chr_0175  { get { return 1636; } }

		public static int card_chr_0175  { get { return 1637; } }

		public static int chr0175  { get { return 1638; } }

		public static int uichr0175f  { get { return 1639; } }

		public static int uichr0175b  { get { return 1640; } }

		public static int ic_chr_0176  { get { return 1641; } }

		public static int card_chr_0176  { get { return 1642; } }

		public static int chr0176  { get { return 1643; } }

		public static int uichr0176f  { get { return 1644; } }

		public static int uichr0176b  { get { return 1645; } }

		public static int ic_chr_0177  { get { return 1646; } }

		public static int card_chr_0177  { get { return 1647; } }

		public static int chr0177  { get { return 1648; } }

		public static int uichr0177f  { get { return 1649; } }

		public static int uichr0177b  { get { return 1650; } }

		public static int ic_chr_0178  { get { return 1651; } }

		public static int card_chr_0178  { get { return 1652; } }

		public static int chr0178  { get { return 1653; } }

		public static int uichr0178f  { get { return 1654; } }

		public static int uichr0178b  { get { return 1655; } }

		public static int ic_chr_0179  { get { return 1656; } }

		public static int card_chr_0179  { get { return 1657; } }

		public static int chr0179  { get { return 1658; } }

		public static int uichr0179f  { get { return 1659; } }

		public static int uichr0179b  { get { return 1660; } }

		/// <summary>
		/// n = 180 gives 1306 + 5 × 71 = 1661. The card_chr_ entry next returns 1662, and 1662 −
		/// 1306 = 356 = 5 × 71 + 1, which confirms slot 1 of block 180.
		/// </summary>
		public static int ic_chr_0180  { get { return 1661; } }

		public static int card_chr_0180  { get { return 1662; } }

		public static int chr0180  { get { return 1663; } }

		public static int uichr0180f  { get { return 1664; } }

		public static int uichr0180b  { get { return 1665; } }

		public static int ic_chr_0181  { get { return 1666; } }

		public static int card_chr_0181  { get { return 1667; } }

		public static int chr0181  { get { return 1668; } }

		public static int uichr0181f  { get { return 1669; } }

		public static int uichr0181b  { get { return 1670; } }

		public static int ic_chr_0182  { get { return 1671; } }

		public static int card_chr_0182  { get { return 1672; } }

		public static int chr0182  { get { return 1673; } }

		public static int uichr0182f  { get { return 1674; } }

		public static int uichr0182b  { get { return 1675; } }

		public static int ic_chr_0183  { get { return 1676; } }

		public static int card_chr_0183  { get { return 1677; } }

		public static int chr0183  { get { return 1678; } }

		public static int uichr0183f  { get { return 1679; } }

		public static int uichr0183b  { get { return 1680; } }

		public static int ic_chr_0184  { get { return 1681; } }

		public static int card_chr_0184  { get { return 1682; } }

		public static int chr0184  { get { return 1683; } }

		public static int uichr0184f  { get { return 1684; } }

		public static int uichr0184b  { get { return 1685; } }

		public static int ic_chr_0185  { get { return 1686; } }

		public static int card_chr_0185  { get { return 1687; } }

		public static int chr0185  { get { return 1688; } }

		public static int uichr0185f  { get { return 1689; } }

		public static int uichr0185b  { get { return 1690; } }

		public static int ic_chr_0186  { get { return 1691; } }

		public static int card_chr_0186  { get { return 1692; } }

		public static int chr0186  { get { return 1693; } }

		public static int uichr0186f  { get { return 1694; } }

		public static int uichr0186b  { get { return 1695; } }

		public static int ic_chr_0187  { get { return 1696; } }

		public static int card_chr_0187  { get { return 1697; } }

		public static int chr0187  { get { return 1698; } }

		public static int uichr0187f  { get { return 1699; } }

		public static int uichr0187b  { get { return 1700; } }

		/// <summary>
		/// n = 188 gives 1306 + 5 × 79 = 1701. Reverse check on uichr0188b: 1705 − 1306 = 399 = 5 ×
		/// 79 + 4, so n = 188 and slot 4.
		/// </summary>
		public static int ic_chr_0188  { get { return 1701; } }

		public static int card_chr_0188  { get { return 1702; } }

		public static int chr0188  { get { return 1703; } }

		public static int uichr0188f  { get { return 1704; } }

		public static int uichr0188b  { get { return 1705; } }

		public static int ic_chr_0189  { get { return 1706; } }

		public static int card_chr_0189  { get { return 1707; } }

		public static int chr0189  { get { return 1708; } }

		public static int uichr0189f  { get { return 1709; } }

		public static int uichr0189b  { get { return 1710; } }

		/// <summary>
		/// n = 190 gives 1306 + 5 × 81 = 1711. The block closes at uichr0190b = 1715, and 1715 / 5
		/// = 343 exactly.
		/// </summary>
		public static int ic_chr_0190  { get { return 1711; } }

		public static int card_chr_0190  { get { return 1712; } }

		public static int chr0190  { get { return 1713; } }

		public static int uichr0190f  { get { return 1714; } }

		public static int uichr0190b  { get { return 1715; } }

		public static int ic_chr_0191  { get { return 1716; } }

		public static int card_chr_0191  { get { return 1717; } }

		public static int chr0191  { get { return 1718; } }

		public static int uichr0191f  { get { return 1719; } }

		public static int uichr0191b  { get { return 1720; } }

		public static int ic_chr_0192  { get { return 1721; } }

		public static int card_chr_0192  { get { return 1722; } }

		public static int chr0192  { get { return 1723; } }

		public static int uichr0192f  { get { return 1724; } }

		public static int uichr0192b  { get { return 1725; } }

		public static int ic_chr_0193  { get { return 1726; } }

		public static int card_chr_0193  { get { return 1727; } }

		public static int chr0193  { get { return 1728; } }

		public static int uichr0193f  { get { return 1729; } }

		public static int uichr0193b  { get { return 1730; } }

		public static int ic_chr_0194  { get { return 1731; } }

		public static int card_chr_0194  { get { return 1732; } }

		public static int chr0194  { get { return 1733; } }

		public static int uichr0194f  { get { return 1734; } }

		public static int uichr0194b  { get { return 1735; } }

		public static int ic_chr_0195  { get { return 1736; } }

		public static int card_chr_0195  { get { return 1737; } }

		public static int chr0195  { get { return 1738; } }

		public static int uichr0195f  { get { return 1739; } }

		public static int uichr0195b  { get { return 1740; } }

		public static int ic_chr_0196  { get { return 1741; } }

		public static int card_chr_0196  { get { return 1742; } }

		public static int chr0196  { get { return 1743; } }

		public static int uichr0196f  { get { return 1744; } }

		public static int uichr0196b  { get { return 1745; } }

		/// <summary>
		/// n = 197 gives 1306 + 5 × 88 = 1746. card_chr_0197 and chr0197 follow at 1747 and 1748.
		/// </summary>
		public static int ic_chr_0197  { get { return 1746; } }

		public static int card_chr_0197  { get { return 1747; } }

		public static int chr0197  { get { return 1748; } }

		/// <summary>
		/// Highest id in this part: 1749 = 1306 + 5 × 88 + 3, so it holds slot 3 of block 197. It
		/// leaves remainder 4 when divided by five, as every f-form entry here does.
		/// </summary>
		public static int uichr0197f  { get { return 1749; } }

	}
}
