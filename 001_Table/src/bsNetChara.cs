/// <summary>
/// One owned character.
/// </summary>
public class bsNetChara
{
	/// <summary>
	/// user_chara_id is a long, the same id type the sell request sends for each character it
	/// sells.
	/// </summary>
	public long user_chara_id;
	public int chara_id;
	public int level;
	public int max_level;
	public long exp;
	public int hp;
	public int attack;
	public int defence;
	public int luck;
	public int ex_count;
	public int skill_level;
	public int favorite_flg;
}
