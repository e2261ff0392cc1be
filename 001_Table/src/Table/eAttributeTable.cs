using UnityEngine;
using Ionic.Zip;

namespace Table {
// 列挙型情報
public sealed class eAttributeTable {

	// Inner types
	//---------------------------------------------
	// get property of number.
	// undefined(no data,max nums > list nums),error,NULL id nums.
	public static int NULL { get { return 0; } }
	/// <summary>
	/// Ids start at 1, with 0 reserved for NULL; NONE is a real id (6), separate from NULL.
	/// </summary>
	public static int FIRE { get { return 1; } }
	public static int TREE { get { return 2; } }
	public static int WATER { get { return 3; } }
	public static int LIGHT { get { return 4; } }
	public static int DARK { get { return 5; } }
	public static int NONE { get { return 6; } }
	// max get
	// if error value is 7.
	public static int MAX{
		get{
			int nRet=0;
			gdMasterParamList tbl = gdMasterData.GetParamList<AttributeTable.Data>();
			// With no master list loaded, this falls back to 7, one past NONE (6).
			if( tbl == null ){	nRet = 7; }
			else{ nRet = tbl.VirtualCount(); } // check virtual!
			return nRet;
		}
	}
}
}
