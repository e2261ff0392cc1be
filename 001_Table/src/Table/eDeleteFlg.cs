namespace Table
{
	/// <summary>
	/// Values of a row's delete_flg: FLAG0 (0) is a live row.
	/// </summary>
	public enum eDeleteFlg
	{
		FLAG0 = 0,
	}
}
