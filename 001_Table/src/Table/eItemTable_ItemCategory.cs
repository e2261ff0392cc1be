/*
 * Item category codes as static integer properties from 0 through 5, with MAX fixed at 6, one past
 * the highest code.
 */
namespace Table
{
	public sealed class eItemTable_ItemCategory
	{
		public static int NULL { get { return 0; } }
		public static int REVOLUTION_MATERIAL { get { return 1; } }
		public static int REVOLUTION_UNIQUE_MATERIAL { get { return 2; } }
		public static int SEAL_RELEASE_MATERIAL { get { return 3; } }
		public static int QUEST_MATERIAL { get { return 4; } }
		public static int OTHER { get { return 5; } }
		public static int MAX { get { return 6; } }
	}
}
