/// <summary>
/// An item and how many.
/// </summary>
public class bsNetItem
{
	public int item_id;
	public int item_count;
}
