/// <summary>
/// Plain holder of one public integer, tutorial_id; empty constructor.
/// </summary>
public class bsReqTutorialStep
{
    public int tutorial_id;
    public bsReqTutorialStep()
    {
    }
}
