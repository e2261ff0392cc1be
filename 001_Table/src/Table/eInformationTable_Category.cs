namespace Table{
/// <summary>
/// Category values; MAX of 2 means NORMAL is the only real category.
/// </summary>
public sealed class eInformationTable_Category {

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

}//end of class eInformationTable_Category
}//end of namespace
