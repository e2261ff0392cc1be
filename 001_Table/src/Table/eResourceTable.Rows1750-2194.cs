/*
 * Gives each named entry a fixed integer through read-only static properties whose getters each
 * return one literal, with no fields, no shared state and no side effects, so they can be read in
 * any order. Members come in runs of five per four-digit number, always in the order ic_chr_,
 * card_chr_, chr, uichr…f, uichr…b, and values rise by exactly one from each member to the next,
 * from 1750 up to 2194 with none repeated. The span holds 2194 − 1750 + 1 = 445 values, which
 * splits as 1 + 88 × 5 + 4: the last slot of 0197, full runs for 0198 through 0285, and four slots
 * of 0286.
 */
namespace Table
{
    public sealed partial class eResourceTable
    {
	/// <summary>
	/// Lowest value in the span. Every uichr…b member equals 5 × (N + 153) for its number N, so
	/// here 5 × (197 + 153) = 5 × 350 = 1750, and each b slot is a multiple of five.
	/// </summary>
	public static int uichr0197b
	{
		get
		{
			return 1750;
		}
	}
	/// <summary>
	/// Every ic_chr_ member equals 5 × N + 761, here 5 × 198 + 761 = 990 + 761 = 1751. Its value
	/// leaves remainder 1 when divided by five, which marks the first slot of a run.
	/// </summary>
	public static int ic_chr_0198
	{
		get
		{
			return 1751;
		}
	}
	/// <summary>
	/// Every card_chr_ member sits one above the ic_chr_ member with the same number, 5 × N + 762,
	/// here 1752, with remainder 2 modulo five.
	/// </summary>
	public static int card_chr_0198
	{
		get
		{
			return 1752;
		}
	}
	/// <summary>
	/// Every chr member follows as 5 × N + 763, giving 5 × 198 + 763 = 1753, with remainder 3
	/// modulo five.
	/// </summary>
	public static int chr0198
	{
		get
		{
			return 1753;
		}
	}
	/// <summary>
	/// The f slot is 5 × N + 764, here 1754, with remainder 4 modulo five; it always comes directly
	/// before the b slot of the same number.
	/// </summary>
	public static int uichr0198f
	{
		get
		{
			return 1754;
		}
	}
	/// <summary>
	/// Closes the run for 0198 at 1755 = 5 × (198 + 153). The next number's ic_chr_ member starts
	/// one higher, at 1756, so runs never overlap and never leave gaps.
	/// </summary>
	public static int uichr0198b
	{
		get
		{
			return 1755;
		}
	}
	/// <summary>
	/// To go from a value v back to its member, take N = (v − 1) / 5 − 152 with integer division
	/// and slot = (v − 1) % 5, where slots 0 to 4 are ic_chr_, card_chr_, chr, uichr…f and uichr…b.
	/// For 1756 that gives 1755 / 5 = 351, then 351 − 152 = 199, and 1755 % 5 = 0, which is
	/// ic_chr_0199.
	/// </summary>
	public static int ic_chr_0199
	{
		get
		{
			return 1756;
		}
	}
	public static int card_chr_0199
	{
		get
		{
			return 1757;
		}
	}
	/// <summary>
	/// These are properties, not const fields, so a read is not a constant expression. None of them
	/// can serve as a switch case label, an attribute argument or a const initializer. Callers in
	/// other assemblies get the value at run time rather than having the literal compiled in.
	/// </summary>
	public static int chr0199
	{
		get
		{
			return 1758;
		}
	}
	public static int uichr0199f
	{
		get
		{
			return 1759;
		}
	}
	public static int uichr0199b
	{
		get
		{
			return 1760;
		}
	}
	/// <summary>
	/// Worked check: 5 × 200 + 761 = 1000 + 761 = 1761, matching the literal below.
	/// </summary>
	public static int ic_chr_0200
	{
		get
		{
			return 1761;
		}
	}
	public static int card_chr_0200
	{
		get
		{
			return 1762;
		}
	}
	public static int chr0200
	{
		get
		{
			return 1763;
		}
	}
	public static int uichr0200f
	{
		get
		{
			return 1764;
		}
	}
	public static int uichr0200b
	{
		get
		{
			return 1765;
		}
	}
	public static int ic_chr_0201
	{
		get
		{
			return 1766;
		}
	}
	public static int card_chr_0201
	{
		get
		{
			return 1767;
		}
	}
	public static int chr0201
	{
		get
		{
			return 1768;
		}
	}
	public static int uichr0201f
	{
		get
		{
			return 1769;
		}
	}
	/// <summary>
	/// 5 × (201 + 153) = 5 × 354 = 1770. The inverse formula gives (1770 − 1) / 5 = 353, then 353 −
	/// 152 = 201, and 1769 % 5 = 4, the b slot.
	/// </summary>
	public static int uichr0201b
	{
		get
		{
			return 1770;
		}
	}
	public static int ic_chr_0202
	{
		get
		{
			return 1771;
		}
	}
	public static int card_chr_0202
	{
		get
		{
			return 1772;
		}
	}
	public static int chr0202
	{
		get
		{
			return 1773;
		}
	}
	public static int uichr0202f
	{
		get
		{
			return 1774;
		}
	}
	public static int uichr0202b
	{
		get
		{
			return 1775;
		}
	}
	public static int ic_chr_0203
	{
		get
		{
			return 1776;
		}
	}
	public static int card_chr_0203
	{
		get
		{
			return 1777;
		}
	}
	public static int chr0203
	{
		get
		{
			return 1778;
		}
	}
	public static int uichr0203f
	{
		get
		{
			return 1779;
		}
	}
	public static int uichr0203b
	{
		get
		{
			return 1780;
		}
	}
	/// <summary>
	/// 5 × 204 + 761 = 1020 + 761 = 1781. Each step of one in the number moves every slot up by
	/// five, so ic_chr_0204 is 25 above ic_chr_0199.
	/// </summary>
	public static int ic_chr_0204
	{
		get
		{
			return 1781;
		}
	}
	public static int card_chr_0204
	{
		get
		{
			return 1782;
		}
	}
	public static int chr0204
	{
		get
		{
			return 1783;
		}
	}
	public static int uichr0204f
	{
		get
		{
			return 1784;
		}
	}
	public static int uichr0204b
	{
		get
		{
			return 1785;
		}
	}
	public static int ic_chr_0205
	{
		get
		{
			return 1786;
		}
	}
	public static int card_chr_0205
	{
		get
		{
			return 1787;
		}
	}
	public static int chr0205
	{
		get
		{
			return 1788;
		}
	}
	public static int uichr0205f
	{
		get
		{
			return 1789;
		}
	}
	public static int uichr0205b
	{
		get
		{
			return 1790;
		}
	}
	public static int ic_chr_0206
	{
		get
		{
			return 1791;
		}
	}
	public static int card_chr_0206
	{
		get
		{
			return 1792;
		}
	}
	public static int chr0206
	{
		get
		{
			return 1793;
		}
	}
	public static int uichr0206f
	{
		get
		{
			return 1794;
		}
	}
	public static int uichr0206b
	{
		get
		{
			return 1795;
		}
	}
	public static int ic_chr_0207
	{
		get
		{
			return 1796;
		}
	}
	public static int card_chr_0207
	{
		get
		{
			return 1797;
		}
	}
	public static int chr0207
	{
		get
		{
			return 1798;
		}
	}
	public static int uichr0207f
	{
		get
		{
			return 1799;
		}
	}
	/// <summary>
	/// The first b slot to reach 1800, since 5 × (207 + 153) = 5 × 360 = 1800.
	/// </summary>
	public static int uichr0207b
	{
		get
		{
			return 1800;
		}
	}
	/// <summary>
	/// Values here are strictly increasing and unique. A member inserted with a literal would
	/// collide with a neighbour unless every later literal moved up, and no compile error would
	/// flag the clash. Editing a literal silently changes what every caller reads.
	/// </summary>
	public static int ic_chr_0208
	{
		get
		{
			return 1801;
		}
	}
	public static int card_chr_0208
	{
		get
		{
			return 1802;
		}
	}
	public static int chr0208
	{
		get
		{
			return 1803;
		}
	}
	public static int uichr0208f
	{
		get
		{
			return 1804;
		}
	}
	public static int uichr0208b
	{
		get
		{
			return 1805;
		}
	}
	public static int ic_chr_0209
	{
		get
		{
			return 1806;
		}
	}
	public static int card_chr_0209
	{
		get
		{
			return 1807;
		}
	}
	public static int chr0209
	{
		get
		{
			return 1808;
		}
	}
	public static int uichr0209f
	{
		get
		{
			return 1809;
		}
	}
	public static int uichr0209b
	{
		get
		{
			return 1810;
		}
	}
	/// <summary>
	/// 5 × 210 + 761 = 1050 + 761 = 1811. Back-check: (1811 − 1) / 5 = 362, then 362 − 152 = 210,
	/// remainder 0, so ic_chr_.
	/// </summary>
	public static int ic_chr_0210
	{
		get
		{
			return 1811;
		}
	}
	public static int card_chr_0210
	{
		get
		{
			return 1812;
		}
	}
	public static int chr0210
	{
		get
		{
			return 1813;
		}
	}
	public static int uichr0210f
	{
		get
		{
			return 1814;
		}
	}
	public static int uichr0210b
	{
		get
		{
			return 1815;
		}
	}
	public static int ic_chr_0211
	{
		get
		{
			return 1816;
		}
	}
	public static int card_chr_0211
	{
		get
		{
			return 1817;
		}
	}
	public static int chr0211
	{
		get
		{
			return 1818;
		}
	}
	public static int uichr0211f
	{
		get
		{
			return 1819;
		}
	}
	public static int uichr0211b
	{
		get
		{
			return 1820;
		}
	}
	public static int ic_chr_0212
	{
		get
		{
			return 1821;
		}
	}
	public static int card_chr_0212
	{
		get
		{
			return 1822;
		}
	}
	public static int chr0212
	{
		get
		{
			return 1823;
		}
	}
	public static int uichr0212f
	{
		get
		{
			return 1824;
		}
	}
	public static int uichr0212b
	{
		get
		{
			return 1825;
		}
	}
	/// <summary>
	/// 5 × 213 + 761 = 1065 + 761 = 1826, which is 75 above ic_chr_0198's 1751, since the numbers
	/// differ by 15 and 15 × 5 = 75.
	/// </summary>
	public static int ic_chr_0213
	{
		get
		{
			return 1826;
		}
	}
	public static int card_chr_0213
	{
		get
		{
			return 1827;
		}
	}
	public static int chr0213
	{
		get
		{
			return 1828;
		}
	}
	public static int uichr0213f
	{
		get
		{
			return 1829;
		}
	}
	public static int uichr0213b
	{
		get
		{
			return 1830;
		}
	}
	public static int ic_chr_0214
	{
		get
		{
			return 1831;
		}
	}
	public static int card_chr_0214
	{
		get
		{
			return 1832;
		}
	}
	public static int chr0214
	{
		get
		{
			return 1833;
		}
	}
	public static int uichr0214f
	{
		get
		{
			return 1834;
		}
	}
	public static int uichr0214b
	{
		get
		{
			return 1835;
		}
	}
	public static int ic_chr_0215
	{
		get
		{
			return 1836;
		}
	}
	public static int card_chr_0215
	{
		get
		{
			return 1837;
		}
	}
	/// <summary>
	/// 5 × 215 + 763 = 1075 + 763 = 1838. The inverse gives (1837) / 5 = 367, then 367 − 152 = 215,
	/// with 1837 % 5 = 2, the chr slot.
	/// </summary>
	public static int chr0215
	{
		get
		{
			return 1838;
		}
	}
	public static int uichr0215f
	{
		get
		{
			return 1839;
		}
	}
	public static int uichr0215b
	{
		get
		{
			return 1840;
		}
	}
	public static int ic_chr_0216
	{
		get
		{
			return 1841;
		}
	}
	public static int card_chr_0216
	{
		get
		{
			return 1842;
		}
	}
	public static int chr0216
	{
		get
		{
			return 1843;
		}
	}
	public static int uichr0216f
	{
		get
		{
			return 1844;
		}
	}
	public static int uichr0216b
	{
		get
		{
			return 1845;
		}
	}
	public static int ic_chr_0217
	{
		get
		{
			return 1846;
		}
	}
	public static int card_chr_0217
	{
		get
		{
			return 1847;
		}
	}
	public static int chr0217
	{
		get
		{
			return 1848;
		}
	}
	public static int uichr0217f
	{
		get
		{
			return 1849;
		}
	}
	public static int uichr0217b
	{
		get
		{
			return 1850;
		}
	}
	public static int ic_chr_0218
	{
		get
		{
			return 1851;
		}
	}
	public static int card_chr_0218
	{
		get
		{
			return 1852;
		}
	}
	public static int chr0218
	{
		get
		{
			return 1853;
		}
	}
	public static int uichr0218f
	{
		get
		{
			return 1854;
		}
	}
	public static int uichr0218b
	{
		get
		{
			return 1855;
		}
	}
	public static int ic_chr_0219
	{
		get
		{
			return 1856;
		}
	}
	public static int card_chr_0219
	{
		get
		{
			return 1857;
		}
	}
	public static int chr0219
	{
		get
		{
			return 1858;
		}
	}
	public static int uichr0219f
	{
		get
		{
			return 1859;
		}
	}
	public static int uichr0219b
	{
		get
		{
			return 1860;
		}
	}
	/// <summary>
	/// 5 × 220 + 761 = 1100 + 761 = 1861.
	/// </summary>
	public static int ic_chr_0220
	{
		get
		{
			return 1861;
		}
	}
	public static int card_chr_0220
	{
		get
		{
			return 1862;
		}
	}
	public static int chr0220
	{
		get
		{
			return 1863;
		}
	}
	public static int uichr0220f
	{
		get
		{
			return 1864;
		}
	}
	public static int uichr0220b
	{
		get
		{
			return 1865;
		}
	}
	public static int ic_chr_0221
	{
		get
		{
			return 1866;
		}
	}
	public static int card_chr_0221
	{
		get
		{
			return 1867;
		}
	}
	public static int chr0221
	{
		get
		{
			return 1868;
		}
	}
	public static int uichr0221f
	{
		get
		{
			return 1869;
		}
	}
	public static int uichr0221b
	{
		get
		{
			return 1870;
		}
	}
	public static int ic_chr_0222
	{
		get
		{
			return 1871;
		}
	}
	public static int card_chr_0222
	{
		get
		{
			return 1872;
		}
	}
	public static int chr0222
	{
		get
		{
			return 1873;
		}
	}
	public static int uichr0222f
	{
		get
		{
			return 1874;
		}
	}
	public static int uichr0222b
	{
		get
		{
			return 1875;
		}
	}
	public static int ic_chr_0223
	{
		get
		{
			return 1876;
		}
	}
	public static int card_chr_0223
	{
		get
		{
			return 1877;
		}
	}
	public static int chr0223
	{
		get
		{
			return 1878;
		}
	}
	public static int uichr0223f
	{
		get
		{
			return 1879;
		}
	}
	public static int uichr0223b
	{
		get
		{
			return 1880;
		}
	}
	public static int ic_chr_0224
	{
		get
		{
			return 1881;
		}
	}
	public static int card_chr_0224
	{
		get
		{
			return 1882;
		}
	}
	public static int chr0224
	{
		get
		{
			return 1883;
		}
	}
	public static int uichr0224f
	{
		get
		{
			return 1884;
		}
	}
	public static int uichr0224b
	{
		get
		{
			return 1885;
		}
	}
	public static int ic_chr_0225
	{
		get
		{
			return 1886;
		}
	}
	/// <summary>
	/// 5 × 225 + 762 = 1125 + 762 = 1887. The value leaves remainder 2 modulo five, as every
	/// card_chr_ member does.
	/// </summary>
	public static int card_chr_0225
	{
		get
		{
			return 1887;
		}
	}
	public static int chr0225
	{
		get
		{
			return 1888;
		}
	}
	public static int uichr0225f
	{
		get
		{
			return 1889;
		}
	}
	public static int uichr0225b
	{
		get
		{
			return 1890;
		}
	}
	public static int ic_chr_0226
	{
		get
		{
			return 1891;
		}
	}
	public static int card_chr_0226
	{
		get
		{
			return 1892;
		}
	}
	public static int chr0226
	{
		get
		{
			return 1893;
		}
	}
	public static int uichr0226f
	{
		get
		{
			return 1894;
		}
	}
	public static int uichr0226b
	{
		get
		{
			return 1895;
		}
	}
	public static int ic_chr_0227
	{
		get
		{
			return 1896;
		}
	}
	public static int card_chr_0227
	{
		get
		{
			return 1897;
		}
	}
	public static int chr0227
	{
		get
		{
			return 1898;
		}
	}
	public static int uichr0227f
	{
		get
		{
			return 1899;
		}
	}
	/// <summary>
	/// 5 × (227 + 153) = 5 × 380 = 1900, the b slot that reaches this round value.
	/// </summary>
	public static int uichr0227b
	{
		get
		{
			return 1900;
		}
	}
	public static int ic_chr_0228
	{
		get
		{
			return 1901;
		}
	}
	public static int card_chr_0228
	{
		get
		{
			return 1902;
		}
	}
	public static int chr0228
	{
		get
		{
			return 1903;
		}
	}
	public static int uichr0228f
	{
		get
		{
			return 1904;
		}
	}
	public static int uichr0228b
	{
		get
		{
			return 1905;
		}
	}
	public static int ic_chr_0229
	{
		get
		{
			return 1906;
		}
	}
	public static int card_chr_0229
	{
		get
		{
			return 1907;
		}
	}
	public static int chr0229
	{
		get
		{
			return 1908;
		}
	}
	public static int uichr0229f
	{
		get
		{
			return 1909;
		}
	}
	public static int uichr0229b
	{
		get
		{
			return 1910;
		}
	}
	public static int ic_chr_0230
	{
		get
		{
			return 1911;
		}
	}
	public static int card_chr_0230
	{
		get
		{
			return 1912;
		}
	}
	/// <summary>
	/// 5 × 230 + 763 = 1150 + 763 = 1913. It is 75 above chr0215's 1838, again five per step of the
	/// number.
	/// </summary>
	public static int chr0230
	{
		get
		{
			return 1913;
		}
	}
	public static int uichr0230f
	{
		get
		{
			return 1914;
		}
	}
	public static int uichr0230b
	{
		get
		{
			return 1915;
		}
	}
	public static int ic_chr_0231
	{
		get
		{
			return 1916;
		}
	}
	public static int card_chr_0231
	{
		get
		{
			return 1917;
		}
	}
	public static int chr0231
	{
		get
		{
			return 1918;
		}
	}
	public static int uichr0231f
	{
		get
		{
			return 1919;
		}
	}
	public static int uichr0231b
	{
		get
		{
			return 1920;
		}
	}
	public static int ic_chr_0232
	{
		get
		{
			return 1921;
		}
	}
	public static int card_chr_0232
	{
		get
		{
			return 1922;
		}
	}
	public static int chr0232
	{
		get
		{
			return 1923;
		}
	}
	public static int uichr0232f
	{
		get
		{
			return 1924;
		}
	}
	public static int uichr0232b
	{
		get
		{
			return 1925;
		}
	}
	/// <summary>
	/// 5 × 233 + 761 = 1165 + 761 = 1926.
	/// </summary>
	public static int ic_chr_0233
	{
		get
		{
			return 1926;
		}
	}
	public static int card_chr_0233
	{
		get
		{
			return 1927;
		}
	}
	public static int chr0233
	{
		get
		{
			return 1928;
		}
	}
	public static int uichr0233f
	{
		get
		{
			return 1929;
		}
	}
	public static int uichr0233b
	{
		get
		{
			return 1930;
		}
	}
	public static int ic_chr_0234
	{
		get
		{
			return 1931;
		}
	}
	public static int card_chr_0234
	{
		get
		{
			return 1932;
		}
	}
	public static int chr0234
	{
		get
		{
			return 1933;
		}
	}
	public static int uichr0234f
	{
		get
		{
			return 1934;
		}
	}
	public static int uichr0234b
	{
		get
		{
			return 1935;
		}
	}
	public static int ic_chr_0235
	{
		get
		{
			return 1936;
		}
	}
	public static int card_chr_0235
	{
		get
		{
			return 1937;
		}
	}
	public static int chr0235
	{
		get
		{
			return 1938;
		}
	}
	public static int uichr0235f
	{
		get
		{
			return 1939;
		}
	}
	public static int uichr0235b
	{
		get
		{
			return 1940;
		}
	}
	public static int ic_chr_0236
	{
		get
		{
			return 1941;
		}
	}
	public static int card_chr_0236
	{
		get
		{
			return 1942;
		}
	}
	public static int chr0236
	{
		get
		{
			return 1943;
		}
	}
	/// <summary>
	/// 5 × 236 + 764 = 1180 + 764 = 1944. Back-check: 1943 / 5 = 388, then 388 − 152 = 236, and
	/// 1943 % 5 = 3, the f slot.
	/// </summary>
	public static int uichr0236f
	{
		get
		{
			return 1944;
		}
	}
	public static int uichr0236b
	{
		get
		{
			return 1945;
		}
	}
	public static int ic_chr_0237
	{
		get
		{
			return 1946;
		}
	}
	public static int card_chr_0237
	{
		get
		{
			return 1947;
		}
	}
	public static int chr0237
	{
		get
		{
			return 1948;
		}
	}
	public static int uichr0237f
	{
		get
		{
			return 1949;
		}
	}
	public static int uichr0237b
	{
		get
		{
			return 1950;
		}
	}
	public static int ic_chr_0238
	{
		get
		{
			return 1951;
		}
	}
	public static int card_chr_0238
	{
		get
		{
			return 1952;
		}
	}
	public static int chr0238
	{
		get
		{
			return 1953;
		}
	}
	public static int uichr0238f
	{
		get
		{
			return 1954;
		}
	}
	public static int uichr0238b
	{
		get
		{
			return 1955;
		}
	}
	public static int ic_chr_0239
	{
		get
		{
			return 1956;
		}
	}
	public static int card_chr_0239
	{
		get
		{
			return 1957;
		}
	}
	public static int chr0239
	{
		get
		{
			return 1958;
		}
	}
	public static int uichr0239f
	{
		get
		{
			return 1959;
		}
	}
	public static int uichr0239b
	{
		get
		{
			return 1960;
		}
	}
	/// <summary>
	/// 5 × 240 + 761 = 1200 + 761 = 1961.
	/// </summary>
	public static int ic_chr_0240
	{
		get
		{
			return 1961;
		}
	}
	public static int card_chr_0240
	{
		get
		{
			return 1962;
		}
	}
	public static int chr0240
	{
		get
		{
			return 1963;
		}
	}
	public static int uichr0240f
	{
		get
		{
			return 1964;
		}
	}
	public static int uichr0240b
	{
		get
		{
			return 1965;
		}
	}
	public static int ic_chr_0241
	{
		get
		{
			return 1966;
		}
	}
	public static int card_chr_0241
	{
		get
		{
			return 1967;
		}
	}
	public static int chr0241
	{
		get
		{
			return 1968;
		}
	}
	public static int uichr0241f
	{
		get
		{
			return 1969;
		}
	}
	public static int uichr0241b
	{
		get
		{
			return 1970;
		}
	}
	public static int ic_chr_0242
	{
		get
		{
			return 1971;
		}
	}
	public static int card_chr_0242
	{
		get
		{
			return 1972;
		}
	}
	public static int chr0242
	{
		get
		{
			return 1973;
		}
	}
	public static int uichr0242f
	{
		get
		{
			return 1974;
		}
	}
	public static int uichr0242b
	{
		get
		{
			return 1975;
		}
	}
	public static int ic_chr_0243
	{
		get
		{
			return 1976;
		}
	}
	public static int card_chr_0243
	{
		get
		{
			return 1977;
		}
	}
	/// <summary>
	/// 5 × 243 + 763 = 1215 + 763 = 1978.
	/// </summary>
	public static int chr0243
	{
		get
		{
			return 1978;
		}
	}
	public static int uichr0243f
	{
		get
		{
			return 1979;
		}
	}
	public static int uichr0243b
	{
		get
		{
			return 1980;
		}
	}
	public static int ic_chr_0244
	{
		get
		{
			return 1981;
		}
	}
	public static int card_chr_0244
	{
		get
		{
			return 1982;
		}
	}
	public static int chr0244
	{
		get
		{
			return 1983;
		}
	}
	public static int uichr0244f
	{
		get
		{
			return 1984;
		}
	}
	public static int uichr0244b
	{
		get
		{
			return 1985;
		}
	}
	public static int ic_chr_0245
	{
		get
		{
			return 1986;
		}
	}
	public static int card_chr_0245
	{
		get
		{
			return 1987;
		}
	}
	public static int chr0245
	{
		get
		{
			return 1988;
		}
	}
	public static int uichr0245f
	{
		get
		{
			return 1989;
		}
	}
	public static int uichr0245b
	{
		get
		{
			return 1990;
		}
	}
	public static int ic_chr_0246
	{
		get
		{
			return 1991;
		}
	}
	public static int card_chr_0246
	{
		get
		{
			return 1992;
		}
	}
	public static int chr0246
	{
		get
		{
			return 1993;
		}
	}
	public static int uichr0246f
	{
		get
		{
			return 1994;
		}
	}
	public static int uichr0246b
	{
		get
		{
			return 1995;
		}
	}
	public static int ic_chr_0247
	{
		get
		{
			return 1996;
		}
	}
	public static int card_chr_0247
	{
		get
		{
			return 1997;
		}
	}
	public static int chr0247
	{
		get
		{
			return 1998;
		}
	}
	public static int uichr0247f
	{
		get
		{
			return 1999;
		}
	}
	/// <summary>
	/// 5 × (247 + 153) = 5 × 400 = 2000, so the next member, ic_chr_0248, opens at 2001.
	/// </summary>
	public static int uichr0247b
	{
		get
		{
			return 2000;
		}
	}
	/// <summary>
	/// 5 × 248 + 761 = 1240 + 761 = 2001. Inverse: 2000 / 5 = 400, then 400 − 152 = 248, remainder
	/// 0, the ic_chr_ slot.
	/// </summary>
	public static int ic_chr_0248
	{
		get
		{
			return 2001;
		}
	}
	public static int card_chr_0248
	{
		get
		{
			return 2002;
		}
	}
	public static int chr0248
	{
		get
		{
			return 2003;
		}
	}
	public static int uichr0248f
	{
		get
		{
			return 2004;
		}
	}
	public static int uichr0248b
	{
		get
		{
			return 2005;
		}
	}
	public static int ic_chr_0249
	{
		get
		{
			return 2006;
		}
	}
	public static int card_chr_0249
	{
		get
		{
			return 2007;
		}
	}
	public static int chr0249
	{
		get
		{
			return 2008;
		}
	}
	public static int uichr0249f
	{
		get
		{
			return 2009;
		}
	}
	public static int uichr0249b
	{
		get
		{
			return 2010;
		}
	}
	public static int ic_chr_0250
	{
		get
		{
			return 2011;
		}
	}
	public static int card_chr_0250
	{
		get
		{
			return 2012;
		}
	}
	public static int chr0250
	{
		get
		{
			return 2013;
		}
	}
	public static int uichr0250f
	{
		get
		{
			return 2014;
		}
	}
	public static int uichr0250b
	{
		get
		{
			return 2015;
		}
	}
	public static int ic_chr_0251
	{
		get
		{
			return 2016;
		}
	}
	public static int card_chr_0251
	{
		get
		{
			return 2017;
		}
	}
	public static int chr0251
	{
		get
		{
			return 2018;
		}
	}
	public static int uichr0251f
	{
		get
		{
			return 2019;
		}
	}
	public static int uichr0251b
	{
		get
		{
			return 2020;
		}
	}
	public static int ic_chr_0252
	{
		get
		{
			return 2021;
		}
	}
	public static int card_chr_0252
	{
		get
		{
			return 2022;
		}
	}
	public static int chr0252
	{
		get
		{
			return 2023;
		}
	}
	/// <summary>
	/// 5 × 252 + 764 = 1260 + 764 = 2024, with remainder 4 modulo five.
	/// </summary>
	public static int uichr0252f
	{
		get
		{
			return 2024;
		}
	}
	public static int uichr0252b
	{
		get
		{
			return 2025;
		}
	}
	public static int ic_chr_0253
	{
		get
		{
			return 2026;
		}
	}
	public static int card_chr_0253
	{
		get
		{
			return 2027;
		}
	}
	public static int chr0253
	{
		get
		{
			return 2028;
		}
	}
	public static int uichr0253f
	{
		get
		{
			return 2029;
		}
	}
	public static int uichr0253b
	{
		get
		{
			return 2030;
		}
	}
	public static int ic_chr_0254
	{
		get
		{
			return 2031;
		}
	}
	public static int card_chr_0254
	{
		get
		{
			return 2032;
		}
	}
	public static int chr0254
	{
		get
		{
			return 2033;
		}
	}
	public static int uichr0254f
	{
		get
		{
			return 2034;
		}
	}
	public static int uichr0254b
	{
		get
		{
			return 2035;
		}
	}
	public static int ic_chr_0255
	{
		get
		{
			return 2036;
		}
	}
	public static int card_chr_0255
	{
		get
		{
			return 2037;
		}
	}
	public static int chr0255
	{
		get
		{
			return 2038;
		}
	}
	public static int uichr0255f
	{
		get
		{
			return 2039;
		}
	}
	/// <summary>
	/// 5 × (255 + 153) = 5 × 408 = 2040.
	/// </summary>
	public static int uichr0255b
	{
		get
		{
			return 2040;
		}
	}
	public static int ic_chr_0256
	{
		get
		{
			return 2041;
		}
	}
	public static int card_chr_0256
	{
		get
		{
			return 2042;
		}
	}
	public static int chr0256
	{
		get
		{
			return 2043;
		}
	}
	public static int uichr0256f
	{
		get
		{
			return 2044;
		}
	}
	public static int uichr0256b
	{
		get
		{
			return 2045;
		}
	}
	public static int ic_chr_0257
	{
		get
		{
			return 2046;
		}
	}
	public static int card_chr_0257
	{
		get
		{
			return 2047;
		}
	}
	public static int chr0257
	{
		get
		{
			return 2048;
		}
	}
	public static int uichr0257f
	{
		get
		{
			return 2049;
		}
	}
	public static int uichr0257b
	{
		get
		{
			return 2050;
		}
	}
	public static int ic_chr_0258
	{
		get
		{
			return 2051;
		}
	}
	public static int card_chr_0258
	{
		get
		{
			return 2052;
		}
	}
	/// <summary>
	/// 5 × 258 + 763 = 1290 + 763 = 2053.
	/// </summary>
	public static int chr0258
	{
		get
		{
			return 2053;
		}
	}
	public static int uichr0258f
	{
		get
		{
			return 2054;
		}
	}
	public static int uichr0258b
	{
		get
		{
			return 2055;
		}
	}
	public static int ic_chr_0259
	{
		get
		{
			return 2056;
		}
	}
	public static int card_chr_0259
	{
		get
		{
			return 2057;
		}
	}
	public static int chr0259
	{
		get
		{
			return 2058;
		}
	}
	public static int uichr0259f
	{
		get
		{
			return 2059;
		}
	}
	public static int uichr0259b
	{
		get
		{
			return 2060;
		}
	}
	public static int ic_chr_0260
	{
		get
		{
			return 2061;
		}
	}
	public static int card_chr_0260
	{
		get
		{
			return 2062;
		}
	}
	public static int chr0260
	{
		get
		{
			return 2063;
		}
	}
	public static int uichr0260f
	{
		get
		{
			return 2064;
		}
	}
	public static int uichr0260b
	{
		get
		{
			return 2065;
		}
	}
	public static int ic_chr_0261
	{
		get
		{
			return 2066;
		}
	}
	public static int card_chr_0261
	{
		get
		{
			return 2067;
		}
	}
	public static int chr0261
	{
		get
		{
			return 2068;
		}
	}
	public static int uichr0261f
	{
		get
		{
			return 2069;
		}
	}
	public static int uichr0261b
	{
		get
		{
			return 2070;
		}
	}
	public static int ic_chr_0262
	{
		get
		{
			return 2071;
		}
	}
	/// <summary>
	/// 5 × 262 + 762 = 1310 + 762 = 2072. Inverse: 2071 / 5 = 414, then 414 − 152 = 262, and 2071 %
	/// 5 = 1, the card_chr_ slot.
	/// </summary>
	public static int card_chr_0262
	{
		get
		{
			return 2072;
		}
	}
	public static int chr0262
	{
		get
		{
			return 2073;
		}
	}
	public static int uichr0262f
	{
		get
		{
			return 2074;
		}
	}
	public static int uichr0262b
	{
		get
		{
			return 2075;
		}
	}
	public static int ic_chr_0263
	{
		get
		{
			return 2076;
		}
	}
	public static int card_chr_0263
	{
		get
		{
			return 2077;
		}
	}
	public static int chr0263
	{
		get
		{
			return 2078;
		}
	}
	public static int uichr0263f
	{
		get
		{
			return 2079;
		}
	}
	public static int uichr0263b
	{
		get
		{
			return 2080;
		}
	}
	public static int ic_chr_0264
	{
		get
		{
			return 2081;
		}
	}
	public static int card_chr_0264
	{
		get
		{
			return 2082;
		}
	}
	public static int chr0264
	{
		get
		{
			return 2083;
		}
	}
	public static int uichr0264f
	{
		get
		{
			return 2084;
		}
	}
	public static int uichr0264b
	{
		get
		{
			return 2085;
		}
	}
	public static int ic_chr_0265
	{
		get
		{
			return 2086;
		}
	}
	public static int card_chr_0265
	{
		get
		{
			return 2087;
		}
	}
	public static int chr0265
	{
		get
		{
			return 2088;
		}
	}
	public static int uichr0265f
	{
		get
		{
			return 2089;
		}
	}
	public static int uichr0265b
	{
		get
		{
			return 2090;
		}
	}
	public static int ic_chr_0266
	{
		get
		{
			return 2091;
		}
	}
	public static int card_chr_0266
	{
		get
		{
			return 2092;
		}
	}
	public static int chr0266
	{
		get
		{
			return 2093;
		}
	}
	public static int uichr0266f
	{
		get
		{
			return 2094;
		}
	}
	public static int uichr0266b
	{
		get
		{
			return 2095;
		}
	}
	public static int ic_chr_0267
	{
		get
		{
			return 2096;
		}
	}
	public static int card_chr_0267
	{
		get
		{
			return 2097;
		}
	}
	public static int chr0267
	{
		get
		{
			return 2098;
		}
	}
	public static int uichr0267f
	{
		get
		{
			return 2099;
		}
	}
	/// <summary>
	/// 5 × (267 + 153) = 5 × 420 = 2100.
	/// </summary>
	public static int uichr0267b
	{
		get
		{
			return 2100;
		}
	}
	public static int ic_chr_0268
	{
		get
		{
			return 2101;
		}
	}
	public static int card_chr_0268
	{
		get
		{
			return 2102;
		}
	}
	public static int chr0268
	{
		get
		{
			return 2103;
		}
	}
	public static int uichr0268f
	{
		get
		{
			return 2104;
		}
	}
	public static int uichr0268b
	{
		get
		{
			return 2105;
		}
	}
	public static int ic_chr_0269
	{
		get
		{
			return 2106;
		}
	}
	public static int card_chr_0269
	{
		get
		{
			return 2107;
		}
	}
	public static int chr0269
	{
		get
		{
			return 2108;
		}
	}
	public static int uichr0269f
	{
		get
		{
			return 2109;
		}
	}
	public static int uichr0269b
	{
		get
		{
			return 2110;
		}
	}
	public static int ic_chr_0270
	{
		get
		{
			return 2111;
		}
	}
	public static int card_chr_0270
	{
		get
		{
			return 2112;
		}
	}
	public static int chr0270
	{
		get
		{
			return 2113;
		}
	}
	public static int uichr0270f
	{
		get
		{
			return 2114;
		}
	}
	public static int uichr0270b
	{
		get
		{
			return 2115;
		}
	}
	public static int ic_chr_0271
	{
		get
		{
			return 2116;
		}
	}
	public static int card_chr_0271
	{
		get
		{
			return 2117;
		}
	}
	public static int chr0271
	{
		get
		{
			return 2118;
		}
	}
	public static int uichr0271f
	{
		get
		{
			return 2119;
		}
	}
	public static int uichr0271b
	{
		get
		{
			return 2120;
		}
	}
	/// <summary>
	/// 5 × 272 + 761 = 1360 + 761 = 2121.
	/// </summary>
	public static int ic_chr_0272
	{
		get
		{
			return 2121;
		}
	}
	public static int card_chr_0272
	{
		get
		{
			return 2122;
		}
	}
	public static int chr0272
	{
		get
		{
			return 2123;
		}
	}
	public static int uichr0272f
	{
		get
		{
			return 2124;
		}
	}
	public static int uichr0272b
	{
		get
		{
			return 2125;
		}
	}
	public static int ic_chr_0273
	{
		get
		{
			return 2126;
		}
	}
	public static int card_chr_0273
	{
		get
		{
			return 2127;
		}
	}
	public static int chr0273
	{
		get
		{
			return 2128;
		}
	}
	public static int uichr0273f
	{
		get
		{
			return 2129;
		}
	}
	public static int uichr0273b
	{
		get
		{
			return 2130;
		}
	}
	public static int ic_chr_0274
	{
		get
		{
			return 2131;
		}
	}
	public static int card_chr_0274
	{
		get
		{
			return 2132;
		}
	}
	public static int chr0274
	{
		get
		{
			return 2133;
		}
	}
	public static int uichr0274f
	{
		get
		{
			return 2134;
		}
	}
	public static int uichr0274b
	{
		get
		{
			return 2135;
		}
	}
	public static int ic_chr_0275
	{
		get
		{
			return 2136;
		}
	}
	public static int card_chr_0275
	{
		get
		{
			return 2137;
		}
	}
	/// <summary>
	/// 5 × 275 + 763 = 1375 + 763 = 2138.
	/// </summary>
	public static int chr0275
	{
		get
		{
			return 2138;
		}
	}
	public static int uichr0275f
	{
		get
		{
			return 2139;
		}
	}
	public static int uichr0275b
	{
		get
		{
			return 2140;
		}
	}
	public static int ic_chr_0276
	{
		get
		{
			return 2141;
		}
	}
	public static int card_chr_0276
	{
		get
		{
			return 2142;
		}
	}
	public static int chr0276
	{
		get
		{
			return 2143;
		}
	}
	public static int uichr0276f
	{
		get
		{
			return 2144;
		}
	}
	public static int uichr0276b
	{
		get
		{
			return 2145;
		}
	}
	public static int ic_chr_0277
	{
		get
		{
			return 2146;
		}
	}
	public static int card_chr_0277
	{
		get
		{
			return 2147;
		}
	}
	public static int chr0277
	{
		get
		{
			return 2148;
		}
	}
	public static int uichr0277f
	{
		get
		{
			return 2149;
		}
	}
	public static int uichr0277b
	{
		get
		{
			return 2150;
		}
	}
	public static int ic_chr_0278
	{
		get
		{
			return 2151;
		}
	}
	public static int card_chr_0278
	{
		get
		{
			return 2152;
		}
	}
	public static int chr0278
	{
		get
		{
			return 2153;
		}
	}
	public static int uichr0278f
	{
		get
		{
			return 2154;
		}
	}
	public static int uichr0278b
	{
		get
		{
			return 2155;
		}
	}
	public static int ic_chr_0279
	{
		get
		{
			return 2156;
		}
	}
	public static int card_chr_0279
	{
		get
		{
			return 2157;
		}
	}
	public static int chr0279
	{
		get
		{
			return 2158;
		}
	}
	public static int uichr0279f
	{
		get
		{
			return 2159;
		}
	}
	public static int uichr0279b
	{
		get
		{
			return 2160;
		}
	}
	/// <summary>
	/// 5 × 280 + 761 = 1400 + 761 = 2161, which is 410 above ic_chr_0198, since 82 × 5 = 410.
	/// </summary>
	public static int ic_chr_0280
	{
		get
		{
			return 2161;
		}
	}
	public static int card_chr_0280
	{
		get
		{
			return 2162;
		}
	}
	public static int chr0280
	{
		get
		{
			return 2163;
		}
	}
	public static int uichr0280f
	{
		get
		{
			return 2164;
		}
	}
	public static int uichr0280b
	{
		get
		{
			return 2165;
		}
	}
	public static int ic_chr_0281
	{
		get
		{
			return 2166;
		}
	}
	public static int card_chr_0281
	{
		get
		{
			return 2167;
		}
	}
	public static int chr0281
	{
		get
		{
			return 2168;
		}
	}
	public static int uichr0281f
	{
		get
		{
			return 2169;
		}
	}
	public static int uichr0281b
	{
		get
		{
			return 2170;
		}
	}
	public static int ic_chr_0282
	{
		get
		{
			return 2171;
		}
	}
	public static int card_chr_0282
	{
		get
		{
			return 2172;
		}
	}
	public static int chr0282
	{
		get
		{
			return 2173;
		}
	}
	public static int uichr0282f
	{
		get
		{
			return 2174;
		}
	}
	public static int uichr0282b
	{
		get
		{
			return 2175;
		}
	}
	public static int ic_chr_0283
	{
		get
		{
			return 2176;
		}
	}
	public static int card_chr_0283
	{
		get
		{
			return 2177;
		}
	}
	/// <summary>
	/// 5 × 283 + 763 = 1415 + 763 = 2178.
	/// </summary>
	public static int chr0283
	{
		get
		{
			return 2178;
		}
	}
	public static int uichr0283f
	{
		get
		{
			return 2179;
		}
	}
	public static int uichr0283b
	{
		get
		{
			return 2180;
		}
	}
	public static int ic_chr_0284
	{
		get
		{
			return 2181;
		}
	}
	public static int card_chr_0284
	{
		get
		{
			return 2182;
		}
	}
	public static int chr0284
	{
		get
		{
			return 2183;
		}
	}
	public static int uichr0284f
	{
		get
		{
			return 2184;
		}
	}
	/// <summary>
	/// 5 × (284 + 153) = 5 × 437 = 2185.
	/// </summary>
	public static int uichr0284b
	{
		get
		{
			return 2185;
		}
	}
	public static int ic_chr_0285
	{
		get
		{
			return 2186;
		}
	}
	public static int card_chr_0285
	{
		get
		{
			return 2187;
		}
	}
	public static int chr0285
	{
		get
		{
			return 2188;
		}
	}
	public static int uichr0285f
	{
		get
		{
			return 2189;
		}
	}
	public static int uichr0285b
	{
		get
		{
			return 2190;
		}
	}
	/// <summary>
	/// 5 × 286 + 761 = 1430 + 761 = 2191. This opens the last run here, which stops after four
	/// slots.
	/// </summary>
	public static int ic_chr_0286
	{
		get
		{
			return 2191;
		}
	}
	/// <summary>
	/// 5 × 286 + 762 = 2192, one above ic_chr_0286.
	/// </summary>
	public static int card_chr_0286
	{
		get
		{
			return 2192;
		}
	}
	/// <summary>
	/// 5 × 286 + 763 = 2193.
	/// </summary>
	public static int chr0286
	{
		get
		{
			return 2193;
		}
	}
	/// <summary>
	/// Highest value in the span, 2194 = 5 × 286 + 764. Inverse: 2193 / 5 = 438, then 438 − 152 =
	/// 286, and 2193 % 5 = 3, the f slot, so entry 0286 ends here with four slots.
	/// </summary>
	public static int uichr0286f
	{
		get
		{
			return 2194;
		}
	}
    }
}
