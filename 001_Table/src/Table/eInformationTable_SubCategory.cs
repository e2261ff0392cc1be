namespace Table{
/// <summary>
/// Sub-category values; MAX marks the end of the range.
/// </summary>
public sealed class eInformationTable_SubCategory {

	public static int NULL {
		get {
			return 0;
		}
	}
	public static int NORMAL {
		get {
			return 1;
		}
	}
	public static int MAX{
		get{
			return 2;
		}
	}

}//end of class eInformationTable_SubCategory
}//end of namespace
