/// <summary>
/// プレイヤー離脱キャンセルデータ.
/// </summary>
public class btlSktDataPlayerExitRsvCancel : btlSktDataBase
{
	/// <summary>
	/// The user withdrawing the exit reservation, while the base SendUserId names the recipient.
	/// </summary>
	public long CancelUserId;		// キャンセルユーザID.
	
	public btlSktDataPlayerExitRsvCancel() : base()
	{
	}
	
	public override TYPE GetDataType()
	{
		return(TYPE.PLAYER_EXIT_RSV_CANCEL);
	}
	
	public override KIND GetDataKind()
	{
		// INTERRUPT, like the exit messages it cancels.
		return(KIND.INTERRUPT);
	}
}
