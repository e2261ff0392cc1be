/*
 * Exposes a contiguous run of 340 read-only static int properties on eEnemyCardSkillTable, each
 * named ENEMYCARDSKILL_ followed by a suffix and returning that suffix plus one. Suffixes run from
 * 1409 through 1748 without gaps, so the returned values run from 1410 through 1749, rising by one
 * per property. No member here holds state or reads another member. Each getter evaluates a
 * constant expression, so the properties can be read in any order and any number of times and give
 * the same value each time. Callers reach them through the type name, since every member is static
 * and the class is sealed.
 */
using UnityEngine;

namespace Table
{
    public sealed partial class eEnemyCardSkillTable
    {
        /// <summary>
        /// First property of the run: the suffix is 1409 and the getter returns 1409 + 1 = 1410,
        /// the lowest value these properties produce. The rule value = suffix + 1 holds for every
        /// property below. A value v therefore maps back to the property whose suffix is v - 1; for
        /// example, 1410 maps back to this one.
        /// </summary>
        public static int ENEMYCARDSKILL_1409 { get { return 1409 + 1; } }
        /// <summary>
        /// Worked step: suffix 1410 gives 1411. Each suffix is one above the previous and each
        /// value is its suffix plus one, so neighbouring properties differ by exactly one and no
        /// two properties in this run share a value. If one getter dropped the + 1, it would return
        /// its own suffix. That number equals the previous property's value, so the two would
        /// become duplicates.
        /// </summary>
        public static int ENEMYCARDSKILL_1410 { get { return 1410 + 1; } }
        public static int ENEMYCARDSKILL_1411 { get { return 1411 + 1; } }
        public static int ENEMYCARDSKILL_1412 { get { return 1412 + 1; } }
        public static int ENEMYCARDSKILL_1413 { get { return 1413 + 1; } }
        public static int ENEMYCARDSKILL_1414 { get { return 1414 + 1; } }
        public static int ENEMYCARDSKILL_1415 { get { return 1415 + 1; } }
        public static int ENEMYCARDSKILL_1416 { get { return 1416 + 1; } }
        public static int ENEMYCARDSKILL_1417 { get { return 1417 + 1; } }
        public static int ENEMYCARDSKILL_1418 { get { return 1418 + 1; } }
        public static int ENEMYCARDSKILL_1419 { get { return 1419 + 1; } }
        public static int ENEMYCARDSKILL_1420 { get { return 1420 + 1; } }
        /// <summary>
        /// These are properties, not const fields, so the value is fixed but is not a compile-time
        /// constant. C# therefore rejects them as a case label, an attribute argument or a default
        /// parameter value. Code that branches on them has to compare with if statements or switch
        /// guards instead.
        /// </summary>
        public static int ENEMYCARDSKILL_1421 { get { return 1421 + 1; } }
        public static int ENEMYCARDSKILL_1422 { get { return 1422 + 1; } }
        public static int ENEMYCARDSKILL_1423 { get { return 1423 + 1; } }
        public static int ENEMYCARDSKILL_1424 { get { return 1424 + 1; } }
        public static int ENEMYCARDSKILL_1425 { get { return 1425 + 1; } }
        public static int ENEMYCARDSKILL_1426 { get { return 1426 + 1; } }
        public static int ENEMYCARDSKILL_1427 { get { return 1427 + 1; } }
        public static int ENEMYCARDSKILL_1428 { get { return 1428 + 1; } }
        public static int ENEMYCARDSKILL_1429 { get { return 1429 + 1; } }
        public static int ENEMYCARDSKILL_1430 { get { return 1430 + 1; } }
        /// <summary>
        /// Suffix 1431 returns 1432. The addition is between two integer literals, so it is a
        /// constant expression. The getter does no lookup and no allocation, and nothing in its
        /// body can throw.
        /// </summary>
        public static int ENEMYCARDSKILL_1431 { get { return 1431 + 1; } }
        public static int ENEMYCARDSKILL_1432 { get { return 1432 + 1; } }
        public static int ENEMYCARDSKILL_1433 { get { return 1433 + 1; } }
        public static int ENEMYCARDSKILL_1434 { get { return 1434 + 1; } }
        public static int ENEMYCARDSKILL_1435 { get { return 1435 + 1; } }
        public static int ENEMYCARDSKILL_1436 { get { return 1436 + 1; } }
        public static int ENEMYCARDSKILL_1437 { get { return 1437 + 1; } }
        public static int ENEMYCARDSKILL_1438 { get { return 1438 + 1; } }
        public static int ENEMYCARDSKILL_1439 { get { return 1439 + 1; } }
        public static int ENEMYCARDSKILL_1440 { get { return 1440 + 1; } }
        public static int ENEMYCARDSKILL_1441 { get { return 1441 + 1; } }
        public static int ENEMYCARDSKILL_1442 { get { return 1442 + 1; } }
        public static int ENEMYCARDSKILL_1443 { get { return 1443 + 1; } }
        public static int ENEMYCARDSKILL_1444 { get { return 1444 + 1; } }
        public static int ENEMYCARDSKILL_1445 { get { return 1445 + 1; } }
        public static int ENEMYCARDSKILL_1446 { get { return 1446 + 1; } }
        public static int ENEMYCARDSKILL_1447 { get { return 1447 + 1; } }
        public static int ENEMYCARDSKILL_1448 { get { return 1448 + 1; } }
        public static int ENEMYCARDSKILL_1449 { get { return 1449 + 1; } }
        /// <summary>
        /// Range check: the largest value in this run, 1749, is far below int.MaxValue
        /// (2147483647). None of the + 1 additions can overflow, in a checked or an unchecked
        /// context.
        /// </summary>
        public static int ENEMYCARDSKILL_1450 { get { return 1450 + 1; } }
        public static int ENEMYCARDSKILL_1451 { get { return 1451 + 1; } }
        public static int ENEMYCARDSKILL_1452 { get { return 1452 + 1; } }
        public static int ENEMYCARDSKILL_1453 { get { return 1453 + 1; } }
        public static int ENEMYCARDSKILL_1454 { get { return 1454 + 1; } }
        public static int ENEMYCARDSKILL_1455 { get { return 1455 + 1; } }
        public static int ENEMYCARDSKILL_1456 { get { return 1456 + 1; } }
        public static int ENEMYCARDSKILL_1457 { get { return 1457 + 1; } }
        public static int ENEMYCARDSKILL_1458 { get { return 1458 + 1; } }
        public static int ENEMYCARDSKILL_1459 { get { return 1459 + 1; } }
        public static int ENEMYCARDSKILL_1460 { get { return 1460 + 1; } }
        /// <summary>
        /// Suffix 1461 returns 1462. Each getter is independent, so reading it neither depends on
        /// nor changes the result of any other property. Callers may copy the value into a local or
        /// read it again freely.
        /// </summary>
        public static int ENEMYCARDSKILL_1461 { get { return 1461 + 1; } }
        public static int ENEMYCARDSKILL_1462 { get { return 1462 + 1; } }
        public static int ENEMYCARDSKILL_1463 { get { return 1463 + 1; } }
        public static int ENEMYCARDSKILL_1464 { get { return 1464 + 1; } }
        public static int ENEMYCARDSKILL_1465 { get { return 1465 + 1; } }
        public static int ENEMYCARDSKILL_1466 { get { return 1466 + 1; } }
        public static int ENEMYCARDSKILL_1467 { get { return 1467 + 1; } }
        public static int ENEMYCARDSKILL_1468 { get { return 1468 + 1; } }
        public static int ENEMYCARDSKILL_1469 { get { return 1469 + 1; } }
        public static int ENEMYCARDSKILL_1470 { get { return 1470 + 1; } }
        public static int ENEMYCARDSKILL_1471 { get { return 1471 + 1; } }
        public static int ENEMYCARDSKILL_1472 { get { return 1472 + 1; } }
        public static int ENEMYCARDSKILL_1473 { get { return 1473 + 1; } }
        public static int ENEMYCARDSKILL_1474 { get { return 1474 + 1; } }
        public static int ENEMYCARDSKILL_1475 { get { return 1475 + 1; } }
        /// <summary>
        /// Index arithmetic: counting from 1, the property with suffix 1476 is the 68th in the run,
        /// since 1476 - 1409 + 1 = 68, and it returns 1477. In general the k-th property has suffix
        /// 1408 + k and value 1409 + k. For k = 1 that gives suffix 1409 and value 1410, matching
        /// the first getter.
        /// </summary>
        public static int ENEMYCARDSKILL_1476 { get { return 1476 + 1; } }
        public static int ENEMYCARDSKILL_1477 { get { return 1477 + 1; } }
        public static int ENEMYCARDSKILL_1478 { get { return 1478 + 1; } }
        public static int ENEMYCARDSKILL_1479 { get { return 1479 + 1; } }
        public static int ENEMYCARDSKILL_1480 { get { return 1480 + 1; } }
        public static int ENEMYCARDSKILL_1481 { get { return 1481 + 1; } }
        public static int ENEMYCARDSKILL_1482 { get { return 1482 + 1; } }
        public static int ENEMYCARDSKILL_1483 { get { return 1483 + 1; } }
        public static int ENEMYCARDSKILL_1484 { get { return 1484 + 1; } }
        public static int ENEMYCARDSKILL_1485 { get { return 1485 + 1; } }
        public static int ENEMYCARDSKILL_1486 { get { return 1486 + 1; } }
        public static int ENEMYCARDSKILL_1487 { get { return 1487 + 1; } }
        public static int ENEMYCARDSKILL_1488 { get { return 1488 + 1; } }
        public static int ENEMYCARDSKILL_1489 { get { return 1489 + 1; } }
        public static int ENEMYCARDSKILL_1490 { get { return 1490 + 1; } }
        public static int ENEMYCARDSKILL_1491 { get { return 1491 + 1; } }
        public static int ENEMYCARDSKILL_1492 { get { return 1492 + 1; } }
        public static int ENEMYCARDSKILL_1493 { get { return 1493 + 1; } }
        public static int ENEMYCARDSKILL_1494 { get { return 1494 + 1; } }
        public static int ENEMYCARDSKILL_1495 { get { return 1495 + 1; } }
        public static int ENEMYCARDSKILL_1496 { get { return 1496 + 1; } }
        public static int ENEMYCARDSKILL_1497 { get { return 1497 + 1; } }
        public static int ENEMYCARDSKILL_1498 { get { return 1498 + 1; } }
        public static int ENEMYCARDSKILL_1499 { get { return 1499 + 1; } }
        /// <summary>
        /// Suffix 1500 returns 1501, not 1500. Code that holds the number 1500 and wants the
        /// property that returns it must use ENEMYCARDSKILL_1499, because name and value are offset
        /// by one across the whole run.
        /// </summary>
        public static int ENEMYCARDSKILL_1500 { get { return 1500 + 1; } }
        public static int ENEMYCARDSKILL_1501 { get { return 1501 + 1; } }
        public static int ENEMYCARDSKILL_1502 { get { return 1502 + 1; } }
        public static int ENEMYCARDSKILL_1503 { get { return 1503 + 1; } }
        public static int ENEMYCARDSKILL_1504 { get { return 1504 + 1; } }
        public static int ENEMYCARDSKILL_1505 { get { return 1505 + 1; } }
        public static int ENEMYCARDSKILL_1506 { get { return 1506 + 1; } }
        public static int ENEMYCARDSKILL_1507 { get { return 1507 + 1; } }
        public static int ENEMYCARDSKILL_1508 { get { return 1508 + 1; } }
        public static int ENEMYCARDSKILL_1509 { get { return 1509 + 1; } }
        public static int ENEMYCARDSKILL_1510 { get { return 1510 + 1; } }
        /// <summary>
        /// Suffix 1511 returns 1512. The result does not depend on the UnityEngine import or on any
        /// engine state. The value is the same at edit time, during play and in tests.
        /// </summary>
        public static int ENEMYCARDSKILL_1511 { get { return 1511 + 1; } }
        public static int ENEMYCARDSKILL_1512 { get { return 1512 + 1; } }
        public static int ENEMYCARDSKILL_1513 { get { return 1513 + 1; } }
        public static int ENEMYCARDSKILL_1514 { get { return 1514 + 1; } }
        public static int ENEMYCARDSKILL_1515 { get { return 1515 + 1; } }
        public static int ENEMYCARDSKILL_1516 { get { return 1516 + 1; } }
        public static int ENEMYCARDSKILL_1517 { get { return 1517 + 1; } }
        public static int ENEMYCARDSKILL_1518 { get { return 1518 + 1; } }
        public static int ENEMYCARDSKILL_1519 { get { return 1519 + 1; } }
        public static int ENEMYCARDSKILL_1520 { get { return 1520 + 1; } }
        /// <summary>
        /// The members are static, so they belong to the type rather than to any instance. This one
        /// is read as eEnemyCardSkillTable.ENEMYCARDSKILL_1521, and its result, 1522, does not vary
        /// with any object.
        /// </summary>
        public static int ENEMYCARDSKILL_1521 { get { return 1521 + 1; } }
        public static int ENEMYCARDSKILL_1522 { get { return 1522 + 1; } }
        public static int ENEMYCARDSKILL_1523 { get { return 1523 + 1; } }
        public static int ENEMYCARDSKILL_1524 { get { return 1524 + 1; } }
        public static int ENEMYCARDSKILL_1525 { get { return 1525 + 1; } }
        public static int ENEMYCARDSKILL_1526 { get { return 1526 + 1; } }
        public static int ENEMYCARDSKILL_1527 { get { return 1527 + 1; } }
        public static int ENEMYCARDSKILL_1528 { get { return 1528 + 1; } }
        public static int ENEMYCARDSKILL_1529 { get { return 1529 + 1; } }
        public static int ENEMYCARDSKILL_1530 { get { return 1530 + 1; } }
        public static int ENEMYCARDSKILL_1531 { get { return 1531 + 1; } }
        public static int ENEMYCARDSKILL_1532 { get { return 1532 + 1; } }
        public static int ENEMYCARDSKILL_1533 { get { return 1533 + 1; } }
        public static int ENEMYCARDSKILL_1534 { get { return 1534 + 1; } }
        public static int ENEMYCARDSKILL_1535 { get { return 1535 + 1; } }
        public static int ENEMYCARDSKILL_1536 { get { return 1536 + 1; } }
        public static int ENEMYCARDSKILL_1537 { get { return 1537 + 1; } }
        public static int ENEMYCARDSKILL_1538 { get { return 1538 + 1; } }
        public static int ENEMYCARDSKILL_1539 { get { return 1539 + 1; } }
        public static int ENEMYCARDSKILL_1540 { get { return 1540 + 1; } }
        /// <summary>
        /// A value outside 1410 through 1749 is returned by no property in this run. For example,
        /// 1409 and 1750 have no match among these getters, so a reverse lookup from such a number
        /// finds nothing here.
        /// </summary>
        public static int ENEMYCARDSKILL_1541 { get { return 1541 + 1; } }
        public static int ENEMYCARDSKILL_1542 { get { return 1542 + 1; } }
        public static int ENEMYCARDSKILL_1543 { get { return 1543 + 1; } }
        public static int ENEMYCARDSKILL_1544 { get { return 1544 + 1; } }
        public static int ENEMYCARDSKILL_1545 { get { return 1545 + 1; } }
        public static int ENEMYCARDSKILL_1546 { get { return 1546 + 1; } }
        public static int ENEMYCARDSKILL_1547 { get { return 1547 + 1; } }
        public static int ENEMYCARDSKILL_1548 { get { return 1548 + 1; } }
        public static int ENEMYCARDSKILL_1549 { get { return 1549 + 1; } }
        public static int ENEMYCARDSKILL_1550 { get { return 1550 + 1; } }
        public static int ENEMYCARDSKILL_1551 { get { return 1551 + 1; } }
        public static int ENEMYCARDSKILL_1552 { get { return 1552 + 1; } }
        public static int ENEMYCARDSKILL_1553 { get { return 1553 + 1; } }
        public static int ENEMYCARDSKILL_1554 { get { return 1554 + 1; } }
        public static int ENEMYCARDSKILL_1555 { get { return 1555 + 1; } }
        public static int ENEMYCARDSKILL_1556 { get { return 1556 + 1; } }
        public static int ENEMYCARDSKILL_1557 { get { return 1557 + 1; } }
        public static int ENEMYCARDSKILL_1558 { get { return 1558 + 1; } }
        public static int ENEMYCARDSKILL_1559 { get { return 1559 + 1; } }
        public static int ENEMYCARDSKILL_1560 { get { return 1560 + 1; } }
        /// <summary>
        /// Suffix 1561 returns 1562. Renaming a property changes only how callers reach it.
        /// Changing the literal in its getter changes the value every caller receives. The name and
        /// the literal have to change together to keep the suffix-plus-one rule.
        /// </summary>
        public static int ENEMYCARDSKILL_1561 { get { return 1561 + 1; } }
        public static int ENEMYCARDSKILL_1562 { get { return 1562 + 1; } }
        public static int ENEMYCARDSKILL_1563 { get { return 1563 + 1; } }
        public static int ENEMYCARDSKILL_1564 { get { return 1564 + 1; } }
        public static int ENEMYCARDSKILL_1565 { get { return 1565 + 1; } }
        public static int ENEMYCARDSKILL_1566 { get { return 1566 + 1; } }
        public static int ENEMYCARDSKILL_1567 { get { return 1567 + 1; } }
        public static int ENEMYCARDSKILL_1568 { get { return 1568 + 1; } }
        public static int ENEMYCARDSKILL_1569 { get { return 1569 + 1; } }
        public static int ENEMYCARDSKILL_1570 { get { return 1570 + 1; } }
        public static int ENEMYCARDSKILL_1571 { get { return 1571 + 1; } }
        public static int ENEMYCARDSKILL_1572 { get { return 1572 + 1; } }
        public static int ENEMYCARDSKILL_1573 { get { return 1573 + 1; } }
        public static int ENEMYCARDSKILL_1574 { get { return 1574 + 1; } }
        public static int ENEMYCARDSKILL_1575 { get { return 1575 + 1; } }
        public static int ENEMYCARDSKILL_1576 { get { return 1576 + 1; } }
        public static int ENEMYCARDSKILL_1577 { get { return 1577 + 1; } }
        public static int ENEMYCARDSKILL_1578 { get { return 1578 + 1; } }
        public static int ENEMYCARDSKILL_1579 { get { return 1579 + 1; } }
        public static int ENEMYCARDSKILL_1580 { get { return 1580 + 1; } }
        /// <summary>
        /// Properties are listed in suffix order, so reading downward visits the values 1410, 1411,
        /// 1412 and so on with no gaps. This property, suffix 1581, returns 1582 and sits 172
        /// places after the first, since 1581 - 1409 = 172.
        /// </summary>
        public static int ENEMYCARDSKILL_1581 { get { return 1581 + 1; } }
        public static int ENEMYCARDSKILL_1582 { get { return 1582 + 1; } }
        public static int ENEMYCARDSKILL_1583 { get { return 1583 + 1; } }
        public static int ENEMYCARDSKILL_1584 { get { return 1584 + 1; } }
        public static int ENEMYCARDSKILL_1585 { get { return 1585 + 1; } }
        public static int ENEMYCARDSKILL_1586 { get { return 1586 + 1; } }
        public static int ENEMYCARDSKILL_1587 { get { return 1587 + 1; } }
        public static int ENEMYCARDSKILL_1588 { get { return 1588 + 1; } }
        public static int ENEMYCARDSKILL_1589 { get { return 1589 + 1; } }
        public static int ENEMYCARDSKILL_1590 { get { return 1590 + 1; } }
        public static int ENEMYCARDSKILL_1591 { get { return 1591 + 1; } }
        public static int ENEMYCARDSKILL_1592 { get { return 1592 + 1; } }
        public static int ENEMYCARDSKILL_1593 { get { return 1593 + 1; } }
        public static int ENEMYCARDSKILL_1594 { get { return 1594 + 1; } }
        public static int ENEMYCARDSKILL_1595 { get { return 1595 + 1; } }
        public static int ENEMYCARDSKILL_1596 { get { return 1596 + 1; } }
        public static int ENEMYCARDSKILL_1597 { get { return 1597 + 1; } }
        public static int ENEMYCARDSKILL_1598 { get { return 1598 + 1; } }
        public static int ENEMYCARDSKILL_1599 { get { return 1599 + 1; } }
        /// <summary>
        /// Midway example: suffix 1600 returns 1601. It is the 192nd property, since 1600 - 1409 +
        /// 1 = 192. The formula 1409 + k with k = 192 also gives 1601, matching the getter.
        /// </summary>
        public static int ENEMYCARDSKILL_1600 { get { return 1600 + 1; } }
        public static int ENEMYCARDSKILL_1601 { get { return 1601 + 1; } }
        public static int ENEMYCARDSKILL_1602 { get { return 1602 + 1; } }
        public static int ENEMYCARDSKILL_1603 { get { return 1603 + 1; } }
        public static int ENEMYCARDSKILL_1604 { get { return 1604 + 1; } }
        public static int ENEMYCARDSKILL_1605 { get { return 1605 + 1; } }
        public static int ENEMYCARDSKILL_1606 { get { return 1606 + 1; } }
        public static int ENEMYCARDSKILL_1607 { get { return 1607 + 1; } }
        public static int ENEMYCARDSKILL_1608 { get { return 1608 + 1; } }
        public static int ENEMYCARDSKILL_1609 { get { return 1609 + 1; } }
        public static int ENEMYCARDSKILL_1610 { get { return 1610 + 1; } }
        public static int ENEMYCARDSKILL_1611 { get { return 1611 + 1; } }
        public static int ENEMYCARDSKILL_1612 { get { return 1612 + 1; } }
        public static int ENEMYCARDSKILL_1613 { get { return 1613 + 1; } }
        public static int ENEMYCARDSKILL_1614 { get { return 1614 + 1; } }
        public static int ENEMYCARDSKILL_1615 { get { return 1615 + 1; } }
        public static int ENEMYCARDSKILL_1616 { get { return 1616 + 1; } }
        public static int ENEMYCARDSKILL_1617 { get { return 1617 + 1; } }
        public static int ENEMYCARDSKILL_1618 { get { return 1618 + 1; } }
        public static int ENEMYCARDSKILL_1619 { get { return 1619 + 1; } }
        public static int ENEMYCARDSKILL_1620 { get { return 1620 + 1; } }
        /// <summary>
        /// The properties have no setter, so no caller can assign to them. A statement such as
        /// ENEMYCARDSKILL_1621 = 0 does not build, which leaves 1622 as this property's only
        /// possible value.
        /// </summary>
        public static int ENEMYCARDSKILL_1621 { get { return 1621 + 1; } }
        public static int ENEMYCARDSKILL_1622 { get { return 1622 + 1; } }
        public static int ENEMYCARDSKILL_1623 { get { return 1623 + 1; } }
        public static int ENEMYCARDSKILL_1624 { get { return 1624 + 1; } }
        public static int ENEMYCARDSKILL_1625 { get { return 1625 + 1; } }
        public static int ENEMYCARDSKILL_1626 { get { return 1626 + 1; } }
        public static int ENEMYCARDSKILL_1627 { get { return 1627 + 1; } }
        public static int ENEMYCARDSKILL_1628 { get { return 1628 + 1; } }
        public static int ENEMYCARDSKILL_1629 { get { return 1629 + 1; } }
        public static int ENEMYCARDSKILL_1630 { get { return 1630 + 1; } }
        public static int ENEMYCARDSKILL_1631 { get { return 1631 + 1; } }
        public static int ENEMYCARDSKILL_1632 { get { return 1632 + 1; } }
        public static int ENEMYCARDSKILL_1633 { get { return 1633 + 1; } }
        public static int ENEMYCARDSKILL_1634 { get { return 1634 + 1; } }
        public static int ENEMYCARDSKILL_1635 { get { return 1635 + 1; } }
        public static int ENEMYCARDSKILL_1636 { get { return 1636 + 1; } }
        public static int ENEMYCARDSKILL_1637 { get { return 1637 + 1; } }
        public static int ENEMYCARDSKILL_1638 { get { return 1638 + 1; } }
        public static int ENEMYCARDSKILL_1639 { get { return 1639 + 1; } }
        public static int ENEMYCARDSKILL_1640 { get { return 1640 + 1; } }
        /// <summary>
        /// Suffix 1641 returns 1642 as a plain int, not an enum member. The type system therefore
        /// does not tie the value to this property. The number can be passed anywhere an int is
        /// accepted and compared with any other int.
        /// </summary>
        public static int ENEMYCARDSKILL_1641 { get { return 1641 + 1; } }
        public static int ENEMYCARDSKILL_1642 { get { return 1642 + 1; } }
        public static int ENEMYCARDSKILL_1643 { get { return 1643 + 1; } }
        public static int ENEMYCARDSKILL_1644 { get { return 1644 + 1; } }
        public static int ENEMYCARDSKILL_1645 { get { return 1645 + 1; } }
        public static int ENEMYCARDSKILL_1646 { get { return 1646 + 1; } }
        public static int ENEMYCARDSKILL_1647 { get { return 1647 + 1; } }
        public static int ENEMYCARDSKILL_1648 { get { return 1648 + 1; } }
        public static int ENEMYCARDSKILL_1649 { get { return 1649 + 1; } }
        public static int ENEMYCARDSKILL_1650 { get { return 1650 + 1; } }
        public static int ENEMYCARDSKILL_1651 { get { return 1651 + 1; } }
        public static int ENEMYCARDSKILL_1652 { get { return 1652 + 1; } }
        public static int ENEMYCARDSKILL_1653 { get { return 1653 + 1; } }
        public static int ENEMYCARDSKILL_1654 { get { return 1654 + 1; } }
        public static int ENEMYCARDSKILL_1655 { get { return 1655 + 1; } }
        public static int ENEMYCARDSKILL_1656 { get { return 1656 + 1; } }
        public static int ENEMYCARDSKILL_1657 { get { return 1657 + 1; } }
        public static int ENEMYCARDSKILL_1658 { get { return 1658 + 1; } }
        public static int ENEMYCARDSKILL_1659 { get { return 1659 + 1; } }
        public static int ENEMYCARDSKILL_1660 { get { return 1660 + 1; } }
        /// <summary>
        /// Suffix 1661 returns 1662. Comparing against these properties is ordinary int equality,
        /// so reading ENEMYCARDSKILL_1661 and writing the literal 1662 give the same result in any
        /// comparison.
        /// </summary>
        public static int ENEMYCARDSKILL_1661 { get { return 1661 + 1; } }
        public static int ENEMYCARDSKILL_1662 { get { return 1662 + 1; } }
        public static int ENEMYCARDSKILL_1663 { get { return 1663 + 1; } }
        public static int ENEMYCARDSKILL_1664 { get { return 1664 + 1; } }
        public static int ENEMYCARDSKILL_1665 { get { return 1665 + 1; } }
        public static int ENEMYCARDSKILL_1666 { get { return 1666 + 1; } }
        public static int ENEMYCARDSKILL_1667 { get { return 1667 + 1; } }
        public static int ENEMYCARDSKILL_1668 { get { return 1668 + 1; } }
        public static int ENEMYCARDSKILL_1669 { get { return 1669 + 1; } }
        public static int ENEMYCARDSKILL_1670 { get { return 1670 + 1; } }
        public static int ENEMYCARDSKILL_1671 { get { return 1671 + 1; } }
        public static int ENEMYCARDSKILL_1672 { get { return 1672 + 1; } }
        public static int ENEMYCARDSKILL_1673 { get { return 1673 + 1; } }
        public static int ENEMYCARDSKILL_1674 { get { return 1674 + 1; } }
        public static int ENEMYCARDSKILL_1675 { get { return 1675 + 1; } }
        public static int ENEMYCARDSKILL_1676 { get { return 1676 + 1; } }
        public static int ENEMYCARDSKILL_1677 { get { return 1677 + 1; } }
        public static int ENEMYCARDSKILL_1678 { get { return 1678 + 1; } }
        public static int ENEMYCARDSKILL_1679 { get { return 1679 + 1; } }
        public static int ENEMYCARDSKILL_1680 { get { return 1680 + 1; } }
        /// <summary>
        /// The distance between two properties equals the distance between their suffixes.
        /// ENEMYCARDSKILL_1681 returns 1682 and ENEMYCARDSKILL_1581 returns 1582, a difference of
        /// 100 in both name and value.
        /// </summary>
        public static int ENEMYCARDSKILL_1681 { get { return 1681 + 1; } }
        public static int ENEMYCARDSKILL_1682 { get { return 1682 + 1; } }
        public static int ENEMYCARDSKILL_1683 { get { return 1683 + 1; } }
        public static int ENEMYCARDSKILL_1684 { get { return 1684 + 1; } }
        public static int ENEMYCARDSKILL_1685 { get { return 1685 + 1; } }
        public static int ENEMYCARDSKILL_1686 { get { return 1686 + 1; } }
        public static int ENEMYCARDSKILL_1687 { get { return 1687 + 1; } }
        public static int ENEMYCARDSKILL_1688 { get { return 1688 + 1; } }
        public static int ENEMYCARDSKILL_1689 { get { return 1689 + 1; } }
        public static int ENEMYCARDSKILL_1690 { get { return 1690 + 1; } }
        /// <summary>
        /// Suffix 1691 returns 1692. Sorting a set of these values in ascending order yields the
        /// same order as sorting the matching property names by suffix, because the value is always
        /// suffix plus one.
        /// </summary>
        public static int ENEMYCARDSKILL_1691 { get { return 1691 + 1; } }
        public static int ENEMYCARDSKILL_1692 { get { return 1692 + 1; } }
        public static int ENEMYCARDSKILL_1693 { get { return 1693 + 1; } }
        public static int ENEMYCARDSKILL_1694 { get { return 1694 + 1; } }
        public static int ENEMYCARDSKILL_1695 { get { return 1695 + 1; } }
        public static int ENEMYCARDSKILL_1696 { get { return 1696 + 1; } }
        public static int ENEMYCARDSKILL_1697 { get { return 1697 + 1; } }
        public static int ENEMYCARDSKILL_1698 { get { return 1698 + 1; } }
        public static int ENEMYCARDSKILL_1699 { get { return 1699 + 1; } }
        /// <summary>
        /// Suffix 1700 returns 1701. The getter body is a single return of a constant expression.
        /// It reaches no other member and observes nothing set at run time.
        /// </summary>
        public static int ENEMYCARDSKILL_1700 { get { return 1700 + 1; } }
        public static int ENEMYCARDSKILL_1701 { get { return 1701 + 1; } }
        public static int ENEMYCARDSKILL_1702 { get { return 1702 + 1; } }
        public static int ENEMYCARDSKILL_1703 { get { return 1703 + 1; } }
        public static int ENEMYCARDSKILL_1704 { get { return 1704 + 1; } }
        public static int ENEMYCARDSKILL_1705 { get { return 1705 + 1; } }
        public static int ENEMYCARDSKILL_1706 { get { return 1706 + 1; } }
        public static int ENEMYCARDSKILL_1707 { get { return 1707 + 1; } }
        public static int ENEMYCARDSKILL_1708 { get { return 1708 + 1; } }
        public static int ENEMYCARDSKILL_1709 { get { return 1709 + 1; } }
        public static int ENEMYCARDSKILL_1710 { get { return 1710 + 1; } }
        public static int ENEMYCARDSKILL_1711 { get { return 1711 + 1; } }
        public static int ENEMYCARDSKILL_1712 { get { return 1712 + 1; } }
        public static int ENEMYCARDSKILL_1713 { get { return 1713 + 1; } }
        public static int ENEMYCARDSKILL_1714 { get { return 1714 + 1; } }
        public static int ENEMYCARDSKILL_1715 { get { return 1715 + 1; } }
        public static int ENEMYCARDSKILL_1716 { get { return 1716 + 1; } }
        public static int ENEMYCARDSKILL_1717 { get { return 1717 + 1; } }
        public static int ENEMYCARDSKILL_1718 { get { return 1718 + 1; } }
        public static int ENEMYCARDSKILL_1719 { get { return 1719 + 1; } }
        public static int ENEMYCARDSKILL_1720 { get { return 1720 + 1; } }
        /// <summary>
        /// Near the end of the run, suffix 1721 returns 1722. From here through the last property
        /// there are 28 properties, since 1748 - 1721 + 1 = 28, covering values 1722 through 1749.
        /// </summary>
        public static int ENEMYCARDSKILL_1721 { get { return 1721 + 1; } }
        public static int ENEMYCARDSKILL_1722 { get { return 1722 + 1; } }
        public static int ENEMYCARDSKILL_1723 { get { return 1723 + 1; } }
        public static int ENEMYCARDSKILL_1724 { get { return 1724 + 1; } }
        public static int ENEMYCARDSKILL_1725 { get { return 1725 + 1; } }
        public static int ENEMYCARDSKILL_1726 { get { return 1726 + 1; } }
        public static int ENEMYCARDSKILL_1727 { get { return 1727 + 1; } }
        public static int ENEMYCARDSKILL_1728 { get { return 1728 + 1; } }
        public static int ENEMYCARDSKILL_1729 { get { return 1729 + 1; } }
        public static int ENEMYCARDSKILL_1730 { get { return 1730 + 1; } }
        public static int ENEMYCARDSKILL_1731 { get { return 1731 + 1; } }
        public static int ENEMYCARDSKILL_1732 { get { return 1732 + 1; } }
        public static int ENEMYCARDSKILL_1733 { get { return 1733 + 1; } }
        public static int ENEMYCARDSKILL_1734 { get { return 1734 + 1; } }
        public static int ENEMYCARDSKILL_1735 { get { return 1735 + 1; } }
        public static int ENEMYCARDSKILL_1736 { get { return 1736 + 1; } }
        public static int ENEMYCARDSKILL_1737 { get { return 1737 + 1; } }
        public static int ENEMYCARDSKILL_1738 { get { return 1738 + 1; } }
        public static int ENEMYCARDSKILL_1739 { get { return 1739 + 1; } }
        public static int ENEMYCARDSKILL_1740 { get { return 1740 + 1; } }
        /// <summary>
        /// Suffix 1741 returns 1742. Checking the run end to end: 340 properties starting at value
        /// 1410 end at 1410 + 340 - 1 = 1749, which is the value of the final getter two lines
        /// further on.
        /// </summary>
        public static int ENEMYCARDSKILL_1741 { get { return 1741 + 1; } }
        public static int ENEMYCARDSKILL_1742 { get { return 1742 + 1; } }
        public static int ENEMYCARDSKILL_1743 { get { return 1743 + 1; } }
        public static int ENEMYCARDSKILL_1744 { get { return 1744 + 1; } }
        public static int ENEMYCARDSKILL_1745 { get { return 1745 + 1; } }
        public static int ENEMYCARDSKILL_1746 { get { return 1746 + 1; } }
        public static int ENEMYCARDSKILL_1747 { get { return 1747 + 1; } }
        /// <summary>
        /// Last property of the run: suffix 1748 returns 1749, the highest value these getters
        /// produce. The class body closes right after it, ending both the class declaration and the
        /// Table namespace block.
        /// </summary>
        public static int ENEMYCARDSKILL_1748 { get { return 1748 + 1; } }
    }
}
