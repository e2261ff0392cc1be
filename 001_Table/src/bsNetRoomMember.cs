/// <summary>
/// A member of an event battle room.
/// </summary>
public class bsNetRoomMember
{
	public long user_id;
	public int is_guest;
}
