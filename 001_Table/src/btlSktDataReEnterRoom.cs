/// <summary>
/// 部屋に再入室通知.
/// </summary>
public class btlSktDataReEnterRoom : btlSktDataBase
{
	public long UserId;		// UserID.
	public int RoomId;		// 入室したい部屋ID. 既に部屋がある場合は自動でそこに行くのでそこへの入室ID.
	public int Version;		// プロジェクトバージョン.
	public bool IsBattleJoined;	// バトル中に途中参加したか.
	
	public btlSktDataReEnterRoom() : base()
	{
	}
	
	public override TYPE GetDataType()
	{
		// Same fields and INTERRUPT kind as btlSktDataEnterRoom; only this REENTER_ROOM type tells
		// a re-entry apart from a first entry.
		return(TYPE.REENTER_ROOM);
	}
	
	public override KIND GetDataKind()
	{
		return(KIND.INTERRUPT);
	}
}
