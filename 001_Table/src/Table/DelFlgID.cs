namespace Table
{
	/// <summary>
	/// Values of a row's delete_flg: ALIVE (0) is a live row.
	/// </summary>
	public enum DelFlgID
	{
		ALIVE = 0,
	}
}
