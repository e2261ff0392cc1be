/// <summary>
/// The deck a battle is played with.
/// </summary>
public class bsNetDeck
{
}
