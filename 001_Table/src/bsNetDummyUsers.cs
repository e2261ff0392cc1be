/// <summary>
/// A stand-in player filling a room of an event battle.
/// </summary>
public class bsNetDummyUsers
{
}
