/*
 * Names the boost effect-type ids 0 to 10 as read-only static properties, with NULL as 0 and MAX
 * as 10, one past the last named type. Because they are properties rather than const values, they
 * cannot serve as switch case labels.
 */
namespace Table
{
    public sealed class eSysBoostTable
    {
        public static int NULL { get { return 0; } }
        public static int STD_BOOST_SKILL_UP { get { return 1; } }
        public static int STD_BOOST_ATK_UP { get { return 2; } }
        public static int STD_BOOST_DEF_UP { get { return 3; } }
        public static int STD_BOOST_HP_UP { get { return 4; } }
        public static int STD_BOOST_EXP_UP { get { return 5; } }
        public static int STD_BOOST_GLD_UP { get { return 6; } }
        public static int STD_BOOST_DRP_UP { get { return 7; } }
        public static int STD_BOOST_DSG_UP { get { return 8; } }
        public static int STD_BOOST_EVP_UP { get { return 9; } }
        public static int MAX { get { return 10; } }
    }
}
