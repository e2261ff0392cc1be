using System.Linq;

/// <summary>
/// Subtitle of the unit dictionary (UIUnitDictionary): its own sort and filter, and the count of
/// entries collected out of those listed.
/// </summary>
public class UIUnitListSubtitleDictionary : UIUnitListSubtitleBase
{
	/// <summary>
	/// Static and kept apart from the unit list's, so the dictionary's sort and filter persist on
	/// their own. It is created with defaults on first read.
	/// </summary>
	static private UIUnitListSortMenu.Filter _filter;
	public override UIUnitListSortMenu.Filter filter {
		get {
			if (_filter == null)
			{
				_filter = new UIUnitListSortMenu.Filter();
			}
			return _filter;
		}
		set {
			_filter = value;
			unitList.ResetPosition();
			unitList.ReloadList();
		}
	}
	public override bool isDictionary { get { return true; } }

	/// <summary>
	/// The dictionary has no cap to go over: it shows collected entries out of all listed ones.
	/// </summary>
	protected override void SetUnitCount()
	{
		var list = unitList.scrollList.dataList;
		int collected = list.Count(data => gdUserData.Collection.Book.IsCollected(data.master.book_id));

		unitCountLabel.text = string.Format("{0}/{1}", collected, list.Count);
	}
}
