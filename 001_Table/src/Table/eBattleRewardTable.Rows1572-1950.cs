/*
 * Maps property names to integer values. Each static, read-only property of eBattleRewardTable
 * returns the number in its own name plus one, so the 379 properties here cover names 1571 to 1949
 * and values 1572 to 1950. There is no field and no shared state, and no getter calls another.
 * Each getter returns a literal, so any order or number of calls gives the same value. Callers
 * must allow for the shift: BattleRewardTable_1600 gives 1601, not 1600.
 */
using UnityEngine;

#pragma warning disable 0067

namespace Table{
	public sealed partial class eBattleRewardTable {
		/// <summary>
		/// This is the first getter here, and name 1571 yields 1572. Every getter below follows the
		/// same suffix-plus-one rule, so code that needs value n reads BattleRewardTable_(n−1).
		/// Reading BattleRewardTable_1572 and expecting 1572 returns 1573 instead.
		/// </summary>
		public static int BattleRewardTable_1571 {
			get {
				// The return is a literal with no backing field, so the value is fixed at build
				// time. Nothing can reassign it at run time, and each read costs only the getter
				// call.
				return 1572;
			}
		}

		/// <summary>
		/// These are properties, not const fields, so their values cannot be used as switch case
		/// labels, attribute arguments or default parameter values. To branch on them, compare with
		/// if/else or fill a lookup at run time.
		/// </summary>
		public static int BattleRewardTable_1572 {
			get {
				return 1573;
			}
		}

		public static int BattleRewardTable_1573 {
			get {
				return 1574;
			}
		}

		public static int BattleRewardTable_1574 {
			get {
				return 1575;
			}
		}

		public static int BattleRewardTable_1575 {
			get {
				return 1576;
			}
		}

		public static int BattleRewardTable_1576 {
			get {
				return 1577;
			}
		}

		public static int BattleRewardTable_1577 {
			get {
				return 1578;
			}
		}

		public static int BattleRewardTable_1578 {
			get {
				return 1579;
			}
		}

		public static int BattleRewardTable_1579 {
			get {
				return 1580;
			}
		}

		public static int BattleRewardTable_1580 {
			get {
				return 1581;
			}
		}

		public static int BattleRewardTable_1581 {
			get {
				return 1582;
			}
		}

		public static int BattleRewardTable_1582 {
			get {
				return 1583;
			}
		}

		public static int BattleRewardTable_1583 {
			get {
				return 1584;
			}
		}

		public static int BattleRewardTable_1584 {
			get {
				return 1585;
			}
		}

		public static int BattleRewardTable_1585 {
			get {
				return 1586;
			}
		}

		public static int BattleRewardTable_1586 {
			get {
				return 1587;
			}
		}

		public static int BattleRewardTable_1587 {
			get {
				return 1588;
			}
		}

		public static int BattleRewardTable_1588 {
			get {
				return 1589;
			}
		}

		public static int BattleRewardTable_1589 {
			get {
				return 1590;
			}
		}

		public static int BattleRewardTable_1590 {
			get {
				return 1591;
			}
		}

		public static int BattleRewardTable_1591 {
			get {
				return 1592;
			}
		}

		public static int BattleRewardTable_1592 {
			get {
				return 1593;
			}
		}

		public static int BattleRewardTable_1593 {
			get {
				return 1594;
			}
		}

		public static int BattleRewardTable_1594 {
			get {
				return 1595;
			}
		}

		public static int BattleRewardTable_1595 {
			get {
				return 1596;
			}
		}

		public static int BattleRewardTable_1596 {
			get {
				return 1597;
			}
		}

		public static int BattleRewardTable_1597 {
			get {
				return 1598;
			}
		}

		public static int BattleRewardTable_1598 {
			get {
				return 1599;
			}
		}

		/// <summary>
		/// Values reach the 1600s one name early. BattleRewardTable_1599 returns 1600, while
		/// BattleRewardTable_1600 below returns 1601.
		/// </summary>
		public static int BattleRewardTable_1599 {
			get {
				return 1600;
			}
		}

		public static int BattleRewardTable_1600 {
			get {
				return 1601;
			}
		}

		public static int BattleRewardTable_1601 {
			get {
				return 1602;
			}
		}

		public static int BattleRewardTable_1602 {
			get {
				return 1603;
			}
		}

		public static int BattleRewardTable_1603 {
			get {
				return 1604;
			}
		}

		public static int BattleRewardTable_1604 {
			get {
				return 1605;
			}
		}

		public static int BattleRewardTable_1605 {
			get {
				return 1606;
			}
		}

		public static int BattleRewardTable_1606 {
			get {
				return 1607;
			}
		}

		public static int BattleRewardTable_1607 {
			get {
				return 1608;
			}
		}

