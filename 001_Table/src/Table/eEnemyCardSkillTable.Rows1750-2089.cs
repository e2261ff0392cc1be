/*
 * Maps each named enemy card skill entry to an integer id through static read-only properties,
 * with no fields, no shared state and no setup needed before a read. Every getter returns its
 * name's numeric suffix plus one. The names therefore run from 1749 to 2088 while the values run
 * from 1750 to 2089, giving one id per property and 340 in all. Callers read an id directly as
 * eEnemyCardSkillTable.ENEMYCARDSKILL_n in any order, since each getter only returns a literal.
 * Because these are properties and not const fields, each read runs the getter at run time.
 */
namespace Table
{
	/// <summary>
	/// 敵專用卡技表 - eEnemyCardSkillTable
	/// </summary>
	public sealed partial class eEnemyCardSkillTable
	{
		/// <summary>
		/// This is the lowest id in the run: the suffix 1749 yields 1750. The same rule, value
		/// equals suffix plus one, holds down to ENEMYCARDSKILL_2088, which yields 2089. Anyone
		/// looking up a skill by its id must therefore search for the returned number, not the
		/// number in the name.
		/// </summary>
		public static int ENEMYCARDSKILL_1749
		{
			get
			{
				// The literal is the whole result, with no table read, cache or bounds check
				// behind it, so this getter returns the same number on every call and has no
				// failure path.
				return 1750;
			}
		}

		/// <summary>
		/// Returns 1751, which is also the suffix of ENEMYCARDSKILL_1751. That property returns
		/// 1752, so reading a name as if it were a value shifts the lookup by exactly one row.
		/// </summary>
		public static int ENEMYCARDSKILL_1750
		{
			get
			{
				return 1751;
			}
		}

		/// <summary>
		/// Only get is declared, so a line such as ENEMYCARDSKILL_1751 = x elsewhere does not
		/// compile. The id can change only by editing the literal in this getter.
		/// </summary>
		public static int ENEMYCARDSKILL_1751
		{
			get
			{
				return 1752;
			}
		}

		/// <summary>
		/// A property read is not a constant expression, so ENEMYCARDSKILL_1752 cannot be a case
		/// label in a switch, an attribute argument or a default parameter value. Code that
		/// dispatches on these ids has to compare with == or build a lookup at run time.
		/// </summary>
		public static int ENEMYCARDSKILL_1752
		{
			get
			{
				return 1753;
			}
		}

		/// <summary>
		/// Unlike a const field, whose value is copied into calling code when that code compiles,
		/// this getter is evaluated at each read. Editing the literal here therefore reaches
		/// callers in other assemblies without those callers being rebuilt.
		/// </summary>
		public static int ENEMYCARDSKILL_1753
		{
			get
			{
				return 1754;
			}
		}

		/// <summary>
		/// All members are static, so no instance of the sealed table type is needed or useful for
		/// reading an id. Sealed also means no derived type can extend the table through
		/// inheritance.
		/// </summary>
		public static int ENEMYCARDSKILL_1754
		{
			get
			{
				return 1755;
			}
		}

		public static int ENEMYCARDSKILL_1755
		{
			get
			{
				return 1756;
			}
		}

		public static int ENEMYCARDSKILL_1756
		{
			get
			{
				return 1757;
			}
		}

		public static int ENEMYCARDSKILL_1757
		{
			get
			{
				return 1758;
			}
		}

		public static int ENEMYCARDSKILL_1758
		{
			get
			{
				return 1759;
			}
		}

		public static int ENEMYCARDSKILL_1759
		{
			get
			{
				return 1760;
			}
		}

		/// <summary>
		/// A property's position in the run gives its value as 1750 plus k, where k counts the
		/// properties above it. ENEMYCARDSKILL_1760 sits at k = 1760 - 1749 = 11 and returns 1750 +
		/// 11 = 1761.
		/// </summary>
		public static int ENEMYCARDSKILL_1760
		{
			get
			{
				return 1761;
			}
		}

		public static int ENEMYCARDSKILL_1761
		{
			get
			{
				return 1762;
			}
		}

		public static int ENEMYCARDSKILL_1762
		{
			get
			{
				return 1763;
			}
		}

		public static int ENEMYCARDSKILL_1763
		{
			get
			{
				return 1764;
			}
		}

		public static int ENEMYCARDSKILL_1764
		{
			get
			{
				return 1765;
			}
		}

		public static int ENEMYCARDSKILL_1765
		{
			get
			{
				return 1766;
			}
		}

		public static int ENEMYCARDSKILL_1766
		{
			get
			{
				return 1767;
			}
		}

		public static int ENEMYCARDSKILL_1767
		{
			get
			{
				return 1768;
			}
		}

		public static int ENEMYCARDSKILL_1768
		{
			get
			{
				return 1769;
			}
		}

		public static int ENEMYCARDSKILL_1769
		{
			get
			{
				return 1770;
			}
		}

		public static int ENEMYCARDSKILL_1770
		{
			get
			{
				return 1771;
			}
		}

		public static int ENEMYCARDSKILL_1771
		{
			get
			{
				return 1772;
			}
		}

		public static int ENEMYCARDSKILL_1772
		{
			get
			{
				return 1773;
			}
		}

