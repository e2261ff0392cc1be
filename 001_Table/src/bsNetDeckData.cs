using System.Collections.Generic;

/// <summary>
/// One deck disk with its deck number and the characters set on it.
/// </summary>
public class bsNetDeckData
{
	public long user_deck_disk_id;
	public int deck_disk_id;
	public int deck_no;
	public int level;
	public long exp;
	public int hp;
	public int skill_level1;
	public int skill_level2;
	public int skill_level3;
	public List<bsNetDeckSetChara> deck_set;
}
