namespace Table {


    /// <summary>
    /// Named IDs for box groups. 0 means none, and ID n is group number n-1, so GACHA_BOXGROUP_050
    /// is 51.
    /// </summary>
    public sealed class eGachaBoxGroupTable {

        /// <summary>
        /// 指定なし
        /// </summary>
        public static int NULL { get { return 0; } }
        /// <summary>
        /// GACHA_BOXGROUP_000
        /// </summary>
        public static int GACHA_BOXGROUP_000 { get { return 1; } }
        /// <summary>
        /// GACHA_BOXGROUP_001
        /// </summary>
        public static int GACHA_BOXGROUP_001 { get { return 2; } }
        /// <summary>
        /// GACHA_BOXGROUP_002
        /// </summary>
        public static int GACHA_BOXGROUP_002 { get { return 3; } }
        /// <summary>
        /// GACHA_BOXGROUP_003
        /// </summary>
        public static int GACHA_BOXGROUP_003 { get { return 4; } }
        /// <summary>
        /// GACHA_BOXGROUP_004
        /// </summary>
        public static int GACHA_BOXGROUP_004 { get { return 5; } }
        /// <summary>
        /// GACHA_BOXGROUP_005
        /// </summary>
        public static int GACHA_BOXGROUP_005 { get { return 6; } }
        /// <summary>
        /// GACHA_BOXGROUP_006
        /// </summary>
        public static int GACHA_BOXGROUP_006 { get { return 7; } }
        /// <summary>
        /// GACHA_BOXGROUP_007
        /// </summary>
        public static int GACHA_BOXGROUP_007 { get { return 8; } }
        /// <summary>
        /// GACHA_BOXGROUP_008
        /// </summary>
        public static int GACHA_BOXGROUP_008 { get { return 9; } }
        /// <summary>
        /// GACHA_BOXGROUP_009
        /// </summary>
        public static int GACHA_BOXGROUP_009 { get { return 10; } }
        /// <summary>
        /// GACHA_BOXGROUP_010
        /// </summary>
        public static int GACHA_BOXGROUP_010 { get { return 11; } }
        /// <summary>
        /// GACHA_BOXGROUP_011
        /// </summary>
        public static int GACHA_BOXGROUP_011 { get { return 12; } }
        /// <summary>
        /// GACHA_BOXGROUP_012
        /// </summary>
        public static int GACHA_BOXGROUP_012 { get { return 13; } }
        /// <summary>
        /// GACHA_BOXGROUP_013
        /// </summary>
        public static int GACHA_BOXGROUP_013 { get { return 14; } }
        /// <summary>
        /// GACHA_BOXGROUP_014
        /// </summary>
        public static int GACHA_BOXGROUP_014 { get { return 15; } }
        /// <summary>
        /// GACHA_BOXGROUP_015
        /// </summary>
        public static int GACHA_BOXGROUP_015 { get { return 16; } }
        /// <summary>
        /// GACHA_BOXGROUP_016
        /// </summary>
        public static int GACHA_BOXGROUP_016 { get { return 17; } }
        /// <summary>
        /// GACHA_BOXGROUP_017
        /// </summary>
        public static int GACHA_BOXGROUP_017 { get { return 18; } }
        /// <summary>
        /// GACHA_BOXGROUP_018
        /// </summary>
        public static int GACHA_BOXGROUP_018 { get { return 19; } }
        /// <summary>
        /// GACHA_BOXGROUP_019
        /// </summary>
        public static int GACHA_BOXGROUP_019 { get { return 20; } }
        /// <summary>
        /// GACHA_BOXGROUP_020
        /// </summary>
        public static int GACHA_BOXGROUP_020 { get { return 21; } }
        /// <summary>
        /// GACHA_BOXGROUP_021
        /// </summary>
        public static int GACHA_BOXGROUP_021 { get { return 22; } }
        /// <summary>
        /// GACHA_BOXGROUP_022
        /// </summary>
        public static int GACHA_BOXGROUP_022 { get { return 23; } }
        /// <summary>
        /// GACHA_BOXGROUP_023
        /// </summary>
        public static int GACHA_BOXGROUP_023 { get { return 24; } }
        /// <summary>
        /// GACHA_BOXGROUP_024
        /// </summary>
        public static int GACHA_BOXGROUP_024 { get { return 25; } }
        /// <summary>
        /// GACHA_BOXGROUP_025
        /// </summary>
        public static int GACHA_BOXGROUP_025 { get { return 26; } }
        /// <summary>
        /// GACHA_BOXGROUP_026
        /// </summary>
        public static int GACHA_BOXGROUP_026 { get { return 27; } }
        /// <summary>
        /// GACHA_BOXGROUP_027
        /// </summary>
        public static int GACHA_BOXGROUP_027 { get { return 28; } }
        /// <summary>
        /// GACHA_BOXGROUP_028
        /// </summary>
        public static int GACHA_BOXGROUP_028 { get { return 29; } }
        /// <summary>
        /// GACHA_BOXGROUP_029
        /// </summary>
        public static int GACHA_BOXGROUP_029 { get { return 30; } }
        /// <summary>
        /// GACHA_BOXGROUP_030
        /// </summary>
        public static int GACHA_BOXGROUP_030 { get { return 31; } }
        /// <summary>
        /// GACHA_BOXGROUP_031
        /// </summary>
        public static int GACHA_BOXGROUP_031 { get { return 32; } }
        /// <summary>
        /// GACHA_BOXGROUP_032
        /// </summary>
        public static int GACHA_BOXGROUP_032 { get { return 33; } }
        /// <summary>
        /// GACHA_BOXGROUP_033
        /// </summary>
        public static int GACHA_BOXGROUP_033 { get { return 34; } }
        /// <summary>
        /// GACHA_BOXGROUP_034
        /// </summary>
        public static int GACHA_BOXGROUP_034 { get { return 35; } }
        /// <summary>
        /// GACHA_BOXGROUP_035
        /// </summary>
        public static int GACHA_BOXGROUP_035 { get { return 36; } }
        /// <summary>
        /// GACHA_BOXGROUP_036
        /// </summary>
        public static int GACHA_BOXGROUP_036 { get { return 37; } }
        /// <summary>
        /// GACHA_BOXGROUP_037
        /// </summary>
        public static int GACHA_BOXGROUP_037 { get { return 38; } }
        /// <summary>
        /// GACHA_BOXGROUP_038
        /// </summary>
        public static int GACHA_BOXGROUP_038 { get { return 39; } }
        /// <summary>
        /// GACHA_BOXGROUP_039
        /// </summary>
        public static int GACHA_BOXGROUP_039 { get { return 40; } }
        /// <summary>
        /// GACHA_BOXGROUP_040
        /// </summary>
        public static int GACHA_BOXGROUP_040 { get { return 41; } }
        /// <summary>
        /// GACHA_BOXGROUP_041
        /// </summary>
        public static int GACHA_BOXGROUP_041 { get { return 42; } }
        /// <summary>
        /// GACHA_BOXGROUP_042
        /// </summary>
        public static int GACHA_BOXGROUP_042 { get { return 43; } }
        /// <summary>
        /// GACHA_BOXGROUP_043
        /// </summary>
        public static int GACHA_BOXGROUP_043 { get { return 44; } }
        /// <summary>
        /// GACHA_BOXGROUP_044
        /// </summary>
        public static int GACHA_BOXGROUP_044 { get { return 45; } }
        /// <summary>
        /// GACHA_BOXGROUP_045
        /// </summary>
        public static int GACHA_BOXGROUP_045 { get { return 46; } }
        /// <summary>
        /// GACHA_BOXGROUP_046
        /// </summary>
        public static int GACHA_BOXGROUP_046 { get { return 47; } }
        /// <summary>
        /// GACHA_BOXGROUP_047
        /// </summary>
        public static int GACHA_BOXGROUP_047 { get { return 48; } }
        /// <summary>
        /// GACHA_BOXGROUP_048
        /// </summary>
        public static int GACHA_BOXGROUP_048 { get { return 49; } }
        /// <summary>
        /// GACHA_BOXGROUP_049
        /// </summary>
        public static int GACHA_BOXGROUP_049 { get { return 50; } }
        /// <summary>
        /// GACHA_BOXGROUP_050
        /// </summary>
        public static int GACHA_BOXGROUP_050 { get { return 51; } }

        /// <summary>
        /// Unlike the fixed MAX values elsewhere, this one follows downloaded master data when it
        /// is present.
        /// </summary>
        public static int MAX {
            get
            {
                int num = 0;

                gdMasterParamList gdto = gdMasterData.GetParamList<GachaBoxGroupTable.Data>();

                // With no master data it falls back to 52, which is one past GACHA_BOXGROUP_050
                // (51).
                if (null == gdto)
                {
                    num = 52;
                }
                else
                {
                    // Uses the same count as GachaBoxGroupTable.CopyFromGDMaster, so MAX matches
                    // the number of loaded rows.
                    num = gdto.VirtualCount();
                }

                return num;
            }
        }
    }

} // namespace Table
