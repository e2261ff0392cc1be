/// <summary>
/// The player's gold (cp), friend points (fp) and currency after a battle.
/// </summary>
public class bsNetGetProperty : bsNetProperty
{
}
