/// <summary>
/// A dummy (NPC) user the host may seat in an event battle room.
/// </summary>
public class bsNetDummyUsers
{
	public long		user_id;
}
