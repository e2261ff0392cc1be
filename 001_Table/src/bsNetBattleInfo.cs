/// <summary>
/// The player's record on one battle (stage).
/// </summary>
public class bsNetBattleInfo
{
	public int battle_id;
	public int area_id;
	public int clear_count;
	public int step;
}
