/// <summary>
/// プレイヤーHP情報.
/// </summary>
public class btlSktDataPlayerHp : btlSktDataBase
{
	/// <summary>
	/// タイミング.
	/// </summary>
	public enum TIMING
	{
		NONE = 0,
		ROUND_END,	// ラウンド終了.
	}

	public long UserId;		// UserID.
	public int Hp;			// HP.
	/// <summary>
	/// Holds a TIMING value as an int. ROUND_END is the only timing defined besides NONE.
	/// </summary>
	public int KeyTiming;	// キータイミング.
	public int KeyBattle;	// キーバトル.
	public int KeyDeal;		// キーディール.
	public int KeyRound;	// キーラウンド.
	public int KeyTurn;		// キーターン.

	public btlSktDataPlayerHp() : base()
	{
	}

	public override TYPE GetDataType()
	{
		return(TYPE.PLAYER_HP);
	}

	public override KIND GetDataKind()
	{
		return(KIND.NORMAL);
	}
}
