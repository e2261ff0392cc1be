/// <summary>
/// 部屋に入室通知.
/// </summary>
public class btlSktDataEnterRoom : btlSktDataBase
{
	public long UserId;		// UserID.
	public int RoomId;		// 入室したい部屋ID. 既に部屋がある場合は自動でそこに行くのでそこへの入室ID.
	public int Version;		// プロジェクトバージョン.
	public bool IsBattleJoined;	// バトル中に途中参加したか.
	
	public btlSktDataEnterRoom() : base()
	{
	}
	
	public override TYPE GetDataType()
	{
		return(TYPE.ENTER_ROOM);
	}
	
	public override KIND GetDataKind()
	{
		// INTERRUPT, so this entry notice can cut ahead of queued NORMAL data and holds the send
		// buffer while it is sent.
		return(KIND.INTERRUPT);
	}
}
