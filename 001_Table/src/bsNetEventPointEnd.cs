/// <summary>
/// Event points gained by a battle and the totals after it.
/// </summary>
public class bsNetEventPointEnd
{
	public int get_point;
	public int today_point;
	public int total_point;
}
