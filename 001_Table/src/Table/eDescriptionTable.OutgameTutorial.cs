namespace Table {
	public sealed partial class eDescriptionTable {
		/// <summary>
		/// The outgame tutorial texts. The rest of this class names no row between DescriptionTable425
		/// (row 426) and DescriptionTable1241 (row 1262): 835 rows, which are DescriptionTable426 to
		/// DescriptionTable1240 (815 names) and 20 named rows, as the offset of 21 in the next block
		/// shows. The tutorial texts are taken to be those 20 named rows, first in that gap:
		/// OUTGAME_TUTORIAL0NN is row 427 + NN. Only the names the game calls are listed.
		/// </summary>
		public static int OUTGAME_TUTORIAL000 { get { return 427; }}
		public static int OUTGAME_TUTORIAL001 { get { return 428; }}
		public static int OUTGAME_TUTORIAL002 { get { return 429; }}
		public static int OUTGAME_TUTORIAL003 { get { return 430; }}
		public static int OUTGAME_TUTORIAL004 { get { return 431; }}
		public static int OUTGAME_TUTORIAL005 { get { return 432; }}
		public static int OUTGAME_TUTORIAL006 { get { return 433; }}
		public static int OUTGAME_TUTORIAL007 { get { return 434; }}
		public static int OUTGAME_TUTORIAL008 { get { return 435; }}
		public static int OUTGAME_TUTORIAL009 { get { return 436; }}
		public static int OUTGAME_TUTORIAL010 { get { return 437; }}
		public static int OUTGAME_TUTORIAL012 { get { return 439; }}
		public static int OUTGAME_TUTORIAL014 { get { return 441; }}
		public static int OUTGAME_TUTORIAL015 { get { return 442; }}
		public static int OUTGAME_TUTORIAL016 { get { return 443; }}
		public static int OUTGAME_TUTORIAL017 { get { return 444; }}
	}
}
