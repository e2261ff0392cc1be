/// <summary>
/// The character a friend lends.
/// </summary>
public class bsNetFriendChara
{
	public int chara_id;
	public int level;
	public int ex_count;
	public int hp;
	public int attack;
	public int defence;
	public int luck;
	public int skill_level;
}
