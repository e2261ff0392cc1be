/// <summary>
/// カード交換データ.
/// </summary>
public class btlSktDataContinue : btlSktDataBase
{
	public int ExchangeCardNum;	// カード交換回数.
	/// <summary>
	/// The Key fields tag the message with the timing and the battle, deal, round and turn it
	/// belongs to.
	/// </summary>
	public int KeyTiming;		// キータイミング.
	public int KeyBattle;		// キーバトル.
	public int KeyDeal;			// キーディール.
	public int KeyRound;		// キーラウンド.
	public int KeyTurn;			// キーターン.

	public btlSktDataContinue() : base()
	{
	}

	public override TYPE GetDataType()
	{
		return(TYPE.CONTINUE);
	}
	
	public override KIND GetDataKind()
	{
		return(KIND.NORMAL);
	}
}
