/*
 * Names the event battle NPC values as static read-only properties: NULL returns 0, and
 * EVBATTLENPC_000 through EVBATTLENPC_049 return 1 through 50, each one above its suffix. MAX
 * returns 51, so the values from NULL upward fill 0 to 50 with no gaps, and MAX equals how many
 * there are. Each getter returns a fixed literal, and MAX does not look anything up.
 */
namespace Table
{
    public sealed class eEventBattleNpcTable
    {
        /// <summary>
        /// Zero belongs to NULL, and the first numbered name returns 1.
        /// </summary>
        public static int NULL
        {
            get
            {
                return (int)(0);
            }
        }

        /// <summary>
        /// Suffix 000 maps to 1, so each value here is its suffix plus one.
        /// </summary>
        public static int EVBATTLENPC_000
        {
            get
            {
                return (int)(1);
            }
        }

        public static int EVBATTLENPC_001
        {
            get
            {
                return (int)(2);
            }
        }

        public static int EVBATTLENPC_002
        {
            get
            {
                return (int)(3);
            }
        }

        public static int EVBATTLENPC_003
        {
            get
            {
                return (int)(4);
            }
        }

        public static int EVBATTLENPC_004
        {
            get
            {
                return (int)(5);
            }
        }

        /// <summary>
        /// EVBATTLENPC_005 returns 6, following EVBATTLENPC_004's 5.
        /// </summary>
        public static int EVBATTLENPC_005
        {
            get
            {
                return (int)(6);
            }
        }

        public static int EVBATTLENPC_006
        {
            get
            {
                return (int)(7);
            }
        }

        public static int EVBATTLENPC_007
        {
            get
            {
                return (int)(8);
            }
        }

        public static int EVBATTLENPC_008
        {
            get
            {
                return (int)(9);
            }
        }

        public static int EVBATTLENPC_009
        {
            get
            {
                return (int)(10);
            }
        }

        /// <summary>
        /// EVBATTLENPC_010 yields 11; the zero-padded suffix is read as the decimal 10.
        /// </summary>
        public static int EVBATTLENPC_010
        {
            get
            {
                return (int)(11);
            }
        }

        public static int EVBATTLENPC_011
        {
            get
            {
                return (int)(12);
            }
        }

        public static int EVBATTLENPC_012
        {
            get
            {
                return (int)(13);
            }
        }

        public static int EVBATTLENPC_013
        {
            get
            {
                return (int)(14);
            }
        }

        public static int EVBATTLENPC_014
        {
            get
            {
                return (int)(15);
            }
        }

        /// <summary>
        /// EVBATTLENPC_015 gives 16, a third of the way to MAX's 51 when counted from 0.
        /// </summary>
        public static int EVBATTLENPC_015
        {
            get
            {
                return (int)(16);
            }
        }

        public static int EVBATTLENPC_016
        {
            get
            {
                return (int)(17);
            }
        }

        public static int EVBATTLENPC_017
        {
            get
            {
                return (int)(18);
            }
        }

        public static int EVBATTLENPC_018
        {
            get
            {
                return (int)(19);
            }
        }

        public static int EVBATTLENPC_019
        {
            get
            {
                return (int)(20);
            }
        }

        /// <summary>
        /// EVBATTLENPC_020 returns 21; neighbouring names differ by exactly 1 in value.
        /// </summary>
        public static int EVBATTLENPC_020
        {
            get
            {
                return (int)(21);
            }
        }

        public static int EVBATTLENPC_021
        {
            get
            {
                return (int)(22);
            }
        }

        public static int EVBATTLENPC_022
        {
            get
            {
                return (int)(23);
            }
        }

        public static int EVBATTLENPC_023
        {
            get
            {
                return (int)(24);
            }
        }

        public static int EVBATTLENPC_024
        {
            get
            {
                return (int)(25);
            }
        }

        /// <summary>
        /// EVBATTLENPC_025 yields 26, half of 52 and one above the midpoint of the numbered run.
        /// </summary>
        public static int EVBATTLENPC_025
        {
            get
            {
                return (int)(26);
            }
        }

        public static int EVBATTLENPC_026
        {
            get
            {
                return (int)(27);
            }
        }

        public static int EVBATTLENPC_027
        {
            get
            {
                return (int)(28);
            }
        }

        public static int EVBATTLENPC_028
        {
            get
            {
                return (int)(29);
            }
        }

        public static int EVBATTLENPC_029
        {
            get
            {
                return (int)(30);
            }
        }

        /// <summary>
        /// EVBATTLENPC_030 gives 31, with 20 values still below MAX.
        /// </summary>
        public static int EVBATTLENPC_030
        {
            get
            {
                return (int)(31);
            }
        }

        public static int EVBATTLENPC_031
        {
            get
            {
                return (int)(32);
            }
        }

        public static int EVBATTLENPC_032
        {
            get
            {
                return (int)(33);
            }
        }

        public static int EVBATTLENPC_033
        {
            get
            {
                return (int)(34);
            }
        }

        public static int EVBATTLENPC_034
        {
            get
            {
                return (int)(35);
            }
        }

        /// <summary>
        /// EVBATTLENPC_035 returns 36; the getter holds no state and gives the same number on every
        /// read.
        /// </summary>
        public static int EVBATTLENPC_035
        {
            get
            {
                return (int)(36);
            }
        }

        public static int EVBATTLENPC_036
        {
            get
            {
                return (int)(37);
            }
        }

        public static int EVBATTLENPC_037
        {
            get
            {
                return (int)(38);
            }
        }

        public static int EVBATTLENPC_038
        {
            get
            {
                return (int)(39);
            }
        }

        public static int EVBATTLENPC_039
        {
            get
            {
                return (int)(40);
            }
        }

        /// <summary>
        /// EVBATTLENPC_040 yields 41; as a property it is not a compile-time constant and cannot be
        /// a case label.
        /// </summary>
        public static int EVBATTLENPC_040
        {
            get
            {
                return (int)(41);
            }
        }

        public static int EVBATTLENPC_041
        {
            get
            {
                return (int)(42);
            }
        }

        public static int EVBATTLENPC_042
        {
            get
            {
                return (int)(43);
            }
        }

        public static int EVBATTLENPC_043
        {
            get
            {
                return (int)(44);
            }
        }

        public static int EVBATTLENPC_044
        {
            get
            {
                return (int)(45);
            }
        }

        /// <summary>
        /// EVBATTLENPC_045 returns 46, five values before the last named one.
        /// </summary>
        public static int EVBATTLENPC_045
        {
            get
            {
                return (int)(46);
            }
        }

        public static int EVBATTLENPC_046
        {
            get
            {
                return (int)(47);
            }
        }

        public static int EVBATTLENPC_047
        {
            get
            {
                return (int)(48);
            }
        }

        public static int EVBATTLENPC_048
        {
            get
            {
                return (int)(49);
            }
        }

        /// <summary>
        /// Last named value: EVBATTLENPC_049 returns 50, one below MAX.
        /// </summary>
        public static int EVBATTLENPC_049
        {
            get
            {
                return (int)(50);
            }
        }

        /// <summary>
        /// Fixed at 51, one past EVBATTLENPC_049, so a loop from 0 while below MAX visits NULL and
        /// all 50 numbered values.
        /// </summary>
        public static int MAX
        {
            get
            {
                return (int)(51);
            }
        }
    }
}
