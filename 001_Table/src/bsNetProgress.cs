/// <summary>
/// The player's points in one event.
/// </summary>
public class bsNetProgress
{
	public int event_id;
	public int today_point;
	public int total_point;
}
