/// <summary>
/// One achievement's state for the player.
/// </summary>
public class bsNetAchievement
{
	public int achievement_id;
	public int achievement_level;
	public int achievement_clear_flg;
	public int mission_progress_value;
}
