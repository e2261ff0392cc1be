using System.Collections.Generic;

/// <summary>
/// One gacha of the gacha list with its ways to draw.
/// </summary>
public class bsNetGachaCategory
{
	public int gacha_category_id;
	public int gacha_name_id;
	public int gacha_description_id;
	public int gacha_type;
	public int button_type;
	public long display_end_date;
	public int box_get_count;
	public int box_set_count;
	public int wevview_id;
	public List<bsNetResourceId> banner_resource;
	public List<bsNetWebTexId> banner_web_texture;
	public List<bsNetGacha> gacha;
}
