/*
 * Integer codes 0 to 3 for condition kinds, with MAX one past the last so it can bound loops or
 * arrays.
 */
namespace Table { 
	public sealed class eQuestConditionTable_Type
	{
		public static int NULL 	{ get { return 0; } }	/* NULL */
		public static int ELIMINATION 	{ get { return 1; } }	/* 敵を◯体倒せ */
		public static int COLLECTION 	{ get { return 2; } }	/* アイテムを◯個集めろ */
		public static int ASCENDANT 	{ get { return 3; } }	/* NULL */
		public static int MAX 	{ get { return 4; } }	// num
	}
} // namespace Table
