/// <summary>
/// バトル結果: デッキディスク経験値. Like the rank, the disk's exp is read when shown.
/// </summary>
public class gdBtlResGetDeckDisk
{
	public long _id;
	public int _masterId;
	public long _getExp;
	public bool _isLevelUp;

	public gdDeckDisk _disk { get { return bsSingleton<gdUserData>.Instance.DeckDisk.GetDiskData( _id ); } }
	public long _nowExp { get { return _disk.exp; } }
	public long _preExp { get { return _nowExp - _getExp; } }
}
