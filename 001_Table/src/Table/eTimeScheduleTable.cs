/*
 * Names time-schedule ids as static int properties. NULL is 0, the named entries run contiguously
 * from 1 to 104, and MAX is computed each time it is read. MAX asks gdMasterData for the
 * TimeScheduleTable.Data parameter list and returns its VirtualCount. When no list is available,
 * it falls back to 105, one past the last named id. Because every property is evaluated on access,
 * none can be used as a constant in a switch label or attribute argument. Code that reads MAX in a
 * loop condition queries the master store on every iteration.
 */
namespace Table
{
    public sealed class eTimeScheduleTable
    {
        /// <summary>
        /// Id 0 is taken by NULL, so the first named schedule starts at 1.
        /// </summary>
        public static int NULL { get { return 0; } }
        public static int EVERY_TIME { get { return 1; } }
        public static int TEST_WEEK_DAY { get { return 2; } }
        public static int TEST_PARTIAL_DAY { get { return 3; } }
        public static int TEST_DUAL_DAY { get { return 4; } }
        /// <summary>
        /// Ten ids, 5 through 14, with suffixes 000 to 009. Each block below is contiguous, so id =
        /// block start + suffix; for example, DEBUG_EVERYDAY_003 is 5 + 3 = 8.
        /// </summary>
        public static int DEBUG_EVERYDAY_000 { get { return 5; } }
        public static int DEBUG_EVERYDAY_001 { get { return 6; } }
        public static int DEBUG_EVERYDAY_002 { get { return 7; } }
        public static int DEBUG_EVERYDAY_003 { get { return 8; } }
        public static int DEBUG_EVERYDAY_004 { get { return 9; } }
        public static int DEBUG_EVERYDAY_005 { get { return 10; } }
        public static int DEBUG_EVERYDAY_006 { get { return 11; } }
        public static int DEBUG_EVERYDAY_007 { get { return 12; } }
        public static int DEBUG_EVERYDAY_008 { get { return 13; } }
        public static int DEBUG_EVERYDAY_009 { get { return 14; } }
        /// <summary>
        /// Ten ids, 15 through 24. These names have no underscore before the number, unlike the
        /// other blocks, so a search for DEBUG_WOD_ misses them.
        /// </summary>
        public static int DEBUG_WOD000 { get { return 15; } }
        public static int DEBUG_WOD001 { get { return 16; } }
        public static int DEBUG_WOD002 { get { return 17; } }
        public static int DEBUG_WOD003 { get { return 18; } }
        public static int DEBUG_WOD004 { get { return 19; } }
        public static int DEBUG_WOD005 { get { return 20; } }
        public static int DEBUG_WOD006 { get { return 21; } }
        public static int DEBUG_WOD007 { get { return 22; } }
        public static int DEBUG_WOD008 { get { return 23; } }
        public static int DEBUG_WOD009 { get { return 24; } }
        /// <summary>
        /// Twenty ids, 25 through 44. For example, DEBUG_DAY_012 is 25 + 12 = 37.
        /// </summary>
        public static int DEBUG_DAY_000 { get { return 25; } }
        public static int DEBUG_DAY_001 { get { return 26; } }
        public static int DEBUG_DAY_002 { get { return 27; } }
        public static int DEBUG_DAY_003 { get { return 28; } }
        public static int DEBUG_DAY_004 { get { return 29; } }
        public static int DEBUG_DAY_005 { get { return 30; } }
        public static int DEBUG_DAY_006 { get { return 31; } }
        public static int DEBUG_DAY_007 { get { return 32; } }
        public static int DEBUG_DAY_008 { get { return 33; } }
        public static int DEBUG_DAY_009 { get { return 34; } }
        public static int DEBUG_DAY_010 { get { return 35; } }
        public static int DEBUG_DAY_011 { get { return 36; } }
        public static int DEBUG_DAY_012 { get { return 37; } }
        public static int DEBUG_DAY_013 { get { return 38; } }
        public static int DEBUG_DAY_014 { get { return 39; } }
        public static int DEBUG_DAY_015 { get { return 40; } }
        public static int DEBUG_DAY_016 { get { return 41; } }
        public static int DEBUG_DAY_017 { get { return 42; } }
        public static int DEBUG_DAY_018 { get { return 43; } }
        public static int DEBUG_DAY_019 { get { return 44; } }
        /// <summary>
        /// Twenty ids, 45 through 64. For example, DEBUG_DAY_WOD_019 is 45 + 19 = 64.
        /// </summary>
        public static int DEBUG_DAY_WOD_000 { get { return 45; } }
        public static int DEBUG_DAY_WOD_001 { get { return 46; } }
        public static int DEBUG_DAY_WOD_002 { get { return 47; } }
        public static int DEBUG_DAY_WOD_003 { get { return 48; } }
        public static int DEBUG_DAY_WOD_004 { get { return 49; } }
        public static int DEBUG_DAY_WOD_005 { get { return 50; } }
        public static int DEBUG_DAY_WOD_006 { get { return 51; } }
        public static int DEBUG_DAY_WOD_007 { get { return 52; } }
        public static int DEBUG_DAY_WOD_008 { get { return 53; } }
        public static int DEBUG_DAY_WOD_009 { get { return 54; } }
        public static int DEBUG_DAY_WOD_010 { get { return 55; } }
        public static int DEBUG_DAY_WOD_011 { get { return 56; } }
        public static int DEBUG_DAY_WOD_012 { get { return 57; } }
        public static int DEBUG_DAY_WOD_013 { get { return 58; } }
        public static int DEBUG_DAY_WOD_014 { get { return 59; } }
        public static int DEBUG_DAY_WOD_015 { get { return 60; } }
        public static int DEBUG_DAY_WOD_016 { get { return 61; } }
        public static int DEBUG_DAY_WOD_017 { get { return 62; } }
        public static int DEBUG_DAY_WOD_018 { get { return 63; } }
        public static int DEBUG_DAY_WOD_019 { get { return 64; } }
        /// <summary>
        /// Twenty ids, 65 through 84. For example, DEBUG_DAY_UNDER_ONE_019 is 65 + 19 = 84.
        /// </summary>
        public static int DEBUG_DAY_UNDER_ONE_000 { get { return 65; } }
        public static int DEBUG_DAY_UNDER_ONE_001 { get { return 66; } }
        public static int DEBUG_DAY_UNDER_ONE_002 { get { return 67; } }
        public static int DEBUG_DAY_UNDER_ONE_003 { get { return 68; } }
        public static int DEBUG_DAY_UNDER_ONE_004 { get { return 69; } }
        public static int DEBUG_DAY_UNDER_ONE_005 { get { return 70; } }
        public static int DEBUG_DAY_UNDER_ONE_006 { get { return 71; } }
        public static int DEBUG_DAY_UNDER_ONE_007 { get { return 72; } }
        public static int DEBUG_DAY_UNDER_ONE_008 { get { return 73; } }
        public static int DEBUG_DAY_UNDER_ONE_009 { get { return 74; } }
        public static int DEBUG_DAY_UNDER_ONE_010 { get { return 75; } }
        public static int DEBUG_DAY_UNDER_ONE_011 { get { return 76; } }
        public static int DEBUG_DAY_UNDER_ONE_012 { get { return 77; } }
        public static int DEBUG_DAY_UNDER_ONE_013 { get { return 78; } }
        public static int DEBUG_DAY_UNDER_ONE_014 { get { return 79; } }
        public static int DEBUG_DAY_UNDER_ONE_015 { get { return 80; } }
        public static int DEBUG_DAY_UNDER_ONE_016 { get { return 81; } }
        public static int DEBUG_DAY_UNDER_ONE_017 { get { return 82; } }
        public static int DEBUG_DAY_UNDER_ONE_018 { get { return 83; } }
        public static int DEBUG_DAY_UNDER_ONE_019 { get { return 84; } }
        /// <summary>
        /// The last named block, ids 85 through 104. Adding a name after DEBUG_DAY_UO_WOD_019 means
        /// raising the 105 fallback in MAX so that it stays one past the highest id.
        /// </summary>
        public static int DEBUG_DAY_UO_WOD_000 { get { return 85; } }
        public static int DEBUG_DAY_UO_WOD_001 { get { return 86; } }
        public static int DEBUG_DAY_UO_WOD_002 { get { return 87; } }
        public static int DEBUG_DAY_UO_WOD_003 { get { return 88; } }
        public static int DEBUG_DAY_UO_WOD_004 { get { return 89; } }
        public static int DEBUG_DAY_UO_WOD_005 { get { return 90; } }
        public static int DEBUG_DAY_UO_WOD_006 { get { return 91; } }
        public static int DEBUG_DAY_UO_WOD_007 { get { return 92; } }
        public static int DEBUG_DAY_UO_WOD_008 { get { return 93; } }
        public static int DEBUG_DAY_UO_WOD_009 { get { return 94; } }
        public static int DEBUG_DAY_UO_WOD_010 { get { return 95; } }
        public static int DEBUG_DAY_UO_WOD_011 { get { return 96; } }
        public static int DEBUG_DAY_UO_WOD_012 { get { return 97; } }
        public static int DEBUG_DAY_UO_WOD_013 { get { return 98; } }
        public static int DEBUG_DAY_UO_WOD_014 { get { return 99; } }
        public static int DEBUG_DAY_UO_WOD_015 { get { return 100; } }
        public static int DEBUG_DAY_UO_WOD_016 { get { return 101; } }
        public static int DEBUG_DAY_UO_WOD_017 { get { return 102; } }
        public static int DEBUG_DAY_UO_WOD_018 { get { return 103; } }
        public static int DEBUG_DAY_UO_WOD_019 { get { return 104; } }
        /// <summary>
        /// MAX is not a fixed value. It follows whatever count the master store reports, so it can
        /// be above or below 105 and need not match the named ids.
        /// </summary>
        public static int MAX { get {
            int num = 0;
            // The lookup is keyed by the TimeScheduleTable.Data type, not by this class, so MAX
            // reflects the rows loaded for that table.
            gdMasterParamList p = gdMasterData.GetParamList<TimeScheduleTable.Data>();
            // When no list is loaded yet, 105 keeps MAX one past DEBUG_DAY_UO_WOD_019 (104), so a
            // loop from 0 to MAX visits every named id.
            if (null == p) {
                num = 105;
            }
            else {
                // With a loaded list, for example a VirtualCount of 120, MAX is 120. Ids 105 to
                // 119 then fall inside the bound but have no named property here.
                num = p.VirtualCount();
            }
            return num;
            }
        }
    }
}