		public static int BattleRewardTable_1608 {
			get {
				return 1609;
			}
		}

		public static int BattleRewardTable_1609 {
			get {
				return 1610;
			}
		}

		public static int BattleRewardTable_1610 {
			get {
				return 1611;
			}
		}

		public static int BattleRewardTable_1611 {
			get {
				return 1612;
			}
		}

		public static int BattleRewardTable_1612 {
			get {
				return 1613;
			}
		}

		public static int BattleRewardTable_1613 {
			get {
				return 1614;
			}
		}

		public static int BattleRewardTable_1614 {
			get {
				return 1615;
			}
		}

		public static int BattleRewardTable_1615 {
			get {
				return 1616;
			}
		}

		public static int BattleRewardTable_1616 {
			get {
				return 1617;
			}
		}

		public static int BattleRewardTable_1617 {
			get {
				return 1618;
			}
		}

		public static int BattleRewardTable_1618 {
			get {
				return 1619;
			}
		}

		public static int BattleRewardTable_1619 {
			get {
				return 1620;
			}
		}

		/// <summary>
		/// As a distance check, 1620 − 1571 = 49 names after the first, and 1621 − 1572 = 49 values
		/// after the first value. The spacing of names and values therefore matches one for one.
		/// </summary>
		public static int BattleRewardTable_1620 {
			get {
				return 1621;
			}
		}

		public static int BattleRewardTable_1621 {
			get {
				return 1622;
			}
		}

		public static int BattleRewardTable_1622 {
			get {
				return 1623;
			}
		}

		public static int BattleRewardTable_1623 {
			get {
				return 1624;
			}
		}

		public static int BattleRewardTable_1624 {
			get {
				return 1625;
			}
		}

		public static int BattleRewardTable_1625 {
			get {
				return 1626;
			}
		}

		public static int BattleRewardTable_1626 {
			get {
				return 1627;
			}
		}

		public static int BattleRewardTable_1627 {
			get {
				return 1628;
			}
		}

		public static int BattleRewardTable_1628 {
			get {
				return 1629;
			}
		}

		public static int BattleRewardTable_1629 {
			get {
				return 1630;
			}
		}

		public static int BattleRewardTable_1630 {
			get {
				return 1631;
			}
		}

		public static int BattleRewardTable_1631 {
			get {
				return 1632;
			}
		}

		public static int BattleRewardTable_1632 {
			get {
				return 1633;
			}
		}

		public static int BattleRewardTable_1633 {
			get {
				return 1634;
			}
		}

		public static int BattleRewardTable_1634 {
			get {
				return 1635;
			}
		}

		public static int BattleRewardTable_1635 {
			get {
				return 1636;
			}
		}

		public static int BattleRewardTable_1636 {
			get {
				return 1637;
			}
		}

		public static int BattleRewardTable_1637 {
			get {
				return 1638;
			}
		}

		public static int BattleRewardTable_1638 {
			get {
				return 1639;
			}
		}

		public static int BattleRewardTable_1639 {
			get {
				return 1640;
			}
		}

		/// <summary>
		/// No instance is needed to read these. eBattleRewardTable.BattleRewardTable_1640 is read
		/// straight off the type. Because the class is sealed, no derived type can declare a member
		/// that hides these getters.
		/// </summary>
		public static int BattleRewardTable_1640 {
			get {
				return 1641;
			}
		}

		public static int BattleRewardTable_1641 {
			get {
				return 1642;
			}
		}

		public static int BattleRewardTable_1642 {
			get {
				return 1643;
			}
		}

		public static int BattleRewardTable_1643 {
			get {
				return 1644;
			}
		}

		public static int BattleRewardTable_1644 {
			get {
				return 1645;
			}
		}

		public static int BattleRewardTable_1645 {
			get {
				return 1646;
			}
		}

		public static int BattleRewardTable_1646 {
			get {
				return 1647;
			}
		}

		public static int BattleRewardTable_1647 {
			get {
				return 1648;
			}
		}

		public static int BattleRewardTable_1648 {
			get {
				return 1649;
			}
		}

		public static int BattleRewardTable_1649 {
			get {
				return 1650;
			}
		}

		public static int BattleRewardTable_1650 {
			get {
				return 1651;
			}
		}

		public static int BattleRewardTable_1651 {
			get {
				return 1652;
			}
		}

		public static int BattleRewardTable_1652 {
			get {
				return 1653;
			}
		}

		public static int BattleRewardTable_1653 {
			get {
				return 1654;
			}
		}

		public static int BattleRewardTable_1654 {
			get {
				return 1655;
			}
		}

		public static int BattleRewardTable_1655 {
			get {
				return 1656;
			}
		}

