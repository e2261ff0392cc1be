/// <summary>
/// One currency product of the shop.
/// </summary>
public class bsNetCurrency
{
	public string product_key;
	public int currency_name_id;
	public int quantity;
	public int bonus_quantity;
	public int price;
	public int image_id;
	public int priority;
}
