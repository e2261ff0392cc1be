/// <summary>
/// The battle deck disk after a battle, with the experience it gained.
/// </summary>
public class bsNetGetDeckDisk : bsNetDeckDisk
{
	public int deck_disk_id;
	public long get_exp;
	public int levelup_flg;
}
