/*
 * Defines a block of 379 read-only integer values as static properties of one sealed partial
 * class, spread over 1952 through 2330. Each property is named ENEMYTABLE plus a number and
 * returns that number plus one. The members have no fields, shared state or calls between them,
 * since every getter returns a literal, so callers may read them in any order, from any thread,
 * any number of times, and always get the same result. Because they are properties rather than
 * const fields, the values are read through a getter at run time and cannot go where C# requires a
 * compile-time constant, such as case labels, attribute arguments or optional parameter defaults.
 */
namespace Table
{
    public sealed partial class eEnemyTable
    {
        /// <summary>
        /// The naming rule for the whole block starts here: the number in a name is one less than
        /// the value it returns, so this property gives 1952. A caller holding a value v finds its
        /// property by taking the name number v - 1, for example 1952 leads back to ENEMYTABLE1951.
        /// Renumbering one entry without the others breaks this one-step offset for that entry.
        /// </summary>
        public static int ENEMYTABLE1951
        {
            // The getter returns a literal and has no backing field, so a read allocates nothing
            // and has no side effects. The value can change only by editing this line and
            // recompiling, never at run time.
            get { return 1952; }
        }
        public static int ENEMYTABLE1952
        {
            get { return 1953; }
        }
        public static int ENEMYTABLE1953
        {
            get { return 1954; }
        }
        public static int ENEMYTABLE1954
        {
            get { return 1955; }
        }
        public static int ENEMYTABLE1955
        {
            get { return 1956; }
        }
        public static int ENEMYTABLE1956
        {
            get { return 1957; }
        }
        public static int ENEMYTABLE1957
        {
            get { return 1958; }
        }
        public static int ENEMYTABLE1958
        {
            get { return 1959; }
        }
        public static int ENEMYTABLE1959
        {
            get { return 1960; }
        }
        /// <summary>
        /// An entry's zero-based position in the block is its value minus 1952. This one returns
        /// 1961, so its offset is 1961 - 1952 = 9, which makes it the tenth property in the block.
        /// </summary>
        public static int ENEMYTABLE1960
        {
            get { return 1961; }
        }
        public static int ENEMYTABLE1961
        {
            get { return 1962; }
        }
        public static int ENEMYTABLE1962
        {
            get { return 1963; }
        }
        public static int ENEMYTABLE1963
        {
            get { return 1964; }
        }
        public static int ENEMYTABLE1964
        {
            get { return 1965; }
        }
        public static int ENEMYTABLE1965
        {
            get { return 1966; }
        }
        public static int ENEMYTABLE1966
        {
            get { return 1967; }
        }
        public static int ENEMYTABLE1967
        {
            get { return 1968; }
        }
        public static int ENEMYTABLE1968
        {
            get { return 1969; }
        }
        public static int ENEMYTABLE1969
        {
            get { return 1970; }
        }
        public static int ENEMYTABLE1970
        {
            get { return 1971; }
        }
        public static int ENEMYTABLE1971
        {
            get { return 1972; }
        }
        public static int ENEMYTABLE1972
        {
            get { return 1973; }
        }
        public static int ENEMYTABLE1973
        {
            get { return 1974; }
        }
        public static int ENEMYTABLE1974
        {
            get { return 1975; }
        }
        /// <summary>
        /// A lookup by name through reflection, with public and static binding flags, must use the
        /// name number and not the value. Asking for "ENEMYTABLE1976" finds the property that
        /// returns 1977, while the property returning 1976 is this one, ENEMYTABLE1975.
        /// </summary>
        public static int ENEMYTABLE1975
        {
            get { return 1976; }
        }
        public static int ENEMYTABLE1976
        {
            get { return 1977; }
        }
        public static int ENEMYTABLE1977
        {
            get { return 1978; }
        }
        public static int ENEMYTABLE1978
        {
            get { return 1979; }
        }
        public static int ENEMYTABLE1979
        {
            get { return 1980; }
        }
        public static int ENEMYTABLE1980
        {
            get { return 1981; }
        }
        public static int ENEMYTABLE1981
        {
            get { return 1982; }
        }
        public static int ENEMYTABLE1982
        {
            get { return 1983; }
        }
        public static int ENEMYTABLE1983
        {
            get { return 1984; }
        }
        public static int ENEMYTABLE1984
        {
            get { return 1985; }
        }
        public static int ENEMYTABLE1985
        {
            get { return 1986; }
        }
        public static int ENEMYTABLE1986
        {
            get { return 1987; }
        }
        public static int ENEMYTABLE1987
        {
            get { return 1988; }
        }
        public static int ENEMYTABLE1988
        {
            get { return 1989; }
        }
        public static int ENEMYTABLE1989
        {
            get { return 1990; }
        }
        public static int ENEMYTABLE1990
        {
            get { return 1991; }
        }
        public static int ENEMYTABLE1991
        {
            get { return 1992; }
        }
        public static int ENEMYTABLE1992
        {
            get { return 1993; }
        }
        public static int ENEMYTABLE1993
        {
            get { return 1994; }
        }
        public static int ENEMYTABLE1994
        {
            get { return 1995; }
        }
        public static int ENEMYTABLE1995
        {
            get { return 1996; }
        }
        public static int ENEMYTABLE1996
        {
            get { return 1997; }
        }
        public static int ENEMYTABLE1997
        {
            get { return 1998; }
        }
        public static int ENEMYTABLE1998
        {
            get { return 1999; }
        }
        /// <summary>
        /// Names and values cross 2000 one step apart. This property returns 2000 while its name
        /// still reads 1999, and the next one, ENEMYTABLE2000, returns 2001. A search for the value
        /// 2000 therefore lands here and not on ENEMYTABLE2000.
        /// </summary>
        public static int ENEMYTABLE1999
        {
            get { return 2000; }
        }
        public static int ENEMYTABLE2000
        {
            get { return 2001; }
        }
        public static int ENEMYTABLE2001
        {
            get { return 2002; }
        }
        public static int ENEMYTABLE2002
        {
            get { return 2003; }
        }
        public static int ENEMYTABLE2003
        {
            get { return 2004; }
        }
        public static int ENEMYTABLE2004
        {
            get { return 2005; }
        }
        public static int ENEMYTABLE2005
        {
            get { return 2006; }
        }
        public static int ENEMYTABLE2006
        {
            get { return 2007; }
        }
        public static int ENEMYTABLE2007
        {
            get { return 2008; }
        }
        public static int ENEMYTABLE2008
        {
            get { return 2009; }
        }
        public static int ENEMYTABLE2009
        {
            get { return 2010; }
        }
        public static int ENEMYTABLE2010
        {
            get { return 2011; }
        }
        public static int ENEMYTABLE2011
        {
            get { return 2012; }
        }
        public static int ENEMYTABLE2012
        {
            get { return 2013; }
        }
        public static int ENEMYTABLE2013
        {
            get { return 2014; }
        }
        public static int ENEMYTABLE2014
        {
            get { return 2015; }
        }
        public static int ENEMYTABLE2015
        {
            get { return 2016; }
        }
        public static int ENEMYTABLE2016
        {
            get { return 2017; }
        }
        public static int ENEMYTABLE2017
        {
            get { return 2018; }
        }
        public static int ENEMYTABLE2018
        {
            get { return 2019; }
        }
        public static int ENEMYTABLE2019
        {
            get { return 2020; }
        }
        public static int ENEMYTABLE2020
        {
            get { return 2021; }
        }
        public static int ENEMYTABLE2021
        {
            get { return 2022; }
        }
        public static int ENEMYTABLE2022
        {
            get { return 2023; }
        }
        public static int ENEMYTABLE2023
        {
            get { return 2024; }
        }
        public static int ENEMYTABLE2024
        {
            get { return 2025; }
        }
        /// <summary>
        /// These values cannot serve as case labels because they are not constants. A switch over
        /// an int can still match one with a guard such as case int n when n ==
        /// eEnemyTable.ENEMYTABLE2025, which matches 2026, or an if chain can compare against the
        /// property.
        /// </summary>
        public static int ENEMYTABLE2025
        {
            get { return 2026; }
        }
        public static int ENEMYTABLE2026
        {
            get { return 2027; }
        }
        public static int ENEMYTABLE2027
        {
            get { return 2028; }
        }
        public static int ENEMYTABLE2028
        {
            get { return 2029; }
        }
        public static int ENEMYTABLE2029
        {
            get { return 2030; }
        }
        public static int ENEMYTABLE2030
        {
            get { return 2031; }
        }
        public static int ENEMYTABLE2031
        {
            get { return 2032; }
        }
        public static int ENEMYTABLE2032
        {
            get { return 2033; }
        }
        public static int ENEMYTABLE2033
        {
            get { return 2034; }
        }
        public static int ENEMYTABLE2034
        {
            get { return 2035; }
        }
        public static int ENEMYTABLE2035
        {
            get { return 2036; }
        }
        public static int ENEMYTABLE2036
        {
            get { return 2037; }
        }
        public static int ENEMYTABLE2037
        {
            get { return 2038; }
        }
        public static int ENEMYTABLE2038
        {
            get { return 2039; }
        }
        public static int ENEMYTABLE2039
        {
            get { return 2040; }
        }
        public static int ENEMYTABLE2040
        {
            get { return 2041; }
        }
        public static int ENEMYTABLE2041
        {
            get { return 2042; }
        }
        public static int ENEMYTABLE2042
        {
            get { return 2043; }
        }
        public static int ENEMYTABLE2043
        {
            get { return 2044; }
        }
        public static int ENEMYTABLE2044
        {
            get { return 2045; }
        }
        public static int ENEMYTABLE2045
        {
            get { return 2046; }
        }
        public static int ENEMYTABLE2046
        {
            get { return 2047; }
        }
        public static int ENEMYTABLE2047
        {
            get { return 2048; }
        }
        public static int ENEMYTABLE2048
        {
            get { return 2049; }
        }
        public static int ENEMYTABLE2049
        {
            get { return 2050; }
        }
        /// <summary>
        /// This is the hundredth property in the block: its value 2051 minus the first value 1952
        /// gives offset 99, and 99 + 1 = 100.
        /// </summary>
        public static int ENEMYTABLE2050
        {
            get { return 2051; }
        }
        public static int ENEMYTABLE2051
        {
            get { return 2052; }
        }
        public static int ENEMYTABLE2052
        {
            get { return 2053; }
        }
        public static int ENEMYTABLE2053
        {
            get { return 2054; }
        }
        public static int ENEMYTABLE2054
        {
            get { return 2055; }
        }
        public static int ENEMYTABLE2055
        {
            get { return 2056; }
        }
        public static int ENEMYTABLE2056
        {
            get { return 2057; }
        }
        public static int ENEMYTABLE2057
        {
            get { return 2058; }
        }
        public static int ENEMYTABLE2058
        {
            get { return 2059; }
        }
        public static int ENEMYTABLE2059
        {
            get { return 2060; }
        }
        public static int ENEMYTABLE2060
        {
            get { return 2061; }
        }
        public static int ENEMYTABLE2061
        {
            get { return 2062; }
        }
        public static int ENEMYTABLE2062
        {
            get { return 2063; }
        }
        public static int ENEMYTABLE2063
        {
            get { return 2064; }
        }
        public static int ENEMYTABLE2064
        {
            get { return 2065; }
        }
        public static int ENEMYTABLE2065
        {
            get { return 2066; }
        }
        public static int ENEMYTABLE2066
        {
            get { return 2067; }
        }
        public static int ENEMYTABLE2067
        {
            get { return 2068; }
        }
        public static int ENEMYTABLE2068
        {
            get { return 2069; }
        }
        public static int ENEMYTABLE2069
        {
            get { return 2070; }
        }
        public static int ENEMYTABLE2070
        {
            get { return 2071; }
        }
        public static int ENEMYTABLE2071
        {
            get { return 2072; }
        }
        public static int ENEMYTABLE2072
        {
            get { return 2073; }
        }
        public static int ENEMYTABLE2073
        {
            get { return 2074; }
        }
        public static int ENEMYTABLE2074
        {
            get { return 2075; }
        }
        /// <summary>
        /// A property is not a variable, so none of these can be passed as a ref or out argument.
        /// To hand 2076 to such a parameter, copy it into a local first, and note that the method
        /// then changes only the local, never this getter's result.
        /// </summary>
        public static int ENEMYTABLE2075
        {
            get { return 2076; }
        }
        public static int ENEMYTABLE2076
        {
            get { return 2077; }
        }
        public static int ENEMYTABLE2077
        {
            get { return 2078; }
        }
        public static int ENEMYTABLE2078
        {
            get { return 2079; }
        }
        public static int ENEMYTABLE2079
        {
            get { return 2080; }
        }
        public static int ENEMYTABLE2080
        {
            get { return 2081; }
        }
        public static int ENEMYTABLE2081
        {
            get { return 2082; }
        }
        public static int ENEMYTABLE2082
        {
            get { return 2083; }
        }
        public static int ENEMYTABLE2083
        {
            get { return 2084; }
        }
        public static int ENEMYTABLE2084
        {
            get { return 2085; }
        }
        public static int ENEMYTABLE2085
        {
            get { return 2086; }
        }
        public static int ENEMYTABLE2086
        {
            get { return 2087; }
        }
        public static int ENEMYTABLE2087
        {
            get { return 2088; }
        }
        public static int ENEMYTABLE2088
        {
            get { return 2089; }
        }
        public static int ENEMYTABLE2089
        {
            get { return 2090; }
        }
        public static int ENEMYTABLE2090
        {
            get { return 2091; }
        }
        public static int ENEMYTABLE2091
        {
            get { return 2092; }
        }
        public static int ENEMYTABLE2092
        {
            get { return 2093; }
        }
        public static int ENEMYTABLE2093
        {
            get { return 2094; }
        }
        public static int ENEMYTABLE2094
        {
            get { return 2095; }
        }
        public static int ENEMYTABLE2095
        {
            get { return 2096; }
        }
        public static int ENEMYTABLE2096
        {
            get { return 2097; }
        }
        public static int ENEMYTABLE2097
        {
            get { return 2098; }
        }
        public static int ENEMYTABLE2098
        {
            get { return 2099; }
        }
        /// <summary>
        /// Names and values cross 2100 the same way they cross 2000. This entry returns 2100 under
        /// the name 2099, and the next one returns 2101 under the name 2100.
        /// </summary>
        public static int ENEMYTABLE2099
        {
            get { return 2100; }
        }
        /// <summary>
        /// The values are contiguous, so testing 1952 &lt;= x &amp;&amp; x &lt;= 2330 is enough to
        /// know that x belongs to this block. For example, x = 2101 passes and maps to this
        /// property, while x = 1951 and x = 2331 both fail.
        /// </summary>
        public static int ENEMYTABLE2100
        {
            get { return 2101; }
        }
        public static int ENEMYTABLE2101
        {
            get { return 2102; }
        }
        public static int ENEMYTABLE2102
        {
            get { return 2103; }
        }
        public static int ENEMYTABLE2103
        {
            get { return 2104; }
        }
        public static int ENEMYTABLE2104
        {
            get { return 2105; }
        }
        public static int ENEMYTABLE2105
        {
            get { return 2106; }
        }
        public static int ENEMYTABLE2106
        {
            get { return 2107; }
        }
        public static int ENEMYTABLE2107
        {
            get { return 2108; }
        }
        public static int ENEMYTABLE2108
        {
            get { return 2109; }
        }
        public static int ENEMYTABLE2109
        {
            get { return 2110; }
        }
        public static int ENEMYTABLE2110
        {
            get { return 2111; }
        }
        public static int ENEMYTABLE2111
        {
            get { return 2112; }
        }
        public static int ENEMYTABLE2112
        {
            get { return 2113; }
        }
        public static int ENEMYTABLE2113
        {
            get { return 2114; }
        }
        public static int ENEMYTABLE2114
        {
            get { return 2115; }
        }
        public static int ENEMYTABLE2115
        {
            get { return 2116; }
        }
        public static int ENEMYTABLE2116
        {
            get { return 2117; }
        }
        public static int ENEMYTABLE2117
        {
            get { return 2118; }
        }
        public static int ENEMYTABLE2118
        {
            get { return 2119; }
        }
        public static int ENEMYTABLE2119
        {
            get { return 2120; }
        }
        public static int ENEMYTABLE2120
        {
            get { return 2121; }
        }
        public static int ENEMYTABLE2121
        {
            get { return 2122; }
        }
        public static int ENEMYTABLE2122
        {
            get { return 2123; }
        }
        public static int ENEMYTABLE2123
        {
            get { return 2124; }
        }
        public static int ENEMYTABLE2124
        {
            get { return 2125; }
        }
        /// <summary>
        /// The getters hold no state and call nothing, so reading ENEMYTABLE2125 (2126) before or
        /// after any other entry, or at the same time on several threads, gives the same number.
        /// Caching it in a local is equivalent to reading the property again.
        /// </summary>
        public static int ENEMYTABLE2125
        {
            get { return 2126; }
        }
        public static int ENEMYTABLE2126
        {
            get { return 2127; }
        }
        public static int ENEMYTABLE2127
        {
            get { return 2128; }
        }
        public static int ENEMYTABLE2128
        {
            get { return 2129; }
        }
        public static int ENEMYTABLE2129
        {
            get { return 2130; }
        }
        public static int ENEMYTABLE2130
        {
            get { return 2131; }
        }
        public static int ENEMYTABLE2131
        {
            get { return 2132; }
        }
        public static int ENEMYTABLE2132
        {
            get { return 2133; }
        }
        public static int ENEMYTABLE2133
        {
            get { return 2134; }
        }
        public static int ENEMYTABLE2134
        {
            get { return 2135; }
        }
        public static int ENEMYTABLE2135
        {
            get { return 2136; }
        }
        public static int ENEMYTABLE2136
        {
            get { return 2137; }
        }
        public static int ENEMYTABLE2137
        {
            get { return 2138; }
        }
        public static int ENEMYTABLE2138
        {
            get { return 2139; }
        }
        public static int ENEMYTABLE2139
        {
            get { return 2140; }
        }
        /// <summary>
        /// This is the middle entry of the block. With 379 properties, zero-based index 189 falls
        /// here, the value is 1952 + 189 = 2141, and 189 entries come before it and 189 after it.
        /// </summary>
        public static int ENEMYTABLE2140
        {
            get { return 2141; }
        }
        public static int ENEMYTABLE2141
        {
            get { return 2142; }
        }
        public static int ENEMYTABLE2142
        {
            get { return 2143; }
        }
        public static int ENEMYTABLE2143
        {
            get { return 2144; }
        }
        public static int ENEMYTABLE2144
        {
            get { return 2145; }
        }
        public static int ENEMYTABLE2145
        {
            get { return 2146; }
        }
        public static int ENEMYTABLE2146
        {
            get { return 2147; }
        }
        public static int ENEMYTABLE2147
        {
            get { return 2148; }
        }
        public static int ENEMYTABLE2148
        {
            get { return 2149; }
        }
        public static int ENEMYTABLE2149
        {
            get { return 2150; }
        }
        /// <summary>
        /// This is the two hundredth property: 2151 - 1952 = 199 as a zero-based offset. The
        /// distance between any two entries equals the difference of their values, so from
        /// ENEMYTABLE1951 (1952) to here is 199 steps.
        /// </summary>
        public static int ENEMYTABLE2150
        {
            get { return 2151; }
        }
        public static int ENEMYTABLE2151
        {
            get { return 2152; }
        }
        public static int ENEMYTABLE2152
        {
            get { return 2153; }
        }
        public static int ENEMYTABLE2153
        {
            get { return 2154; }
        }
        public static int ENEMYTABLE2154
        {
            get { return 2155; }
        }
        public static int ENEMYTABLE2155
        {
            get { return 2156; }
        }
        public static int ENEMYTABLE2156
        {
            get { return 2157; }
        }
        public static int ENEMYTABLE2157
        {
            get { return 2158; }
        }
        public static int ENEMYTABLE2158
        {
            get { return 2159; }
        }
        public static int ENEMYTABLE2159
        {
            get { return 2160; }
        }
        public static int ENEMYTABLE2160
        {
            get { return 2161; }
        }
        public static int ENEMYTABLE2161
        {
            get { return 2162; }
        }
        public static int ENEMYTABLE2162
        {
            get { return 2163; }
        }
        public static int ENEMYTABLE2163
        {
            get { return 2164; }
        }
        public static int ENEMYTABLE2164
        {
            get { return 2165; }
        }
        public static int ENEMYTABLE2165
        {
            get { return 2166; }
        }
        public static int ENEMYTABLE2166
        {
            get { return 2167; }
        }
        public static int ENEMYTABLE2167
        {
            get { return 2168; }
        }
        public static int ENEMYTABLE2168
        {
            get { return 2169; }
        }
        public static int ENEMYTABLE2169
        {
            get { return 2170; }
        }
        public static int ENEMYTABLE2170
        {
            get { return 2171; }
        }
        public static int ENEMYTABLE2171
        {
            get { return 2172; }
        }
        public static int ENEMYTABLE2172
        {
            get { return 2173; }
        }
        public static int ENEMYTABLE2173
        {
            get { return 2174; }
        }
        public static int ENEMYTABLE2174
        {
            get { return 2175; }
        }
        /// <summary>
        /// Every value in the block is at most 2330, which is below the 32767 limit of a 16-bit
        /// short and even below 4096, so narrowing this property's 2176, or any other value here,
        /// to short loses nothing.
        /// </summary>
        public static int ENEMYTABLE2175
        {
            get { return 2176; }
        }
        public static int ENEMYTABLE2176
        {
            get { return 2177; }
        }
        public static int ENEMYTABLE2177
        {
            get { return 2178; }
        }
        public static int ENEMYTABLE2178
        {
            get { return 2179; }
        }
        public static int ENEMYTABLE2179
        {
            get { return 2180; }
        }
        public static int ENEMYTABLE2180
        {
            get { return 2181; }
        }
        public static int ENEMYTABLE2181
        {
            get { return 2182; }
        }
        public static int ENEMYTABLE2182
        {
            get { return 2183; }
        }
        public static int ENEMYTABLE2183
        {
            get { return 2184; }
        }
        public static int ENEMYTABLE2184
        {
            get { return 2185; }
        }
        public static int ENEMYTABLE2185
        {
            get { return 2186; }
        }
        public static int ENEMYTABLE2186
        {
            get { return 2187; }
        }
        public static int ENEMYTABLE2187
        {
            get { return 2188; }
        }
        public static int ENEMYTABLE2188
        {
            get { return 2189; }
        }
        public static int ENEMYTABLE2189
        {
            get { return 2190; }
        }
        public static int ENEMYTABLE2190
        {
            get { return 2191; }
        }
        public static int ENEMYTABLE2191
        {
            get { return 2192; }
        }
        public static int ENEMYTABLE2192
        {
            get { return 2193; }
        }
        public static int ENEMYTABLE2193
        {
            get { return 2194; }
        }
        public static int ENEMYTABLE2194
        {
            get { return 2195; }
        }
        public static int ENEMYTABLE2195
        {
            get { return 2196; }
        }
        public static int ENEMYTABLE2196
        {
            get { return 2197; }
        }
        public static int ENEMYTABLE2197
        {
            get { return 2198; }
        }
        public static int ENEMYTABLE2198
        {
            get { return 2199; }
        }
        /// <summary>
        /// Names and values cross 2200 one step apart. This entry returns 2200 while the name reads
        /// 2199, so code that builds a property name from a value must subtract one, or it reaches
        /// the neighbour that returns 2201.
        /// </summary>
        public static int ENEMYTABLE2199
        {
            get { return 2200; }
        }
        /// <summary>
        /// Subtracting two values gives the number of entries between them. ENEMYTABLE2200 minus
        /// ENEMYTABLE2100 is 2201 - 2101 = 100, which matches the 100 names that separate them.
        /// </summary>
        public static int ENEMYTABLE2200
        {
            get { return 2201; }
        }
        public static int ENEMYTABLE2201
        {
            get { return 2202; }
        }
        public static int ENEMYTABLE2202
        {
            get { return 2203; }
        }
        public static int ENEMYTABLE2203
        {
            get { return 2204; }
        }
        public static int ENEMYTABLE2204
        {
            get { return 2205; }
        }
        public static int ENEMYTABLE2205
        {
            get { return 2206; }
        }
        public static int ENEMYTABLE2206
        {
            get { return 2207; }
        }
        public static int ENEMYTABLE2207
        {
            get { return 2208; }
        }
        public static int ENEMYTABLE2208
        {
            get { return 2209; }
        }
        public static int ENEMYTABLE2209
        {
            get { return 2210; }
        }
        public static int ENEMYTABLE2210
        {
            get { return 2211; }
        }
        public static int ENEMYTABLE2211
        {
            get { return 2212; }
        }
        public static int ENEMYTABLE2212
        {
            get { return 2213; }
        }
        public static int ENEMYTABLE2213
        {
            get { return 2214; }
        }
        public static int ENEMYTABLE2214
        {
            get { return 2215; }
        }
        public static int ENEMYTABLE2215
        {
            get { return 2216; }
        }
        public static int ENEMYTABLE2216
        {
            get { return 2217; }
        }
        public static int ENEMYTABLE2217
        {
            get { return 2218; }
        }
        public static int ENEMYTABLE2218
        {
            get { return 2219; }
        }
        public static int ENEMYTABLE2219
        {
            get { return 2220; }
        }
        public static int ENEMYTABLE2220
        {
            get { return 2221; }
        }
        public static int ENEMYTABLE2221
        {
            get { return 2222; }
        }
        public static int ENEMYTABLE2222
        {
            get { return 2223; }
        }
        public static int ENEMYTABLE2223
        {
            get { return 2224; }
        }
        public static int ENEMYTABLE2224
        {
            get { return 2225; }
        }
        public static int ENEMYTABLE2225
        {
            get { return 2226; }
        }
        public static int ENEMYTABLE2226
        {
            get { return 2227; }
        }
        public static int ENEMYTABLE2227
        {
            get { return 2228; }
        }
        public static int ENEMYTABLE2228
        {
            get { return 2229; }
        }
        public static int ENEMYTABLE2229
        {
            get { return 2230; }
        }
        public static int ENEMYTABLE2230
        {
            get { return 2231; }
        }
        public static int ENEMYTABLE2231
        {
            get { return 2232; }
        }
        public static int ENEMYTABLE2232
        {
            get { return 2233; }
        }
        public static int ENEMYTABLE2233
        {
            get { return 2234; }
        }
        public static int ENEMYTABLE2234
        {
            get { return 2235; }
        }
        public static int ENEMYTABLE2235
        {
            get { return 2236; }
        }
        public static int ENEMYTABLE2236
        {
            get { return 2237; }
        }
        public static int ENEMYTABLE2237
        {
            get { return 2238; }
        }
        public static int ENEMYTABLE2238
        {
            get { return 2239; }
        }
        public static int ENEMYTABLE2239
        {
            get { return 2240; }
        }
        public static int ENEMYTABLE2240
        {
            get { return 2241; }
        }
        public static int ENEMYTABLE2241
        {
            get { return 2242; }
        }
        public static int ENEMYTABLE2242
        {
            get { return 2243; }
        }
        public static int ENEMYTABLE2243
        {
            get { return 2244; }
        }
        public static int ENEMYTABLE2244
        {
            get { return 2245; }
        }
        public static int ENEMYTABLE2245
        {
            get { return 2246; }
        }
        public static int ENEMYTABLE2246
        {
            get { return 2247; }
        }
        public static int ENEMYTABLE2247
        {
            get { return 2248; }
        }
        public static int ENEMYTABLE2248
        {
            get { return 2249; }
        }
        public static int ENEMYTABLE2249
        {
            get { return 2250; }
        }
        /// <summary>
        /// This is the three hundredth property: 2251 - 1952 = 299 as a zero-based offset.
        /// Seventy-nine entries follow it, since 378 - 299 = 79.
        /// </summary>
        public static int ENEMYTABLE2250
        {
            get { return 2251; }
        }
        public static int ENEMYTABLE2251
        {
            get { return 2252; }
        }
        public static int ENEMYTABLE2252
        {
            get { return 2253; }
        }
        public static int ENEMYTABLE2253
        {
            get { return 2254; }
        }
        public static int ENEMYTABLE2254
        {
            get { return 2255; }
        }
        public static int ENEMYTABLE2255
        {
            get { return 2256; }
        }
        public static int ENEMYTABLE2256
        {
            get { return 2257; }
        }
        public static int ENEMYTABLE2257
        {
            get { return 2258; }
        }
        public static int ENEMYTABLE2258
        {
            get { return 2259; }
        }
        public static int ENEMYTABLE2259
        {
            get { return 2260; }
        }
        public static int ENEMYTABLE2260
        {
            get { return 2261; }
        }
        public static int ENEMYTABLE2261
        {
            get { return 2262; }
        }
        public static int ENEMYTABLE2262
        {
            get { return 2263; }
        }
        public static int ENEMYTABLE2263
        {
            get { return 2264; }
        }
        public static int ENEMYTABLE2264
        {
            get { return 2265; }
        }
        public static int ENEMYTABLE2265
        {
            get { return 2266; }
        }
        public static int ENEMYTABLE2266
        {
            get { return 2267; }
        }
        public static int ENEMYTABLE2267
        {
            get { return 2268; }
        }
        public static int ENEMYTABLE2268
        {
            get { return 2269; }
        }
        public static int ENEMYTABLE2269
        {
            get { return 2270; }
        }
        public static int ENEMYTABLE2270
        {
            get { return 2271; }
        }
        public static int ENEMYTABLE2271
        {
            get { return 2272; }
        }
        public static int ENEMYTABLE2272
        {
            get { return 2273; }
        }
        public static int ENEMYTABLE2273
        {
            get { return 2274; }
        }
        public static int ENEMYTABLE2274
        {
            get { return 2275; }
        }
        /// <summary>
        /// Inserting a new entry between two existing ones cannot keep both the contiguous values
        /// and the one-step name offset unless every later entry is renumbered. Here, for example,
        /// a new value between 2276 and 2277 does not exist as an integer, so adding one shifts
        /// everything from this point to 2330.
        /// </summary>
        public static int ENEMYTABLE2275
        {
            get { return 2276; }
        }
        public static int ENEMYTABLE2276
        {
            get { return 2277; }
        }
        public static int ENEMYTABLE2277
        {
            get { return 2278; }
        }
        public static int ENEMYTABLE2278
        {
            get { return 2279; }
        }
        public static int ENEMYTABLE2279
        {
            get { return 2280; }
        }
        public static int ENEMYTABLE2280
        {
            get { return 2281; }
        }
        public static int ENEMYTABLE2281
        {
            get { return 2282; }
        }
        public static int ENEMYTABLE2282
        {
            get { return 2283; }
        }
        public static int ENEMYTABLE2283
        {
            get { return 2284; }
        }
        public static int ENEMYTABLE2284
        {
            get { return 2285; }
        }
        public static int ENEMYTABLE2285
        {
            get { return 2286; }
        }
        public static int ENEMYTABLE2286
        {
            get { return 2287; }
        }
        public static int ENEMYTABLE2287
        {
            get { return 2288; }
        }
        public static int ENEMYTABLE2288
        {
            get { return 2289; }
        }
        public static int ENEMYTABLE2289
        {
            get { return 2290; }
        }
        public static int ENEMYTABLE2290
        {
            get { return 2291; }
        }
        public static int ENEMYTABLE2291
        {
            get { return 2292; }
        }
        public static int ENEMYTABLE2292
        {
            get { return 2293; }
        }
        public static int ENEMYTABLE2293
        {
            get { return 2294; }
        }
        public static int ENEMYTABLE2294
        {
            get { return 2295; }
        }
        public static int ENEMYTABLE2295
        {
            get { return 2296; }
        }
        public static int ENEMYTABLE2296
        {
            get { return 2297; }
        }
        public static int ENEMYTABLE2297
        {
            get { return 2298; }
        }
        public static int ENEMYTABLE2298
        {
            get { return 2299; }
        }
        /// <summary>
        /// Names and values cross 2300 one step apart. This entry returns 2300 under the name 2299,
        /// and the next one, ENEMYTABLE2300, returns 2301.
        /// </summary>
        public static int ENEMYTABLE2299
        {
            get { return 2300; }
        }
        public static int ENEMYTABLE2300
        {
            get { return 2301; }
        }
        public static int ENEMYTABLE2301
        {
            get { return 2302; }
        }
        public static int ENEMYTABLE2302
        {
            get { return 2303; }
        }
        public static int ENEMYTABLE2303
        {
            get { return 2304; }
        }
        public static int ENEMYTABLE2304
        {
            get { return 2305; }
        }
        public static int ENEMYTABLE2305
        {
            get { return 2306; }
        }
        public static int ENEMYTABLE2306
        {
            get { return 2307; }
        }
        public static int ENEMYTABLE2307
        {
            get { return 2308; }
        }
        public static int ENEMYTABLE2308
        {
            get { return 2309; }
        }
        public static int ENEMYTABLE2309
        {
            get { return 2310; }
        }
        public static int ENEMYTABLE2310
        {
            get { return 2311; }
        }
        public static int ENEMYTABLE2311
        {
            get { return 2312; }
        }
        public static int ENEMYTABLE2312
        {
            get { return 2313; }
        }
        public static int ENEMYTABLE2313
        {
            get { return 2314; }
        }
        public static int ENEMYTABLE2314
        {
            get { return 2315; }
        }
        public static int ENEMYTABLE2315
        {
            get { return 2316; }
        }
        public static int ENEMYTABLE2316
        {
            get { return 2317; }
        }
        public static int ENEMYTABLE2317
        {
            get { return 2318; }
        }
        public static int ENEMYTABLE2318
        {
            get { return 2319; }
        }
        public static int ENEMYTABLE2319
        {
            get { return 2320; }
        }
        public static int ENEMYTABLE2320
        {
            get { return 2321; }
        }
        public static int ENEMYTABLE2321
        {
            get { return 2322; }
        }
        public static int ENEMYTABLE2322
        {
            get { return 2323; }
        }
        public static int ENEMYTABLE2323
        {
            get { return 2324; }
        }
        public static int ENEMYTABLE2324
        {
            get { return 2325; }
        }
        /// <summary>
        /// Only four entries follow this one: its offset is 2326 - 1952 = 374, and the last offset
        /// in the block is 378.
        /// </summary>
        public static int ENEMYTABLE2325
        {
            get { return 2326; }
        }
        public static int ENEMYTABLE2326
        {
            get { return 2327; }
        }
        public static int ENEMYTABLE2327
        {
            get { return 2328; }
        }
        public static int ENEMYTABLE2328
        {
            get { return 2329; }
        }
        /// <summary>
        /// This is the last entry of the block and returns 2330, the top of the range. From the
        /// first entry, 2330 - 1952 + 1 = 379 properties with no gaps or repeats, so every value
        /// from 1952 to 2330 matches exactly one property here and any value outside that range
        /// matches none.
        /// </summary>
        public static int ENEMYTABLE2329
        {
            get { return 2330; }
        }
    }
}
