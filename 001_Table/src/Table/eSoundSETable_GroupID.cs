using UnityEngine;

namespace Table {
	/// <summary>
	/// グループID; 同時再生できるSEの数
	/// </summary>
	public sealed class eSoundSETable_GroupID
	{
		/// <summary>
		/// Limits on sounds playing at once: RESIDENT allows 10, BATTLE allows 2.
		/// </summary>
		public static int NONE	{ get { return 0; } }	/**< なし */
		public static int RESIDENT	{ get { return 1; } }	/**< 常駐; 10個 */
		public static int BATTLE	{ get { return 2; } }	/**< バトル; 2個 */
		public static int MAX	{ get { return 3; } }
	}

} // Table
