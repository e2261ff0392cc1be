/// <summary>
/// A character as changed or gained by a battle, gacha or evolution.
/// </summary>
public class bsNetChangeParam
{
	public long user_chara_id;
	public int chara_id;
	public int new_chara_flg;
	public int level;
	public int max_level;
	public long exp;
	public int hp;
	public int attack;
	public int defence;
	public int luck;
	public int ex_count;
	public int skill_level;
}