		public static int ENEMYCARDSKILL_1773
		{
			get
			{
				return 1774;
			}
		}

		public static int ENEMYCARDSKILL_1774
		{
			get
			{
				return 1775;
			}
		}

		public static int ENEMYCARDSKILL_1775
		{
			get
			{
				return 1776;
			}
		}

		public static int ENEMYCARDSKILL_1776
		{
			get
			{
				return 1777;
			}
		}

		public static int ENEMYCARDSKILL_1777
		{
			get
			{
				return 1778;
			}
		}

		public static int ENEMYCARDSKILL_1778
		{
			get
			{
				return 1779;
			}
		}

		public static int ENEMYCARDSKILL_1779
		{
			get
			{
				return 1780;
			}
		}

		public static int ENEMYCARDSKILL_1780
		{
			get
			{
				return 1781;
			}
		}

		public static int ENEMYCARDSKILL_1781
		{
			get
			{
				return 1782;
			}
		}

		public static int ENEMYCARDSKILL_1782
		{
			get
			{
				return 1783;
			}
		}

		public static int ENEMYCARDSKILL_1783
		{
			get
			{
				return 1784;
			}
		}

		public static int ENEMYCARDSKILL_1784
		{
			get
			{
				return 1785;
			}
		}

		public static int ENEMYCARDSKILL_1785
		{
			get
			{
				return 1786;
			}
		}

		public static int ENEMYCARDSKILL_1786
		{
			get
			{
				return 1787;
			}
		}

		public static int ENEMYCARDSKILL_1787
		{
			get
			{
				return 1788;
			}
		}

		public static int ENEMYCARDSKILL_1788
		{
			get
			{
				return 1789;
			}
		}

		public static int ENEMYCARDSKILL_1789
		{
			get
			{
				return 1790;
			}
		}

		public static int ENEMYCARDSKILL_1790
		{
			get
			{
				return 1791;
			}
		}

		public static int ENEMYCARDSKILL_1791
		{
			get
			{
				return 1792;
			}
		}

		public static int ENEMYCARDSKILL_1792
		{
			get
			{
				return 1793;
			}
		}

		public static int ENEMYCARDSKILL_1793
		{
			get
			{
				return 1794;
			}
		}

		public static int ENEMYCARDSKILL_1794
		{
			get
			{
				return 1795;
			}
		}

		public static int ENEMYCARDSKILL_1795
		{
			get
			{
				return 1796;
			}
		}

		public static int ENEMYCARDSKILL_1796
		{
			get
			{
				return 1797;
			}
		}

		public static int ENEMYCARDSKILL_1797
		{
			get
			{
				return 1798;
			}
		}

		public static int ENEMYCARDSKILL_1798
		{
			get
			{
				return 1799;
			}
		}

		/// <summary>
		/// This property crosses a hundreds boundary: ENEMYCARDSKILL_1799 returns 1800. The
		/// property named ENEMYCARDSKILL_1800, just below, returns 1801, so a name ending in a
		/// round number does not return that round number.
		/// </summary>
		public static int ENEMYCARDSKILL_1799
		{
			get
			{
				return 1800;
			}
		}

		public static int ENEMYCARDSKILL_1800
		{
			get
			{
				return 1801;
			}
		}

		public static int ENEMYCARDSKILL_1801
		{
			get
			{
				return 1802;
			}
		}

		public static int ENEMYCARDSKILL_1802
		{
			get
			{
				return 1803;
			}
		}

		public static int ENEMYCARDSKILL_1803
		{
			get
			{
				return 1804;
			}
		}

		public static int ENEMYCARDSKILL_1804
		{
			get
			{
				return 1805;
			}
		}

		public static int ENEMYCARDSKILL_1805
		{
			get
			{
				return 1806;
			}
		}

		public static int ENEMYCARDSKILL_1806
		{
			get
			{
				return 1807;
			}
		}

		public static int ENEMYCARDSKILL_1807
		{
			get
			{
				return 1808;
			}
		}

		public static int ENEMYCARDSKILL_1808
		{
			get
			{
				return 1809;
			}
		}

		public static int ENEMYCARDSKILL_1809
		{
			get
			{
				return 1810;
			}
		}

		public static int ENEMYCARDSKILL_1810
		{
			get
			{
				return 1811;
			}
		}

		public static int ENEMYCARDSKILL_1811
		{
			get
			{
				return 1812;
			}
		}

		public static int ENEMYCARDSKILL_1812
		{
			get
			{
				return 1813;
			}
		}

		public static int ENEMYCARDSKILL_1813
		{
			get
			{
				return 1814;
			}
		}

		public static int ENEMYCARDSKILL_1814
		{
			get
			{
				return 1815;
			}
		}

		public static int ENEMYCARDSKILL_1815
		{
			get
			{
				return 1816;
			}
		}

		public static int ENEMYCARDSKILL_1816
		{
			get
			{
				return 1817;
			}
		}

		public static int ENEMYCARDSKILL_1817
		{
			get
			{
				return 1818;
			}
		}

		public static int ENEMYCARDSKILL_1818
		{
			get
			{
				return 1819;
			}
		}

		public static int ENEMYCARDSKILL_1819
		{
			get
			{
				return 1820;
			}
		}

		public static int ENEMYCARDSKILL_1820
		{
			get
			{
				return 1821;
			}
		}

