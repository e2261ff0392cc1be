// DeckSkillEnemyAdd.tsv用
namespace Table
{
	// Legacy用enum定義
	public sealed class eDeckSkillEnemyAddTable
	{
		// enum列挙定義
		public static int NULL { get { return 0; } }
		/// <summary>
		/// Each named property returns its suffix number plus one, since 0 is kept for NULL;
		/// DECKSKILLENEMYADD_000 returns 1 and DECKSKILLENEMYADD_034 returns 35.
		/// </summary>
		public static int DECKSKILLENEMYADD_000{ get { return 1; } }
		public static int DECKSKILLENEMYADD_001{ get { return 2; } }
		public static int DECKSKILLENEMYADD_002{ get { return 3; } }
		public static int DECKSKILLENEMYADD_003{ get { return 4; } }
		public static int DECKSKILLENEMYADD_004{ get { return 5; } }
		public static int DECKSKILLENEMYADD_005{ get { return 6; } }
		public static int DECKSKILLENEMYADD_006{ get { return 7; } }
		public static int DECKSKILLENEMYADD_007{ get { return 8; } }
		public static int DECKSKILLENEMYADD_008{ get { return 9; } }
		public static int DECKSKILLENEMYADD_009{ get { return 10; } }
		public static int DECKSKILLENEMYADD_010{ get { return 11; } }
		public static int DECKSKILLENEMYADD_011{ get { return 12; } }
		public static int DECKSKILLENEMYADD_012{ get { return 13; } }
		public static int DECKSKILLENEMYADD_013{ get { return 14; } }
		public static int DECKSKILLENEMYADD_014{ get { return 15; } }
		public static int DECKSKILLENEMYADD_015{ get { return 16; } }
		public static int DECKSKILLENEMYADD_016{ get { return 17; } }
		public static int DECKSKILLENEMYADD_017{ get { return 18; } }
		public static int DECKSKILLENEMYADD_018{ get { return 19; } }
		public static int DECKSKILLENEMYADD_019{ get { return 20; } }
		public static int DECKSKILLENEMYADD_020{ get { return 21; } }
		public static int DECKSKILLENEMYADD_021{ get { return 22; } }
		public static int DECKSKILLENEMYADD_022{ get { return 23; } }
		public static int DECKSKILLENEMYADD_023{ get { return 24; } }
		public static int DECKSKILLENEMYADD_024{ get { return 25; } }
		public static int DECKSKILLENEMYADD_025{ get { return 26; } }
		public static int DECKSKILLENEMYADD_026{ get { return 27; } }
		public static int DECKSKILLENEMYADD_027{ get { return 28; } }
		public static int DECKSKILLENEMYADD_028{ get { return 29; } }
		public static int DECKSKILLENEMYADD_029{ get { return 30; } }
		public static int DECKSKILLENEMYADD_030{ get { return 31; } }
		public static int DECKSKILLENEMYADD_031{ get { return 32; } }
		public static int DECKSKILLENEMYADD_032{ get { return 33; } }
		public static int DECKSKILLENEMYADD_033{ get { return 34; } }
		public static int DECKSKILLENEMYADD_034{ get { return 35; } }
		/// <summary>
		/// MAX is worked out on every read rather than fixed, so it follows the master data
		/// whenever that is loaded.
		/// </summary>
		public static int MAX{ get {
				int cnt = 0;
				// This is the same parameter list that DeckSkillEnemyAddTable.CopyFromGDMaster
				// reads for DeckSkillEnemyAddTable.Data.
				gdMasterParamList paramList = gdMasterData.GetParamList<DeckSkillEnemyAddTable.Data>();
				if (null == paramList)
				{
					// With no list loaded, it falls back to 36, one past DECKSKILLENEMYADD_034's
					// value of 35, which covers NULL plus the 35 named entries.
					cnt = 36;
				}
				else
				{
					// With a list loaded, it uses VirtualCount, the same count CopyFromGDMaster
					// loops over to add one Param per index, so MAX equals the number of rows that
					// copy builds.
					cnt = paramList.VirtualCount();
				}
				return cnt;
			}
		}
	};
};
