/// <summary>
/// Non-dictionary subtitle bar whose filter lives in a static field created on first read, so every
/// instance shares it and it persists across reopens.
/// </summary>
public class UIUnitListSubtitle : UIUnitListSubtitleBase
{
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
			// isEqual ends true if the sort, the direction or any flag differs; the list position
			// resets on every assignment but reloads only in that case.
			var isEqual = false;
			isEqual |= (filter.sort != value.sort);
			isEqual |= (filter.isDesc != value.isDesc);
			for (int i = 0; i < filter.rarity.Length; i++)
			{
				isEqual |= (filter.rarity[i] != value.rarity[i]);
			}
			for (int i = 0; i < filter.attribute.Length; i++)
			{
				isEqual |= (filter.attribute[i] != value.attribute[i]);
			}
			for (int i = 0; i < filter.skillAttr.Length; i++)
			{
				isEqual |= (filter.skillAttr[i] != value.skillAttr[i]);
			}
			for (int i = 0; i < filter.unitType.Length; i++)
			{
				isEqual |= (filter.unitType[i] != value.unitType[i]);
			}
			_filter = value;
			unitList.ResetPosition();
			if (isEqual)
			{
				unitList.ReloadList();
			}
		}
	}
	public override bool isDictionary { get { return false; } }
}
