/*
 * Gives the eEnemyTable class a run of read-only static int properties, each of which returns a
 * fixed literal one more than the number in its own name. For example, ENEMYTABLE1572 yields 1573
 * and ENEMYTABLE1950 yields 1951. The 379 properties cover every value from 1573 through 1951,
 * with no gap and no repeat, in the same ascending order as their names. No getter reads or writes
 * any field, so there is no shared state, no required call order and nothing to set up first. Any
 * property can be read at any time, from any thread, and always gives the same number. Callers
 * reach them through the class name, as in eEnemyTable.ENEMYTABLE1600, without creating an
 * instance.
 */
namespace Table
{
	public sealed partial class eEnemyTable
	{
		/// <summary>
		/// The offset of one between name and value starts here: the suffix 1572 maps to 1573. Code
		/// that converts between the two forms must add one when going from a name's digits to its
		/// value, and subtract one when going back. Treating the digits themselves as the value
		/// would be off by one for every entry in this run.
		/// </summary>
		public static int ENEMYTABLE1572 { get { return 1573; } }
		/// <summary>
		/// Each getter is a property, not a const, so the literal is not copied into calling code
		/// at compile time; a caller reads it through the getter at run time. For the same reason,
		/// these names cannot appear where C# demands a constant expression, such as a switch case
		/// label, an attribute argument or a default parameter value.
		/// </summary>
		public static int ENEMYTABLE1573 { get { return 1574; } }
		public static int ENEMYTABLE1574 { get { return 1575; } }
		public static int ENEMYTABLE1575 { get { return 1576; } }
		public static int ENEMYTABLE1576 { get { return 1577; } }
		public static int ENEMYTABLE1577 { get { return 1578; } }
		public static int ENEMYTABLE1578 { get { return 1579; } }
		public static int ENEMYTABLE1579 { get { return 1580; } }
		public static int ENEMYTABLE1580 { get { return 1581; } }
		public static int ENEMYTABLE1581 { get { return 1582; } }
		/// <summary>
		/// Differences between entries equal differences between their suffixes, because both sides
		/// carry the same plus one. For example, ENEMYTABLE1582 minus ENEMYTABLE1572 is 1583 − 1573
		/// = 10. Adjacent properties in this run therefore differ by exactly one.
		/// </summary>
		public static int ENEMYTABLE1582 { get { return 1583; } }
		public static int ENEMYTABLE1583 { get { return 1584; } }
		public static int ENEMYTABLE1584 { get { return 1585; } }
		public static int ENEMYTABLE1585 { get { return 1586; } }
		public static int ENEMYTABLE1586 { get { return 1587; } }
		public static int ENEMYTABLE1587 { get { return 1588; } }
		public static int ENEMYTABLE1588 { get { return 1589; } }
		public static int ENEMYTABLE1589 { get { return 1590; } }
		public static int ENEMYTABLE1590 { get { return 1591; } }
		public static int ENEMYTABLE1591 { get { return 1592; } }
		public static int ENEMYTABLE1592 { get { return 1593; } }
		public static int ENEMYTABLE1593 { get { return 1594; } }
		public static int ENEMYTABLE1594 { get { return 1595; } }
		public static int ENEMYTABLE1595 { get { return 1596; } }
		public static int ENEMYTABLE1596 { get { return 1597; } }
		public static int ENEMYTABLE1597 { get { return 1598; } }
		public static int ENEMYTABLE1598 { get { return 1599; } }
		public static int ENEMYTABLE1599 { get { return 1600; } }
		/// <summary>
		/// The name ending in 1600 returns 1601, not 1600; the value 1600 belongs to ENEMYTABLE1599
		/// on the line above. Searching the source for a value such as 1600 finds it in the
		/// previous property's return. Matching on the digits of a name lands one row too far.
		/// </summary>
		public static int ENEMYTABLE1600 { get { return 1601; } }
		public static int ENEMYTABLE1601 { get { return 1602; } }
		public static int ENEMYTABLE1602 { get { return 1603; } }
		public static int ENEMYTABLE1603 { get { return 1604; } }
		public static int ENEMYTABLE1604 { get { return 1605; } }
		public static int ENEMYTABLE1605 { get { return 1606; } }
		public static int ENEMYTABLE1606 { get { return 1607; } }
		public static int ENEMYTABLE1607 { get { return 1608; } }
		public static int ENEMYTABLE1608 { get { return 1609; } }
		public static int ENEMYTABLE1609 { get { return 1610; } }
		public static int ENEMYTABLE1610 { get { return 1611; } }
		public static int ENEMYTABLE1611 { get { return 1612; } }
		public static int ENEMYTABLE1612 { get { return 1613; } }
		public static int ENEMYTABLE1613 { get { return 1614; } }
		public static int ENEMYTABLE1614 { get { return 1615; } }
		public static int ENEMYTABLE1615 { get { return 1616; } }
		/// <summary>
		/// The zero-based position of an entry within this run is its value minus 1573. Here
		/// ENEMYTABLE1616 returns 1617, and 1617 − 1573 = 44, so it is the forty-fifth property
		/// counting from ENEMYTABLE1572.
		/// </summary>
		public static int ENEMYTABLE1616 { get { return 1617; } }
		public static int ENEMYTABLE1617 { get { return 1618; } }
		public static int ENEMYTABLE1618 { get { return 1619; } }
		public static int ENEMYTABLE1619 { get { return 1620; } }
		public static int ENEMYTABLE1620 { get { return 1621; } }
		public static int ENEMYTABLE1621 { get { return 1622; } }
		public static int ENEMYTABLE1622 { get { return 1623; } }
		public static int ENEMYTABLE1623 { get { return 1624; } }
		public static int ENEMYTABLE1624 { get { return 1625; } }
		public static int ENEMYTABLE1625 { get { return 1626; } }
		public static int ENEMYTABLE1626 { get { return 1627; } }
		public static int ENEMYTABLE1627 { get { return 1628; } }
		public static int ENEMYTABLE1628 { get { return 1629; } }
		public static int ENEMYTABLE1629 { get { return 1630; } }
		public static int ENEMYTABLE1630 { get { return 1631; } }
		public static int ENEMYTABLE1631 { get { return 1632; } }
		public static int ENEMYTABLE1632 { get { return 1633; } }
		public static int ENEMYTABLE1633 { get { return 1634; } }
		public static int ENEMYTABLE1634 { get { return 1635; } }
		public static int ENEMYTABLE1635 { get { return 1636; } }
		public static int ENEMYTABLE1636 { get { return 1637; } }
		public static int ENEMYTABLE1637 { get { return 1638; } }
		public static int ENEMYTABLE1638 { get { return 1639; } }
		public static int ENEMYTABLE1639 { get { return 1640; } }
		public static int ENEMYTABLE1640 { get { return 1641; } }
		public static int ENEMYTABLE1641 { get { return 1642; } }
		public static int ENEMYTABLE1642 { get { return 1643; } }
		public static int ENEMYTABLE1643 { get { return 1644; } }
		public static int ENEMYTABLE1644 { get { return 1645; } }
		public static int ENEMYTABLE1645 { get { return 1646; } }
		public static int ENEMYTABLE1646 { get { return 1647; } }
		public static int ENEMYTABLE1647 { get { return 1648; } }
		public static int ENEMYTABLE1648 { get { return 1649; } }
		public static int ENEMYTABLE1649 { get { return 1650; } }
		public static int ENEMYTABLE1650 { get { return 1651; } }
		public static int ENEMYTABLE1651 { get { return 1652; } }
		public static int ENEMYTABLE1652 { get { return 1653; } }
		public static int ENEMYTABLE1653 { get { return 1654; } }
		public static int ENEMYTABLE1654 { get { return 1655; } }
		public static int ENEMYTABLE1655 { get { return 1656; } }
		public static int ENEMYTABLE1656 { get { return 1657; } }
		public static int ENEMYTABLE1657 { get { return 1658; } }
		public static int ENEMYTABLE1658 { get { return 1659; } }
		public static int ENEMYTABLE1659 { get { return 1660; } }
		public static int ENEMYTABLE1660 { get { return 1661; } }
		public static int ENEMYTABLE1661 { get { return 1662; } }
		public static int ENEMYTABLE1662 { get { return 1663; } }
		public static int ENEMYTABLE1663 { get { return 1664; } }
		public static int ENEMYTABLE1664 { get { return 1665; } }
		public static int ENEMYTABLE1665 { get { return 1666; } }
		/// <summary>
		/// Each getter is a single return of a literal, with no loop, allocation or branch. Reading
		/// one in a hot path costs only a property call, which the JIT may inline.
		/// </summary>
		public static int ENEMYTABLE1666 { get { return 1667; } }
		public static int ENEMYTABLE1667 { get { return 1668; } }
		public static int ENEMYTABLE1668 { get { return 1669; } }
		public static int ENEMYTABLE1669 { get { return 1670; } }
		public static int ENEMYTABLE1670 { get { return 1671; } }
		public static int ENEMYTABLE1671 { get { return 1672; } }
		public static int ENEMYTABLE1672 { get { return 1673; } }
		public static int ENEMYTABLE1673 { get { return 1674; } }
		public static int ENEMYTABLE1674 { get { return 1675; } }
		public static int ENEMYTABLE1675 { get { return 1676; } }
		public static int ENEMYTABLE1676 { get { return 1677; } }
		public static int ENEMYTABLE1677 { get { return 1678; } }
		public static int ENEMYTABLE1678 { get { return 1679; } }
		public static int ENEMYTABLE1679 { get { return 1680; } }
		public static int ENEMYTABLE1680 { get { return 1681; } }
		public static int ENEMYTABLE1681 { get { return 1682; } }
		public static int ENEMYTABLE1682 { get { return 1683; } }
		public static int ENEMYTABLE1683 { get { return 1684; } }
		public static int ENEMYTABLE1684 { get { return 1685; } }
		public static int ENEMYTABLE1685 { get { return 1686; } }
		public static int ENEMYTABLE1686 { get { return 1687; } }
		public static int ENEMYTABLE1687 { get { return 1688; } }
		public static int ENEMYTABLE1688 { get { return 1689; } }
		public static int ENEMYTABLE1689 { get { return 1690; } }
		public static int ENEMYTABLE1690 { get { return 1691; } }
		public static int ENEMYTABLE1691 { get { return 1692; } }
		public static int ENEMYTABLE1692 { get { return 1693; } }
		public static int ENEMYTABLE1693 { get { return 1694; } }
		public static int ENEMYTABLE1694 { get { return 1695; } }
		public static int ENEMYTABLE1695 { get { return 1696; } }
		public static int ENEMYTABLE1696 { get { return 1697; } }
		public static int ENEMYTABLE1697 { get { return 1698; } }
		public static int ENEMYTABLE1698 { get { return 1699; } }
		/// <summary>
		/// The value 1700 comes from the property named 1699, while its neighbour below, named
		/// 1700, gives 1701. The same one-step shift holds at every hundred boundary in this run,
		/// including 1600, 1800 and 1900.
		/// </summary>
		public static int ENEMYTABLE1699 { get { return 1700; } }
		public static int ENEMYTABLE1700 { get { return 1701; } }
		public static int ENEMYTABLE1701 { get { return 1702; } }
		public static int ENEMYTABLE1702 { get { return 1703; } }
		public static int ENEMYTABLE1703 { get { return 1704; } }
		public static int ENEMYTABLE1704 { get { return 1705; } }
		public static int ENEMYTABLE1705 { get { return 1706; } }
		public static int ENEMYTABLE1706 { get { return 1707; } }
		public static int ENEMYTABLE1707 { get { return 1708; } }
		public static int ENEMYTABLE1708 { get { return 1709; } }
		public static int ENEMYTABLE1709 { get { return 1710; } }
		public static int ENEMYTABLE1710 { get { return 1711; } }
		public static int ENEMYTABLE1711 { get { return 1712; } }
		public static int ENEMYTABLE1712 { get { return 1713; } }
		public static int ENEMYTABLE1713 { get { return 1714; } }
		public static int ENEMYTABLE1714 { get { return 1715; } }
		public static int ENEMYTABLE1715 { get { return 1716; } }
		/// <summary>
		/// No code here maps a number back to a name or checks that a number lies inside 1573
		/// through 1951. Each getter only hands back its literal, so a caller that needs range
		/// checks or reverse lookups has to do that work itself.
		/// </summary>
		public static int ENEMYTABLE1716 { get { return 1717; } }
		public static int ENEMYTABLE1717 { get { return 1718; } }
		public static int ENEMYTABLE1718 { get { return 1719; } }
		public static int ENEMYTABLE1719 { get { return 1720; } }
		public static int ENEMYTABLE1720 { get { return 1721; } }
		public static int ENEMYTABLE1721 { get { return 1722; } }
		public static int ENEMYTABLE1722 { get { return 1723; } }
		public static int ENEMYTABLE1723 { get { return 1724; } }
		public static int ENEMYTABLE1724 { get { return 1725; } }
		public static int ENEMYTABLE1725 { get { return 1726; } }
		public static int ENEMYTABLE1726 { get { return 1727; } }
		public static int ENEMYTABLE1727 { get { return 1728; } }
		public static int ENEMYTABLE1728 { get { return 1729; } }
		public static int ENEMYTABLE1729 { get { return 1730; } }
		public static int ENEMYTABLE1730 { get { return 1731; } }
		public static int ENEMYTABLE1731 { get { return 1732; } }
		public static int ENEMYTABLE1732 { get { return 1733; } }
		public static int ENEMYTABLE1733 { get { return 1734; } }
		public static int ENEMYTABLE1734 { get { return 1735; } }
		public static int ENEMYTABLE1735 { get { return 1736; } }
		/// <summary>
		/// Each name and its value sit together on one line and depend on no other entry. Editing
		/// one literal or renaming one property changes only what that property's callers receive
		/// or compile against; every other entry in the run keeps its value.
		/// </summary>
		public static int ENEMYTABLE1736 { get { return 1737; } }
		public static int ENEMYTABLE1737 { get { return 1738; } }
		public static int ENEMYTABLE1738 { get { return 1739; } }
		public static int ENEMYTABLE1739 { get { return 1740; } }
		public static int ENEMYTABLE1740 { get { return 1741; } }
		public static int ENEMYTABLE1741 { get { return 1742; } }
		public static int ENEMYTABLE1742 { get { return 1743; } }
		public static int ENEMYTABLE1743 { get { return 1744; } }
		public static int ENEMYTABLE1744 { get { return 1745; } }
		public static int ENEMYTABLE1745 { get { return 1746; } }
		public static int ENEMYTABLE1746 { get { return 1747; } }
		public static int ENEMYTABLE1747 { get { return 1748; } }
		public static int ENEMYTABLE1748 { get { return 1749; } }
		public static int ENEMYTABLE1749 { get { return 1750; } }
		public static int ENEMYTABLE1750 { get { return 1751; } }
		public static int ENEMYTABLE1751 { get { return 1752; } }
		public static int ENEMYTABLE1752 { get { return 1753; } }
		public static int ENEMYTABLE1753 { get { return 1754; } }
		public static int ENEMYTABLE1754 { get { return 1755; } }
		public static int ENEMYTABLE1755 { get { return 1756; } }
		public static int ENEMYTABLE1756 { get { return 1757; } }
		public static int ENEMYTABLE1757 { get { return 1758; } }
		public static int ENEMYTABLE1758 { get { return 1759; } }
		public static int ENEMYTABLE1759 { get { return 1760; } }
		public static int ENEMYTABLE1760 { get { return 1761; } }
		/// <summary>
		/// Midpoint of the run: ENEMYTABLE1761 returns 1762, and 1762 − 1573 = 189. That makes it
		/// the 190th of the 379 entries, with 189 before it and 189 after.
		/// </summary>
		public static int ENEMYTABLE1761 { get { return 1762; } }
		public static int ENEMYTABLE1762 { get { return 1763; } }
		public static int ENEMYTABLE1763 { get { return 1764; } }
		public static int ENEMYTABLE1764 { get { return 1765; } }
		public static int ENEMYTABLE1765 { get { return 1766; } }
		public static int ENEMYTABLE1766 { get { return 1767; } }
		public static int ENEMYTABLE1767 { get { return 1768; } }
		public static int ENEMYTABLE1768 { get { return 1769; } }
		public static int ENEMYTABLE1769 { get { return 1770; } }
		public static int ENEMYTABLE1770 { get { return 1771; } }
		public static int ENEMYTABLE1771 { get { return 1772; } }
		public static int ENEMYTABLE1772 { get { return 1773; } }
		public static int ENEMYTABLE1773 { get { return 1774; } }
		public static int ENEMYTABLE1774 { get { return 1775; } }
		public static int ENEMYTABLE1775 { get { return 1776; } }
		public static int ENEMYTABLE1776 { get { return 1777; } }
		public static int ENEMYTABLE1777 { get { return 1778; } }
		public static int ENEMYTABLE1778 { get { return 1779; } }
		public static int ENEMYTABLE1779 { get { return 1780; } }
		public static int ENEMYTABLE1780 { get { return 1781; } }
		public static int ENEMYTABLE1781 { get { return 1782; } }
		public static int ENEMYTABLE1782 { get { return 1783; } }
		public static int ENEMYTABLE1783 { get { return 1784; } }
		public static int ENEMYTABLE1784 { get { return 1785; } }
		public static int ENEMYTABLE1785 { get { return 1786; } }
		public static int ENEMYTABLE1786 { get { return 1787; } }
		public static int ENEMYTABLE1787 { get { return 1788; } }
		public static int ENEMYTABLE1788 { get { return 1789; } }
		public static int ENEMYTABLE1789 { get { return 1790; } }
		public static int ENEMYTABLE1790 { get { return 1791; } }
		public static int ENEMYTABLE1791 { get { return 1792; } }
		public static int ENEMYTABLE1792 { get { return 1793; } }
		public static int ENEMYTABLE1793 { get { return 1794; } }
		public static int ENEMYTABLE1794 { get { return 1795; } }
		public static int ENEMYTABLE1795 { get { return 1796; } }
		public static int ENEMYTABLE1796 { get { return 1797; } }
		public static int ENEMYTABLE1797 { get { return 1798; } }
		public static int ENEMYTABLE1798 { get { return 1799; } }
		/// <summary>
		/// Worked reverse lookup: to find which name yields 1800, subtract one to get 1799, which
		/// is this property; to get the value of ENEMYTABLE1799, add one. A value just outside the
		/// run, such as 1572 or 1952, has no property here.
		/// </summary>
		public static int ENEMYTABLE1799 { get { return 1800; } }
		public static int ENEMYTABLE1800 { get { return 1801; } }
		public static int ENEMYTABLE1801 { get { return 1802; } }
		public static int ENEMYTABLE1802 { get { return 1803; } }
		public static int ENEMYTABLE1803 { get { return 1804; } }
		public static int ENEMYTABLE1804 { get { return 1805; } }
		public static int ENEMYTABLE1805 { get { return 1806; } }
		public static int ENEMYTABLE1806 { get { return 1807; } }
		public static int ENEMYTABLE1807 { get { return 1808; } }
		public static int ENEMYTABLE1808 { get { return 1809; } }
		public static int ENEMYTABLE1809 { get { return 1810; } }
		public static int ENEMYTABLE1810 { get { return 1811; } }
		public static int ENEMYTABLE1811 { get { return 1812; } }
		public static int ENEMYTABLE1812 { get { return 1813; } }
		public static int ENEMYTABLE1813 { get { return 1814; } }
		public static int ENEMYTABLE1814 { get { return 1815; } }
		public static int ENEMYTABLE1815 { get { return 1816; } }
		/// <summary>
		/// All results are small positive int values far below int.MaxValue. Adding or subtracting
		/// the offset of one, or summing several of these values, cannot overflow.
		/// </summary>
		public static int ENEMYTABLE1816 { get { return 1817; } }
		public static int ENEMYTABLE1817 { get { return 1818; } }
		public static int ENEMYTABLE1818 { get { return 1819; } }
		public static int ENEMYTABLE1819 { get { return 1820; } }
		public static int ENEMYTABLE1820 { get { return 1821; } }
		public static int ENEMYTABLE1821 { get { return 1822; } }
		public static int ENEMYTABLE1822 { get { return 1823; } }
		public static int ENEMYTABLE1823 { get { return 1824; } }
		public static int ENEMYTABLE1824 { get { return 1825; } }
		public static int ENEMYTABLE1825 { get { return 1826; } }
		public static int ENEMYTABLE1826 { get { return 1827; } }
		public static int ENEMYTABLE1827 { get { return 1828; } }
		public static int ENEMYTABLE1828 { get { return 1829; } }
		public static int ENEMYTABLE1829 { get { return 1830; } }
		public static int ENEMYTABLE1830 { get { return 1831; } }
		public static int ENEMYTABLE1831 { get { return 1832; } }
		public static int ENEMYTABLE1832 { get { return 1833; } }
		public static int ENEMYTABLE1833 { get { return 1834; } }
		public static int ENEMYTABLE1834 { get { return 1835; } }
		public static int ENEMYTABLE1835 { get { return 1836; } }
		public static int ENEMYTABLE1836 { get { return 1837; } }
		public static int ENEMYTABLE1837 { get { return 1838; } }
		public static int ENEMYTABLE1838 { get { return 1839; } }
		public static int ENEMYTABLE1839 { get { return 1840; } }
		public static int ENEMYTABLE1840 { get { return 1841; } }
		public static int ENEMYTABLE1841 { get { return 1842; } }
		public static int ENEMYTABLE1842 { get { return 1843; } }
		public static int ENEMYTABLE1843 { get { return 1844; } }
		public static int ENEMYTABLE1844 { get { return 1845; } }
		public static int ENEMYTABLE1845 { get { return 1846; } }
		public static int ENEMYTABLE1846 { get { return 1847; } }
		public static int ENEMYTABLE1847 { get { return 1848; } }
		public static int ENEMYTABLE1848 { get { return 1849; } }
		/// <summary>
		/// No two properties in this run share a value. A set or dictionary keyed by these numbers
		/// therefore sees no collision among them; only ENEMYTABLE1849 gives 1850.
		/// </summary>
		public static int ENEMYTABLE1849 { get { return 1850; } }
		public static int ENEMYTABLE1850 { get { return 1851; } }
		public static int ENEMYTABLE1851 { get { return 1852; } }
		public static int ENEMYTABLE1852 { get { return 1853; } }
		public static int ENEMYTABLE1853 { get { return 1854; } }
		public static int ENEMYTABLE1854 { get { return 1855; } }
		public static int ENEMYTABLE1855 { get { return 1856; } }
		public static int ENEMYTABLE1856 { get { return 1857; } }
		public static int ENEMYTABLE1857 { get { return 1858; } }
		public static int ENEMYTABLE1858 { get { return 1859; } }
		public static int ENEMYTABLE1859 { get { return 1860; } }
		public static int ENEMYTABLE1860 { get { return 1861; } }
		public static int ENEMYTABLE1861 { get { return 1862; } }
		public static int ENEMYTABLE1862 { get { return 1863; } }
		public static int ENEMYTABLE1863 { get { return 1864; } }
		public static int ENEMYTABLE1864 { get { return 1865; } }
		public static int ENEMYTABLE1865 { get { return 1866; } }
		/// <summary>
		/// These getters are static, so they need no eEnemyTable instance, and a static property
		/// cannot be overridden. A call to any of them resolves to this exact literal, and sealed
		/// on the class does not change how they are called.
		/// </summary>
		public static int ENEMYTABLE1866 { get { return 1867; } }
		public static int ENEMYTABLE1867 { get { return 1868; } }
		public static int ENEMYTABLE1868 { get { return 1869; } }
		public static int ENEMYTABLE1869 { get { return 1870; } }
		public static int ENEMYTABLE1870 { get { return 1871; } }
		public static int ENEMYTABLE1871 { get { return 1872; } }
		public static int ENEMYTABLE1872 { get { return 1873; } }
		public static int ENEMYTABLE1873 { get { return 1874; } }
		public static int ENEMYTABLE1874 { get { return 1875; } }
		public static int ENEMYTABLE1875 { get { return 1876; } }
		public static int ENEMYTABLE1876 { get { return 1877; } }
		public static int ENEMYTABLE1877 { get { return 1878; } }
		public static int ENEMYTABLE1878 { get { return 1879; } }
		public static int ENEMYTABLE1879 { get { return 1880; } }
		public static int ENEMYTABLE1880 { get { return 1881; } }
		public static int ENEMYTABLE1881 { get { return 1882; } }
		public static int ENEMYTABLE1882 { get { return 1883; } }
		public static int ENEMYTABLE1883 { get { return 1884; } }
		public static int ENEMYTABLE1884 { get { return 1885; } }
		public static int ENEMYTABLE1885 { get { return 1886; } }
		public static int ENEMYTABLE1886 { get { return 1887; } }
		public static int ENEMYTABLE1887 { get { return 1888; } }
		public static int ENEMYTABLE1888 { get { return 1889; } }
		public static int ENEMYTABLE1889 { get { return 1890; } }
		public static int ENEMYTABLE1890 { get { return 1891; } }
		public static int ENEMYTABLE1891 { get { return 1892; } }
		public static int ENEMYTABLE1892 { get { return 1893; } }
		public static int ENEMYTABLE1893 { get { return 1894; } }
		public static int ENEMYTABLE1894 { get { return 1895; } }
		public static int ENEMYTABLE1895 { get { return 1896; } }
		public static int ENEMYTABLE1896 { get { return 1897; } }
		public static int ENEMYTABLE1897 { get { return 1898; } }
		public static int ENEMYTABLE1898 { get { return 1899; } }
		/// <summary>
		/// The value 1900 is returned by the name ending in 1899. ENEMYTABLE1900 on the next line
		/// gives 1901, keeping the one-step offset across this hundred boundary as well.
		/// </summary>
		public static int ENEMYTABLE1899 { get { return 1900; } }
		public static int ENEMYTABLE1900 { get { return 1901; } }
		public static int ENEMYTABLE1901 { get { return 1902; } }
		public static int ENEMYTABLE1902 { get { return 1903; } }
		public static int ENEMYTABLE1903 { get { return 1904; } }
		public static int ENEMYTABLE1904 { get { return 1905; } }
		public static int ENEMYTABLE1905 { get { return 1906; } }
		public static int ENEMYTABLE1906 { get { return 1907; } }
		public static int ENEMYTABLE1907 { get { return 1908; } }
		public static int ENEMYTABLE1908 { get { return 1909; } }
		public static int ENEMYTABLE1909 { get { return 1910; } }
		public static int ENEMYTABLE1910 { get { return 1911; } }
		public static int ENEMYTABLE1911 { get { return 1912; } }
		public static int ENEMYTABLE1912 { get { return 1913; } }
		public static int ENEMYTABLE1913 { get { return 1914; } }
		public static int ENEMYTABLE1914 { get { return 1915; } }
		public static int ENEMYTABLE1915 { get { return 1916; } }
		/// <summary>
		/// Position check deep in the run: ENEMYTABLE1916 returns 1917, and 1917 − 1573 = 344, so
		/// this is entry 345 of 379. That leaves 34 entries after it.
		/// </summary>
		public static int ENEMYTABLE1916 { get { return 1917; } }
		public static int ENEMYTABLE1917 { get { return 1918; } }
		public static int ENEMYTABLE1918 { get { return 1919; } }
		public static int ENEMYTABLE1919 { get { return 1920; } }
		public static int ENEMYTABLE1920 { get { return 1921; } }
		public static int ENEMYTABLE1921 { get { return 1922; } }
		public static int ENEMYTABLE1922 { get { return 1923; } }
		public static int ENEMYTABLE1923 { get { return 1924; } }
		public static int ENEMYTABLE1924 { get { return 1925; } }
		public static int ENEMYTABLE1925 { get { return 1926; } }
		public static int ENEMYTABLE1926 { get { return 1927; } }
		public static int ENEMYTABLE1927 { get { return 1928; } }
		public static int ENEMYTABLE1928 { get { return 1929; } }
		public static int ENEMYTABLE1929 { get { return 1930; } }
		public static int ENEMYTABLE1930 { get { return 1931; } }
		public static int ENEMYTABLE1931 { get { return 1932; } }
		public static int ENEMYTABLE1932 { get { return 1933; } }
		public static int ENEMYTABLE1933 { get { return 1934; } }
		public static int ENEMYTABLE1934 { get { return 1935; } }
		public static int ENEMYTABLE1935 { get { return 1936; } }
		public static int ENEMYTABLE1936 { get { return 1937; } }
		public static int ENEMYTABLE1937 { get { return 1938; } }
		public static int ENEMYTABLE1938 { get { return 1939; } }
		public static int ENEMYTABLE1939 { get { return 1940; } }
		public static int ENEMYTABLE1940 { get { return 1941; } }
		public static int ENEMYTABLE1941 { get { return 1942; } }
		public static int ENEMYTABLE1942 { get { return 1943; } }
		public static int ENEMYTABLE1943 { get { return 1944; } }
		public static int ENEMYTABLE1944 { get { return 1945; } }
		public static int ENEMYTABLE1945 { get { return 1946; } }
		public static int ENEMYTABLE1946 { get { return 1947; } }
		public static int ENEMYTABLE1947 { get { return 1948; } }
		public static int ENEMYTABLE1948 { get { return 1949; } }
		/// <summary>
		/// The value 1950 appears one line before the name ending in 1950. In the same way, 1573
		/// appears under the name ending in 1572 at the start of the run.
		/// </summary>
		public static int ENEMYTABLE1949 { get { return 1950; } }
		/// <summary>
		/// Last and largest entry: ENEMYTABLE1950 returns 1951, closing the run at 1951 − 1573 + 1
		/// = 379 properties. Code that walks these values upward and stays within this run ends at
		/// 1951.
		/// </summary>
		public static int ENEMYTABLE1950 { get { return 1951; } }
	}
}
