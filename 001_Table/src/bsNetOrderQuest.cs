/// <summary>
/// A quest the player has accepted; quest_expire_date is -1 when it does not expire.
/// </summary>
public class bsNetOrderQuest
{
	public int quest_id;
	public int quest_progress;
	public long quest_expire_date;
}
