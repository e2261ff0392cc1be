/*
 * Maps each name BattleRewardTable_N, for N from 1950 to 2328, to the integer N + 1 through static
 * read-only properties on eBattleRewardTable. The 379 entries cover the values 1951 through 2329
 * with no gap and no repeat. No field, constructor or other shared state is involved, because
 * every getter only returns a fixed literal. Calls therefore need no particular order and no
 * instance, and they give the same result on any thread. Callers choose an entry by its identifier
 * at compile time; nothing here turns a runtime number back into an entry.
 */
namespace Table
{
	public sealed partial class eBattleRewardTable
	{
		/// <summary>
		/// First entry of this run. The suffix in the name and the returned value differ by one, so
		/// BattleRewardTable_1950 yields 1951, not 1950. Code that works out the expected value
		/// from the suffix must add one. Without that step it lands on the value held by the entry
		/// one step earlier.
		/// </summary>
		public static int BattleRewardTable_1950
		{
			// Only a getter is declared, so callers can read the value but never assign it. The
			// value changes only when the literal in source is edited.
			get
			{
				// These are properties, not const fields, so the literal is read at run time from
				// this assembly. A changed value therefore reaches callers in other assemblies
				// without recompiling them. In return, none of these entries can serve as a switch
				// case label, an attribute argument or an optional-parameter default, since those
				// places need compile-time constants.
				return 1951;
			}
		}
		/// <summary>
		/// Worked step: suffix 1951 plus one gives 1952. Each following entry raises both the
		/// suffix and the value by exactly one, so value minus suffix stays at one for the whole
		/// run.
		/// </summary>
		public static int BattleRewardTable_1951
		{
			get
			{
				return 1952;
			}
		}
		/// <summary>
		/// The getters are independent of each other: none reads another entry or any field.
		/// Reading BattleRewardTable_1952 costs the same as reading any other entry, and it cannot
		/// fail through a chain of lookups.
		/// </summary>
		public static int BattleRewardTable_1952
		{
			get
			{
				return 1953;
			}
		}
		public static int BattleRewardTable_1953
		{
			get
			{
				return 1954;
			}
		}
		public static int BattleRewardTable_1954
		{
			get
			{
				return 1955;
			}
		}
		/// <summary>
		/// Worked step: 1955 + 1 = 1956. A new entry placed after the last one keeps the run
		/// consistent only if its literal is its own suffix plus one. Copying the suffix unchanged
		/// into the literal would duplicate the value of the entry before it.
		/// </summary>
		public static int BattleRewardTable_1955
		{
			get
			{
				return 1956;
			}
		}
		public static int BattleRewardTable_1956
		{
			get
			{
				return 1957;
			}
		}
		public static int BattleRewardTable_1957
		{
			get
			{
				return 1958;
			}
		}
		public static int BattleRewardTable_1958
		{
			get
			{
				return 1959;
			}
		}
		/// <summary>
		/// The value reaches the next decade one entry before the name does: BattleRewardTable_1959
		/// already yields 1960, while BattleRewardTable_1960 yields 1961. Range checks written
		/// against names and range checks written against values need bounds shifted by one against
		/// each other.
		/// </summary>
		public static int BattleRewardTable_1959
		{
			get
			{
				return 1960;
			}
		}
		public static int BattleRewardTable_1960
		{
			get
			{
				return 1961;
			}
		}
		public static int BattleRewardTable_1961
		{
			get
			{
				return 1962;
			}
		}
		public static int BattleRewardTable_1962
		{
			get
			{
				return 1963;
			}
		}
		public static int BattleRewardTable_1963
		{
			get
			{
				return 1964;
			}
		}
		public static int BattleRewardTable_1964
		{
			get
			{
				return 1965;
			}
		}
		public static int BattleRewardTable_1965
		{
			get
			{
				return 1966;
			}
		}
		public static int BattleRewardTable_1966
		{
			get
			{
				return 1967;
			}
		}
		public static int BattleRewardTable_1967
		{
			get
			{
				return 1968;
			}
		}
		public static int BattleRewardTable_1968
		{
			get
			{
				return 1969;
			}
		}
		public static int BattleRewardTable_1969
		{
			get
			{
				return 1970;
			}
		}
		/// <summary>
		/// The return type is int, a value type, so a read can never produce null. Every literal in
		/// this run lies between 1951 and 2329, far inside the int range, so adding one to any
		/// suffix here cannot overflow.
		/// </summary>
		public static int BattleRewardTable_1970
		{
			get
			{
				return 1971;
			}
		}
		public static int BattleRewardTable_1971
		{
			get
			{
				return 1972;
			}
		}
		public static int BattleRewardTable_1972
		{
			get
			{
				return 1973;
			}
		}
		public static int BattleRewardTable_1973
		{
			get
			{
				return 1974;
			}
		}
		public static int BattleRewardTable_1974
		{
			get
			{
				return 1975;
			}
		}
		public static int BattleRewardTable_1975
		{
			get
			{
				return 1976;
			}
		}
		public static int BattleRewardTable_1976
		{
			get
			{
				return 1977;
			}
		}
		public static int BattleRewardTable_1977
		{
			get
			{
				return 1978;
			}
		}
		public static int BattleRewardTable_1978
		{
			get
			{
				return 1979;
			}
		}
		public static int BattleRewardTable_1979
		{
			get
			{
				return 1980;
			}
		}
		public static int BattleRewardTable_1980
		{
			get
			{
				return 1981;
			}
		}
		public static int BattleRewardTable_1981
		{
			get
			{
				return 1982;
			}
		}
		public static int BattleRewardTable_1982
		{
			get
			{
				return 1983;
			}
		}
		public static int BattleRewardTable_1983
		{
			get
			{
				return 1984;
			}
		}
		public static int BattleRewardTable_1984
		{
			get
			{
				return 1985;
			}
		}
		public static int BattleRewardTable_1985
		{
			get
			{
				return 1986;
			}
		}
		public static int BattleRewardTable_1986
		{
			get
			{
				return 1987;
			}
		}
		public static int BattleRewardTable_1987
		{
			get
			{
				return 1988;
			}
		}
		public static int BattleRewardTable_1988
		{
			get
			{
				return 1989;
			}
		}
		public static int BattleRewardTable_1989
		{
			get
			{
				return 1990;
			}
		}
		public static int BattleRewardTable_1990
		{
			get
			{
				return 1991;
			}
		}
		public static int BattleRewardTable_1991
		{
			get
			{
				return 1992;
			}
		}
		public static int BattleRewardTable_1992
		{
			get
			{
				return 1993;
			}
		}
		public static int BattleRewardTable_1993
		{
			get
			{
				return 1994;
			}
		}
		public static int BattleRewardTable_1994
		{
			get
			{
				return 1995;
			}
		}
		public static int BattleRewardTable_1995
		{
			get
			{
				return 1996;
			}
		}
		public static int BattleRewardTable_1996
		{
			get
			{
				return 1997;
			}
		}
		public static int BattleRewardTable_1997
		{
			get
			{
				return 1998;
			}
		}
		public static int BattleRewardTable_1998
		{
			get
			{
				return 1999;
			}
		}
		/// <summary>
		/// Thousands rollover: suffix 1999 plus one gives 2000. This is the only entry in the run
		/// whose value has a different leading digit from its suffix. Text-based grouping by the
		/// first digit therefore splits names and values at different entries.
		/// </summary>
		public static int BattleRewardTable_1999
		{
			get
			{
				// 2000 comes from this entry only. A reverse lookup from the value 2000 finds
				// BattleRewardTable_1999 here, not BattleRewardTable_2000.
				return 2000;
			}
		}
		/// <summary>
		/// The first name with a 2000 suffix returns 2001 (2000 + 1). Reading this entry and
		/// expecting 2000 is the typical off-by-one mistake with this run, since that value belongs
		/// to the entry just above.
		/// </summary>
		public static int BattleRewardTable_2000
		{
			get
			{
				return 2001;
			}
		}
		public static int BattleRewardTable_2001
		{
			get
			{
				return 2002;
			}
		}
		public static int BattleRewardTable_2002
		{
			get
			{
				return 2003;
			}
		}
		public static int BattleRewardTable_2003
		{
			get
			{
				return 2004;
			}
		}
		public static int BattleRewardTable_2004
		{
			get
			{
				return 2005;
			}
		}
		public static int BattleRewardTable_2005
		{
			get
			{
				return 2006;
			}
		}
		public static int BattleRewardTable_2006
		{
			get
			{
				return 2007;
			}
		}
		public static int BattleRewardTable_2007
		{
			get
			{
				return 2008;
			}
		}
		public static int BattleRewardTable_2008
		{
			get
			{
				return 2009;
			}
		}
		public static int BattleRewardTable_2009
		{
			get
			{
				return 2010;
			}
		}
		public static int BattleRewardTable_2010
		{
			get
			{
				return 2011;
			}
		}
		public static int BattleRewardTable_2011
		{
			get
			{
				return 2012;
			}
		}
		public static int BattleRewardTable_2012
		{
			get
			{
				return 2013;
			}
		}
		public static int BattleRewardTable_2013
		{
			get
			{
				return 2014;
			}
		}
		public static int BattleRewardTable_2014
		{
			get
			{
				return 2015;
			}
		}
		public static int BattleRewardTable_2015
		{
			get
			{
				return 2016;
			}
		}
		public static int BattleRewardTable_2016
		{
			get
			{
				return 2017;
			}
		}
		public static int BattleRewardTable_2017
		{
			get
			{
				return 2018;
			}
		}
		public static int BattleRewardTable_2018
		{
			get
			{
				return 2019;
			}
		}
		public static int BattleRewardTable_2019
		{
			get
			{
				return 2020;
			}
		}
		public static int BattleRewardTable_2020
		{
			get
			{
				return 2021;
			}
		}
		public static int BattleRewardTable_2021
		{
			get
			{
				return 2022;
			}
		}
		public static int BattleRewardTable_2022
		{
			get
			{
				return 2023;
			}
		}
		public static int BattleRewardTable_2023
		{
			get
			{
				return 2024;
			}
		}
		public static int BattleRewardTable_2024
		{
			get
			{
				return 2025;
			}
		}
		public static int BattleRewardTable_2025
		{
			get
			{
				return 2026;
			}
		}
		public static int BattleRewardTable_2026
		{
			get
			{
				return 2027;
			}
		}
		public static int BattleRewardTable_2027
		{
			get
			{
				return 2028;
			}
		}
		/// <summary>
		/// All entries are static, so they are read through the type name, as in
		/// eBattleRewardTable.BattleRewardTable_2028, which yields 2029. No object of the class is
		/// created for this. The sealed modifier only stops other classes from deriving from it; it
		/// has no effect on these static reads.
		/// </summary>
		public static int BattleRewardTable_2028
		{
			get
			{
				return 2029;
			}
		}
		public static int BattleRewardTable_2029
		{
			get
			{
				return 2030;
			}
		}
		public static int BattleRewardTable_2030
		{
			get
			{
				return 2031;
			}
		}
		public static int BattleRewardTable_2031
		{
			get
			{
				return 2032;
			}
		}
		public static int BattleRewardTable_2032
		{
			get
			{
				return 2033;
			}
		}
		public static int BattleRewardTable_2033
		{
			get
			{
				return 2034;
			}
		}
		public static int BattleRewardTable_2034
		{
			get
			{
				return 2035;
			}
		}
		public static int BattleRewardTable_2035
		{
			get
			{
				return 2036;
			}
		}
		public static int BattleRewardTable_2036
		{
			get
			{
				return 2037;
			}
		}
		public static int BattleRewardTable_2037
		{
			get
			{
				return 2038;
			}
		}
		public static int BattleRewardTable_2038
		{
			get
			{
				return 2039;
			}
		}
		public static int BattleRewardTable_2039
		{
			get
			{
				return 2040;
			}
		}
		public static int BattleRewardTable_2040
		{
			get
			{
				return 2041;
			}
		}
		public static int BattleRewardTable_2041
		{
			get
			{
				return 2042;
			}
		}
		public static int BattleRewardTable_2042
		{
			get
			{
				return 2043;
			}
		}
		public static int BattleRewardTable_2043
		{
			get
			{
				return 2044;
			}
		}
		public static int BattleRewardTable_2044
		{
			get
			{
				return 2045;
			}
		}
		public static int BattleRewardTable_2045
		{
			get
			{
				return 2046;
			}
		}
		public static int BattleRewardTable_2046
		{
			get
			{
				return 2047;
			}
		}
		public static int BattleRewardTable_2047
		{
			get
			{
				return 2048;
			}
		}
		public static int BattleRewardTable_2048
		{
			get
			{
				return 2049;
			}
		}
		public static int BattleRewardTable_2049
		{
			get
			{
				return 2050;
			}
		}
		public static int BattleRewardTable_2050
		{
			get
			{
				return 2051;
			}
		}
		public static int BattleRewardTable_2051
		{
			get
			{
				return 2052;
			}
		}
		public static int BattleRewardTable_2052
		{
			get
			{
				return 2053;
			}
		}
		public static int BattleRewardTable_2053
		{
			get
			{
				return 2054;
			}
		}
		public static int BattleRewardTable_2054
		{
			get
			{
				return 2055;
			}
		}
		public static int BattleRewardTable_2055
		{
			get
			{
				return 2056;
			}
		}
		public static int BattleRewardTable_2056
		{
			get
			{
				return 2057;
			}
		}
		public static int BattleRewardTable_2057
		{
			get
			{
				return 2058;
			}
		}
		public static int BattleRewardTable_2058
		{
			get
			{
				return 2059;
			}
		}
		public static int BattleRewardTable_2059
		{
			get
			{
				return 2060;
			}
		}
		public static int BattleRewardTable_2060
		{
			get
			{
				return 2061;
			}
		}
		public static int BattleRewardTable_2061
		{
			get
			{
				return 2062;
			}
		}
		public static int BattleRewardTable_2062
		{
			get
			{
				return 2063;
			}
		}
		public static int BattleRewardTable_2063
		{
			get
			{
				return 2064;
			}
		}
		public static int BattleRewardTable_2064
		{
			get
			{
				return 2065;
			}
		}
		public static int BattleRewardTable_2065
		{
			get
			{
				return 2066;
			}
		}
		public static int BattleRewardTable_2066
		{
			get
			{
				return 2067;
			}
		}
		public static int BattleRewardTable_2067
		{
			get
			{
				return 2068;
			}
		}
		public static int BattleRewardTable_2068
		{
			get
			{
				return 2069;
			}
		}
		public static int BattleRewardTable_2069
		{
			get
			{
				return 2070;
			}
		}
		public static int BattleRewardTable_2070
		{
			get
			{
				return 2071;
			}
		}
		public static int BattleRewardTable_2071
		{
			get
			{
				return 2072;
			}
		}
		public static int BattleRewardTable_2072
		{
			get
			{
				return 2073;
			}
		}
		public static int BattleRewardTable_2073
		{
			get
			{
				return 2074;
			}
		}
		public static int BattleRewardTable_2074
		{
			get
			{
				return 2075;
			}
		}
		public static int BattleRewardTable_2075
		{
			get
			{
				return 2076;
			}
		}
		public static int BattleRewardTable_2076
		{
			get
			{
				return 2077;
			}
		}
		public static int BattleRewardTable_2077
		{
			get
			{
				return 2078;
			}
		}
		public static int BattleRewardTable_2078
		{
			get
			{
				return 2079;
			}
		}
		public static int BattleRewardTable_2079
		{
			get
			{
				return 2080;
			}
		}
		public static int BattleRewardTable_2080
		{
			get
			{
				return 2081;
			}
		}
		public static int BattleRewardTable_2081
		{
			get
			{
				return 2082;
			}
		}
		public static int BattleRewardTable_2082
		{
			get
			{
				return 2083;
			}
		}
		public static int BattleRewardTable_2083
		{
			get
			{
				return 2084;
			}
		}
		public static int BattleRewardTable_2084
		{
			get
			{
				return 2085;
			}
		}
		public static int BattleRewardTable_2085
		{
			get
			{
				return 2086;
			}
		}
		public static int BattleRewardTable_2086
		{
			get
			{
				return 2087;
			}
		}
		public static int BattleRewardTable_2087
		{
			get
			{
				return 2088;
			}
		}
		public static int BattleRewardTable_2088
		{
			get
			{
				return 2089;
			}
		}
		public static int BattleRewardTable_2089
		{
			get
			{
				return 2090;
			}
		}
		public static int BattleRewardTable_2090
		{
			get
			{
				return 2091;
			}
		}
		public static int BattleRewardTable_2091
		{
			get
			{
				return 2092;
			}
		}
		public static int BattleRewardTable_2092
		{
			get
			{
				return 2093;
			}
		}
		public static int BattleRewardTable_2093
		{
			get
			{
				return 2094;
			}
		}
		public static int BattleRewardTable_2094
		{
			get
			{
				return 2095;
			}
		}
		public static int BattleRewardTable_2095
		{
			get
			{
				return 2096;
			}
		}
		public static int BattleRewardTable_2096
		{
			get
			{
				return 2097;
			}
		}
		public static int BattleRewardTable_2097
		{
			get
			{
				return 2098;
			}
		}
		public static int BattleRewardTable_2098
		{
			get
			{
				return 2099;
			}
		}
		/// <summary>
		/// Hundreds rollover: suffix 2099 plus one gives 2100. The value moves to the 2100s here,
		/// one entry ahead of the names, which reach the 2100s only at the next property.
		/// </summary>
		public static int BattleRewardTable_2099
		{
			get
			{
				// Only BattleRewardTable_2099 returns 2100. Because each value occurs once in this
				// run, mapping from value back to name gives a single answer for every value from
				// 1951 to 2329.
				return 2100;
			}
		}
		/// <summary>
		/// Suffix 2100 yields 2101. From here the names and values both sit in the 2100s, until the
		/// value rolls over again at BattleRewardTable_2199.
		/// </summary>
		public static int BattleRewardTable_2100
		{
			get
			{
				return 2101;
			}
		}
		public static int BattleRewardTable_2101
		{
			get
			{
				return 2102;
			}
		}
		public static int BattleRewardTable_2102
		{
			get
			{
				return 2103;
			}
		}
		public static int BattleRewardTable_2103
		{
			get
			{
				return 2104;
			}
		}
		public static int BattleRewardTable_2104
		{
			get
			{
				return 2105;
			}
		}
		public static int BattleRewardTable_2105
		{
			get
			{
				return 2106;
			}
		}
		public static int BattleRewardTable_2106
		{
			get
			{
				return 2107;
			}
		}
		public static int BattleRewardTable_2107
		{
			get
			{
				return 2108;
			}
		}
		public static int BattleRewardTable_2108
		{
			get
			{
				return 2109;
			}
		}
		public static int BattleRewardTable_2109
		{
			get
			{
				return 2110;
			}
		}
		public static int BattleRewardTable_2110
		{
			get
			{
				return 2111;
			}
		}
		public static int BattleRewardTable_2111
		{
			get
			{
				return 2112;
			}
		}
		public static int BattleRewardTable_2112
		{
			get
			{
				return 2113;
			}
		}
		public static int BattleRewardTable_2113
		{
			get
			{
				return 2114;
			}
		}
		public static int BattleRewardTable_2114
		{
			get
			{
				return 2115;
			}
		}
		public static int BattleRewardTable_2115
		{
			get
			{
				return 2116;
			}
		}
		public static int BattleRewardTable_2116
		{
			get
			{
				return 2117;
			}
		}
		public static int BattleRewardTable_2117
		{
			get
			{
				return 2118;
			}
		}
		public static int BattleRewardTable_2118
		{
			get
			{
				return 2119;
			}
		}
		public static int BattleRewardTable_2119
		{
			get
			{
				return 2120;
			}
		}
		public static int BattleRewardTable_2120
		{
			get
			{
				return 2121;
			}
		}
		public static int BattleRewardTable_2121
		{
			get
			{
				return 2122;
			}
		}
		public static int BattleRewardTable_2122
		{
			get
			{
				return 2123;
			}
		}
		public static int BattleRewardTable_2123
		{
			get
			{
				return 2124;
			}
		}
		public static int BattleRewardTable_2124
		{
			get
			{
				return 2125;
			}
		}
		public static int BattleRewardTable_2125
		{
			get
			{
				return 2126;
			}
		}
		public static int BattleRewardTable_2126
		{
			get
			{
				return 2127;
			}
		}
		public static int BattleRewardTable_2127
		{
			get
			{
				return 2128;
			}
		}
		public static int BattleRewardTable_2128
		{
			get
			{
				return 2129;
			}
		}
		public static int BattleRewardTable_2129
		{
			get
			{
				return 2130;
			}
		}
		public static int BattleRewardTable_2130
		{
			get
			{
				return 2131;
			}
		}
		public static int BattleRewardTable_2131
		{
			get
			{
				return 2132;
			}
		}
		public static int BattleRewardTable_2132
		{
			get
			{
				return 2133;
			}
		}
		public static int BattleRewardTable_2133
		{
			get
			{
				return 2134;
			}
		}
		public static int BattleRewardTable_2134
		{
			get
			{
				return 2135;
			}
		}
		public static int BattleRewardTable_2135
		{
			get
			{
				return 2136;
			}
		}
		public static int BattleRewardTable_2136
		{
			get
			{
				return 2137;
			}
		}
		public static int BattleRewardTable_2137
		{
			get
			{
				return 2138;
			}
		}
		public static int BattleRewardTable_2138
		{
			get
			{
				return 2139;
			}
		}
		/// <summary>
		/// Middle entry of the run: it is the 190th of 379 (2139 − 1950 + 1 = 190), with 189
		/// entries before it and 189 after it. It yields 2140.
		/// </summary>
		public static int BattleRewardTable_2139
		{
			get
			{
				return 2140;
			}
		}
		public static int BattleRewardTable_2140
		{
			get
			{
				return 2141;
			}
		}
		public static int BattleRewardTable_2141
		{
			get
			{
				return 2142;
			}
		}
		public static int BattleRewardTable_2142
		{
			get
			{
				return 2143;
			}
		}
		public static int BattleRewardTable_2143
		{
			get
			{
				return 2144;
			}
		}
		public static int BattleRewardTable_2144
		{
			get
			{
				return 2145;
			}
		}
		public static int BattleRewardTable_2145
		{
			get
			{
				return 2146;
			}
		}
		public static int BattleRewardTable_2146
		{
			get
			{
				return 2147;
			}
		}
		public static int BattleRewardTable_2147
		{
			get
			{
				return 2148;
			}
		}
		public static int BattleRewardTable_2148
		{
			get
			{
				return 2149;
			}
		}
		/// <summary>
		/// Callers refer to these entries by identifier. Renaming one breaks every caller that uses
		/// it at compile time. Editing only the literal keeps callers compiling but silently
		/// changes what they receive, for example 2150 here.
		/// </summary>
		public static int BattleRewardTable_2149
		{
			get
			{
				return 2150;
			}
		}
		public static int BattleRewardTable_2150
		{
			get
			{
				return 2151;
			}
		}
		public static int BattleRewardTable_2151
		{
			get
			{
				return 2152;
			}
		}
		public static int BattleRewardTable_2152
		{
			get
			{
				return 2153;
			}
		}
		public static int BattleRewardTable_2153
		{
			get
			{
				return 2154;
			}
		}
		public static int BattleRewardTable_2154
		{
			get
			{
				return 2155;
			}
		}
		public static int BattleRewardTable_2155
		{
			get
			{
				return 2156;
			}
		}
		public static int BattleRewardTable_2156
		{
			get
			{
				return 2157;
			}
		}
		public static int BattleRewardTable_2157
		{
			get
			{
				return 2158;
			}
		}
		public static int BattleRewardTable_2158
		{
			get
			{
				return 2159;
			}
		}
		public static int BattleRewardTable_2159
		{
			get
			{
				return 2160;
			}
		}
		public static int BattleRewardTable_2160
		{
			get
			{
				return 2161;
			}
		}
		public static int BattleRewardTable_2161
		{
			get
			{
				return 2162;
			}
		}
		public static int BattleRewardTable_2162
		{
			get
			{
				return 2163;
			}
		}
		public static int BattleRewardTable_2163
		{
			get
			{
				return 2164;
			}
		}
		public static int BattleRewardTable_2164
		{
			get
			{
				return 2165;
			}
		}
		public static int BattleRewardTable_2165
		{
			get
			{
				return 2166;
			}
		}
		public static int BattleRewardTable_2166
		{
			get
			{
				return 2167;
			}
		}
		public static int BattleRewardTable_2167
		{
			get
			{
				return 2168;
			}
		}
		public static int BattleRewardTable_2168
		{
			get
			{
				return 2169;
			}
		}
		public static int BattleRewardTable_2169
		{
			get
			{
				return 2170;
			}
		}
		public static int BattleRewardTable_2170
		{
			get
			{
				return 2171;
			}
		}
		public static int BattleRewardTable_2171
		{
			get
			{
				return 2172;
			}
		}
		public static int BattleRewardTable_2172
		{
			get
			{
				return 2173;
			}
		}
		public static int BattleRewardTable_2173
		{
			get
			{
				return 2174;
			}
		}
		public static int BattleRewardTable_2174
		{
			get
			{
				return 2175;
			}
		}
		public static int BattleRewardTable_2175
		{
			get
			{
				return 2176;
			}
		}
		public static int BattleRewardTable_2176
		{
			get
			{
				return 2177;
			}
		}
		public static int BattleRewardTable_2177
		{
			get
			{
				return 2178;
			}
		}
		public static int BattleRewardTable_2178
		{
			get
			{
				return 2179;
			}
		}
		public static int BattleRewardTable_2179
		{
			get
			{
				return 2180;
			}
		}
		public static int BattleRewardTable_2180
		{
			get
			{
				return 2181;
			}
		}
		public static int BattleRewardTable_2181
		{
			get
			{
				return 2182;
			}
		}
		public static int BattleRewardTable_2182
		{
			get
			{
				return 2183;
			}
		}
		public static int BattleRewardTable_2183
		{
			get
			{
				return 2184;
			}
		}
		public static int BattleRewardTable_2184
		{
			get
			{
				return 2185;
			}
		}
		public static int BattleRewardTable_2185
		{
			get
			{
				return 2186;
			}
		}
		public static int BattleRewardTable_2186
		{
			get
			{
				return 2187;
			}
		}
		public static int BattleRewardTable_2187
		{
			get
			{
				return 2188;
			}
		}
		public static int BattleRewardTable_2188
		{
			get
			{
				return 2189;
			}
		}
		public static int BattleRewardTable_2189
		{
			get
			{
				return 2190;
			}
		}
		public static int BattleRewardTable_2190
		{
			get
			{
				return 2191;
			}
		}
		public static int BattleRewardTable_2191
		{
			get
			{
				return 2192;
			}
		}
		public static int BattleRewardTable_2192
		{
			get
			{
				return 2193;
			}
		}
		public static int BattleRewardTable_2193
		{
			get
			{
				return 2194;
			}
		}
		public static int BattleRewardTable_2194
		{
			get
			{
				return 2195;
			}
		}
		public static int BattleRewardTable_2195
		{
			get
			{
				return 2196;
			}
		}
		public static int BattleRewardTable_2196
		{
			get
			{
				return 2197;
			}
		}
		public static int BattleRewardTable_2197
		{
			get
			{
				return 2198;
			}
		}
		public static int BattleRewardTable_2198
		{
			get
			{
				return 2199;
			}
		}
		/// <summary>
		/// Suffix 2199 plus one gives 2200, the next hundreds rollover. As at the earlier
		/// rollovers, the value enters the new hundred one entry before the names do.
		/// </summary>
		public static int BattleRewardTable_2199
		{
			get
			{
				return 2200;
			}
		}
		/// <summary>
		/// Suffix 2200 yields 2201. Names and values are both in the 2200s again from this entry
		/// until BattleRewardTable_2299.
		/// </summary>
		public static int BattleRewardTable_2200
		{
			get
			{
				return 2201;
			}
		}
		public static int BattleRewardTable_2201
		{
			get
			{
				return 2202;
			}
		}
		public static int BattleRewardTable_2202
		{
			get
			{
				return 2203;
			}
		}
		public static int BattleRewardTable_2203
		{
			get
			{
				return 2204;
			}
		}
		public static int BattleRewardTable_2204
		{
			get
			{
				return 2205;
			}
		}
		public static int BattleRewardTable_2205
		{
			get
			{
				return 2206;
			}
		}
		public static int BattleRewardTable_2206
		{
			get
			{
				return 2207;
			}
		}
		public static int BattleRewardTable_2207
		{
			get
			{
				return 2208;
			}
		}
		public static int BattleRewardTable_2208
		{
			get
			{
				return 2209;
			}
		}
		public static int BattleRewardTable_2209
		{
			get
			{
				return 2210;
			}
		}
		public static int BattleRewardTable_2210
		{
			get
			{
				return 2211;
			}
		}
		public static int BattleRewardTable_2211
		{
			get
			{
				return 2212;
			}
		}
		public static int BattleRewardTable_2212
		{
			get
			{
				return 2213;
			}
		}
		public static int BattleRewardTable_2213
		{
			get
			{
				return 2214;
			}
		}
		public static int BattleRewardTable_2214
		{
			get
			{
				return 2215;
			}
		}
		public static int BattleRewardTable_2215
		{
			get
			{
				return 2216;
			}
		}
		public static int BattleRewardTable_2216
		{
			get
			{
				return 2217;
			}
		}
		public static int BattleRewardTable_2217
		{
			get
			{
				return 2218;
			}
		}
		public static int BattleRewardTable_2218
		{
			get
			{
				return 2219;
			}
		}
		public static int BattleRewardTable_2219
		{
			get
			{
				return 2220;
			}
		}
		public static int BattleRewardTable_2220
		{
			get
			{
				return 2221;
			}
		}
		public static int BattleRewardTable_2221
		{
			get
			{
				return 2222;
			}
		}
		public static int BattleRewardTable_2222
		{
			get
			{
				return 2223;
			}
		}
		public static int BattleRewardTable_2223
		{
			get
			{
				return 2224;
			}
		}
		public static int BattleRewardTable_2224
		{
			get
			{
				return 2225;
			}
		}
		public static int BattleRewardTable_2225
		{
			get
			{
				return 2226;
			}
		}
		public static int BattleRewardTable_2226
		{
			get
			{
				return 2227;
			}
		}
		public static int BattleRewardTable_2227
		{
			get
			{
				return 2228;
			}
		}
		public static int BattleRewardTable_2228
		{
			get
			{
				return 2229;
			}
		}
		public static int BattleRewardTable_2229
		{
			get
			{
				return 2230;
			}
		}
		public static int BattleRewardTable_2230
		{
			get
			{
				return 2231;
			}
		}
		public static int BattleRewardTable_2231
		{
			get
			{
				return 2232;
			}
		}
		public static int BattleRewardTable_2232
		{
			get
			{
				return 2233;
			}
		}
		public static int BattleRewardTable_2233
		{
			get
			{
				return 2234;
			}
		}
		public static int BattleRewardTable_2234
		{
			get
			{
				return 2235;
			}
		}
		public static int BattleRewardTable_2235
		{
			get
			{
				return 2236;
			}
		}
		/// <summary>
		/// Values rise in the same order as suffixes, so comparing two entries' values gives the
		/// same ordering as comparing their suffixes. For example, 2236 comes before 2240 among the
		/// names, and 2237 comes before 2241 among the values. Sorting by value therefore needs no
		/// extra key.
		/// </summary>
		public static int BattleRewardTable_2236
		{
			get
			{
				return 2237;
			}
		}
		public static int BattleRewardTable_2237
		{
			get
			{
				return 2238;
			}
		}
		public static int BattleRewardTable_2238
		{
			get
			{
				return 2239;
			}
		}
		public static int BattleRewardTable_2239
		{
			get
			{
				return 2240;
			}
		}
		public static int BattleRewardTable_2240
		{
			get
			{
				return 2241;
			}
		}
		public static int BattleRewardTable_2241
		{
			get
			{
				return 2242;
			}
		}
		public static int BattleRewardTable_2242
		{
			get
			{
				return 2243;
			}
		}
		public static int BattleRewardTable_2243
		{
			get
			{
				return 2244;
			}
		}
		public static int BattleRewardTable_2244
		{
			get
			{
				return 2245;
			}
		}
		public static int BattleRewardTable_2245
		{
			get
			{
				return 2246;
			}
		}
		public static int BattleRewardTable_2246
		{
			get
			{
				return 2247;
			}
		}
		public static int BattleRewardTable_2247
		{
			get
			{
				return 2248;
			}
		}
		public static int BattleRewardTable_2248
		{
			get
			{
				return 2249;
			}
		}
		/// <summary>
		/// The 300th entry of the run (2249 − 1950 + 1 = 300). It yields 2250, which matches the
		/// rule that the nth entry returns 1950 + n.
		/// </summary>
		public static int BattleRewardTable_2249
		{
			get
			{
				return 2250;
			}
		}
		public static int BattleRewardTable_2250
		{
			get
			{
				return 2251;
			}
		}
		public static int BattleRewardTable_2251
		{
			get
			{
				return 2252;
			}
		}
		public static int BattleRewardTable_2252
		{
			get
			{
				return 2253;
			}
		}
		public static int BattleRewardTable_2253
		{
			get
			{
				return 2254;
			}
		}
		public static int BattleRewardTable_2254
		{
			get
			{
				return 2255;
			}
		}
		public static int BattleRewardTable_2255
		{
			get
			{
				return 2256;
			}
		}
		public static int BattleRewardTable_2256
		{
			get
			{
				return 2257;
			}
		}
		public static int BattleRewardTable_2257
		{
			get
			{
				return 2258;
			}
		}
		public static int BattleRewardTable_2258
		{
			get
			{
				return 2259;
			}
		}
		public static int BattleRewardTable_2259
		{
			get
			{
				return 2260;
			}
		}
		public static int BattleRewardTable_2260
		{
			get
			{
				return 2261;
			}
		}
		public static int BattleRewardTable_2261
		{
			get
			{
				return 2262;
			}
		}
		public static int BattleRewardTable_2262
		{
			get
			{
				return 2263;
			}
		}
		public static int BattleRewardTable_2263
		{
			get
			{
				return 2264;
			}
		}
		public static int BattleRewardTable_2264
		{
			get
			{
				return 2265;
			}
		}
		public static int BattleRewardTable_2265
		{
			get
			{
				return 2266;
			}
		}
		public static int BattleRewardTable_2266
		{
			get
			{
				return 2267;
			}
		}
		public static int BattleRewardTable_2267
		{
			get
			{
				return 2268;
			}
		}
		public static int BattleRewardTable_2268
		{
			get
			{
				return 2269;
			}
		}
		public static int BattleRewardTable_2269
		{
			get
			{
				return 2270;
			}
		}
		public static int BattleRewardTable_2270
		{
			get
			{
				return 2271;
			}
		}
		public static int BattleRewardTable_2271
		{
			get
			{
				return 2272;
			}
		}
		public static int BattleRewardTable_2272
		{
			get
			{
				return 2273;
			}
		}
		public static int BattleRewardTable_2273
		{
			get
			{
				return 2274;
			}
		}
		/// <summary>
		/// Worked step: 2274 + 1 = 2275. The pattern holds unchanged this late in the run; there is
		/// no special case or skipped value anywhere between the first and last entry.
		/// </summary>
		public static int BattleRewardTable_2274
		{
			get
			{
				return 2275;
			}
		}
		public static int BattleRewardTable_2275
		{
			get
			{
				return 2276;
			}
		}
		public static int BattleRewardTable_2276
		{
			get
			{
				return 2277;
			}
		}
		public static int BattleRewardTable_2277
		{
			get
			{
				return 2278;
			}
		}
		public static int BattleRewardTable_2278
		{
			get
			{
				return 2279;
			}
		}
		public static int BattleRewardTable_2279
		{
			get
			{
				return 2280;
			}
		}
		public static int BattleRewardTable_2280
		{
			get
			{
				return 2281;
			}
		}
		public static int BattleRewardTable_2281
		{
			get
			{
				return 2282;
			}
		}
		public static int BattleRewardTable_2282
		{
			get
			{
				return 2283;
			}
		}
		public static int BattleRewardTable_2283
		{
			get
			{
				return 2284;
			}
		}
		public static int BattleRewardTable_2284
		{
			get
			{
				return 2285;
			}
		}
		public static int BattleRewardTable_2285
		{
			get
			{
				return 2286;
			}
		}
		public static int BattleRewardTable_2286
		{
			get
			{
				return 2287;
			}
		}
		public static int BattleRewardTable_2287
		{
			get
			{
				return 2288;
			}
		}
		public static int BattleRewardTable_2288
		{
			get
			{
				return 2289;
			}
		}
		public static int BattleRewardTable_2289
		{
			get
			{
				return 2290;
			}
		}
		public static int BattleRewardTable_2290
		{
			get
			{
				return 2291;
			}
		}
		public static int BattleRewardTable_2291
		{
			get
			{
				return 2292;
			}
		}
		public static int BattleRewardTable_2292
		{
			get
			{
				return 2293;
			}
		}
		public static int BattleRewardTable_2293
		{
			get
			{
				return 2294;
			}
		}
		public static int BattleRewardTable_2294
		{
			get
			{
				return 2295;
			}
		}
		public static int BattleRewardTable_2295
		{
			get
			{
				return 2296;
			}
		}
		public static int BattleRewardTable_2296
		{
			get
			{
				return 2297;
			}
		}
		public static int BattleRewardTable_2297
		{
			get
			{
				return 2298;
			}
		}
		public static int BattleRewardTable_2298
		{
			get
			{
				return 2299;
			}
		}
		/// <summary>
		/// Suffix 2299 plus one gives 2300, the last hundreds rollover in this run. Bounds written
		/// as "below 2300" include this entry when applied to names but exclude it when applied to
		/// values.
		/// </summary>
		public static int BattleRewardTable_2299
		{
			get
			{
				return 2300;
			}
		}
		/// <summary>
		/// Suffix 2300 yields 2301. From here to the end, names run 2300 to 2328 and values run
		/// 2301 to 2329.
		/// </summary>
		public static int BattleRewardTable_2300
		{
			get
			{
				return 2301;
			}
		}
		public static int BattleRewardTable_2301
		{
			get
			{
				return 2302;
			}
		}
		public static int BattleRewardTable_2302
		{
			get
			{
				return 2303;
			}
		}
		public static int BattleRewardTable_2303
		{
			get
			{
				return 2304;
			}
		}
		public static int BattleRewardTable_2304
		{
			get
			{
				return 2305;
			}
		}
		public static int BattleRewardTable_2305
		{
			get
			{
				return 2306;
			}
		}
		public static int BattleRewardTable_2306
		{
			get
			{
				return 2307;
			}
		}
		public static int BattleRewardTable_2307
		{
			get
			{
				return 2308;
			}
		}
		public static int BattleRewardTable_2308
		{
			get
			{
				return 2309;
			}
		}
		public static int BattleRewardTable_2309
		{
			get
			{
				return 2310;
			}
		}
		public static int BattleRewardTable_2310
		{
			get
			{
				return 2311;
			}
		}
		public static int BattleRewardTable_2311
		{
			get
			{
				return 2312;
			}
		}
		public static int BattleRewardTable_2312
		{
			get
			{
				return 2313;
			}
		}
		public static int BattleRewardTable_2313
		{
			get
			{
				return 2314;
			}
		}
		public static int BattleRewardTable_2314
		{
			get
			{
				return 2315;
			}
		}
		public static int BattleRewardTable_2315
		{
			get
			{
				return 2316;
			}
		}
		public static int BattleRewardTable_2316
		{
			get
			{
				return 2317;
			}
		}
		public static int BattleRewardTable_2317
		{
			get
			{
				return 2318;
			}
		}
		public static int BattleRewardTable_2318
		{
			get
			{
				return 2319;
			}
		}
		/// <summary>
		/// Ten entries remain counting this one (2319 through 2328). This entry yields 2320.
		/// </summary>
		public static int BattleRewardTable_2319
		{
			get
			{
				return 2320;
			}
		}
		public static int BattleRewardTable_2320
		{
			get
			{
				return 2321;
			}
		}
		public static int BattleRewardTable_2321
		{
			get
			{
				return 2322;
			}
		}
		public static int BattleRewardTable_2322
		{
			get
			{
				return 2323;
			}
		}
		public static int BattleRewardTable_2323
		{
			get
			{
				return 2324;
			}
		}
		public static int BattleRewardTable_2324
		{
			get
			{
				return 2325;
			}
		}
		public static int BattleRewardTable_2325
		{
			get
			{
				return 2326;
			}
		}
		public static int BattleRewardTable_2326
		{
			get
			{
				return 2327;
			}
		}
		public static int BattleRewardTable_2327
		{
			get
			{
				return 2328;
			}
		}
		/// <summary>
		/// Last entry of the run and the highest name suffix. In this run no entry returns 1950 or
		/// 2330; the suffix-plus-one rule places the lowest value at 1951 and the highest at 2329.
		/// </summary>
		public static int BattleRewardTable_2328
		{
			get
			{
				// Highest literal in the run. 2329 − 1951 + 1 = 379 distinct values, one per
				// property, matching the 379 names from 1950 to 2328.
				return 2329;
			}
		}
	}
}