		public static int BattleRewardTable_1656 {
			get {
				return 1657;
			}
		}

		public static int BattleRewardTable_1657 {
			get {
				return 1658;
			}
		}

		public static int BattleRewardTable_1658 {
			get {
				return 1659;
			}
		}

		public static int BattleRewardTable_1659 {
			get {
				return 1660;
			}
		}

		public static int BattleRewardTable_1660 {
			get {
				return 1661;
			}
		}

		public static int BattleRewardTable_1661 {
			get {
				return 1662;
			}
		}

		public static int BattleRewardTable_1662 {
			get {
				return 1663;
			}
		}

		public static int BattleRewardTable_1663 {
			get {
				return 1664;
			}
		}

		public static int BattleRewardTable_1664 {
			get {
				return 1665;
			}
		}

		public static int BattleRewardTable_1665 {
			get {
				return 1666;
			}
		}

		public static int BattleRewardTable_1666 {
			get {
				return 1667;
			}
		}

		public static int BattleRewardTable_1667 {
			get {
				return 1668;
			}
		}

		public static int BattleRewardTable_1668 {
			get {
				return 1669;
			}
		}

		/// <summary>
		/// Values are unique. Each value is its suffix plus one and the suffixes are distinct, so
		/// no two getters here return the same number. A value read back therefore points to
		/// exactly one name in this range; 1670, for example, comes only from
		/// BattleRewardTable_1669.
		/// </summary>
		public static int BattleRewardTable_1669 {
			get {
				return 1670;
			}
		}

		public static int BattleRewardTable_1670 {
			get {
				return 1671;
			}
		}

		public static int BattleRewardTable_1671 {
			get {
				return 1672;
			}
		}

		public static int BattleRewardTable_1672 {
			get {
				return 1673;
			}
		}

		public static int BattleRewardTable_1673 {
			get {
				return 1674;
			}
		}

		public static int BattleRewardTable_1674 {
			get {
				return 1675;
			}
		}

		public static int BattleRewardTable_1675 {
			get {
				return 1676;
			}
		}

		public static int BattleRewardTable_1676 {
			get {
				return 1677;
			}
		}

		public static int BattleRewardTable_1677 {
			get {
				return 1678;
			}
		}

		public static int BattleRewardTable_1678 {
			get {
				return 1679;
			}
		}

		public static int BattleRewardTable_1679 {
			get {
				return 1680;
			}
		}

		public static int BattleRewardTable_1680 {
			get {
				return 1681;
			}
		}

		public static int BattleRewardTable_1681 {
			get {
				return 1682;
			}
		}

		public static int BattleRewardTable_1682 {
			get {
				return 1683;
			}
		}

		public static int BattleRewardTable_1683 {
			get {
				return 1684;
			}
		}

		public static int BattleRewardTable_1684 {
			get {
				return 1685;
			}
		}

		public static int BattleRewardTable_1685 {
			get {
				return 1686;
			}
		}

		public static int BattleRewardTable_1686 {
			get {
				return 1687;
			}
		}

		public static int BattleRewardTable_1687 {
			get {
				return 1688;
			}
		}

		public static int BattleRewardTable_1688 {
			get {
				return 1689;
			}
		}

		public static int BattleRewardTable_1689 {
			get {
				return 1690;
			}
		}

		public static int BattleRewardTable_1690 {
			get {
				return 1691;
			}
		}

		public static int BattleRewardTable_1691 {
			get {
				return 1692;
			}
		}

		public static int BattleRewardTable_1692 {
			get {
				return 1693;
			}
		}

		public static int BattleRewardTable_1693 {
			get {
				return 1694;
			}
		}

		public static int BattleRewardTable_1694 {
			get {
				return 1695;
			}
		}

		public static int BattleRewardTable_1695 {
			get {
				return 1696;
			}
		}

		public static int BattleRewardTable_1696 {
			get {
				return 1697;
			}
		}

		public static int BattleRewardTable_1697 {
			get {
				return 1698;
			}
		}

		public static int BattleRewardTable_1698 {
			get {
				return 1699;
			}
		}

		/// <summary>
		/// Values reach 1700 at this name, since 1699 + 1 = 1700. BattleRewardTable_1700 below
		/// already returns 1701.
		/// </summary>
		public static int BattleRewardTable_1699 {
			get {
				return 1700;
			}
		}

		public static int BattleRewardTable_1700 {
			get {
				return 1701;
			}
		}

		public static int BattleRewardTable_1701 {
			get {
				return 1702;
			}
		}

		public static int BattleRewardTable_1702 {
			get {
				return 1703;
			}
		}

		public static int BattleRewardTable_1703 {
			get {
				return 1704;
			}
		}

		public static int BattleRewardTable_1704 {
			get {
				return 1705;
			}
		}

