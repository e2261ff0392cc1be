// WARNING: Do not modify! Generated file.

namespace Table
{ 
	/// <summary>
	/// Values 0 to 2 name the cost kinds, and MAX, which is 3, is one past the last.
	/// </summary>
	public sealed class eGachaTable_CostType
	{
		public static int VIRTUAL_MONEY{ get{return 0;} }
		public static int ITEM{ get{return 1;} }
		public static int FRIEND_POINT{ get{return 2;} }
		public static int MAX{ get{return 3;} }
	}
}
