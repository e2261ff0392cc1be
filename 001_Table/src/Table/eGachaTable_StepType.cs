// WARNING: Do not modify! Generated file.

namespace Table
{ 
	/// <summary>
	/// Step kinds run 0 to 2. MAX is 3, an exclusive bound.
	/// </summary>
	public sealed class eGachaTable_StepType
	{
		public static int LOOP_FROM_FIRST{ get{return 0;} }
		public static int ONLY_ONCE{ get{return 1;} }
		public static int LOOP_LAST_ONE{ get{return 2;} }
		public static int MAX{ get{return 3;} }
	}
}