		public static int BattleRewardTable_1705 {
			get {
				return 1706;
			}
		}

		public static int BattleRewardTable_1706 {
			get {
				return 1707;
			}
		}

		public static int BattleRewardTable_1707 {
			get {
				return 1708;
			}
		}

		public static int BattleRewardTable_1708 {
			get {
				return 1709;
			}
		}

		public static int BattleRewardTable_1709 {
			get {
				return 1710;
			}
		}

		public static int BattleRewardTable_1710 {
			get {
				return 1711;
			}
		}

		public static int BattleRewardTable_1711 {
			get {
				return 1712;
			}
		}

		public static int BattleRewardTable_1712 {
			get {
				return 1713;
			}
		}

		public static int BattleRewardTable_1713 {
			get {
				return 1714;
			}
		}

		public static int BattleRewardTable_1714 {
			get {
				return 1715;
			}
		}

		public static int BattleRewardTable_1715 {
			get {
				return 1716;
			}
		}

		public static int BattleRewardTable_1716 {
			get {
				return 1717;
			}
		}

		public static int BattleRewardTable_1717 {
			get {
				return 1718;
			}
		}

		public static int BattleRewardTable_1718 {
			get {
				return 1719;
			}
		}

		public static int BattleRewardTable_1719 {
			get {
				return 1720;
			}
		}

		public static int BattleRewardTable_1720 {
			get {
				return 1721;
			}
		}

		public static int BattleRewardTable_1721 {
			get {
				return 1722;
			}
		}

		public static int BattleRewardTable_1722 {
			get {
				return 1723;
			}
		}

		public static int BattleRewardTable_1723 {
			get {
				return 1724;
			}
		}

		public static int BattleRewardTable_1724 {
			get {
				return 1725;
			}
		}

		public static int BattleRewardTable_1725 {
			get {
				return 1726;
			}
		}

		public static int BattleRewardTable_1726 {
			get {
				return 1727;
			}
		}

		public static int BattleRewardTable_1727 {
			get {
				return 1728;
			}
		}

		public static int BattleRewardTable_1728 {
			get {
				return 1729;
			}
		}

		public static int BattleRewardTable_1729 {
			get {
				return 1730;
			}
		}

		public static int BattleRewardTable_1730 {
			get {
				return 1731;
			}
		}

		public static int BattleRewardTable_1731 {
			get {
				return 1732;
			}
		}

		public static int BattleRewardTable_1732 {
			get {
				return 1733;
			}
		}

		public static int BattleRewardTable_1733 {
			get {
				return 1734;
			}
		}

		public static int BattleRewardTable_1734 {
			get {
				return 1735;
			}
		}

		public static int BattleRewardTable_1735 {
			get {
				return 1736;
			}
		}

		public static int BattleRewardTable_1736 {
			get {
				return 1737;
			}
		}

		public static int BattleRewardTable_1737 {
			get {
				return 1738;
			}
		}

		public static int BattleRewardTable_1738 {
			get {
				return 1739;
			}
		}

		public static int BattleRewardTable_1739 {
			get {
				return 1740;
			}
		}

		/// <summary>
		/// To turn a value back into a name, subtract one. A stored 1741 points to
		/// BattleRewardTable_1740, and 1572, the smallest value here, points to
		/// BattleRewardTable_1571.
		/// </summary>
		public static int BattleRewardTable_1740 {
			get {
				return 1741;
			}
		}

		public static int BattleRewardTable_1741 {
			get {
				return 1742;
			}
		}

		public static int BattleRewardTable_1742 {
			get {
				return 1743;
			}
		}

		public static int BattleRewardTable_1743 {
			get {
				return 1744;
			}
		}

		public static int BattleRewardTable_1744 {
			get {
				return 1745;
			}
		}

		public static int BattleRewardTable_1745 {
			get {
				return 1746;
			}
		}

		public static int BattleRewardTable_1746 {
			get {
				return 1747;
			}
		}

		public static int BattleRewardTable_1747 {
			get {
				return 1748;
			}
		}

		public static int BattleRewardTable_1748 {
			get {
				return 1749;
			}
		}

		public static int BattleRewardTable_1749 {
			get {
				return 1750;
			}
		}

		public static int BattleRewardTable_1750 {
			get {
				return 1751;
			}
		}

		public static int BattleRewardTable_1751 {
			get {
				return 1752;
			}
		}

		public static int BattleRewardTable_1752 {
			get {
				return 1753;
			}
		}

		public static int BattleRewardTable_1753 {
			get {
				return 1754;
			}
		}

		public static int BattleRewardTable_1754 {
			get {
				return 1755;
			}
		}

		public static int BattleRewardTable_1755 {
			get {
				return 1756;
			}
		}

