/*
 * Defines integer ids for the vignetting, web texture group, web texture and web view tables as
 * static read-only properties, each class starting at NULL = 0 and counting up by one. Every class
 * ends with MAX. Three of them compute MAX on each read from gdMasterData.GetParamList for the
 * matching table's Data type, returning VirtualCount when that list exists and otherwise a
 * hard-coded fallback one above the last listed id. eWebTextureGroupTable returns a fixed 39
 * instead. Nothing here checks the constants against master data, so a MAX taken from master data
 * can differ from the count of names listed.
 */
namespace Table
{
	/// <summary>
	/// Vignetting ids: VIGNETTING_nnn is nnn + 1 because NULL takes 0, so VIGNETTING_000 is 1 and
	/// VIGNETTING_019 is 20.
	/// </summary>
	public sealed class eVignettingTable
	{
		/// <summary>
		/// 0 is kept for NULL in every class here, so the first named id in each is 1.
		/// </summary>
		public static int NULL { get { return 0; } }
		public static int VIGNETTING_000 { get { return 1; } }
		public static int VIGNETTING_001 { get { return 2; } }
		public static int VIGNETTING_002 { get { return 3; } }
		public static int VIGNETTING_003 { get { return 4; } }
		public static int VIGNETTING_004 { get { return 5; } }
		public static int VIGNETTING_005 { get { return 6; } }
		public static int VIGNETTING_006 { get { return 7; } }
		public static int VIGNETTING_007 { get { return 8; } }
		public static int VIGNETTING_008 { get { return 9; } }
		public static int VIGNETTING_009 { get { return 10; } }
		public static int VIGNETTING_010 { get { return 11; } }
		public static int VIGNETTING_011 { get { return 12; } }
		public static int VIGNETTING_012 { get { return 13; } }
		public static int VIGNETTING_013 { get { return 14; } }
		public static int VIGNETTING_014 { get { return 15; } }
		public static int VIGNETTING_015 { get { return 16; } }
		public static int VIGNETTING_016 { get { return 17; } }
		public static int VIGNETTING_017 { get { return 18; } }
		public static int VIGNETTING_018 { get { return 19; } }
		public static int VIGNETTING_019 { get { return 20; } }
		public static int MAX
		{
			get
			{
				// The initial 0 is never returned, because both branches below overwrite it.
				int max = 0;

				// Queried on every read of MAX, so the result follows whatever
				// VignettingTable.Data master data is loaded at that moment instead of a value
				// fixed at startup.
				gdMasterParamList paramList = gdMasterData.GetParamList<VignettingTable.Data>();

				if (paramList == null)
				{
					// Without master data, 21 is used: the count of ids 0 through 20, that is NULL
					// plus VIGNETTING_000 to VIGNETTING_019.
					max = 21;
				}
				else
				{
					// With master data, VirtualCount decides and can differ from the listed names.
					// VignettingTable.CopyFromGDMaster loops over the same count, so after it
					// succeeds on unchanged master data its Count equals MAX.
					max = paramList.VirtualCount();
				}

				return max;
			}
		}
	}

