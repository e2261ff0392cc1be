namespace Table
{
	/// <summary>
	/// Ids of CharaResourceSetTable rows; 0 (NULL) is none, DEFAULT (1) the set used when a card names none.
	/// </summary>
	public sealed class eCharaResourceSetTable
	{
		public static int NULL { get { return 0; } }
		public static int DEFAULT { get { return 1; } }
	}
}