		public static int ENEMYCARDSKILL_1821
		{
			get
			{
				return 1822;
			}
		}

		public static int ENEMYCARDSKILL_1822
		{
			get
			{
				return 1823;
			}
		}

		public static int ENEMYCARDSKILL_1823
		{
			get
			{
				return 1824;
			}
		}

		public static int ENEMYCARDSKILL_1824
		{
			get
			{
				return 1825;
			}
		}

		public static int ENEMYCARDSKILL_1825
		{
			get
			{
				return 1826;
			}
		}

		public static int ENEMYCARDSKILL_1826
		{
			get
			{
				return 1827;
			}
		}

		public static int ENEMYCARDSKILL_1827
		{
			get
			{
				return 1828;
			}
		}

		public static int ENEMYCARDSKILL_1828
		{
			get
			{
				return 1829;
			}
		}

		public static int ENEMYCARDSKILL_1829
		{
			get
			{
				return 1830;
			}
		}

		public static int ENEMYCARDSKILL_1830
		{
			get
			{
				return 1831;
			}
		}

		public static int ENEMYCARDSKILL_1831
		{
			get
			{
				return 1832;
			}
		}

		public static int ENEMYCARDSKILL_1832
		{
			get
			{
				return 1833;
			}
		}

		public static int ENEMYCARDSKILL_1833
		{
			get
			{
				return 1834;
			}
		}

		public static int ENEMYCARDSKILL_1834
		{
			get
			{
				return 1835;
			}
		}

		public static int ENEMYCARDSKILL_1835
		{
			get
			{
				return 1836;
			}
		}

		public static int ENEMYCARDSKILL_1836
		{
			get
			{
				return 1837;
			}
		}

		public static int ENEMYCARDSKILL_1837
		{
			get
			{
				return 1838;
			}
		}

		public static int ENEMYCARDSKILL_1838
		{
			get
			{
				return 1839;
			}
		}

		public static int ENEMYCARDSKILL_1839
		{
			get
			{
				return 1840;
			}
		}

		public static int ENEMYCARDSKILL_1840
		{
			get
			{
				return 1841;
			}
		}

		public static int ENEMYCARDSKILL_1841
		{
			get
			{
				return 1842;
			}
		}

		public static int ENEMYCARDSKILL_1842
		{
			get
			{
				return 1843;
			}
		}

		public static int ENEMYCARDSKILL_1843
		{
			get
			{
				return 1844;
			}
		}

		public static int ENEMYCARDSKILL_1844
		{
			get
			{
				return 1845;
			}
		}

		public static int ENEMYCARDSKILL_1845
		{
			get
			{
				return 1846;
			}
		}

		public static int ENEMYCARDSKILL_1846
		{
			get
			{
				return 1847;
			}
		}

		public static int ENEMYCARDSKILL_1847
		{
			get
			{
				return 1848;
			}
		}

		public static int ENEMYCARDSKILL_1848
		{
			get
			{
				return 1849;
			}
		}

		/// <summary>
		/// Values rise by exactly one from each property to the next, with no gaps or repeats, so
		/// 1850 belongs only to ENEMYCARDSKILL_1849. A new entry inserted mid-run without
		/// renumbering everything after it would duplicate an existing id.
		/// </summary>
		public static int ENEMYCARDSKILL_1849
		{
			get
			{
				return 1850;
			}
		}

		/// <summary>
		/// To count ids between two properties inclusive, subtract the suffixes and add one.
		/// ENEMYCARDSKILL_1749 through ENEMYCARDSKILL_1850 gives 1850 - 1749 + 1 = 102 properties,
		/// which return 1750 through 1851.
		/// </summary>
		public static int ENEMYCARDSKILL_1850
		{
			get
			{
				return 1851;
			}
		}

		public static int ENEMYCARDSKILL_1851
		{
			get
			{
				return 1852;
			}
		}

		public static int ENEMYCARDSKILL_1852
		{
			get
			{
				return 1853;
			}
		}

		public static int ENEMYCARDSKILL_1853
		{
			get
			{
				return 1854;
			}
		}

		public static int ENEMYCARDSKILL_1854
		{
			get
			{
				return 1855;
			}
		}

		public static int ENEMYCARDSKILL_1855
		{
			get
			{
				return 1856;
			}
		}

		public static int ENEMYCARDSKILL_1856
		{
			get
			{
				return 1857;
			}
		}

		public static int ENEMYCARDSKILL_1857
		{
			get
			{
				return 1858;
			}
		}

		public static int ENEMYCARDSKILL_1858
		{
			get
			{
				return 1859;
			}
		}

		public static int ENEMYCARDSKILL_1859
		{
			get
			{
				return 1860;
			}
		}

		public static int ENEMYCARDSKILL_1860
		{
			get
			{
				return 1861;
			}
		}

		public static int ENEMYCARDSKILL_1861
		{
			get
			{
				return 1862;
			}
		}

		public static int ENEMYCARDSKILL_1862
		{
			get
			{
				return 1863;
			}
		}

		public static int ENEMYCARDSKILL_1863
		{
			get
			{
				return 1864;
			}
		}

		public static int ENEMYCARDSKILL_1864
		{
			get
			{
				return 1865;
			}
		}

