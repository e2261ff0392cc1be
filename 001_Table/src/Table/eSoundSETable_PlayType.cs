using UnityEngine;

namespace Table {
	/// <summary>
	/// 再生タイプ; 再生パターン
	/// </summary>
	public sealed class eSoundSETable_PlayType
	{
		/// <summary>
		/// SE play modes: 0 plays once, 1 plays the intro then loops, 2 plays the loop only.
		/// </summary>
		public static int ONCE	{ get { return 0; } }	/**< イントロ→ループ; 1回再生 */
		public static int INTRO	{ get { return 1; } }	/**< イントロ→ループ; イントロからループ */
		public static int LOOP	{ get { return 2; } }	/**< イントロ→ループ; ループのみ */
		public static int MAX	{ get { return 3; } }
	}

} // Table
