/*
 * Names atlas entry ids as static int properties numbered 0 to 71, with NULL at 0 and the rest in
 * sequence. Unlike the other constant classes, MAX is not fixed: it asks gdMasterData for the
 * DynamicAtlasTable parameter list. When that list is available, its VirtualCount is returned, so
 * MAX follows the loaded master data. When it is not available, MAX falls back to the count of
 * names declared here.
 */
namespace Table
{
	/// <summary>
	/// eDynamicAtlasTable enum
	/// </summary>
	public sealed class eDynamicAtlasTable
	{
		/// <summary>
		/// Values rise by one with no gaps, so each name can serve as a row index when rows are
		/// stored in slot order.
		/// </summary>
		public static int NULL { get { return 0; } }
		public static int card_atlas_mark_c_01 { get { return 1; } }
		public static int card_atlas_mark_c_02 { get { return 2; } }
		public static int card_atlas_mark_c_03 { get { return 3; } }
		public static int card_atlas_mark_c_04 { get { return 4; } }
		public static int card_atlas_mark_c_05 { get { return 5; } }
		public static int card_atlas_mark_c_06 { get { return 6; } }
		public static int card_atlas_mark_c_07 { get { return 7; } }
		public static int card_atlas_mark_c_08 { get { return 8; } }
		public static int card_atlas_mark_c_09 { get { return 9; } }
		public static int card_atlas_mark_c_10 { get { return 10; } }
		public static int card_atlas_mark_c_11 { get { return 11; } }
		public static int card_atlas_mark_c_12 { get { return 12; } }
		public static int card_atlas_mark_c_13 { get { return 13; } }
		public static int card_atlas_mark_d_01 { get { return 14; } }
		public static int card_atlas_mark_d_02 { get { return 15; } }
		public static int card_atlas_mark_d_03 { get { return 16; } }
		public static int card_atlas_mark_d_04 { get { return 17; } }
		public static int card_atlas_mark_d_05 { get { return 18; } }
		public static int card_atlas_mark_d_06 { get { return 19; } }
		public static int card_atlas_mark_d_07 { get { return 20; } }
		public static int card_atlas_mark_d_08 { get { return 21; } }
		public static int card_atlas_mark_d_09 { get { return 22; } }
		public static int card_atlas_mark_d_10 { get { return 23; } }
		public static int card_atlas_mark_d_11 { get { return 24; } }
		public static int card_atlas_mark_d_12 { get { return 25; } }
		public static int card_atlas_mark_d_13 { get { return 26; } }
		public static int card_atlas_mark_h_01 { get { return 27; } }
		public static int card_atlas_mark_h_02 { get { return 28; } }
		public static int card_atlas_mark_h_03 { get { return 29; } }
		public static int card_atlas_mark_h_04 { get { return 30; } }
		public static int card_atlas_mark_h_05 { get { return 31; } }
		public static int card_atlas_mark_h_06 { get { return 32; } }
		public static int card_atlas_mark_h_07 { get { return 33; } }
		public static int card_atlas_mark_h_08 { get { return 34; } }
		public static int card_atlas_mark_h_09 { get { return 35; } }
		public static int card_atlas_mark_h_10 { get { return 36; } }
		public static int card_atlas_mark_h_11 { get { return 37; } }
		public static int card_atlas_mark_h_12 { get { return 38; } }
		public static int card_atlas_mark_h_13 { get { return 39; } }
		public static int card_atlas_mark_s_01 { get { return 40; } }
		public static int card_atlas_mark_s_02 { get { return 41; } }
		public static int card_atlas_mark_s_03 { get { return 42; } }
		public static int card_atlas_mark_s_04 { get { return 43; } }
		public static int card_atlas_mark_s_05 { get { return 44; } }
		public static int card_atlas_mark_s_06 { get { return 45; } }
		public static int card_atlas_mark_s_07 { get { return 46; } }
		public static int card_atlas_mark_s_08 { get { return 47; } }
		public static int card_atlas_mark_s_09 { get { return 48; } }
		public static int card_atlas_mark_s_10 { get { return 49; } }
		public static int card_atlas_mark_s_11 { get { return 50; } }
		public static int card_atlas_mark_s_12 { get { return 51; } }
		public static int card_atlas_mark_s_13 { get { return 52; } }
		public static int card_atlas_mark_joker { get { return 53; } }
		public static int card_atlas_cmn_bk { get { return 54; } }
		public static int card_atlas_cmn_wh { get { return 55; } }
		public static int card_atlas_focus { get { return 56; } }
		public static int deck_atlas_panel00 { get { return 57; } }
		public static int deck_atlas_panel01 { get { return 58; } }
		public static int deck_atlas_panel02 { get { return 59; } }
		public static int deck_atlas_panel03 { get { return 60; } }
		public static int deck_atlas_panel04 { get { return 61; } }
		public static int skill_num00 { get { return 62; } }
		public static int skill_num01 { get { return 63; } }
		public static int skill_num02 { get { return 64; } }
		public static int skill_num03 { get { return 65; } }
		public static int skill_num04 { get { return 66; } }
		public static int skill_num05 { get { return 67; } }
		public static int skill_num06 { get { return 68; } }
		public static int skill_num07 { get { return 69; } }
		public static int skill_num08 { get { return 70; } }
		public static int skill_num09 { get { return 71; } }

		/// <summary>
		/// Computed on every read, so its value can change once master data has been loaded.
		/// </summary>
		public static int MAX
		{
			get
			{
				int ret = 0;
				// Uses the same parameter list that DynamicAtlasTable.CopyFromGDMaster walks, so
				// with master data present MAX matches that table's row count.
				var paramList = gdMasterData.GetParamList<Table.DynamicAtlasTable.Data>();
				// With no parameter list, 72 is the number of named values, 0 through 71.
				if( paramList == null )
					ret = 72;
				else
					ret = paramList.VirtualCount();
				return ret;
			}
		}
	}
	
}
