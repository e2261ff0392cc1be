/// <summary>
/// プレイヤー離脱予約データ.
/// </summary>
public class btlSktDataPlayerExitReserve : btlSktDataBase
{
	public long ExitUserId;			// 離脱ユーザID.
	/// <summary>
	/// KeyUserId and KeySendCount identify the message checked by SendCount. They are distinct from
	/// the header's own SendCount.
	/// </summary>
	public long KeyUserId;			// キー用ユーザID. SendCount判定に使用.
	public int KeySendCount;		// キー用送信回数. SendCount判定に使用.
	public int KeyBattle;			// キーバトル.
	public int KeyDeal;				// キーディール.
	public int KeyRound;			// キーラウンド.
	public int KeyTurn;				// キーターン.

	public btlSktDataPlayerExitReserve() : base()
	{
	}

	public override TYPE GetDataType()
	{
		return(TYPE.PLAYER_EXIT_RESERVE);
	}

	public override KIND GetDataKind()
	{
		return(KIND.INTERRUPT);
	}
}
