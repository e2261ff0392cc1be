/// <summary>
/// プレイヤー離脱データ(ノード内サーバ→クライアント通知).
/// </summary>
public class btlSktDataPlayerExitClient : btlSktDataBase
{
	/// <summary>
	/// The user who is leaving, as distinct from the base SendUserId, which names the recipient (-1
	/// for the whole room).
	/// </summary>
	public long ExitUserId;			// 離脱ユーザID.
	public int KeyBattle;			// キーバトル.
	public int KeyDeal;				// キーディール.
	public int KeyRound;			// キーラウンド.
	public int KeyTurn;				// キーターン.
	
	public btlSktDataPlayerExitClient() : base()
	{
	}
	
	public override TYPE GetDataType()
	{
		return(TYPE.PLAYER_EXIT_CLIENT);
	}
	
	public override KIND GetDataKind()
	{
		// INTERRUPT, like the other exit messages.
		return(KIND.INTERRUPT);
	}
}
