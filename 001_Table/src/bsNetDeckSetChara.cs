/// <summary>
/// The character set in one slot (disk_no) of a deck.
/// </summary>
public class bsNetDeckSetChara
{
	public long user_chara_id;
	public int disk_no;
	public int status;
}
