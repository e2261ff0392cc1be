namespace Table
{
	/// <summary>
	/// Ids of PresentCommentTable rows: the comment type of a present.
	/// </summary>
	public sealed class ePresentCommentTable
	{
		public static int NULL { get { return 0; } }
		public static int MULTI_BATTLE_RANKING_REWARD { get { return 1; } }
	}
}
