/// <summary>
/// チャットデータ.
/// </summary>
public class btlSktDataChat : btlSktDataBase
{
	public int chatIndex;	// チャットのindex.
	
	public btlSktDataChat() : base()
	{
	}
	
	public override TYPE GetDataType()
	{
		return(TYPE.CHAT);
	}
	
	public override KIND GetDataKind()
	{
		// Chat goes out as NORMAL data, unlike the room-entry, exit and resume messages, which are
		// INTERRUPT.
		return(KIND.NORMAL);
	}
}
