/*
 * Names the event battle NPC group values as static properties: NULL is 0, EVBATTLENPCGROUP_000
 * through _004 return 1 to 5, one above each suffix, and MAX returns 6, one past the last value.
 * Unlike eEnemyTable.MAX, this bound is a fixed literal and never consults gdMasterData.
 */
namespace Table
{
    public sealed class eEventBattleNpcGroupTable
    {
        public static int NULL
        {
            get
            {
                return (int)(0);
            }
        }

        public static int EVBATTLENPCGROUP_000
        {
            get
            {
                return (int)(1);
            }
        }

        public static int EVBATTLENPCGROUP_001
        {
            get
            {
                return (int)(2);
            }
        }

        public static int EVBATTLENPCGROUP_002
        {
            get
            {
                return (int)(3);
            }
        }

        public static int EVBATTLENPCGROUP_003
        {
            get
            {
                return (int)(4);
            }
        }

        public static int EVBATTLENPCGROUP_004
        {
            get
            {
                return (int)(5);
            }
        }

        public static int MAX
        {
            get
            {
                return (int)(6);
            }
        }
    }
}
