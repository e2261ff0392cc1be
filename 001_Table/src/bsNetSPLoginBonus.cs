/// <summary>
/// A special login bonus (comeback, continuation ...) and the days counted.
/// </summary>
public class bsNetSPLoginBonus
{
	public int login_bonus_group_id;
	public int bonus_kind;
	public int bonus_count;
}
