/// <summary>
/// One clear bonus of a battle.
/// </summary>
public class bsNetClearBonus
{
}
