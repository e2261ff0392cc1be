/// <summary>
/// A deck disk's grown values.
/// </summary>
public class bsNetDeckDisk
{
	public long user_deck_disk_id;
	public int level;
	public long exp;
	public int hp;
	public int skill_level1;
	public int skill_level2;
	public int skill_level3;
}
