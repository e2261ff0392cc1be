/// <summary>
/// The player's record on one quest; step 1 means cleared.
/// </summary>
public class bsNetQuestProgress
{
	public int quest_id;
	public int step;
	public int clear_count;
	public string last_order_date;
}
