/// <summary>
/// レジューム開始.
/// </summary>
public class btlSktDataResumeStart : btlSktDataBase
{
	public long ResumeUserId;	// レジュームするユーザのUserId.
	/// <summary>
	/// The key fields place the resume at a battle, deal, round and turn position, which
	/// btlSktDataResumeWait does not carry.
	/// </summary>
	public int KeyBattle;		// キーバトル.
	public int KeyDeal;			// キーディール.
	public int KeyRound;		// キーラウンド.
	public int KeyTurn;			// キーターン.
	
	public btlSktDataResumeStart() : base()
	{
	}
	
	public override TYPE GetDataType()
	{
		return(TYPE.RESUME_START);
	}
	
	public override KIND GetDataKind()
	{
		return(KIND.INTERRUPT);
	}
}
