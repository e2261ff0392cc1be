/*
 * Fixed asset group ids 0 to 2, with MAX returning 3, one past the highest.
 */
namespace Table
{
	public sealed class eAssetGroupTable
	{
		public static int NULL { get { return 0; } }
		public static int FIRST_DOWNLOAD_ASSETS { get { return 1; } }
		public static int SECOND_DOWNLOAD_ASSETS { get { return 2; } }
		public static int MAX { get { return 3; } }
	}
}