		public static int ENEMYCARDSKILL_1865
		{
			get
			{
				return 1866;
			}
		}

		public static int ENEMYCARDSKILL_1866
		{
			get
			{
				return 1867;
			}
		}

		public static int ENEMYCARDSKILL_1867
		{
			get
			{
				return 1868;
			}
		}

		public static int ENEMYCARDSKILL_1868
		{
			get
			{
				return 1869;
			}
		}

		public static int ENEMYCARDSKILL_1869
		{
			get
			{
				return 1870;
			}
		}

		public static int ENEMYCARDSKILL_1870
		{
			get
			{
				return 1871;
			}
		}

		public static int ENEMYCARDSKILL_1871
		{
			get
			{
				return 1872;
			}
		}

		public static int ENEMYCARDSKILL_1872
		{
			get
			{
				return 1873;
			}
		}

		/// <summary>
		/// The ids are plain int values, not an enum, so the literal 1874 compares equal to
		/// ENEMYCARDSKILL_1873. The type system does not stop an int taken from some other source
		/// from being passed where one of these ids is expected.
		/// </summary>
		public static int ENEMYCARDSKILL_1873
		{
			get
			{
				return 1874;
			}
		}

		public static int ENEMYCARDSKILL_1874
		{
			get
			{
				return 1875;
			}
		}

		public static int ENEMYCARDSKILL_1875
		{
			get
			{
				return 1876;
			}
		}

		public static int ENEMYCARDSKILL_1876
		{
			get
			{
				return 1877;
			}
		}

		public static int ENEMYCARDSKILL_1877
		{
			get
			{
				return 1878;
			}
		}

		public static int ENEMYCARDSKILL_1878
		{
			get
			{
				return 1879;
			}
		}

		public static int ENEMYCARDSKILL_1879
		{
			get
			{
				return 1880;
			}
		}

		public static int ENEMYCARDSKILL_1880
		{
			get
			{
				return 1881;
			}
		}

		public static int ENEMYCARDSKILL_1881
		{
			get
			{
				return 1882;
			}
		}

		public static int ENEMYCARDSKILL_1882
		{
			get
			{
				return 1883;
			}
		}

		public static int ENEMYCARDSKILL_1883
		{
			get
			{
				return 1884;
			}
		}

		public static int ENEMYCARDSKILL_1884
		{
			get
			{
				return 1885;
			}
		}

		public static int ENEMYCARDSKILL_1885
		{
			get
			{
				return 1886;
			}
		}

		public static int ENEMYCARDSKILL_1886
		{
			get
			{
				return 1887;
			}
		}

		public static int ENEMYCARDSKILL_1887
		{
			get
			{
				return 1888;
			}
		}

		public static int ENEMYCARDSKILL_1888
		{
			get
			{
				return 1889;
			}
		}

		public static int ENEMYCARDSKILL_1889
		{
			get
			{
				return 1890;
			}
		}

		public static int ENEMYCARDSKILL_1890
		{
			get
			{
				return 1891;
			}
		}

		public static int ENEMYCARDSKILL_1891
		{
			get
			{
				return 1892;
			}
		}

		public static int ENEMYCARDSKILL_1892
		{
			get
			{
				return 1893;
			}
		}

		public static int ENEMYCARDSKILL_1893
		{
			get
			{
				return 1894;
			}
		}

		public static int ENEMYCARDSKILL_1894
		{
			get
			{
				return 1895;
			}
		}

		public static int ENEMYCARDSKILL_1895
		{
			get
			{
				return 1896;
			}
		}

		public static int ENEMYCARDSKILL_1896
		{
			get
			{
				return 1897;
			}
		}

		public static int ENEMYCARDSKILL_1897
		{
			get
			{
				return 1898;
			}
		}

		public static int ENEMYCARDSKILL_1898
		{
			get
			{
				return 1899;
			}
		}

		/// <summary>
		/// Renaming ENEMYCARDSKILL_1899 so that its name matches its value 1900 would not compile,
		/// because ENEMYCARDSKILL_1900 is already declared in this class. A rename changes only the
		/// symbol callers use, never the id they receive.
		/// </summary>
		public static int ENEMYCARDSKILL_1899
		{
			get
			{
				return 1900;
			}
		}

		public static int ENEMYCARDSKILL_1900
		{
			get
			{
				return 1901;
			}
		}

		public static int ENEMYCARDSKILL_1901
		{
			get
			{
				return 1902;
			}
		}

		public static int ENEMYCARDSKILL_1902
		{
			get
			{
				return 1903;
			}
		}

		public static int ENEMYCARDSKILL_1903
		{
			get
			{
				return 1904;
			}
		}

		public static int ENEMYCARDSKILL_1904
		{
			get
			{
				return 1905;
			}
		}

		public static int ENEMYCARDSKILL_1905
		{
			get
			{
				return 1906;
			}
		}

		public static int ENEMYCARDSKILL_1906
		{
			get
			{
				return 1907;
			}
		}

		public static int ENEMYCARDSKILL_1907
		{
			get
			{
				return 1908;
			}
		}

		public static int ENEMYCARDSKILL_1908
		{
			get
			{
				return 1909;
			}
		}

		public static int ENEMYCARDSKILL_1909
		{
			get
			{
				return 1910;
			}
		}

