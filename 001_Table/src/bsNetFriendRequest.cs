/// <summary>
/// A friend request, sent or received, with its date.
/// </summary>
public class bsNetFriendRequest : bsNetFriend
{
	public string request_date;
}
