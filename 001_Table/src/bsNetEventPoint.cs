/// <summary>
/// The player's points in an event.
/// </summary>
public class bsNetEventPoint
{
	public int today_point;
	public int total_point;
}
