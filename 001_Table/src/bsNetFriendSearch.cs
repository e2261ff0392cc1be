/// <summary>
/// A player found by search; friend_flg is nonzero when already a friend.
/// </summary>
public class bsNetFriendSearch : bsNetFriend
{
	public int friend_flg;
}
