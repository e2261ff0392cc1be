/// <summary>
/// One reward: kind, id and count.
/// </summary>
public class bsNetReward
{
	public int item_kind;
	public int item_id;
	public int item_count;
}
