/*
 * Named integer ids for serial rewards, from NULL at 0 through 2, with MAX at 3 giving the count.
 */
using UnityEngine;



namespace Table
{
    public sealed class eSerialRewardTable
    {
        public static int NULL { get { return 0; } }
        public static int SERIAL_REWARD001 { get { return 1; } }
        public static int SERIAL_REWARD002 { get { return 2; } }
        public static int MAX { get { return 3; } }
    }
}
