/// <summary>
/// A friend with the event battle room they have open.
/// </summary>
public class bsNetEventFriend : bsNetFriend
{
	public bsNetFriendBattle friend_battle;
}