		public static int ENEMYCARDSKILL_1910
		{
			get
			{
				return 1911;
			}
		}

		public static int ENEMYCARDSKILL_1911
		{
			get
			{
				return 1912;
			}
		}

		public static int ENEMYCARDSKILL_1912
		{
			get
			{
				return 1913;
			}
		}

		public static int ENEMYCARDSKILL_1913
		{
			get
			{
				return 1914;
			}
		}

		public static int ENEMYCARDSKILL_1914
		{
			get
			{
				return 1915;
			}
		}

		public static int ENEMYCARDSKILL_1915
		{
			get
			{
				return 1916;
			}
		}

		public static int ENEMYCARDSKILL_1916
		{
			get
			{
				return 1917;
			}
		}

		public static int ENEMYCARDSKILL_1917
		{
			get
			{
				return 1918;
			}
		}

		public static int ENEMYCARDSKILL_1918
		{
			get
			{
				return 1919;
			}
		}

		/// <summary>
		/// This is the 171st of the 340 properties, at k = 1919 - 1749 = 170, so it returns 1750 +
		/// 170 = 1920. The ids above it, 1750 to 1919, and the ids from 1921 to 2089 below it
		/// number 170 and 169.
		/// </summary>
		public static int ENEMYCARDSKILL_1919
		{
			get
			{
				return 1920;
			}
		}

		public static int ENEMYCARDSKILL_1920
		{
			get
			{
				return 1921;
			}
		}

		public static int ENEMYCARDSKILL_1921
		{
			get
			{
				return 1922;
			}
		}

		public static int ENEMYCARDSKILL_1922
		{
			get
			{
				return 1923;
			}
		}

		public static int ENEMYCARDSKILL_1923
		{
			get
			{
				return 1924;
			}
		}

		public static int ENEMYCARDSKILL_1924
		{
			get
			{
				return 1925;
			}
		}

		public static int ENEMYCARDSKILL_1925
		{
			get
			{
				return 1926;
			}
		}

		public static int ENEMYCARDSKILL_1926
		{
			get
			{
				return 1927;
			}
		}

		public static int ENEMYCARDSKILL_1927
		{
			get
			{
				return 1928;
			}
		}

		public static int ENEMYCARDSKILL_1928
		{
			get
			{
				return 1929;
			}
		}

		public static int ENEMYCARDSKILL_1929
		{
			get
			{
				return 1930;
			}
		}

		public static int ENEMYCARDSKILL_1930
		{
			get
			{
				return 1931;
			}
		}

		public static int ENEMYCARDSKILL_1931
		{
			get
			{
				return 1932;
			}
		}

		public static int ENEMYCARDSKILL_1932
		{
			get
			{
				return 1933;
			}
		}

		public static int ENEMYCARDSKILL_1933
		{
			get
			{
				return 1934;
			}
		}

		public static int ENEMYCARDSKILL_1934
		{
			get
			{
				return 1935;
			}
		}

		public static int ENEMYCARDSKILL_1935
		{
			get
			{
				return 1936;
			}
		}

		public static int ENEMYCARDSKILL_1936
		{
			get
			{
				return 1937;
			}
		}

		public static int ENEMYCARDSKILL_1937
		{
			get
			{
				return 1938;
			}
		}

		public static int ENEMYCARDSKILL_1938
		{
			get
			{
				return 1939;
			}
		}

		public static int ENEMYCARDSKILL_1939
		{
			get
			{
				return 1940;
			}
		}

		public static int ENEMYCARDSKILL_1940
		{
			get
			{
				return 1941;
			}
		}

		public static int ENEMYCARDSKILL_1941
		{
			get
			{
				return 1942;
			}
		}

		public static int ENEMYCARDSKILL_1942
		{
			get
			{
				return 1943;
			}
		}

		public static int ENEMYCARDSKILL_1943
		{
			get
			{
				return 1944;
			}
		}

		public static int ENEMYCARDSKILL_1944
		{
			get
			{
				return 1945;
			}
		}

		public static int ENEMYCARDSKILL_1945
		{
			get
			{
				return 1946;
			}
		}

		public static int ENEMYCARDSKILL_1946
		{
			get
			{
				return 1947;
			}
		}

		public static int ENEMYCARDSKILL_1947
		{
			get
			{
				return 1948;
			}
		}

		/// <summary>
		/// Because the returned values here are contiguous, the test id &gt;= 1750 &amp;&amp; id
		/// &lt;= 2089 accepts exactly the 340 ids of this run. For example, 1949 passes and maps
		/// back to ENEMYCARDSKILL_1948.
		/// </summary>
		public static int ENEMYCARDSKILL_1948
		{
			get
			{
				return 1949;
			}
		}

		public static int ENEMYCARDSKILL_1949
		{
			get
			{
				return 1950;
			}
		}

		/// <summary>
		/// The getter takes no arguments and reads nothing, so ENEMYCARDSKILL_1950 gives 1951 on
		/// every call. A caller may store the result once and reuse it, and the stored copy stays
		/// current unless this literal itself is edited.
		/// </summary>
		public static int ENEMYCARDSKILL_1950
		{
			get
			{
				return 1951;
			}
		}

		public static int ENEMYCARDSKILL_1951
		{
			get
			{
				return 1952;
			}
		}

