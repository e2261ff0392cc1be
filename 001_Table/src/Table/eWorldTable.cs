/*
 * Named World ids. MAX is the highest id plus one in the WorldTable.Data master held by
 * gdMasterData. When that master is not loaded, MAX falls back to 3, one past TOYOKO_WORLD.
 */
namespace Table
{
    public sealed class eWorldTable
    {
        public static int NULL { get { return 0; } }
        public static int TUTORIAL { get { return 1; } }
        public static int TOYOKO_WORLD { get { return 2; } }
        public static int MAX {
            get {
                int Max = 0;
                gdMasterParamList paramList = gdMasterData.GetParamList<WorldTable.Data>();
                if(paramList == null)
                {
                    Max = 3;
                }
                else
                {
                    Max = paramList.VirtualCount();
                }
                return Max;
            }
        }
    }
}
