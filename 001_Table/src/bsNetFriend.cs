/// <summary>
/// One friend: who, how strong, and the character they lend.
/// </summary>
public class bsNetFriend
{
	public long friend_id;
	public string friend_name;
	public int friend_level;
	public bsNetFriendChara friend_chara;
	public string last_login_date;
}
