namespace Table
{
	/// <summary>
	/// Kinds of a present or reward (item_kind); 0 (NULL) is none. MAX is one past the last kind.
	/// </summary>
	public sealed class ePresentTypeTable
	{
		public static int NULL { get { return 0; } }
		public static int CHARA { get { return 1; } }
		public static int ITEM { get { return 2; } }
		public static int GOLD { get { return 3; } }
		public static int FRIEND_POINT { get { return 4; } }
		public static int CURRENCY { get { return 5; } }
		public static int DECK_DISK { get { return 6; } }
		public static int MAX { get { return 7; } }
	}
}
