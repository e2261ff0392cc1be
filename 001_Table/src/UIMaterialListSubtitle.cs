using System.Collections.Generic;

/// <summary>
/// The one-line title bar of the material list and of the gacha result: the text bar
/// (sub_title_win06) with its label, bound here since the bindings read this class's own fields.
/// </summary>
public class UIMaterialListSubtitle : UISubtitle
{
	public override int WinNum
	{
		get { return 6; }
	}

	private UILabel titleLabel;

	protected override List<Data> GetInitialData()
	{
		List<Data> list = base.GetInitialData();
		list.Add( new Data( windowName + "/sub_title_win/Label_txt00", "titleLabel", typeof( UILabel ), Data.Mode.Get ) );
		return list;
	}

	public void SetTitle( string title )
	{
		titleLabel.text = title;
	}
}
