/// <summary>
/// One entry of a collection, keyed by its id in the reply; step 1 means collected.
/// </summary>
public class bsNetCollection
{
	public int step;
}
