/*
 * Names the two UI effect ids, 0 and 1, as static int properties, with MAX 2.
 */
namespace Table
{
	/// <summary>
	/// eEffUiTable enum
	/// </summary>
	public sealed class eEffUiTable
	{
		public static int touch { get { return 0; } }
		public static int heal { get { return 1; } }
		public static int MAX { get { return 2; } }
	}
	
}
