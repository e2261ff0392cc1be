/// <summary>
/// One present in the present box.
/// </summary>
public class bsNetPresent
{
	public long present_id;
	public int item_kind;
	public int item_id;
	public int item_level;
	public int item_count;
	public int comment_type;
	public string comment_replace_str;
	public int remain_days;
}
