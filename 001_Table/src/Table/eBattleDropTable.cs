namespace Table
{
	/// <summary>
	/// Ids of BattleDropTable rows; 0 (NULL) is no drop.
	/// </summary>
	public sealed class eBattleDropTable
	{
		public static int NULL { get { return 0; } }
	}
}
