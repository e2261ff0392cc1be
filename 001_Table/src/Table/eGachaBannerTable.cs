namespace Table {


    /// <summary>
    /// Named IDs for lottery banner rows. ID n is the banner numbered n, and 0 means none.
    /// </summary>
    public sealed class eGachaBannerTable {

        /// <summary>
        /// 指定なし
        /// </summary>
        public static int NULL { get { return 0; } }
        /// <summary>
        /// GACHA_BANNER_ID001
        /// </summary>
        public static int GACHA_BANNER_ID001 { get { return 1; } }
        /// <summary>
        /// GACHA_BANNER_ID002
        /// </summary>
        public static int GACHA_BANNER_ID002 { get { return 2; } }
        /// <summary>
        /// GACHA_BANNER_ID003
        /// </summary>
        public static int GACHA_BANNER_ID003 { get { return 3; } }
        /// <summary>
        /// GACHA_BANNER_ID004
        /// </summary>
        public static int GACHA_BANNER_ID004 { get { return 4; } }
        /// <summary>
        /// GACHA_BANNER_ID005
        /// </summary>
        public static int GACHA_BANNER_ID005 { get { return 5; } }
        /// <summary>
        /// GACHA_BANNER_ID006
        /// </summary>
        public static int GACHA_BANNER_ID006 { get { return 6; } }
        /// <summary>
        /// GACHA_BANNER_ID007
        /// </summary>
        public static int GACHA_BANNER_ID007 { get { return 7; } }
        /// <summary>
        /// GACHA_BANNER_ID008
        /// </summary>
        public static int GACHA_BANNER_ID008 { get { return 8; } }
        /// <summary>
        /// GACHA_BANNER_ID009
        /// </summary>
        public static int GACHA_BANNER_ID009 { get { return 9; } }
        /// <summary>
        /// GACHA_BANNER_ID010
        /// </summary>
        public static int GACHA_BANNER_ID010 { get { return 10; } }
        /// <summary>
        /// GACHA_BANNER_ID011
        /// </summary>
        public static int GACHA_BANNER_ID011 { get { return 11; } }
        /// <summary>
        /// GACHA_BANNER_ID012
        /// </summary>
        public static int GACHA_BANNER_ID012 { get { return 12; } }
        /// <summary>
        /// GACHA_BANNER_ID013
        /// </summary>
        public static int GACHA_BANNER_ID013 { get { return 13; } }
        /// <summary>
        /// GACHA_BANNER_ID014
        /// </summary>
        public static int GACHA_BANNER_ID014 { get { return 14; } }
        /// <summary>
        /// GACHA_BANNER_ID015
        /// </summary>
        public static int GACHA_BANNER_ID015 { get { return 15; } }

        /// <summary>
        /// One past the last ID. It counts NULL too, so 16 covers 0 to 15. Raise it when adding an
        /// ID.
        /// </summary>
        public static int MAX { get { return 16; } }
    }

} // namespace Table