		public static int BattleRewardTable_1756 {
			get {
				return 1757;
			}
		}

		public static int BattleRewardTable_1757 {
			get {
				return 1758;
			}
		}

		public static int BattleRewardTable_1758 {
			get {
				return 1759;
			}
		}

		public static int BattleRewardTable_1759 {
			get {
				return 1760;
			}
		}

		/// <summary>
		/// This is the middle of the 379 names: 1760 − 1571 = 189 names come before it and 1949 −
		/// 1760 = 189 come after it. Its value, 1761, is likewise the middle of the values 1572 to
		/// 1950.
		/// </summary>
		public static int BattleRewardTable_1760 {
			get {
				return 1761;
			}
		}

		public static int BattleRewardTable_1761 {
			get {
				return 1762;
			}
		}

		public static int BattleRewardTable_1762 {
			get {
				return 1763;
			}
		}

		public static int BattleRewardTable_1763 {
			get {
				return 1764;
			}
		}

		public static int BattleRewardTable_1764 {
			get {
				return 1765;
			}
		}

		public static int BattleRewardTable_1765 {
			get {
				return 1766;
			}
		}

		public static int BattleRewardTable_1766 {
			get {
				return 1767;
			}
		}

		public static int BattleRewardTable_1767 {
			get {
				return 1768;
			}
		}

		public static int BattleRewardTable_1768 {
			get {
				return 1769;
			}
		}

		public static int BattleRewardTable_1769 {
			get {
				return 1770;
			}
		}

		public static int BattleRewardTable_1770 {
			get {
				return 1771;
			}
		}

		public static int BattleRewardTable_1771 {
			get {
				return 1772;
			}
		}

		public static int BattleRewardTable_1772 {
			get {
				return 1773;
			}
		}

		public static int BattleRewardTable_1773 {
			get {
				return 1774;
			}
		}

		public static int BattleRewardTable_1774 {
			get {
				return 1775;
			}
		}

		public static int BattleRewardTable_1775 {
			get {
				return 1776;
			}
		}

		public static int BattleRewardTable_1776 {
			get {
				return 1777;
			}
		}

		public static int BattleRewardTable_1777 {
			get {
				return 1778;
			}
		}

		public static int BattleRewardTable_1778 {
			get {
				return 1779;
			}
		}

		public static int BattleRewardTable_1779 {
			get {
				return 1780;
			}
		}

		public static int BattleRewardTable_1780 {
			get {
				return 1781;
			}
		}

		public static int BattleRewardTable_1781 {
			get {
				return 1782;
			}
		}

		public static int BattleRewardTable_1782 {
			get {
				return 1783;
			}
		}

		public static int BattleRewardTable_1783 {
			get {
				return 1784;
			}
		}

		public static int BattleRewardTable_1784 {
			get {
				return 1785;
			}
		}

		public static int BattleRewardTable_1785 {
			get {
				return 1786;
			}
		}

		public static int BattleRewardTable_1786 {
			get {
				return 1787;
			}
		}

		public static int BattleRewardTable_1787 {
			get {
				return 1788;
			}
		}

		public static int BattleRewardTable_1788 {
			get {
				return 1789;
			}
		}

		public static int BattleRewardTable_1789 {
			get {
				return 1790;
			}
		}

		public static int BattleRewardTable_1790 {
			get {
				return 1791;
			}
		}

		public static int BattleRewardTable_1791 {
			get {
				return 1792;
			}
		}

		public static int BattleRewardTable_1792 {
			get {
				return 1793;
			}
		}

		public static int BattleRewardTable_1793 {
			get {
				return 1794;
			}
		}

		public static int BattleRewardTable_1794 {
			get {
				return 1795;
			}
		}

		public static int BattleRewardTable_1795 {
			get {
				return 1796;
			}
		}

		public static int BattleRewardTable_1796 {
			get {
				return 1797;
			}
		}

		public static int BattleRewardTable_1797 {
			get {
				return 1798;
			}
		}

		public static int BattleRewardTable_1798 {
			get {
				return 1799;
			}
		}

		/// <summary>
		/// Values reach the 1800s one name early. BattleRewardTable_1799 returns 1800, and
		/// BattleRewardTable_1800 below returns 1801.
		/// </summary>
		public static int BattleRewardTable_1799 {
			get {
				return 1800;
			}
		}

		public static int BattleRewardTable_1800 {
			get {
				return 1801;
			}
		}

		public static int BattleRewardTable_1801 {
			get {
				return 1802;
			}
		}

		public static int BattleRewardTable_1802 {
			get {
				return 1803;
			}
		}

		public static int BattleRewardTable_1803 {
			get {
				return 1804;
			}
		}

		public static int BattleRewardTable_1804 {
			get {
				return 1805;
			}
		}