		public static int ENEMYCARDSKILL_1952
		{
			get
			{
				return 1953;
			}
		}

		public static int ENEMYCARDSKILL_1953
		{
			get
			{
				return 1954;
			}
		}

		public static int ENEMYCARDSKILL_1954
		{
			get
			{
				return 1955;
			}
		}

		public static int ENEMYCARDSKILL_1955
		{
			get
			{
				return 1956;
			}
		}

		public static int ENEMYCARDSKILL_1956
		{
			get
			{
				return 1957;
			}
		}

		public static int ENEMYCARDSKILL_1957
		{
			get
			{
				return 1958;
			}
		}

		public static int ENEMYCARDSKILL_1958
		{
			get
			{
				return 1959;
			}
		}

		public static int ENEMYCARDSKILL_1959
		{
			get
			{
				return 1960;
			}
		}

		public static int ENEMYCARDSKILL_1960
		{
			get
			{
				return 1961;
			}
		}

		public static int ENEMYCARDSKILL_1961
		{
			get
			{
				return 1962;
			}
		}

		public static int ENEMYCARDSKILL_1962
		{
			get
			{
				return 1963;
			}
		}

		public static int ENEMYCARDSKILL_1963
		{
			get
			{
				return 1964;
			}
		}

		public static int ENEMYCARDSKILL_1964
		{
			get
			{
				return 1965;
			}
		}

		public static int ENEMYCARDSKILL_1965
		{
			get
			{
				return 1966;
			}
		}

		public static int ENEMYCARDSKILL_1966
		{
			get
			{
				return 1967;
			}
		}

		public static int ENEMYCARDSKILL_1967
		{
			get
			{
				return 1968;
			}
		}

		public static int ENEMYCARDSKILL_1968
		{
			get
			{
				return 1969;
			}
		}

		public static int ENEMYCARDSKILL_1969
		{
			get
			{
				return 1970;
			}
		}

		public static int ENEMYCARDSKILL_1970
		{
			get
			{
				return 1971;
			}
		}

		public static int ENEMYCARDSKILL_1971
		{
			get
			{
				return 1972;
			}
		}

		public static int ENEMYCARDSKILL_1972
		{
			get
			{
				return 1973;
			}
		}

		public static int ENEMYCARDSKILL_1973
		{
			get
			{
				return 1974;
			}
		}

		public static int ENEMYCARDSKILL_1974
		{
			get
			{
				return 1975;
			}
		}

		public static int ENEMYCARDSKILL_1975
		{
			get
			{
				return 1976;
			}
		}

		public static int ENEMYCARDSKILL_1976
		{
			get
			{
				return 1977;
			}
		}

		public static int ENEMYCARDSKILL_1977
		{
			get
			{
				return 1978;
			}
		}

		public static int ENEMYCARDSKILL_1978
		{
			get
			{
				return 1979;
			}
		}

		public static int ENEMYCARDSKILL_1979
		{
			get
			{
				return 1980;
			}
		}

		public static int ENEMYCARDSKILL_1980
		{
			get
			{
				return 1981;
			}
		}

		public static int ENEMYCARDSKILL_1981
		{
			get
			{
				return 1982;
			}
		}

		public static int ENEMYCARDSKILL_1982
		{
			get
			{
				return 1983;
			}
		}

		public static int ENEMYCARDSKILL_1983
		{
			get
			{
				return 1984;
			}
		}

		public static int ENEMYCARDSKILL_1984
		{
			get
			{
				return 1985;
			}
		}

		public static int ENEMYCARDSKILL_1985
		{
			get
			{
				return 1986;
			}
		}

		public static int ENEMYCARDSKILL_1986
		{
			get
			{
				return 1987;
			}
		}

		public static int ENEMYCARDSKILL_1987
		{
			get
			{
				return 1988;
			}
		}

		public static int ENEMYCARDSKILL_1988
		{
			get
			{
				return 1989;
			}
		}

		public static int ENEMYCARDSKILL_1989
		{
			get
			{
				return 1990;
			}
		}

		public static int ENEMYCARDSKILL_1990
		{
			get
			{
				return 1991;
			}
		}

		public static int ENEMYCARDSKILL_1991
		{
			get
			{
				return 1992;
			}
		}

		public static int ENEMYCARDSKILL_1992
		{
			get
			{
				return 1993;
			}
		}

		public static int ENEMYCARDSKILL_1993
		{
			get
			{
				return 1994;
			}
		}

		public static int ENEMYCARDSKILL_1994
		{
			get
			{
				return 1995;
			}
		}

		public static int ENEMYCARDSKILL_1995
		{
			get
			{
				return 1996;
			}
		}

		public static int ENEMYCARDSKILL_1996
		{
			get
			{
				return 1997;
			}
		}

		public static int ENEMYCARDSKILL_1997
		{
			get
			{
				return 1998;
			}
		}

		public static int ENEMYCARDSKILL_1998
		{
			get
			{
				return 1999;
			}
		}

		/// <summary>
		/// The names cross from 1999 to 2000 here while the plus-one rule continues unchanged.
		/// ENEMYCARDSKILL_1999 returns 2000, and the property named ENEMYCARDSKILL_2000 below it
		/// returns 2001.
		/// </summary>
		public static int ENEMYCARDSKILL_1999
		{
			get
			{
				return 2000;
			}
		}

