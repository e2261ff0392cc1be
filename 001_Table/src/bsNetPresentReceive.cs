/// <summary>
/// What became of one present asked for: skipped is SKIPPED when the box for its kind was full.
/// </summary>
public class bsNetPresentReceive
{
	public enum SKIPPED_TYPE
	{
		RECEIVED = 0,
		SKIPPED = 1,
	}

	public long present_id;
	public int skipped;
}
