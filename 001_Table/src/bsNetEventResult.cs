/// <summary>
/// One line of event point bonus after a battle.
/// </summary>
public class bsNetEventResult
{
	public int bonus_type;
	public int bonus_value;
	public int bonus_rank;
	public int bonus_point;
}