		public static int BattleRewardTable_1805 {
			get {
				return 1806;
			}
		}

		public static int BattleRewardTable_1806 {
			get {
				return 1807;
			}
		}

		public static int BattleRewardTable_1807 {
			get {
				return 1808;
			}
		}

		public static int BattleRewardTable_1808 {
			get {
				return 1809;
			}
		}

		public static int BattleRewardTable_1809 {
			get {
				return 1810;
			}
		}

		public static int BattleRewardTable_1810 {
			get {
				return 1811;
			}
		}

		public static int BattleRewardTable_1811 {
			get {
				return 1812;
			}
		}

		public static int BattleRewardTable_1812 {
			get {
				return 1813;
			}
		}

		public static int BattleRewardTable_1813 {
			get {
				return 1814;
			}
		}

		public static int BattleRewardTable_1814 {
			get {
				return 1815;
			}
		}

		public static int BattleRewardTable_1815 {
			get {
				return 1816;
			}
		}

		public static int BattleRewardTable_1816 {
			get {
				return 1817;
			}
		}

		public static int BattleRewardTable_1817 {
			get {
				return 1818;
			}
		}

		public static int BattleRewardTable_1818 {
			get {
				return 1819;
			}
		}

		public static int BattleRewardTable_1819 {
			get {
				return 1820;
			}
		}

		/// <summary>
		/// Ordering by name and ordering by value agree, because the shift is the same for every
		/// getter. For example, BattleRewardTable_1820 &lt; BattleRewardTable_1821 holds as 1821
		/// &lt; 1822, so sorting by either key gives the same sequence.
		/// </summary>
		public static int BattleRewardTable_1820 {
			get {
				return 1821;
			}
		}

		public static int BattleRewardTable_1821 {
			get {
				return 1822;
			}
		}

		public static int BattleRewardTable_1822 {
			get {
				return 1823;
			}
		}

		public static int BattleRewardTable_1823 {
			get {
				return 1824;
			}
		}

		public static int BattleRewardTable_1824 {
			get {
				return 1825;
			}
		}

		public static int BattleRewardTable_1825 {
			get {
				return 1826;
			}
		}

		public static int BattleRewardTable_1826 {
			get {
				return 1827;
			}
		}

		public static int BattleRewardTable_1827 {
			get {
				return 1828;
			}
		}

		public static int BattleRewardTable_1828 {
			get {
				return 1829;
			}
		}

		public static int BattleRewardTable_1829 {
			get {
				return 1830;
			}
		}

		public static int BattleRewardTable_1830 {
			get {
				return 1831;
			}
		}

		public static int BattleRewardTable_1831 {
			get {
				return 1832;
			}
		}

		public static int BattleRewardTable_1832 {
			get {
				return 1833;
			}
		}

		public static int BattleRewardTable_1833 {
			get {
				return 1834;
			}
		}

		public static int BattleRewardTable_1834 {
			get {
				return 1835;
			}
		}

		public static int BattleRewardTable_1835 {
			get {
				return 1836;
			}
		}

		public static int BattleRewardTable_1836 {
			get {
				return 1837;
			}
		}

		public static int BattleRewardTable_1837 {
			get {
				return 1838;
			}
		}

		public static int BattleRewardTable_1838 {
			get {
				return 1839;
			}
		}

		public static int BattleRewardTable_1839 {
			get {
				return 1840;
			}
		}

		public static int BattleRewardTable_1840 {
			get {
				return 1841;
			}
		}

		public static int BattleRewardTable_1841 {
			get {
				return 1842;
			}
		}

		public static int BattleRewardTable_1842 {
			get {
				return 1843;
			}
		}

		public static int BattleRewardTable_1843 {
			get {
				return 1844;
			}
		}

		public static int BattleRewardTable_1844 {
			get {
				return 1845;
			}
		}

		public static int BattleRewardTable_1845 {
			get {
				return 1846;
			}
		}

		public static int BattleRewardTable_1846 {
			get {
				return 1847;
			}
		}

		public static int BattleRewardTable_1847 {
			get {
				return 1848;
			}
		}

		public static int BattleRewardTable_1848 {
			get {
				return 1849;
			}
		}

		public static int BattleRewardTable_1849 {
			get {
				return 1850;
			}
		}

		/// <summary>
		/// A value falls among this part's values only if 1572 ≤ v ≤ 1950. Here 1850 + 1 = 1851 is
		/// inside that range, while 1571 and 1951 are just outside it at either end.
		/// </summary>
		public static int BattleRewardTable_1850 {
			get {
				return 1851;
			}
		}

		public static int BattleRewardTable_1851 {
			get {
				return 1852;
			}
		}

		public static int BattleRewardTable_1852 {
			get {
				return 1853;
			}
		}

