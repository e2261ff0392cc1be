/// <summary>
/// プレイヤー離脱データ(ノード内サーバ通知).
/// </summary>
public class btlSktDataPlayerExitNodeServer : btlSktDataBase
{
	/// <summary>
	/// Identifies who is leaving, while the base SendUserId names the recipient instead.
	/// </summary>
	public long UserId;		// 離脱ユーザID.
	
	public btlSktDataPlayerExitNodeServer() : base()
	{
	}
	
	public override TYPE GetDataType()
	{
		return(TYPE.PLAYER_EXIT_NODE_SERVER);
	}
	
	public override KIND GetDataKind()
	{
		// INTERRUPT, like the other exit messages.
		return(KIND.INTERRUPT);
	}
}
