/// <summary>
/// The player's gold (cp), friend points (fp) and currency.
/// </summary>
public class bsNetProperty
{
	public int cp;
	public int max_cp;
	public int fp;
	public int max_fp;
	public int pay_currency;
	public int free_currency;
}
