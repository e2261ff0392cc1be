/*
 * Named integer ids for response behavior types, running from NULL at 0 to SESSION at 9, with MAX
 * at 10 giving the count. They are static properties rather than consts, so they cannot serve as
 * switch case labels.
 */
using UnityEngine;



namespace Table
{
    public sealed class eResponseCodeTable_BehaviorType
    {
        public static int NULL { get { return 0; } }
        public static int SUCCESS { get { return 1; } }
        public static int CONTINUE { get { return 2; } }
        public static int RETRY { get { return 3; } }
        public static int AUTO_RETRY { get { return 4; } }
        public static int TITLE { get { return 5; } }
        public static int DISP_ERROR_MSG { get { return 6; } }
        public static int MAINTENANCE { get { return 7; } }
        public static int INDIVIDUAL { get { return 8; } }
        public static int SESSION { get { return 9; } }
        public static int MAX { get { return 10; } }
    }
}