	/// <summary>
	/// Web texture group ids. Names and values match eWebTextureTable one for one except id 2,
	/// which is named EVENT_TOP_IMAGE here and EVENT_TOP_ZEKKAI there.
	/// </summary>
	public sealed class eWebTextureGroupTable
	{
		public static int NULL { get { return 0; } }
		public static int TEST { get { return 1; } }
		public static int EVENT_TOP_IMAGE { get { return 2; } }
		public static int EVENT_GACHA_BANNER_ZEEKKAI { get { return 3; } }
		public static int GACHA_IMAGE_PREMIUM { get { return 4; } }
		public static int GACHA_IMAGE_FRIEND { get { return 5; } }
		public static int GACHA_IMAGE_ZEKKAI { get { return 6; } }
		public static int HOME_BANNER_ZEKKAI_GACHA { get { return 7; } }
		public static int HOME_BANNER_INITIAL_BONUS { get { return 8; } }
		public static int HOME_BANNER_ZEKKAI { get { return 9; } }
		public static int HOME_BANNER_DAILY { get { return 10; } }
		public static int HOME_BANNER_PREMIUM { get { return 11; } }
		public static int HOME_BANNER_DAILY2 { get { return 12; } }
		public static int QUEST_BANNER_SKILL_BURST { get { return 13; } }
		public static int QUEST_BANNER_CHARM { get { return 14; } }
		public static int QUEST_BANNER_ZEKKAI { get { return 15; } }
		public static int QUEST_BANNER_DOW { get { return 16; } }
		/// <summary>
		/// The DEBUG ids form two parallel runs of six, PVE at 17 to 22 and GVE at 23 to 28 in the
		/// same order, so each GVE id is its PVE twin plus 6. For example, DEBUG_DAY_PVE is 19 and
		/// DEBUG_DAY_GVE is 25.
		/// </summary>
		public static int DEBUG_EVERYDAY_PVE { get { return 17; } }
		public static int DEBUG_WOD_PVE { get { return 18; } }
		public static int DEBUG_DAY_PVE { get { return 19; } }
		public static int DEBUG_DAY_WOD_PVE { get { return 20; } }
		public static int DEBUG_DAY_UNDER_ONE_PVE { get { return 21; } }
		public static int DEBUG_DAY_UO_WOD_PVE { get { return 22; } }
		public static int DEBUG_EVERYDAY_GVE { get { return 23; } }
		public static int DEBUG_WOD_GVE { get { return 24; } }
		public static int DEBUG_DAY_GVE { get { return 25; } }
		public static int DEBUG_DAY_WOD_GVE { get { return 26; } }
		public static int DEBUG_DAY_UNDER_ONE_GVE { get { return 27; } }
		public static int DEBUG_DAY_UO_WOD_GVE { get { return 28; } }
		/// <summary>
		/// From 29 on, gacha images and home banners interleave, so suffixes don't give ids by
		/// arithmetic: HOME_BANNER_005 is 36 because GACHA_IMAGE_GESSYO_001 sits at 35.
		/// </summary>
		public static int GACHA_IMAGE_PREMIUM_002 { get { return 29; } }
		public static int HOME_BANNER_002 { get { return 30; } }
		public static int GACHA_IMAGE_PREMIUM_003 { get { return 31; } }
		public static int HOME_BANNER_003 { get { return 32; } }
		public static int GACHA_IMAGE_PREMIUM_004 { get { return 33; } }
		public static int HOME_BANNER_004 { get { return 34; } }
		public static int GACHA_IMAGE_GESSYO_001 { get { return 35; } }
		public static int HOME_BANNER_005 { get { return 36; } }
		public static int GACHA_IMAGE_PREMIUM_005 { get { return 37; } }
		public static int HOME_BANNER_006 { get { return 38; } }
		/// <summary>
		/// Fixed at 39, one above HOME_BANNER_006. Unlike the other classes it never consults
		/// master data, so adding an id here means raising this value by hand.
		/// </summary>
		public static int MAX { get { return 39; } }
	}

