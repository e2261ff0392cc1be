/*
 * Gives a fixed integer to each of 402 static read-only properties, named DescriptionTable1601
 * through DescriptionTable2002, and each returns the number in its own name plus 56. The values
 * therefore run from 1657 to 2058 without gaps or repeats, rising in the same order as the names.
 * No property takes arguments, reads or writes shared state, or depends on call order, so they can
 * be read in any order and any number of times. Each getter returns a literal that is fixed in the
 * source and is not computed at runtime.
 */
namespace Table
{
    using System.Xml.XPath;

    public sealed partial class eDescriptionTable
    {
        /// <summary>
        /// Every member below follows the same pattern: a static, get-only property with no backing
        /// field. Callers read it through the type name, as eDescriptionTable.DescriptionTable1601,
        /// and cannot assign it. Because it is a property and not a const, its value is not a
        /// constant expression. It therefore cannot be used as a switch case label, an attribute
        /// argument or a default parameter value, even though it never changes.
        /// </summary>
        public static int DescriptionTable1601
        {
            // The getter runs again on every read and has no side effects, so repeated or
            // concurrent reads always give the same number.
            get
            {
                // This is the first case of the rule value = name number + 56: 1601 + 56 = 1657,
                // the smallest value in this range and the first number in the file's path.
                return 1657;
            }
        }public static int DescriptionTable1602
        {
            get
            {
                // Neighbouring properties differ by exactly one in both name and value:
                // DescriptionTable1602 returns 1658, one more than DescriptionTable1601's 1657.
                // Because of this, changing any single literal would either open a gap or repeat a
                // neighbour's value.
                return 1658;
            }
        }public static int DescriptionTable1603
        {
            get
            {
                return 1659;
            }
        }public static int DescriptionTable1604
        {
            get
            {
                return 1660;
            }
        }public static int DescriptionTable1605
        {
            get
            {
                return 1661;
            }
        }public static int DescriptionTable1606
        {
            get
            {
                return 1662;
            }
        }public static int DescriptionTable1607
        {
            get
            {
                return 1663;
            }
        }public static int DescriptionTable1608
        {
            get
            {
                return 1664;
            }
        }public static int DescriptionTable1609
        {
            get
            {
                return 1665;
            }
        }public static int DescriptionTable1610
        {
            get
            {
                return 1666;
            }
        }public static int DescriptionTable1611
        {
            get
            {
                return 1667;
            }
        }public static int DescriptionTable1612
        {
            get
            {
                return 1668;
            }
        }public static int DescriptionTable1613
        {
            get
            {
                return 1669;
            }
        }public static int DescriptionTable1614
        {
            get
            {
                return 1670;
            }
        }public static int DescriptionTable1615
        {
            get
            {
                return 1671;
            }
        }public static int DescriptionTable1616
        {
            get
            {
                return 1672;
            }
        }public static int DescriptionTable1617
        {
            get
            {
                return 1673;
            }
        }public static int DescriptionTable1618
        {
            get
            {
                return 1674;
            }
        }public static int DescriptionTable1619
        {
            get
            {
                return 1675;
            }
        }public static int DescriptionTable1620
        {
            get
            {
                return 1676;
            }
        }public static int DescriptionTable1621
        {
            get
            {
                return 1677;
            }
        }public static int DescriptionTable1622
        {
            get
            {
                return 1678;
            }
        }public static int DescriptionTable1623
        {
            get
            {
                return 1679;
            }
        }public static int DescriptionTable1624
        {
            get
            {
                return 1680;
            }
        }public static int DescriptionTable1625
        {
            get
            {
                return 1681;
            }
        }public static int DescriptionTable1626
        {
            get
            {
                return 1682;
            }
        }public static int DescriptionTable1627
        {
            get
            {
                return 1683;
            }
        }public static int DescriptionTable1628
        {
            get
            {
                return 1684;
            }
        }public static int DescriptionTable1629
        {
            get
            {
                return 1685;
            }
        }public static int DescriptionTable1630
        {
            get
            {
                // Worked case: 1630 + 56 = 1686. The value minus 1657 gives the property's
                // zero-based position in this run, so 1686 − 1657 = 29 places this property 30th.
                return 1686;
            }
        }public static int DescriptionTable1631
        {
            get
            {
                return 1687;
            }
        }public static int DescriptionTable1632
        {
            get
            {
                return 1688;
            }
        }public static int DescriptionTable1633
        {
            get
            {
                return 1689;
            }
        }public static int DescriptionTable1634
        {
            get
            {
                return 1690;
            }
        }public static int DescriptionTable1635
        {
            get
            {
                return 1691;
            }
        }public static int DescriptionTable1636
        {
            get
            {
                return 1692;
            }
        }public static int DescriptionTable1637
        {
            get
            {
                return 1693;
            }
        }public static int DescriptionTable1638
        {
            get
            {
                return 1694;
            }
        }public static int DescriptionTable1639
        {
            get
            {
                return 1695;
            }
        }public static int DescriptionTable1640
        {
            get
            {
                return 1696;
            }
        }public static int DescriptionTable1641
        {
            get
            {
                return 1697;
            }
        }public static int DescriptionTable1642
        {
            get
            {
                return 1698;
            }
        }public static int DescriptionTable1643
        {
            get
            {
                return 1699;
            }
        }public static int DescriptionTable1644
        {
            get
            {
                // To go from a value back to its property, subtract 56: 1700 − 56 = 1644, so 1700
                // belongs to DescriptionTable1644 and not to DescriptionTable1700.
                return 1700;
            }
        }public static int DescriptionTable1645
        {
            get
            {
                return 1701;
            }
        }public static int DescriptionTable1646
        {
            get
            {
                return 1702;
            }
        }public static int DescriptionTable1647
        {
            get
            {
                return 1703;
            }
        }public static int DescriptionTable1648
        {
            get
            {
                return 1704;
            }
        }public static int DescriptionTable1649
        {
            get
            {
                return 1705;
            }
        }public static int DescriptionTable1650
        {
            get
            {
                return 1706;
            }
        }public static int DescriptionTable1651
        {
            get
            {
                return 1707;
            }
        }public static int DescriptionTable1652
        {
            get
            {
                return 1708;
            }
        }public static int DescriptionTable1653
        {
            get
            {
                return 1709;
            }
        }public static int DescriptionTable1654
        {
            get
            {
                return 1710;
            }
        }public static int DescriptionTable1655
        {
            get
            {
                return 1711;
            }
        }public static int DescriptionTable1656
        {
            get
            {
                return 1712;
            }
        }public static int DescriptionTable1657
        {
            // From here on, name numbers and returned values share the range 1657 to 2002. A bare
            // number in that range could be read either as a property's name suffix or as another
            // property's value. DescriptionTable1657 returns 1713, while the value 1657 belongs to
            // DescriptionTable1601.
            get
            {
                // Worked case for the overlap: 1657 + 56 = 1713. Reading 1713 back gives
                // DescriptionTable1657 (1713 − 56). It does not give DescriptionTable1713, which
                // returns 1769.
                return 1713;
            }
        }public static int DescriptionTable1658
        {
            get
            {
                return 1714;
            }
        }public static int DescriptionTable1659
        {
            get
            {
                return 1715;
            }
        }public static int DescriptionTable1660
        {
            get
            {
                return 1716;
            }
        }public static int DescriptionTable1661
        {
            get
            {
                return 1717;
            }
        }public static int DescriptionTable1662
        {
            get
            {
                return 1718;
            }
        }public static int DescriptionTable1663
        {
            get
            {
                return 1719;
            }
        }public static int DescriptionTable1664
        {
            get
            {
                return 1720;
            }
        }public static int DescriptionTable1665
        {
            get
            {
                return 1721;
            }
        }public static int DescriptionTable1666
        {
            get
            {
                return 1722;
            }
        }public static int DescriptionTable1667
        {
            get
            {
                return 1723;
            }
        }public static int DescriptionTable1668
        {
            get
            {
                return 1724;
            }
        }public static int DescriptionTable1669
        {
            get
            {
                return 1725;
            }
        }public static int DescriptionTable1670
        {
            get
            {
                return 1726;
            }
        }public static int DescriptionTable1671
        {
            get
            {
                return 1727;
            }
        }public static int DescriptionTable1672
        {
            get
            {
                return 1728;
            }
        }public static int DescriptionTable1673
        {
            get
            {
                return 1729;
            }
        }public static int DescriptionTable1674
        {
            get
            {
                return 1730;
            }
        }public static int DescriptionTable1675
        {
            get
            {
                // Position check: 1731 − 1657 = 74, so DescriptionTable1675 is the 75th property
                // counting from DescriptionTable1601 as the first.
                return 1731;
            }
        }public static int DescriptionTable1676
        {
            get
            {
                return 1732;
            }
        }public static int DescriptionTable1677
        {
            get
            {
                return 1733;
            }
        }public static int DescriptionTable1678
        {
            get
            {
                return 1734;
            }
        }public static int DescriptionTable1679
        {
            get
            {
                return 1735;
            }
        }public static int DescriptionTable1680
        {
            get
            {
                return 1736;
            }
        }public static int DescriptionTable1681
        {
            get
            {
                return 1737;
            }
        }public static int DescriptionTable1682
        {
            get
            {
                return 1738;
            }
        }public static int DescriptionTable1683
        {
            get
            {
                return 1739;
            }
        }public static int DescriptionTable1684
        {
            get
            {
                return 1740;
            }
        }public static int DescriptionTable1685
        {
            get
            {
                return 1741;
            }
        }public static int DescriptionTable1686
        {
            get
            {
                return 1742;
            }
        }public static int DescriptionTable1687
        {
            get
            {
                return 1743;
            }
        }public static int DescriptionTable1688
        {
            get
            {
                return 1744;
            }
        }public static int DescriptionTable1689
        {
            get
            {
                return 1745;
            }
        }public static int DescriptionTable1690
        {
            get
            {
                return 1746;
            }
        }public static int DescriptionTable1691
        {
            get
            {
                return 1747;
            }
        }public static int DescriptionTable1692
        {
            get
            {
                return 1748;
            }
        }public static int DescriptionTable1693
        {
            get
            {
                return 1749;
            }
        }public static int DescriptionTable1694
        {
            get
            {
                return 1750;
            }
        }public static int DescriptionTable1695
        {
            get
            {
                return 1751;
            }
        }public static int DescriptionTable1696
        {
            get
            {
                return 1752;
            }
        }public static int DescriptionTable1697
        {
            get
            {
                return 1753;
            }
        }public static int DescriptionTable1698
        {
            get
            {
                return 1754;
            }
        }public static int DescriptionTable1699
        {
            get
            {
                return 1755;
            }
        }public static int DescriptionTable1700
        {
            get
            {
                // DescriptionTable1700 returns 1756 (1700 + 56). This is the second value that
                // ends in 56, after 1656 would have, had the run started lower; within this file
                // it is simply the hundredth value after 1657 minus one, since 1756 − 1657 = 99.
                return 1756;
            }
        }public static int DescriptionTable1701
        {
            get
            {
                return 1757;
            }
        }public static int DescriptionTable1702
        {
            get
            {
                return 1758;
            }
        }public static int DescriptionTable1703
        {
            get
            {
                return 1759;
            }
        }public static int DescriptionTable1704
        {
            get
            {
                return 1760;
            }
        }public static int DescriptionTable1705
        {
            get
            {
                return 1761;
            }
        }public static int DescriptionTable1706
        {
            get
            {
                return 1762;
            }
        }public static int DescriptionTable1707
        {
            get
            {
                return 1763;
            }
        }public static int DescriptionTable1708
        {
            get
            {
                return 1764;
            }
        }public static int DescriptionTable1709
        {
            get
            {
                return 1765;
            }
        }public static int DescriptionTable1710
        {
            get
            {
                return 1766;
            }
        }public static int DescriptionTable1711
        {
            get
            {
                return 1767;
            }
        }public static int DescriptionTable1712
        {
            get
            {
                return 1768;
            }
        }public static int DescriptionTable1713
        {
            get
            {
                return 1769;
            }
        }public static int DescriptionTable1714
        {
            get
            {
                return 1770;
            }
        }public static int DescriptionTable1715
        {
            get
            {
                return 1771;
            }
        }public static int DescriptionTable1716
        {
            get
            {
                return 1772;
            }
        }public static int DescriptionTable1717
        {
            get
            {
                return 1773;
            }
        }public static int DescriptionTable1718
        {
            get
            {
                return 1774;
            }
        }public static int DescriptionTable1719
        {
            get
            {
                return 1775;
            }
        }public static int DescriptionTable1720
        {
            get
            {
                return 1776;
            }
        }public static int DescriptionTable1721
        {
            get
            {
                return 1777;
            }
        }public static int DescriptionTable1722
        {
            get
            {
                return 1778;
            }
        }public static int DescriptionTable1723
        {
            get
            {
                return 1779;
            }
        }public static int DescriptionTable1724
        {
            get
            {
                return 1780;
            }
        }public static int DescriptionTable1725
        {
            get
            {
                // Worked case: 1725 + 56 = 1781. Every value here is a positive four-digit number,
                // far inside the int range, so sums or differences of two of them cannot overflow.
                return 1781;
            }
        }public static int DescriptionTable1726
        {
            get
            {
                return 1782;
            }
        }public static int DescriptionTable1727
        {
            get
            {
                return 1783;
            }
        }public static int DescriptionTable1728
        {
            get
            {
                return 1784;
            }
        }public static int DescriptionTable1729
        {
            get
            {
                return 1785;
            }
        }public static int DescriptionTable1730
        {
            get
            {
                return 1786;
            }
        }public static int DescriptionTable1731
        {
            get
            {
                return 1787;
            }
        }public static int DescriptionTable1732
        {
            get
            {
                return 1788;
            }
        }public static int DescriptionTable1733
        {
            get
            {
                return 1789;
            }
        }public static int DescriptionTable1734
        {
            get
            {
                return 1790;
            }
        }public static int DescriptionTable1735
        {
            get
            {
                return 1791;
            }
        }public static int DescriptionTable1736
        {
            get
            {
                return 1792;
            }
        }public static int DescriptionTable1737
        {
            get
            {
                return 1793;
            }
        }public static int DescriptionTable1738
        {
            get
            {
                return 1794;
            }
        }public static int DescriptionTable1739
        {
            get
            {
                return 1795;
            }
        }public static int DescriptionTable1740
        {
            get
            {
                return 1796;
            }
        }public static int DescriptionTable1741
        {
            get
            {
                return 1797;
            }
        }public static int DescriptionTable1742
        {
            get
            {
                return 1798;
            }
        }public static int DescriptionTable1743
        {
            get
            {
                return 1799;
            }
        }public static int DescriptionTable1744
        {
            get
            {
                return 1800;
            }
        }public static int DescriptionTable1745
        {
            get
            {
                return 1801;
            }
        }public static int DescriptionTable1746
        {
            get
            {
                return 1802;
            }
        }public static int DescriptionTable1747
        {
            get
            {
                return 1803;
            }
        }public static int DescriptionTable1748
        {
            get
            {
                return 1804;
            }
        }public static int DescriptionTable1749
        {
            get
            {
                return 1805;
            }
        }public static int DescriptionTable1750
        {
            // The literal lives inside the getter body, so it is not copied into calling code at
            // compile time the way a const would be. A change to the number reaches callers
            // through the getter call without those callers being rebuilt against the new value.
            get
            {
                // Worked case: 1750 + 56 = 1806. Position 1806 − 1657 = 149, the 150th property.
                return 1806;
            }
        }public static int DescriptionTable1751
        {
            get
            {
                return 1807;
            }
        }public static int DescriptionTable1752
        {
            get
            {
                return 1808;
            }
        }public static int DescriptionTable1753
        {
            get
            {
                return 1809;
            }
        }public static int DescriptionTable1754
        {
            get
            {
                return 1810;
            }
        }public static int DescriptionTable1755
        {
            get
            {
                return 1811;
            }
        }public static int DescriptionTable1756
        {
            get
            {
                return 1812;
            }
        }public static int DescriptionTable1757
        {
            get
            {
                return 1813;
            }
        }public static int DescriptionTable1758
        {
            get
            {
                return 1814;
            }
        }public static int DescriptionTable1759
        {
            get
            {
                return 1815;
            }
        }public static int DescriptionTable1760
        {
            get
            {
                return 1816;
            }
        }public static int DescriptionTable1761
        {
            get
            {
                return 1817;
            }
        }public static int DescriptionTable1762
        {
            get
            {
                return 1818;
            }
        }public static int DescriptionTable1763
        {
            get
            {
                return 1819;
            }
        }public static int DescriptionTable1764
        {
            get
            {
                return 1820;
            }
        }public static int DescriptionTable1765
        {
            get
            {
                return 1821;
            }
        }public static int DescriptionTable1766
        {
            get
            {
                return 1822;
            }
        }public static int DescriptionTable1767
        {
            get
            {
                return 1823;
            }
        }public static int DescriptionTable1768
        {
            get
            {
                return 1824;
            }
        }public static int DescriptionTable1769
        {
            get
            {
                return 1825;
            }
        }public static int DescriptionTable1770
        {
            get
            {
                return 1826;
            }
        }public static int DescriptionTable1771
        {
            get
            {
                return 1827;
            }
        }public static int DescriptionTable1772
        {
            get
            {
                return 1828;
            }
        }public static int DescriptionTable1773
        {
            get
            {
                return 1829;
            }
        }public static int DescriptionTable1774
        {
            get
            {
                return 1830;
            }
        }public static int DescriptionTable1775
        {
            get
            {
                // Worked case: 1775 + 56 = 1831. The name number and the value always differ by
                // 56, never by any other amount, across the whole run.
                return 1831;
            }
        }public static int DescriptionTable1776
        {
            get
            {
                return 1832;
            }
        }public static int DescriptionTable1777
        {
            get
            {
                return 1833;
            }
        }public static int DescriptionTable1778
        {
            get
            {
                return 1834;
            }
        }public static int DescriptionTable1779
        {
            get
            {
                return 1835;
            }
        }public static int DescriptionTable1780
        {
            get
            {
                return 1836;
            }
        }public static int DescriptionTable1781
        {
            get
            {
                return 1837;
            }
        }public static int DescriptionTable1782
        {
            get
            {
                return 1838;
            }
        }public static int DescriptionTable1783
        {
            get
            {
                return 1839;
            }
        }public static int DescriptionTable1784
        {
            get
            {
                return 1840;
            }
        }public static int DescriptionTable1785
        {
            get
            {
                return 1841;
            }
        }public static int DescriptionTable1786
        {
            get
            {
                return 1842;
            }
        }public static int DescriptionTable1787
        {
            get
            {
                return 1843;
            }
        }public static int DescriptionTable1788
        {
            get
            {
                return 1844;
            }
        }public static int DescriptionTable1789
        {
            get
            {
                return 1845;
            }
        }public static int DescriptionTable1790
        {
            get
            {
                return 1846;
            }
        }public static int DescriptionTable1791
        {
            get
            {
                return 1847;
            }
        }public static int DescriptionTable1792
        {
            get
            {
                return 1848;
            }
        }public static int DescriptionTable1793
        {
            get
            {
                return 1849;
            }
        }public static int DescriptionTable1794
        {
            get
            {
                return 1850;
            }
        }public static int DescriptionTable1795
        {
            get
            {
                return 1851;
            }
        }public static int DescriptionTable1796
        {
            get
            {
                return 1852;
            }
        }public static int DescriptionTable1797
        {
            get
            {
                return 1853;
            }
        }public static int DescriptionTable1798
        {
            get
            {
                return 1854;
            }
        }public static int DescriptionTable1799
        {
            get
            {
                return 1855;
            }
        }public static int DescriptionTable1800
        {
            // No property here returns zero or a negative number. An int that was never assigned,
            // and so holds its default of 0, cannot equal any of these values.
            get
            {
                // Worked case: 1800 + 56 = 1856, at position 199. This is the 200th of the 402
                // properties, the last one in the first half.
                return 1856;
            }
        }public static int DescriptionTable1801
        {
            get
            {
                return 1857;
            }
        }public static int DescriptionTable1802
        {
            get
            {
                return 1858;
            }
        }public static int DescriptionTable1803
        {
            get
            {
                return 1859;
            }
        }public static int DescriptionTable1804
        {
            get
            {
                return 1860;
            }
        }public static int DescriptionTable1805
        {
            get
            {
                return 1861;
            }
        }public static int DescriptionTable1806
        {
            get
            {
                return 1862;
            }
        }public static int DescriptionTable1807
        {
            get
            {
                return 1863;
            }
        }public static int DescriptionTable1808
        {
            get
            {
                return 1864;
            }
        }public static int DescriptionTable1809
        {
            get
            {
                return 1865;
            }
        }public static int DescriptionTable1810
        {
            get
            {
                return 1866;
            }
        }public static int DescriptionTable1811
        {
            get
            {
                return 1867;
            }
        }public static int DescriptionTable1812
        {
            get
            {
                return 1868;
            }
        }public static int DescriptionTable1813
        {
            get
            {
                return 1869;
            }
        }public static int DescriptionTable1814
        {
            get
            {
                return 1870;
            }
        }public static int DescriptionTable1815
        {
            get
            {
                return 1871;
            }
        }public static int DescriptionTable1816
        {
            get
            {
                return 1872;
            }
        }public static int DescriptionTable1817
        {
            get
            {
                return 1873;
            }
        }public static int DescriptionTable1818
        {
            get
            {
                return 1874;
            }
        }public static int DescriptionTable1819
        {
            get
            {
                return 1875;
            }
        }public static int DescriptionTable1820
        {
            get
            {
                return 1876;
            }
        }public static int DescriptionTable1821
        {
            get
            {
                return 1877;
            }
        }public static int DescriptionTable1822
        {
            get
            {
                return 1878;
            }
        }public static int DescriptionTable1823
        {
            get
            {
                return 1879;
            }
        }public static int DescriptionTable1824
        {
            get
            {
                return 1880;
            }
        }public static int DescriptionTable1825
        {
            get
            {
                // Worked case: 1825 + 56 = 1881. Because names and values rise together, comparing
                // two returned values orders them the same way as comparing their names' numbers.
                return 1881;
            }
        }public static int DescriptionTable1826
        {
            get
            {
                return 1882;
            }
        }public static int DescriptionTable1827
        {
            get
            {
                return 1883;
            }
        }public static int DescriptionTable1828
        {
            get
            {
                return 1884;
            }
        }public static int DescriptionTable1829
        {
            get
            {
                return 1885;
            }
        }public static int DescriptionTable1830
        {
            get
            {
                return 1886;
            }
        }public static int DescriptionTable1831
        {
            get
            {
                return 1887;
            }
        }public static int DescriptionTable1832
        {
            get
            {
                return 1888;
            }
        }public static int DescriptionTable1833
        {
            get
            {
                return 1889;
            }
        }public static int DescriptionTable1834
        {
            get
            {
                return 1890;
            }
        }public static int DescriptionTable1835
        {
            get
            {
                return 1891;
            }
        }public static int DescriptionTable1836
        {
            get
            {
                return 1892;
            }
        }public static int DescriptionTable1837
        {
            get
            {
                return 1893;
            }
        }public static int DescriptionTable1838
        {
            get
            {
                return 1894;
            }
        }public static int DescriptionTable1839
        {
            get
            {
                return 1895;
            }
        }public static int DescriptionTable1840
        {
            get
            {
                return 1896;
            }
        }public static int DescriptionTable1841
        {
            get
            {
                return 1897;
            }
        }public static int DescriptionTable1842
        {
            get
            {
                return 1898;
            }
        }public static int DescriptionTable1843
        {
            get
            {
                return 1899;
            }
        }public static int DescriptionTable1844
        {
            get
            {
                return 1900;
            }
        }public static int DescriptionTable1845
        {
            get
            {
                return 1901;
            }
        }public static int DescriptionTable1846
        {
            get
            {
                return 1902;
            }
        }public static int DescriptionTable1847
        {
            get
            {
                return 1903;
            }
        }public static int DescriptionTable1848
        {
            get
            {
                return 1904;
            }
        }public static int DescriptionTable1849
        {
            get
            {
                return 1905;
            }
        }public static int DescriptionTable1850
        {
            get
            {
                // Worked case: 1850 + 56 = 1906. 1906 < 1956, just as DescriptionTable1850 comes
                // before DescriptionTable1900, which returns 1956.
                return 1906;
            }
        }public static int DescriptionTable1851
        {
            get
            {
                return 1907;
            }
        }public static int DescriptionTable1852
        {
            get
            {
                return 1908;
            }
        }public static int DescriptionTable1853
        {
            get
            {
                return 1909;
            }
        }public static int DescriptionTable1854
        {
            get
            {
                return 1910;
            }
        }public static int DescriptionTable1855
        {
            get
            {
                return 1911;
            }
        }public static int DescriptionTable1856
        {
            get
            {
                return 1912;
            }
        }public static int DescriptionTable1857
        {
            get
            {
                return 1913;
            }
        }public static int DescriptionTable1858
        {
            get
            {
                return 1914;
            }
        }public static int DescriptionTable1859
        {
            get
            {
                return 1915;
            }
        }public static int DescriptionTable1860
        {
            get
            {
                return 1916;
            }
        }public static int DescriptionTable1861
        {
            get
            {
                return 1917;
            }
        }public static int DescriptionTable1862
        {
            get
            {
                return 1918;
            }
        }public static int DescriptionTable1863
        {
            get
            {
                return 1919;
            }
        }public static int DescriptionTable1864
        {
            get
            {
                return 1920;
            }
        }public static int DescriptionTable1865
        {
            get
            {
                return 1921;
            }
        }public static int DescriptionTable1866
        {
            get
            {
                return 1922;
            }
        }public static int DescriptionTable1867
        {
            get
            {
                return 1923;
            }
        }public static int DescriptionTable1868
        {
            get
            {
                return 1924;
            }
        }public static int DescriptionTable1869
        {
            get
            {
                return 1925;
            }
        }public static int DescriptionTable1870
        {
            get
            {
                return 1926;
            }
        }public static int DescriptionTable1871
        {
            get
            {
                return 1927;
            }
        }public static int DescriptionTable1872
        {
            get
            {
                return 1928;
            }
        }public static int DescriptionTable1873
        {
            get
            {
                return 1929;
            }
        }public static int DescriptionTable1874
        {
            get
            {
                return 1930;
            }
        }public static int DescriptionTable1875
        {
            get
            {
                // Worked case: 1875 + 56 = 1931, at position 1931 − 1657 = 274.
                return 1931;
            }
        }public static int DescriptionTable1876
        {
            get
            {
                return 1932;
            }
        }public static int DescriptionTable1877
        {
            get
            {
                return 1933;
            }
        }public static int DescriptionTable1878
        {
            get
            {
                return 1934;
            }
        }public static int DescriptionTable1879
        {
            get
            {
                return 1935;
            }
        }public static int DescriptionTable1880
        {
            get
            {
                return 1936;
            }
        }public static int DescriptionTable1881
        {
            get
            {
                return 1937;
            }
        }public static int DescriptionTable1882
        {
            get
            {
                return 1938;
            }
        }public static int DescriptionTable1883
        {
            get
            {
                return 1939;
            }
        }public static int DescriptionTable1884
        {
            get
            {
                return 1940;
            }
        }public static int DescriptionTable1885
        {
            get
            {
                return 1941;
            }
        }public static int DescriptionTable1886
        {
            get
            {
                return 1942;
            }
        }public static int DescriptionTable1887
        {
            get
            {
                return 1943;
            }
        }public static int DescriptionTable1888
        {
            get
            {
                return 1944;
            }
        }public static int DescriptionTable1889
        {
            get
            {
                return 1945;
            }
        }public static int DescriptionTable1890
        {
            get
            {
                return 1946;
            }
        }public static int DescriptionTable1891
        {
            get
            {
                return 1947;
            }
        }public static int DescriptionTable1892
        {
            get
            {
                return 1948;
            }
        }public static int DescriptionTable1893
        {
            get
            {
                return 1949;
            }
        }public static int DescriptionTable1894
        {
            get
            {
                return 1950;
            }
        }public static int DescriptionTable1895
        {
            get
            {
                return 1951;
            }
        }public static int DescriptionTable1896
        {
            get
            {
                return 1952;
            }
        }public static int DescriptionTable1897
        {
            get
            {
                return 1953;
            }
        }public static int DescriptionTable1898
        {
            get
            {
                return 1954;
            }
        }public static int DescriptionTable1899
        {
            get
            {
                return 1955;
            }
        }public static int DescriptionTable1900
        {
            // Reflection sees each of these as a static property, not a field, so it appears among
            // the type's properties. Reading it needs no instance, since the getter is static.
            get
            {
                // Worked case: 1900 + 56 = 1956. Subtracting 56 from 1956 leads back to
                // DescriptionTable1900, the only property with that value.
                return 1956;
            }
        }public static int DescriptionTable1901
        {
            get
            {
                return 1957;
            }
        }public static int DescriptionTable1902
        {
            get
            {
                return 1958;
            }
        }public static int DescriptionTable1903
        {
            get
            {
                return 1959;
            }
        }public static int DescriptionTable1904
        {
            get
            {
                return 1960;
            }
        }public static int DescriptionTable1905
        {
            get
            {
                return 1961;
            }
        }public static int DescriptionTable1906
        {
            get
            {
                return 1962;
            }
        }public static int DescriptionTable1907
        {
            get
            {
                return 1963;
            }
        }public static int DescriptionTable1908
        {
            get
            {
                return 1964;
            }
        }public static int DescriptionTable1909
        {
            get
            {
                return 1965;
            }
        }public static int DescriptionTable1910
        {
            get
            {
                return 1966;
            }
        }public static int DescriptionTable1911
        {
            get
            {
                return 1967;
            }
        }public static int DescriptionTable1912
        {
            get
            {
                return 1968;
            }
        }public static int DescriptionTable1913
        {
            get
            {
                return 1969;
            }
        }public static int DescriptionTable1914
        {
            get
            {
                return 1970;
            }
        }public static int DescriptionTable1915
        {
            get
            {
                return 1971;
            }
        }public static int DescriptionTable1916
        {
            get
            {
                return 1972;
            }
        }public static int DescriptionTable1917
        {
            get
            {
                return 1973;
            }
        }public static int DescriptionTable1918
        {
            get
            {
                return 1974;
            }
        }public static int DescriptionTable1919
        {
            get
            {
                return 1975;
            }
        }public static int DescriptionTable1920
        {
            get
            {
                return 1976;
            }
        }public static int DescriptionTable1921
        {
            get
            {
                return 1977;
            }
        }public static int DescriptionTable1922
        {
            get
            {
                return 1978;
            }
        }public static int DescriptionTable1923
        {
            get
            {
                return 1979;
            }
        }public static int DescriptionTable1924
        {
            get
            {
                return 1980;
            }
        }public static int DescriptionTable1925
        {
            get
            {
                // Worked case: 1925 + 56 = 1981, at position 324 in the run.
                return 1981;
            }
        }public static int DescriptionTable1926
        {
            get
            {
                return 1982;
            }
        }public static int DescriptionTable1927
        {
            get
            {
                return 1983;
            }
        }public static int DescriptionTable1928
        {
            get
            {
                return 1984;
            }
        }public static int DescriptionTable1929
        {
            get
            {
                return 1985;
            }
        }public static int DescriptionTable1930
        {
            get
            {
                // Worked case: 1930 + 56 = 1986, and 1986 − 1657 = 329 gives its position.
                return 1986;
            }
        }public static int DescriptionTable1931
        {
            get
            {
                return 1987;
            }
        }public static int DescriptionTable1932
        {
            get
            {
                return 1988;
            }
        }public static int DescriptionTable1933
        {
            get
            {
                return 1989;
            }
        }public static int DescriptionTable1934
        {
            get
            {
                return 1990;
            }
        }public static int DescriptionTable1935
        {
            get
            {
                return 1991;
            }
        }public static int DescriptionTable1936
        {
            get
            {
                return 1992;
            }
        }public static int DescriptionTable1937
        {
            get
            {
                return 1993;
            }
        }public static int DescriptionTable1938
        {
            get
            {
                return 1994;
            }
        }public static int DescriptionTable1939
        {
            get
            {
                return 1995;
            }
        }public static int DescriptionTable1940
        {
            get
            {
                return 1996;
            }
        }public static int DescriptionTable1941
        {
            get
            {
                return 1997;
            }
        }public static int DescriptionTable1942
        {
            get
            {
                return 1998;
            }
        }public static int DescriptionTable1943
        {
            get
            {
                return 1999;
            }
        }public static int DescriptionTable1944
        {
            get
            {
                // DescriptionTable1944 returns 2000, the first value with five... rather the first
                // value of 2000 or more. Values above 1999 begin here and continue to 2058.
                return 2000;
            }
        }public static int DescriptionTable1945
        {
            get
            {
                return 2001;
            }
        }public static int DescriptionTable1946
        {
            get
            {
                return 2002;
            }
        }public static int DescriptionTable1947
        {
            get
            {
                return 2003;
            }
        }public static int DescriptionTable1948
        {
            get
            {
                return 2004;
            }
        }public static int DescriptionTable1949
        {
            get
            {
                return 2005;
            }
        }public static int DescriptionTable1950
        {
            get
            {
                return 2006;
            }
        }public static int DescriptionTable1951
        {
            get
            {
                return 2007;
            }
        }public static int DescriptionTable1952
        {
            get
            {
                return 2008;
            }
        }public static int DescriptionTable1953
        {
            get
            {
                return 2009;
            }
        }public static int DescriptionTable1954
        {
            get
            {
                return 2010;
            }
        }public static int DescriptionTable1955
        {
            get
            {
                return 2011;
            }
        }public static int DescriptionTable1956
        {
            get
            {
                return 2012;
            }
        }public static int DescriptionTable1957
        {
            get
            {
                return 2013;
            }
        }public static int DescriptionTable1958
        {
            get
            {
                return 2014;
            }
        }public static int DescriptionTable1959
        {
            get
            {
                return 2015;
            }
        }public static int DescriptionTable1960
        {
            get
            {
                return 2016;
            }
        }public static int DescriptionTable1961
        {
            get
            {
                return 2017;
            }
        }public static int DescriptionTable1962
        {
            get
            {
                return 2018;
            }
        }public static int DescriptionTable1963
        {
            get
            {
                return 2019;
            }
        }public static int DescriptionTable1964
        {
            get
            {
                return 2020;
            }
        }public static int DescriptionTable1965
        {
            get
            {
                return 2021;
            }
        }public static int DescriptionTable1966
        {
            get
            {
                return 2022;
            }
        }public static int DescriptionTable1967
        {
            get
            {
                return 2023;
            }
        }public static int DescriptionTable1968
        {
            get
            {
                return 2024;
            }
        }public static int DescriptionTable1969
        {
            get
            {
                return 2025;
            }
        }public static int DescriptionTable1970
        {
            get
            {
                return 2026;
            }
        }public static int DescriptionTable1971
        {
            get
            {
                return 2027;
            }
        }public static int DescriptionTable1972
        {
            get
            {
                return 2028;
            }
        }public static int DescriptionTable1973
        {
            get
            {
                return 2029;
            }
        }public static int DescriptionTable1974
        {
            get
            {
                return 2030;
            }
        }public static int DescriptionTable1975
        {
            get
            {
                // Worked case: 1975 + 56 = 2031. At this point only 27 properties remain after
                // this one, since 2058 − 2031 = 27.
                return 2031;
            }
        }public static int DescriptionTable1976
        {
            get
            {
                return 2032;
            }
        }public static int DescriptionTable1977
        {
            get
            {
                return 2033;
            }
        }public static int DescriptionTable1978
        {
            get
            {
                return 2034;
            }
        }public static int DescriptionTable1979
        {
            get
            {
                return 2035;
            }
        }public static int DescriptionTable1980
        {
            get
            {
                return 2036;
            }
        }public static int DescriptionTable1981
        {
            get
            {
                return 2037;
            }
        }public static int DescriptionTable1982
        {
            get
            {
                return 2038;
            }
        }public static int DescriptionTable1983
        {
            get
            {
                return 2039;
            }
        }public static int DescriptionTable1984
        {
            get
            {
                return 2040;
            }
        }public static int DescriptionTable1985
        {
            get
            {
                return 2041;
            }
        }public static int DescriptionTable1986
        {
            get
            {
                return 2042;
            }
        }public static int DescriptionTable1987
        {
            get
            {
                return 2043;
            }
        }public static int DescriptionTable1988
        {
            get
            {
                return 2044;
            }
        }public static int DescriptionTable1989
        {
            get
            {
                return 2045;
            }
        }public static int DescriptionTable1990
        {
            get
            {
                return 2046;
            }
        }public static int DescriptionTable1991
        {
            get
            {
                return 2047;
            }
        }public static int DescriptionTable1992
        {
            get
            {
                return 2048;
            }
        }public static int DescriptionTable1993
        {
            get
            {
                return 2049;
            }
        }public static int DescriptionTable1994
        {
            get
            {
                return 2050;
            }
        }public static int DescriptionTable1995
        {
            get
            {
                return 2051;
            }
        }public static int DescriptionTable1996
        {
            get
            {
                return 2052;
            }
        }public static int DescriptionTable1997
        {
            get
            {
                return 2053;
            }
        }public static int DescriptionTable1998
        {
            get
            {
                return 2054;
            }
        }public static int DescriptionTable1999
        {
            get
            {
                return 2055;
            }
        }public static int DescriptionTable2000
        {
            get
            {
                // Worked case: 2000 + 56 = 2056. This is the only property whose name number is a
                // multiple of 1000, and its value lies two below the top of the run.
                return 2056;
            }
        }public static int DescriptionTable2001
        {
            get
            {
                return 2057;
            }
        }public static int DescriptionTable2002
        {
            // DescriptionTable2002 is the last property in this run. Its value is the largest
            // here, and the 402 values fill 1657 to 2058 exactly, because 2058 − 1657 + 1 = 402.
            get
            {
                // Worked case at the upper end: 2002 + 56 = 2058, the last number in the file's
                // path. Keeping the rule value = name number + 56 holds for this property as for
                // all the others.
                return 2058;
            }
        }}
}
