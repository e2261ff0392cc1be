/// <summary>
/// An event battle room a friend has opened; recruit_flg 1 means it takes no one more.
/// </summary>
public class bsNetFriendBattle
{
	public int event_battle_id;
	public int room_id;
	public int recruit_flg;
}
