using System.Collections.Generic;

/// <summary>
/// Deck a battle is fought with (battle start replies and friend detail): the disk and the
/// characters set on it, with their battle stats.
/// </summary>
public class bsNetDeck
{
	public int							deck_disk_id;
	public int							level;
	public int							hp;
	public int							skill_level1;
	public int							skill_level2;
	public int							skill_level3;
	public List<bsNetDeck.Chara>		deck_set;

	public class Chara
	{
		public int		disk_no;
		public int		chara_id;
		public int		level;
		public int		ex_count;
		public int		hp;
		public int		attack;
		public int		defence;
		public int		luck;
		public int		skill_level;
	}
}
