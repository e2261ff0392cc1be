namespace Table{
public sealed class eInformationTable {

	//仮想テーブル項目の定数
	public static int NULL {
		get {
			return 0;
		}
	}
	/// <summary>
	/// Row count taken from master data; without master data it falls back to 1.
	/// </summary>
	public static int MAX{
		get{
			int num = 0;
			gdMasterParamList list = gdMasterData.GetParamList<InformationTable.Data>();
			if (list == null) {
				num = 1;
			}
			else {
				num = list.VirtualCount();
			}
			return num;
		}
	}

}//end of class eInformationTable
}//end of namespace
