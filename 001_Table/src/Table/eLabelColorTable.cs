/*
 * Label color ids as static integer properties from 0 through 7. MAX is the VirtualCount of the
 * LabelColorTable master list when gdMasterData has one, and otherwise 8, one past
 * ACHIEVEMENTPANEL_ORANGE.
 */
namespace Table
{
	public sealed class eLabelColorTable
	{
		public static int NULL { get { return 0; } }
		public static int PLAYER { get { return 1; } }
		public static int ENEMY { get { return 2; } }
		public static int GvE_FRIEND1 { get { return 3; } }
		public static int GvE_FRIEND2 { get { return 4; } }
		public static int ACHIEVEMENTPANEL_RED { get { return 5; } }
		public static int ACHIEVEMENTPANEL_BLUE { get { return 6; } }
		public static int ACHIEVEMENTPANEL_ORANGE { get { return 7; } }
		public static int MAX { get { return gdMasterData.GetParamList<LabelColorTable.Data>()!=null ? gdMasterData.GetParamList<LabelColorTable.Data>().VirtualCount() : 8; } }
	}
}
