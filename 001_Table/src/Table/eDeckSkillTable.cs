namespace Table
{
	/// <summary>
	/// Ids of DeckSkillTable rows; 0 (NULL) is no deck skill.
	/// </summary>
	public sealed class eDeckSkillTable
	{
		public static int NULL { get { return 0; } }
		// max get
		// With no master list loaded, this falls back to 1, one past the last named id.
		public static int MAX
		{
			get
			{
				gdMasterParamList tbl = gdMasterData.GetParamList<DeckSkillTable.Data>();
				if (tbl == null) { return 1; }
				return tbl.VirtualCount();
			}
		}
	}
}
