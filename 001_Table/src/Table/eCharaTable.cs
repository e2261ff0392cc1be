namespace Table
{
	/// <summary>
	/// Ids of CharaTable rows: CHARA_nnnn is row nnnn, 0 (NULL) is no character.
	/// </summary>
	public sealed class eCharaTable
	{
		public static int NULL { get { return 0; } }
		public static int CHARA_0001 { get { return 1; } }
		public static int CHARA_0253 { get { return 253; } }
		public static int CHARA_0254 { get { return 254; } }
		public static int CHARA_0269 { get { return 269; } }
		public static int CHARA_0270 { get { return 270; } }
		public static int CHARA_0271 { get { return 271; } }
		public static int CHARA_0272 { get { return 272; } }
		public static int CHARA_0303 { get { return 303; } }
		public static int CHARA_0304 { get { return 304; } }
		public static int CHARA_0305 { get { return 305; } }
		public static int CHARA_0306 { get { return 306; } }
		public static int CHARA_0361 { get { return 361; } }
		public static int CHARA_0362 { get { return 362; } }
		public static int CHARA_0367 { get { return 367; } }
		public static int CHARA_0368 { get { return 368; } }
		public static int CHARA_0369 { get { return 369; } }
		// max get
		// With no master list loaded, this falls back to 370, one past the last named id.
		public static int MAX
		{
			get
			{
				gdMasterParamList tbl = gdMasterData.GetParamList<CharaTable.Data>();
				if (tbl == null) { return 370; }
				return tbl.VirtualCount();
			}
		}
	}
}
