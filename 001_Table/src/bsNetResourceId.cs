/// <summary>
/// A resource named by its ResourceTable id.
/// </summary>
public class bsNetResourceId
{
	public int resource_id;
}
