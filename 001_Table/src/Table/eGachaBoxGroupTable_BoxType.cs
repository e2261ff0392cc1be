namespace Table {


    /// <summary>
    /// Values for a row's box_type. 0 is CHARA_ID, and 1 to 8 are rarities from N up to SSR+ in
    /// rising order.
    /// </summary>
    public sealed class eGachaBoxGroupTable_BoxType {

        /// <summary>
        /// CHARA_ID
        /// </summary>
        public static int CHARA_ID { get { return 0; } }
        /// <summary>
        /// N
        /// </summary>
        public static int RARITY_N { get { return 1; } }
        /// <summary>
        /// H-N
        /// </summary>
        public static int RARITY_HN { get { return 2; } }
        /// <summary>
        /// R
        /// </summary>
        public static int RARITY_R { get { return 3; } }
        /// <summary>
        /// R+
        /// </summary>
        public static int RARITY_R_PLUS { get { return 4; } }
        /// <summary>
        /// SR
        /// </summary>
        public static int RARITY_SR { get { return 5; } }
        /// <summary>
        /// SR+
        /// </summary>
        public static int RARITY_SR_PLUS { get { return 6; } }
        /// <summary>
        /// SSR
        /// </summary>
        public static int RARITY_SSR { get { return 7; } }
        /// <summary>
        /// SSR+
        /// </summary>
        public static int RARITY_SSR_PLUS { get { return 8; } }

        /// <summary>
        /// One past the last value, so 9 covers 0 to 8. There is no NULL entry here, so 0 is a real
        /// type.
        /// </summary>
        public static int MAX { get { return 9; } }
    }

} // namespace Table
