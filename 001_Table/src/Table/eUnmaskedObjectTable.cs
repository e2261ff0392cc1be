// TABLE
namespace Table
{
/// <summary>
/// Ids exposed as static get-only int properties rather than an enum, so they compare with plain
/// ints without casts but are not constants and cannot be case labels or default parameter values.
/// </summary>
public sealed class eUnmaskedObjectTable
{
	/// <summary>
	/// 0 is also the default of an unset int field, so such a field reads as NULL.
	/// </summary>
	public static int NULL { get { return 0;} }
	public static int QUEST_ITEM_LESSON_000_000 { get { return 1;} }
	public static int QUEST_ITEM_LESSON_000_001 { get { return 2;} }
	public static int QUEST_LESSON_000_001 { get { return 3;} }
	public static int QUEST_LESSON_000_002 { get { return 4;} }
	public static int QUEST_LESSON_000_004_000 { get { return 5;} }
	public static int QUEST_LESSON_000_004_001 { get { return 6;} }
	public static int QUEST_LESSON_000_005_000 { get { return 7;} }
	public static int QUEST_LESSON_000_005_001 { get { return 8;} }
	public static int QUEST_LESSON_000_006_000 { get { return 9;} }
	public static int QUEST_LESSON_000_006_001 { get { return 10;} }
	public static int QUEST_LESSON_000_007_000 { get { return 11;} }
	public static int QUEST_LESSON_000_007_001 { get { return 12;} }
	public static int DECK_EDIT_LESSON_000_002_000 { get { return 13;} }
	public static int DECK_EDIT_LESSON_000_003_000 { get { return 14;} }
	public static int DECK_EDIT_LESSON_000_006_000 { get { return 15;} }
	public static int DECK_EDIT_LESSON_000_006_001 { get { return 16;} }
	public static int DECK_EDIT_LESSON_000_006_002 { get { return 17;} }
	public static int DECK_EDIT_LESSON_000_006_003 { get { return 18;} }
	public static int DECK_EDIT_LESSON_000_006_004 { get { return 19;} }
	public static int DECK_EDIT_LESSON_001_000_000 { get { return 20;} }
	public static int DECK_EDIT_LESSON_001_001_000 { get { return 21;} }
	public static int DECK_EDIT_LESSON_001_002_000 { get { return 22;} }
	/// <summary>
	/// One past the last id, 22; loops over all ids run while i &lt; MAX, and adding an id means
	/// raising MAX by hand.
	/// </summary>
	public static int MAX { get { return 23;} }
}
}
