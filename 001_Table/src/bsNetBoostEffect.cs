/// <summary>
/// One boost in effect and when it ends.
/// </summary>
public class bsNetBoostEffect
{
	public int effect_type;
	public int effect_value;
	public string boost_end_date;
}
