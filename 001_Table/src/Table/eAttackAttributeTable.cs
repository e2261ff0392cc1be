using UnityEngine;
using Ionic.Zip;

namespace Table {
// 列挙型情報
public sealed class eAttackAttributeTable {

	// Inner types
	//---------------------------------------------
	// get property of number.
	// undefined(no data,max nums > list nums),error,NULL id nums.
	public static int NULL { get { return 0; } }
	/// <summary>
	/// Ids start at 1; 0 is reserved for NULL.
	/// </summary>
	public static int SLASH { get { return 1; } }
	public static int STAB { get { return 2; } }
	public static int BLOW { get { return 3; } }
	public static int CLAW { get { return 4; } }
	public static int MAGIC { get { return 5; } }
	// max get
	// if error value is 6.
	public static int MAX{
		get{
			int nRet=0;
			gdMasterParamList tbl = gdMasterData.GetParamList<AttackAttributeTable.Data>();
			// With no master list loaded, this falls back to 6, one past MAGIC (5).
			if( tbl == null ){	nRet = 6; }
			else{ nRet = tbl.VirtualCount(); } // check virtual!
			return nRet;
		}
	}
}
}