	/// <summary>
	/// Web texture ids 0 through 38, numbered the same way as eWebTextureGroupTable.
	/// </summary>
	public sealed class eWebTextureTable
	{
		public static int NULL { get { return 0; } }
		public static int TEST { get { return 1; } }
		public static int EVENT_TOP_ZEKKAI { get { return 2; } }
		public static int EVENT_GACHA_BANNER_ZEEKKAI { get { return 3; } }
		public static int GACHA_IMAGE_PREMIUM { get { return 4; } }
		public static int GACHA_IMAGE_FRIEND { get { return 5; } }
		public static int GACHA_IMAGE_ZEKKAI { get { return 6; } }
		public static int HOME_BANNER_ZEKKAI_GACHA { get { return 7; } }
		public static int HOME_BANNER_INITIAL_BONUS { get { return 8; } }
		public static int HOME_BANNER_ZEKKAI { get { return 9; } }
		public static int HOME_BANNER_DAILY { get { return 10; } }
		public static int HOME_BANNER_PREMIUM { get { return 11; } }
		public static int HOME_BANNER_DAILY2 { get { return 12; } }
		public static int QUEST_BANNER_SKILL_BURST { get { return 13; } }
		public static int QUEST_BANNER_CHARM { get { return 14; } }
		public static int QUEST_BANNER_ZEKKAI { get { return 15; } }
		public static int QUEST_BANNER_DOW { get { return 16; } }
		public static int DEBUG_EVERYDAY_PVE { get { return 17; } }
		public static int DEBUG_WOD_PVE { get { return 18; } }
		public static int DEBUG_DAY_PVE { get { return 19; } }
		public static int DEBUG_DAY_WOD_PVE { get { return 20; } }
		public static int DEBUG_DAY_UNDER_ONE_PVE { get { return 21; } }
		public static int DEBUG_DAY_UO_WOD_PVE { get { return 22; } }
		public static int DEBUG_EVERYDAY_GVE { get { return 23; } }
		public static int DEBUG_WOD_GVE { get { return 24; } }
		public static int DEBUG_DAY_GVE { get { return 25; } }
		public static int DEBUG_DAY_WOD_GVE { get { return 26; } }
		public static int DEBUG_DAY_UNDER_ONE_GVE { get { return 27; } }
		public static int DEBUG_DAY_UO_WOD_GVE { get { return 28; } }
		public static int GACHA_IMAGE_PREMIUM_002 { get { return 29; } }
		public static int HOME_BANNER_002 { get { return 30; } }
		public static int GACHA_IMAGE_PREMIUM_003 { get { return 31; } }
		public static int HOME_BANNER_003 { get { return 32; } }
		public static int GACHA_IMAGE_PREMIUM_004 { get { return 33; } }
		public static int HOME_BANNER_004 { get { return 34; } }
		public static int GACHA_IMAGE_GESSYO_001 { get { return 35; } }
		public static int HOME_BANNER_005 { get { return 36; } }
		public static int GACHA_IMAGE_PREMIUM_005 { get { return 37; } }
		public static int HOME_BANNER_006 { get { return 38; } }
		public static int MAX
		{
			get
			{
				int max = 0;

				// Read on every access, so MAX follows the WebTextureTable.Data master data loaded
				// at that moment.
				gdMasterParamList paramList = gdMasterData.GetParamList<WebTextureTable.Data>();

				if (paramList == null)
				{
					// Fallback 39 is one above HOME_BANNER_006 and equals
					// eWebTextureGroupTable.MAX while no master data is loaded.
					max = 39;
				}
				else
				{
					// Once master data exists, its VirtualCount is returned. This is also the
					// number of entries WebTextureTable.CopyFromGDMaster builds.
					max = paramList.VirtualCount();
				}

				return max;
			}
		}
	}

	/// <summary>WEB定義</summary>
	public sealed class eWebViewTable
	{
		/// <summary>
		/// 0 is reserved for NULL, so web view ids start at 1.
		/// </summary>
		public static int NULL { get { return 0; } }

		/// <summary>メニュー画面のヘルプページ</summary>
		public static int MENU_HELP { get { return 1; } }

		public static int MENU_CREDIT_COPYRIGHT { get { return 2; } }

		/// <summary>メニュー画面の利用規約</summary>
		public static int MENU_SERVICE { get { return 3; } }

		/// <summary>メニュー画面のプライバシーポリシー</summary>
		public static int MENU_PRIVACYPOLICY { get { return 4; } }

		public static int MENU_SETTLEMENT { get { return 5; } }

		/// <summary>メニュー画面の特定商取引法に基づく表記</summary>
		public static int MENU_TRADE { get { return 6; } }

