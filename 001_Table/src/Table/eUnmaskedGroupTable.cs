/*
 * Numbers a subset of the step names in eTutorialPopupTable consecutively, so the same name
 * carries a different value in each: QUEST_LESSON_000_001 is 3 here but 4 there.
 */
using UnityEngine;

namespace Table {
	//アンマスクグループイベントタイプ
	public sealed class eUnmaskedGroupTable {
		/// <summary>
		/// Int properties rather than constants, so switch case labels cannot use them; MAX, 15, is
		/// one past the last entry, DECK_EDIT_LESSON_001_002 at 14.
		/// </summary>
		public static int NULL { get { return 0; } }
		public static int QUEST_ITEM_LESSON_000_000 { get { return 1; } }
		public static int QUEST_ITEM_LESSON_000_001 { get { return 2; } }
		public static int QUEST_LESSON_000_001 { get { return 3; } }
		public static int QUEST_LESSON_000_002 { get { return 4; } }
		public static int QUEST_LESSON_000_004 { get { return 5; } }
		public static int QUEST_LESSON_000_005 { get { return 6; } }
		public static int QUEST_LESSON_000_006 { get { return 7; } }
		public static int QUEST_LESSON_000_007 { get { return 8; } }
		public static int DECK_EDIT_LESSON_000_002 { get { return 9; } }
		public static int DECK_EDIT_LESSON_000_003 { get { return 10; } }
		public static int DECK_EDIT_LESSON_000_006 { get { return 11; } }
		public static int DECK_EDIT_LESSON_001_000 { get { return 12; } }
		public static int DECK_EDIT_LESSON_001_001 { get { return 13; } }
		public static int DECK_EDIT_LESSON_001_002 { get { return 14; } }
		public static int MAX { get { return 15; } }
	}
}
