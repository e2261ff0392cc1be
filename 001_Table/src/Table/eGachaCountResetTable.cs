/*
 * Holds gacha count reset codes as static int getters; NULL is 0, and MAX equals the code count.
 */
using System.Collections.Generic;
using CAList = System.Collections.Generic.List<long>;
 
namespace Table
{
    public sealed class eGachaCountResetTable
    {
        public eGachaCountResetTable () {}
        public static int NULL { get { return 0; } }
        public static int MAX { get { return 1; } }
	};


} // Table용 namescpace의 끝
