/*
 * Named battle position values, with a MAX that follows the master data instead of a fixed number.
 */
namespace Table
{
    public sealed class eBattlePositionTable
    {
        public static int NULL { get { return 0; } }
        public static int PLAYER1 { get { return 1; } }
        public static int PLAYER2 { get { return 2; } }
        public static int PLAYER3 { get { return 3; } }
        public static int ENEMY1 { get { return 4; } }
        /// <summary>
        /// Computed on every read: MAX is the VirtualCount of the BattlePosition master list, or 5,
        /// the count of NULL through ENEMY1, when that list is null.
        /// </summary>
        public static int MAX
        {
            get
            {
                int max = 0;
                var paramList = gdMasterData.GetParamList<BattlePositionTable.Data>();
                if(paramList == null)
                {
                    max = 5;
                }
                else
                {
                    max = paramList.VirtualCount();
                }
                return max;
            }
        }
    }
}
