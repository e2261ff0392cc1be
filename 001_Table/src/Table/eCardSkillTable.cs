namespace Table
{
	/// <summary>
	/// Ids of CardSkillTable rows; 0 (NULL) is no skill.
	/// </summary>
	public sealed class eCardSkillTable
	{
		public static int NULL { get { return 0; } }
	}
}