		public static int BattleRewardTable_1853 {
			get {
				return 1854;
			}
		}

		public static int BattleRewardTable_1854 {
			get {
				return 1855;
			}
		}

		public static int BattleRewardTable_1855 {
			get {
				return 1856;
			}
		}

		public static int BattleRewardTable_1856 {
			get {
				return 1857;
			}
		}

		public static int BattleRewardTable_1857 {
			get {
				return 1858;
			}
		}

		public static int BattleRewardTable_1858 {
			get {
				return 1859;
			}
		}

		public static int BattleRewardTable_1859 {
			get {
				return 1860;
			}
		}

		public static int BattleRewardTable_1860 {
			get {
				return 1861;
			}
		}

		public static int BattleRewardTable_1861 {
			get {
				return 1862;
			}
		}

		public static int BattleRewardTable_1862 {
			get {
				return 1863;
			}
		}

		public static int BattleRewardTable_1863 {
			get {
				return 1864;
			}
		}

		public static int BattleRewardTable_1864 {
			get {
				return 1865;
			}
		}

		public static int BattleRewardTable_1865 {
			get {
				return 1866;
			}
		}

		public static int BattleRewardTable_1866 {
			get {
				return 1867;
			}
		}

		public static int BattleRewardTable_1867 {
			get {
				return 1868;
			}
		}

		public static int BattleRewardTable_1868 {
			get {
				return 1869;
			}
		}

		public static int BattleRewardTable_1869 {
			get {
				return 1870;
			}
		}

		public static int BattleRewardTable_1870 {
			get {
				return 1871;
			}
		}

		public static int BattleRewardTable_1871 {
			get {
				return 1872;
			}
		}

		public static int BattleRewardTable_1872 {
			get {
				return 1873;
			}
		}

		public static int BattleRewardTable_1873 {
			get {
				return 1874;
			}
		}

		public static int BattleRewardTable_1874 {
			get {
				return 1875;
			}
		}

		public static int BattleRewardTable_1875 {
			get {
				return 1876;
			}
		}

		public static int BattleRewardTable_1876 {
			get {
				return 1877;
			}
		}

		public static int BattleRewardTable_1877 {
			get {
				return 1878;
			}
		}

		public static int BattleRewardTable_1878 {
			get {
				return 1879;
			}
		}

		public static int BattleRewardTable_1879 {
			get {
				return 1880;
			}
		}

		/// <summary>
		/// Overflow is not a concern here. The largest value returned is 1950, far below
		/// int.MaxValue, so adding small offsets to these values or subtracting them from each
		/// other stays in range.
		/// </summary>
		public static int BattleRewardTable_1880 {
			get {
				return 1881;
			}
		}

		public static int BattleRewardTable_1881 {
			get {
				return 1882;
			}
		}

		public static int BattleRewardTable_1882 {
			get {
				return 1883;
			}
		}

		public static int BattleRewardTable_1883 {
			get {
				return 1884;
			}
		}

		public static int BattleRewardTable_1884 {
			get {
				return 1885;
			}
		}

		public static int BattleRewardTable_1885 {
			get {
				return 1886;
			}
		}

		public static int BattleRewardTable_1886 {
			get {
				return 1887;
			}
		}

		public static int BattleRewardTable_1887 {
			get {
				return 1888;
			}
		}

		public static int BattleRewardTable_1888 {
			get {
				return 1889;
			}
		}

		public static int BattleRewardTable_1889 {
			get {
				return 1890;
			}
		}

		public static int BattleRewardTable_1890 {
			get {
				return 1891;
			}
		}

		public static int BattleRewardTable_1891 {
			get {
				return 1892;
			}
		}

		public static int BattleRewardTable_1892 {
			get {
				return 1893;
			}
		}

		public static int BattleRewardTable_1893 {
			get {
				return 1894;
			}
		}

		public static int BattleRewardTable_1894 {
			get {
				return 1895;
			}
		}

		public static int BattleRewardTable_1895 {
			get {
				return 1896;
			}
		}

		public static int BattleRewardTable_1896 {
			get {
				return 1897;
			}
		}

		public static int BattleRewardTable_1897 {
			get {
				return 1898;
			}
		}

		public static int BattleRewardTable_1898 {
			get {
				return 1899;
			}
		}

		/// <summary>
		/// Values reach the 1900s one name early. BattleRewardTable_1899 returns 1900, and
		/// BattleRewardTable_1900 below returns 1901.
		/// </summary>
		public static int BattleRewardTable_1899 {
			get {
				return 1900;
			}
		}

		public static int BattleRewardTable_1900 {
			get {
				return 1901;
			}
		}

		public static int BattleRewardTable_1901 {
			get {
				return 1902;
			}
		}

