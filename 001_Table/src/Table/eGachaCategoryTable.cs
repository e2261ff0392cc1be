namespace Table
{
	/// <summary>
	/// Ids of GachaCategoryTable rows; 0 (NULL) is no category.
	/// </summary>
	public sealed class eGachaCategoryTable
	{
		public static int NULL { get { return 0; } }
	}
}
