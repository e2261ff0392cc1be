/// <summary>
/// One master table and the date it was last updated on the server.
/// </summary>
public class bsNetTable
{
	public uint master_id;
	public long last_update_date;
}
