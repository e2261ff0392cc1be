/// <summary>
/// Plain holder of one public integer, option_value; empty constructor.
/// </summary>
public class bsReqUpdateOption
{
    public int option_value;
    public bsReqUpdateOption()
    {
    }
}
