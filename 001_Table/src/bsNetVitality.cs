/// <summary>
/// The player's stamina (sp) and when it last began to recover.
/// </summary>
public class bsNetVitality
{
	public int sp;
	public int max_sp;
	public string sp_last_recover_time;
}
