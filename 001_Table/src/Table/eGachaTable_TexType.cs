// WARNING: Do not modify! Generated file.

namespace Table
{ 
	/// <summary>
	/// Texture kinds are 0 to 2, and MAX is 3, the count.
	/// </summary>
	public sealed class eGachaTable_TexType
	{
		public static int NORMAL{ get{return 0;} }
		public static int GOLD{ get{return 1;} }
		public static int RAINBOW{ get{return 2;} }
		public static int MAX{ get{return 3;} }
	}
}
