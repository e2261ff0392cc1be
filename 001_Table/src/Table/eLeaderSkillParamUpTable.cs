namespace Table
{
	/// <summary>
	/// Ids of LeaderSkillParamUpTable rows; 0 (NULL) is no parameter up.
	/// </summary>
	public sealed class eLeaderSkillParamUpTable
	{
		public static int NULL { get { return 0; } }
	}
}
