/*
 * Named integer values for battle effect settings, grouped into effect types, attack points and
 * data types, each as a sealed class of static read-only properties.
 */
namespace Table
{
    /// <summary>
    /// Values run from NULL at 0 to SKILL_PASSIVE_SHIELD at 19 without gaps; MAX is 20, one past
    /// the last value, so v &lt; MAX bounds a loop over every value.
    /// </summary>
    public sealed class eBattleEffectTable_EffectType
    {
        /// <summary>
        /// These are properties rather than constants, so they cannot be used as case labels in a
        /// switch; compare them with if instead.
        /// </summary>
        public static int NULL { get { return 0; } }
        public static int ATK_MELEE { get { return 1; } }
        public static int ATK_SHOT { get { return 2; } }
        public static int ATK_RANGED { get { return 3; } }
        public static int ATK_RANGED_PRE_DAMAGE { get { return 4; } }
        public static int BLT_SHOT { get { return 5; } }
        public static int HIT_MELEE { get { return 6; } }
        public static int HIT_SHOT { get { return 7; } }
        public static int HIT_RANGED { get { return 8; } }
        public static int SKILL_ACTIVE { get { return 9; } }
        public static int SKILL_PASSIVE_BUFF { get { return 10; } }
        public static int SKILL_PASSIVE_BUFF_GREAT { get { return 11; } }
        public static int SKILL_PASSIVE_DEBUFF { get { return 12; } }
        public static int SKILL_PASSIVE_HIT { get { return 13; } }
        public static int SKILL_PASSIVE_DISPEL_BUFF { get { return 14; } }
        public static int SKILL_PASSIVE_DISPEL_DEBUFF { get { return 15; } }
        public static int SKILL_PASSIVE_HEALING { get { return 16; } }
        public static int SKILL_PASSIVE_SLIP { get { return 17; } }
        public static int SKILL_PASSIVE_SPECIAL { get { return 18; } }
        public static int SKILL_PASSIVE_SHIELD { get { return 19; } }
        public static int MAX { get { return 20; } }
    }

    /// <summary>
    /// MAX is 3, one past CHARA_FRONT at 2.
    /// </summary>
    public sealed class eBattleEffectTable_AttackPoint
    {
        public static int NULL { get { return 0; } }
        public static int MARKER { get { return 1; } }
        public static int CHARA_FRONT { get { return 2; } }
        public static int MAX { get { return 3; } }
    }

    /// <summary>
    /// The same pattern: NULL is 0, the named values are 1 and 2, and MAX 3 is the exclusive upper
    /// bound.
    /// </summary>
    public sealed class eBattleEffectTable_DataType
    {
        public static int NULL { get { return 0; } }
        public static int RESIDENT { get { return 1; } }
        public static int ONDEMAND { get { return 2; } }
        public static int MAX { get { return 3; } }
    }
}
