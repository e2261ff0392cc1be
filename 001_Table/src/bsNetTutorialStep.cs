/// <summary>
/// One tutorial step, keyed by its id in the reply; step 1 means done.
/// </summary>
public class bsNetTutorialStep
{
	public int step;
}
