/// <summary>
/// One enemy wave of a battle start reply.
/// </summary>
public class bsNetBattleWave
{
}
