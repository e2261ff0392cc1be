/// <summary>
/// One way to draw a gacha (single, ten ...).
/// </summary>
public class bsNetGacha
{
	public int gacha_id;
	public int consume_type;
	public int consume_item_id;
	public int consume_price;
	public int get_count;
	public int description_id;
	public int button_texture_type;
	public int stepup_type;
	public int current_stepup_count;
	public int max_stepup_count;
}
