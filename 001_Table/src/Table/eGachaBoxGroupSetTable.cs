namespace Table {


    /// <summary>
    /// Named IDs for box group sets. 0 means none, and ID n is set number n-1.
    /// </summary>
    public sealed class eGachaBoxGroupSetTable {

        /// <summary>
        /// 指定なし
        /// </summary>
        public static int NULL { get { return 0; } }
        /// <summary>
        /// GACHA_BOX_CARDGROUP_SET_000
        /// </summary>
        public static int GACHA_BOX_CARDGROUP_SET_000 { get { return 1; } }
        /// <summary>
        /// GACHA_BOX_CARDGROUP_SET_001
        /// </summary>
        public static int GACHA_BOX_CARDGROUP_SET_001 { get { return 2; } }
        /// <summary>
        /// GACHA_BOX_CARDGROUP_SET_002
        /// </summary>
        public static int GACHA_BOX_CARDGROUP_SET_002 { get { return 3; } }

        /// <summary>
        /// One past the last ID, counting NULL, so 4 covers 0 to 3.
        /// </summary>
        public static int MAX { get { return 4; } }
    }

} // namespace Table