		public static int ENEMYCARDSKILL_2000
		{
			get
			{
				return 2001;
			}
		}

		public static int ENEMYCARDSKILL_2001
		{
			get
			{
				return 2002;
			}
		}

		public static int ENEMYCARDSKILL_2002
		{
			get
			{
				return 2003;
			}
		}

		public static int ENEMYCARDSKILL_2003
		{
			get
			{
				return 2004;
			}
		}

		public static int ENEMYCARDSKILL_2004
		{
			get
			{
				return 2005;
			}
		}

		public static int ENEMYCARDSKILL_2005
		{
			get
			{
				return 2006;
			}
		}

		public static int ENEMYCARDSKILL_2006
		{
			get
			{
				return 2007;
			}
		}

		public static int ENEMYCARDSKILL_2007
		{
			get
			{
				return 2008;
			}
		}

		public static int ENEMYCARDSKILL_2008
		{
			get
			{
				return 2009;
			}
		}

		/// <summary>
		/// Going from an id back to its property means subtracting one from the id. The id 2010
		/// belongs to this ENEMYCARDSKILL_2009, while ENEMYCARDSKILL_2010 directly below returns
		/// 2011.
		/// </summary>
		public static int ENEMYCARDSKILL_2009
		{
			get
			{
				return 2010;
			}
		}

		public static int ENEMYCARDSKILL_2010
		{
			get
			{
				return 2011;
			}
		}

		public static int ENEMYCARDSKILL_2011
		{
			get
			{
				return 2012;
			}
		}

		public static int ENEMYCARDSKILL_2012
		{
			get
			{
				return 2013;
			}
		}

		public static int ENEMYCARDSKILL_2013
		{
			get
			{
				return 2014;
			}
		}

		public static int ENEMYCARDSKILL_2014
		{
			get
			{
				return 2015;
			}
		}

		public static int ENEMYCARDSKILL_2015
		{
			get
			{
				return 2016;
			}
		}

		public static int ENEMYCARDSKILL_2016
		{
			get
			{
				return 2017;
			}
		}

		public static int ENEMYCARDSKILL_2017
		{
			get
			{
				return 2018;
			}
		}

		public static int ENEMYCARDSKILL_2018
		{
			get
			{
				return 2019;
			}
		}

		public static int ENEMYCARDSKILL_2019
		{
			get
			{
				return 2020;
			}
		}

		public static int ENEMYCARDSKILL_2020
		{
			get
			{
				return 2021;
			}
		}

		public static int ENEMYCARDSKILL_2021
		{
			get
			{
				return 2022;
			}
		}

		public static int ENEMYCARDSKILL_2022
		{
			get
			{
				return 2023;
			}
		}

		public static int ENEMYCARDSKILL_2023
		{
			get
			{
				return 2024;
			}
		}

		public static int ENEMYCARDSKILL_2024
		{
			get
			{
				return 2025;
			}
		}

		public static int ENEMYCARDSKILL_2025
		{
			get
			{
				return 2026;
			}
		}

		public static int ENEMYCARDSKILL_2026
		{
			get
			{
				return 2027;
			}
		}

		public static int ENEMYCARDSKILL_2027
		{
			get
			{
				return 2028;
			}
		}

		public static int ENEMYCARDSKILL_2028
		{
			get
			{
				return 2029;
			}
		}

		public static int ENEMYCARDSKILL_2029
		{
			get
			{
				return 2030;
			}
		}

		public static int ENEMYCARDSKILL_2030
		{
			get
			{
				return 2031;
			}
		}

		public static int ENEMYCARDSKILL_2031
		{
			get
			{
				return 2032;
			}
		}

		public static int ENEMYCARDSKILL_2032
		{
			get
			{
				return 2033;
			}
		}

		public static int ENEMYCARDSKILL_2033
		{
			get
			{
				return 2034;
			}
		}

		public static int ENEMYCARDSKILL_2034
		{
			get
			{
				return 2035;
			}
		}

		public static int ENEMYCARDSKILL_2035
		{
			get
			{
				return 2036;
			}
		}

		public static int ENEMYCARDSKILL_2036
		{
			get
			{
				return 2037;
			}
		}

		public static int ENEMYCARDSKILL_2037
		{
			get
			{
				return 2038;
			}
		}

		public static int ENEMYCARDSKILL_2038
		{
			get
			{
				return 2039;
			}
		}

		public static int ENEMYCARDSKILL_2039
		{
			get
			{
				return 2040;
			}
		}

		public static int ENEMYCARDSKILL_2040
		{
			get
			{
				return 2041;
			}
		}

		public static int ENEMYCARDSKILL_2041
		{
			get
			{
				return 2042;
			}
		}

		public static int ENEMYCARDSKILL_2042
		{
			get
			{
				return 2043;
			}
		}

		public static int ENEMYCARDSKILL_2043
		{
			get
			{
				return 2044;
			}
		}

		public static int ENEMYCARDSKILL_2044
		{
			get
			{
				return 2045;
			}
		}

		public static int ENEMYCARDSKILL_2045
		{
			get
			{
				return 2046;
			}
		}

		public static int ENEMYCARDSKILL_2046
		{
			get
			{
				return 2047;
			}
		}

