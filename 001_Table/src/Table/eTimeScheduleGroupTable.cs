/*
 * Names time-schedule-group ids 0 to 9 as static int properties, with NULL as 0. MAX returns a
 * fixed 10, one past DEBUG_DAY_UO_WOD, so it works as an exclusive loop bound.
 */
namespace Table
{
    public sealed class eTimeScheduleGroupTable
    {
        public static int NULL { get { return 0; } }
        public static int TEST_000 { get { return 1; } }
        public static int TEST_001 { get { return 2; } }
        public static int TEST_002 { get { return 3; } }
        public static int DEBUG_EVERYDAY { get { return 4; } }
        public static int DEBUG_WOD { get { return 5; } }
        public static int DEBUG_DAY { get { return 6; } }
        public static int DEBUG_DAY_WOD { get { return 7; } }
        public static int DEBUG_DAY_UNDER_ONE { get { return 8; } }
        public static int DEBUG_DAY_UO_WOD { get { return 9; } }
        public static int MAX { get { return 10; } }
    }
}
