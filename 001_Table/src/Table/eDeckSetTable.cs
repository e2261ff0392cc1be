namespace Table
{
	/// <summary>
	/// Ids of DeckSetTable rows; 0 (NULL) is no deck set.
	/// </summary>
	public sealed class eDeckSetTable
	{
		public static int NULL { get { return 0; } }
	}
}
