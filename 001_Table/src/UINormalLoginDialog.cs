/// <summary>
/// A login dialog whose bonus group is always the NORMAL login bonus group.
/// </summary>
public class UINormalLoginDialog : UILoginDialog
{
	protected override int GroupId
	{
		get
		{
			return Table.eLoginBonusGroupTable.NORMAL;
		}
	}
}