		public static int BattleRewardTable_1902 {
			get {
				return 1903;
			}
		}

		public static int BattleRewardTable_1903 {
			get {
				return 1904;
			}
		}

		public static int BattleRewardTable_1904 {
			get {
				return 1905;
			}
		}

		public static int BattleRewardTable_1905 {
			get {
				return 1906;
			}
		}

		public static int BattleRewardTable_1906 {
			get {
				return 1907;
			}
		}

		public static int BattleRewardTable_1907 {
			get {
				return 1908;
			}
		}

		public static int BattleRewardTable_1908 {
			get {
				return 1909;
			}
		}

		public static int BattleRewardTable_1909 {
			get {
				return 1910;
			}
		}

		public static int BattleRewardTable_1910 {
			get {
				return 1911;
			}
		}

		public static int BattleRewardTable_1911 {
			get {
				return 1912;
			}
		}

		public static int BattleRewardTable_1912 {
			get {
				return 1913;
			}
		}

		public static int BattleRewardTable_1913 {
			get {
				return 1914;
			}
		}

		public static int BattleRewardTable_1914 {
			get {
				return 1915;
			}
		}

		public static int BattleRewardTable_1915 {
			get {
				return 1916;
			}
		}

		public static int BattleRewardTable_1916 {
			get {
				return 1917;
			}
		}

		public static int BattleRewardTable_1917 {
			get {
				return 1918;
			}
		}

		public static int BattleRewardTable_1918 {
			get {
				return 1919;
			}
		}

		public static int BattleRewardTable_1919 {
			get {
				return 1920;
			}
		}

		public static int BattleRewardTable_1920 {
			get {
				return 1921;
			}
		}

		public static int BattleRewardTable_1921 {
			get {
				return 1922;
			}
		}

		public static int BattleRewardTable_1922 {
			get {
				return 1923;
			}
		}

		public static int BattleRewardTable_1923 {
			get {
				return 1924;
			}
		}

		/// <summary>
		/// The getters from BattleRewardTable_1924 through BattleRewardTable_1949 return 1925
		/// through 1950, which is 1949 − 1924 + 1 = 26 values in all.
		/// </summary>
		public static int BattleRewardTable_1924 {
			get {
				return 1925;
			}
		}

		public static int BattleRewardTable_1925 {
			get {
				return 1926;
			}
		}

		public static int BattleRewardTable_1926 {
			get {
				return 1927;
			}
		}

		public static int BattleRewardTable_1927 {
			get {
				return 1928;
			}
		}

		public static int BattleRewardTable_1928 {
			get {
				return 1929;
			}
		}

		public static int BattleRewardTable_1929 {
			get {
				return 1930;
			}
		}

		public static int BattleRewardTable_1930 {
			get {
				return 1931;
			}
		}

		public static int BattleRewardTable_1931 {
			get {
				return 1932;
			}
		}

		public static int BattleRewardTable_1932 {
			get {
				return 1933;
			}
		}

		public static int BattleRewardTable_1933 {
			get {
				return 1934;
			}
		}

		public static int BattleRewardTable_1934 {
			get {
				return 1935;
			}
		}

		public static int BattleRewardTable_1935 {
			get {
				return 1936;
			}
		}

		public static int BattleRewardTable_1936 {
			get {
				return 1937;
			}
		}

		public static int BattleRewardTable_1937 {
			get {
				return 1938;
			}
		}

		public static int BattleRewardTable_1938 {
			get {
				return 1939;
			}
		}

		public static int BattleRewardTable_1939 {
			get {
				return 1940;
			}
		}

		public static int BattleRewardTable_1940 {
			get {
				return 1941;
			}
		}

		public static int BattleRewardTable_1941 {
			get {
				return 1942;
			}
		}

		public static int BattleRewardTable_1942 {
			get {
				return 1943;
			}
		}

		public static int BattleRewardTable_1943 {
			get {
				return 1944;
			}
		}

		public static int BattleRewardTable_1944 {
			get {
				return 1945;
			}
		}

		public static int BattleRewardTable_1945 {
			get {
				return 1946;
			}
		}

		public static int BattleRewardTable_1946 {
			get {
				return 1947;
			}
		}

		public static int BattleRewardTable_1947 {
			get {
				return 1948;
			}
		}

		public static int BattleRewardTable_1948 {
			get {
				return 1949;
			}
		}

		/// <summary>
		/// This is the last getter, and 1949 maps to 1950, the top value here. The total count is
		/// 1949 − 1571 + 1 = 379 getters, and any getter added after this one keeps the pattern
		/// only if it returns its suffix plus one.
		/// </summary>
		public static int BattleRewardTable_1949 {
			get {
				return 1950;
			}
		}
	}
}
