namespace Table
{
	/// <summary>
	/// Ids of PlayerRankTable rows; 0 (NULL) is the unused row before rank 1.
	/// </summary>
	public sealed class ePlayerRankTable
	{
		public static int NULL { get { return 0; } }
	}
}
