/// <summary>
/// One option's value, keyed by option id in the reply.
/// </summary>
public class bsNetOption
{
	public int set_flg;
}
