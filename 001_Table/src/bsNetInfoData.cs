/// <summary>
/// One information page and when it was last updated.
/// </summary>
public class bsNetInfoData
{
	public string file_name;
	public string update_date;
}