		public static int SHOP_SETTLEMENT { get { return 7; } }

		/// <summary>Shop画面の特定商取引法に基づく表記</summary>
		public static int SHOP_TRADE { get { return 8; } }

		public static int CONTINUE_SETTLEMENT { get { return 9; } }

		/// <summary>コンティニュー画面の特定商取引法に基づく表記</summary>
		public static int CONTINUE_TRADE { get { return 10; } }

		/// <summary>メニュー画面のお知らせ</summary>
		public static int INFORMATION { get { return 11; } }

		public static int GACHA_TEST { get { return 12; } }

		public static int QUEST_TEST { get { return 13; } }

		/// <summary>Menu-公式サイト</summary>
		public static int MENU_OFFICIAL { get { return 14; } }

		/// <summary>Menu-メールアドレス</summary>
		public static int MAIL_ADDRESS { get { return 15; } }

		/// <summary>
		/// Gacha and quest page ids run consecutively: GACHA_EVENTnnn is 17 + nnn, GACHA_CONCEPTnnn
		/// is 28 + nnn and QUEST_EVENTnnn is 33 + nnn. For example, GACHA_EVENT005 is 22 and
		/// QUEST_EVENT010 is 43.
		/// </summary>
		public static int GACHA_RARE { get { return 16; } }
		public static int GACHA_FRIEND { get { return 17; } }
		public static int GACHA_EVENT001 { get { return 18; } }
		public static int GACHA_EVENT002 { get { return 19; } }
		public static int GACHA_EVENT003 { get { return 20; } }
		public static int GACHA_EVENT004 { get { return 21; } }
		public static int GACHA_EVENT005 { get { return 22; } }
		public static int GACHA_EVENT006 { get { return 23; } }
		public static int GACHA_EVENT007 { get { return 24; } }
		public static int GACHA_EVENT008 { get { return 25; } }
		public static int GACHA_EVENT009 { get { return 26; } }
		public static int GACHA_EVENT010 { get { return 27; } }
		public static int GACHA_BOX001 { get { return 28; } }
		public static int GACHA_CONCEPT001 { get { return 29; } }
		public static int GACHA_CONCEPT002 { get { return 30; } }
		public static int GACHA_CONCEPT003 { get { return 31; } }
		public static int GACHA_CONCEPT004 { get { return 32; } }
		public static int GACHA_CONCEPT005 { get { return 33; } }
		public static int QUEST_EVENT001 { get { return 34; } }
		public static int QUEST_EVENT002 { get { return 35; } }
		public static int QUEST_EVENT003 { get { return 36; } }
		public static int QUEST_EVENT004 { get { return 37; } }
		public static int QUEST_EVENT005 { get { return 38; } }
		public static int QUEST_EVENT006 { get { return 39; } }
		public static int QUEST_EVENT007 { get { return 40; } }
		public static int QUEST_EVENT008 { get { return 41; } }
		public static int QUEST_EVENT009 { get { return 42; } }
		public static int QUEST_EVENT010 { get { return 43; } }
		/// <summary>Homeのお知らせ</summary>
		public static int INFORMATION_WEB { get { return 44; } }
		/// <summary>Homeのキャンペーン</summary>
		public static int CAMPAIGN_WEB { get { return 45; } }
		/// <summary>Homeのアップデート情報</summary>
		public static int UPDATE_WEB { get { return 46; } }

		public static int MAX
		{
			get
			{
				int max = 0;

				// Looked up on each read, so the fallback below applies only while no
				// WebViewTable.Data param list exists.
				gdMasterParamList paramList = gdMasterData.GetParamList<WebViewTable.Data>();

				if (paramList == null)
				{
					// 47 is one above UPDATE_WEB, the count of ids 0 through 46.
					max = 47;
				}
				else
				{
					max = paramList.VirtualCount();
				}

				return max;
			}
		}
	}
}
