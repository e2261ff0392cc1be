/*
 * Gives extra reward group step types as int codes read through static getters, numbered 0 to 2.
 */
using System.Collections.Generic;
using CAList = System.Collections.Generic.List<long>;
 
namespace Table
{
    public sealed class eGachaExtraRewardGroupTable_StepType
    {
        public eGachaExtraRewardGroupTable_StepType () {}
        public static int LOOP_FROM_FIRST { get { return 0; } }
        public static int ONLY_ONCE { get { return 1; } }
        public static int LOOP_LAST_ONE { get { return 2; } }
        /// <summary>
        /// MAX is 3, the count of step codes above, usable as an exclusive upper bound.
        /// </summary>
        public static int MAX { get { return 3; } }
	};


} // Table용 namescpace의 끝
