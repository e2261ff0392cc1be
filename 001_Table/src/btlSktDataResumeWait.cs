/// <summary>
/// レジューム待ち.
/// </summary>
public class btlSktDataResumeWait : btlSktDataBase
{
	public long ResumeUserId;	// レジュームするユーザのUserId.

	public btlSktDataResumeWait() : base()
	{
	}
	
	public override TYPE GetDataType()
	{
		return(TYPE.RESUME_WAIT);
	}
	
	public override KIND GetDataKind()
	{
		// Carries only the resuming user's ID, and is sent as INTERRUPT like the resume start
		// message.
		return(KIND.INTERRUPT);
	}
}
