/*
 * Names atlas-section ids as static int properties running from 0 to 2, with MAX 3.
 */
namespace Table
{
	/// <summary>
	/// eDynamicAtlasSectionTable enum
	/// </summary>
	public sealed class eDynamicAtlasSectionTable
	{
		public static int NULL { get { return 0; } }
		public static int ui_card_atlas { get { return 1; } }
		public static int ui_deck_edit_atlas { get { return 2; } }
		public static int MAX { get { return 3; } }
	}
	
}
