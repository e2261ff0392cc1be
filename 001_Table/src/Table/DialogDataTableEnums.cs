/*
 * Groups integer constants used with the dialog table into classes of static read-only properties.
 * In each class the values run from 0 upward, and MAX is one past the last value, which is the
 * number of values; ButtonMode, for example, has 0 to 3 and MAX 4.
 */
namespace Table
{
	/// <summary>
	/// eDialogDataTable_CaptionState enum
	/// </summary>
	public sealed class eDialogDataTable_CaptionState
	{
		public static int OFF { get { return 0; } }
		public static int ON { get { return 1; } }
		public static int MAX { get { return 2; } }
	}
	
	/// <summary>
	/// eDialogDataTable_ButtonMode enum
	/// </summary>
	public sealed class eDialogDataTable_ButtonMode
	{
		public static int NULL { get { return 0; } }
		public static int BUTTON_1 { get { return 1; } }
		public static int BUTTON_2 { get { return 2; } }
		public static int AUTO_CLOSE { get { return 3; } }
		public static int MAX { get { return 4; } }
	}
	
	/// <summary>
	/// eDialogDataTable_ButtonColor enum
	/// </summary>
	public sealed class eDialogDataTable_ButtonColor
	{
		public static int RED { get { return 0; } }
		public static int BLUE { get { return 1; } }
		public static int MAX { get { return 2; } }
	}
	
}
