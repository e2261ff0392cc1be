namespace Table
{
    /// <summary>
    /// カテゴリid
    /// </summary>
    public sealed class eWebViewTable_Category
    {
        /// <summary>
        /// Category ids must stay below MAX, the number of categories.
        /// </summary>
        public static int DUMMY { get { return 0; } } // ダミー
        public static int MAX { get { return 1; } } // カテゴリ数

    }
}