		public static int ENEMYCARDSKILL_2047
		{
			get
			{
				return 2048;
			}
		}

		/// <summary>
		/// Every id in the run stays far inside int range. The largest, 2089, is below 4096 and so
		/// fits in 12 bits, which lets a caller hold these ids in a short (maximum 32767) without
		/// loss.
		/// </summary>
		public static int ENEMYCARDSKILL_2048
		{
			get
			{
				return 2049;
			}
		}

		public static int ENEMYCARDSKILL_2049
		{
			get
			{
				return 2050;
			}
		}

		public static int ENEMYCARDSKILL_2050
		{
			get
			{
				return 2051;
			}
		}

		public static int ENEMYCARDSKILL_2051
		{
			get
			{
				return 2052;
			}
		}

		public static int ENEMYCARDSKILL_2052
		{
			get
			{
				return 2053;
			}
		}

		public static int ENEMYCARDSKILL_2053
		{
			get
			{
				return 2054;
			}
		}

		public static int ENEMYCARDSKILL_2054
		{
			get
			{
				return 2055;
			}
		}

		public static int ENEMYCARDSKILL_2055
		{
			get
			{
				return 2056;
			}
		}

		public static int ENEMYCARDSKILL_2056
		{
			get
			{
				return 2057;
			}
		}

		public static int ENEMYCARDSKILL_2057
		{
			get
			{
				return 2058;
			}
		}

		public static int ENEMYCARDSKILL_2058
		{
			get
			{
				return 2059;
			}
		}

		public static int ENEMYCARDSKILL_2059
		{
			get
			{
				return 2060;
			}
		}

		public static int ENEMYCARDSKILL_2060
		{
			get
			{
				return 2061;
			}
		}

		public static int ENEMYCARDSKILL_2061
		{
			get
			{
				return 2062;
			}
		}

		public static int ENEMYCARDSKILL_2062
		{
			get
			{
				return 2063;
			}
		}

		public static int ENEMYCARDSKILL_2063
		{
			get
			{
				return 2064;
			}
		}

		public static int ENEMYCARDSKILL_2064
		{
			get
			{
				return 2065;
			}
		}

		public static int ENEMYCARDSKILL_2065
		{
			get
			{
				return 2066;
			}
		}

		public static int ENEMYCARDSKILL_2066
		{
			get
			{
				return 2067;
			}
		}

		public static int ENEMYCARDSKILL_2067
		{
			get
			{
				return 2068;
			}
		}

		public static int ENEMYCARDSKILL_2068
		{
			get
			{
				return 2069;
			}
		}

		public static int ENEMYCARDSKILL_2069
		{
			get
			{
				return 2070;
			}
		}

		public static int ENEMYCARDSKILL_2070
		{
			get
			{
				return 2071;
			}
		}

		public static int ENEMYCARDSKILL_2071
		{
			get
			{
				return 2072;
			}
		}

		public static int ENEMYCARDSKILL_2072
		{
			get
			{
				return 2073;
			}
		}

		public static int ENEMYCARDSKILL_2073
		{
			get
			{
				return 2074;
			}
		}

		public static int ENEMYCARDSKILL_2074
		{
			get
			{
				return 2075;
			}
		}

		public static int ENEMYCARDSKILL_2075
		{
			get
			{
				return 2076;
			}
		}

		public static int ENEMYCARDSKILL_2076
		{
			get
			{
				return 2077;
			}
		}

		public static int ENEMYCARDSKILL_2077
		{
			get
			{
				return 2078;
			}
		}

		public static int ENEMYCARDSKILL_2078
		{
			get
			{
				return 2079;
			}
		}

		public static int ENEMYCARDSKILL_2079
		{
			get
			{
				return 2080;
			}
		}

		public static int ENEMYCARDSKILL_2080
		{
			get
			{
				return 2081;
			}
		}

		public static int ENEMYCARDSKILL_2081
		{
			get
			{
				return 2082;
			}
		}

		public static int ENEMYCARDSKILL_2082
		{
			get
			{
				return 2083;
			}
		}

		public static int ENEMYCARDSKILL_2083
		{
			get
			{
				return 2084;
			}
		}

		public static int ENEMYCARDSKILL_2084
		{
			get
			{
				return 2085;
			}
		}

		public static int ENEMYCARDSKILL_2085
		{
			get
			{
				return 2086;
			}
		}

		public static int ENEMYCARDSKILL_2086
		{
			get
			{
				return 2087;
			}
		}

		/// <summary>
		/// An entry appended after ENEMYCARDSKILL_2088 that follows this pattern would be named
		/// ENEMYCARDSKILL_2089 and return 2090. Keeping both the ascending order and the plus-one
		/// step preserves the position rule value = 1750 + k for every entry.
		/// </summary>
		public static int ENEMYCARDSKILL_2087
		{
			get
			{
				return 2088;
			}
		}

		/// <summary>
		/// This is the highest id in the run: the suffix 2088 yields 2089. The row bounds 1750 and
		/// 2089 in the file path match the returned values, not the property names, which end one
		/// lower at 1749 and 2088.
		/// </summary>
		public static int ENEMYCARDSKILL_2088
		{
			get
			{
				return 2089;
			}
		}
	} //endClass
} //endNamespace
