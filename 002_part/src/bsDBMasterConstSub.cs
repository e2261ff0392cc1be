/// <summary>
/// マスターテーブルトップ（定数）
/// </summary>
public class bsDBMasterConstSub
{
    /// <summary>
    /// 結果プロトコルをセットする
    /// </summary>
    public MasterConstTbResultProtocol m_result { get; set; }

    /// <summary>
    /// マスター定数取得 ConstAchievementTable_AchieveType
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstAchievementTable_AchieveType Get_ConstAchievementTable_AchieveType()
    {
        // Any result code other than the exact string S0000 makes the getter return null instead
        // of the table; the comparison is ordinal and case-sensitive, and a null result_code also
        // differs, so it returns null too.
        if (this.m_result.header.result_code != "S0000")
            return (null);

        // On success the property value is returned as is, so it may still be null when the
        // property holds nothing; callers need a null check either way.
        return (this.m_result.ConstAchievementTable_AchieveType);
    }

    /// <summary>
    /// マスター定数取得 ConstAchievementTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstAchievementTable_a Get_ConstAchievementTable_a()
    {
        // m_result and its header must be non-null before any getter runs, otherwise this read
        // throws NullReferenceException instead of returning null.
        if (this.m_result.header.result_code != "S0000")
            return (null);

        // The table is read from m_result at call time, so replacing m_result later changes what
        // every getter returns.
        return (this.m_result.ConstAchievementTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstAssetBundleTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstAssetBundleTable_a Get_ConstAssetBundleTable_a()
    {
        // A null return does not say whether the response failed or the table was empty; read
        // m_result.header.result_code directly when the difference matters.
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstAssetBundleTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstCharaExpTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstCharaExpTable_a Get_ConstCharaExpTable_a()
    {
        // The comparison is exact: a code of s0000 in lower case, or S0000 with a trailing space,
        // fails the check and yields null.
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstCharaExpTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstCharaExpTypeTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstCharaExpTypeTable_a Get_ConstCharaExpTypeTable_a()
    {
        // Only a code equal to S0000 passes; every other code, whatever its meaning, is treated
        // alike and gives null.
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstCharaExpTypeTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstCharaGeneralTypeTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstCharaGeneralTypeTable_a Get_ConstCharaGeneralTypeTable_a()
    {
        // Each getter rechecks the code on every call rather than caching the outcome, so the
        // check is repeated for each table fetched.
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstCharaGeneralTypeTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstCharaMakeTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstCharaMakeTable_a Get_ConstCharaMakeTable_a()
    {
        // Nothing is thrown for a failed code; the failure shows up only as the null return.
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstCharaMakeTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstCharaTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstCharaTable_a Get_ConstCharaTable_a()
    {
        // The check reads only the header, so the success code alone decides whether the table is
        // handed out, without inspecting the table itself.
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstCharaTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstDungeonCategoryTable_Category
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstDungeonCategoryTable_Category Get_ConstDungeonCategoryTable_Category()
    {
        // Same gate as the other getters; the Category table is returned only after the S0000
        // check passes.
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstDungeonCategoryTable_Category);
    }

    /// <summary>
    /// マスター定数取得 ConstDungeonCategoryTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstDungeonCategoryTable_a Get_ConstDungeonCategoryTable_a()
    {
        // For the _a table of the dungeon category group the gate is identical, and no earlier
        // successful result is kept to fall back on.
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstDungeonCategoryTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstDungeonTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstDungeonTable_a Get_ConstDungeonTable_a()
    {
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstDungeonTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstExtensionTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstExtensionTable_a Get_ConstExtensionTable_a()
    {
        // Adding a new constant table means adding a getter with the same S0000 gate, so callers
        // keep seeing null on failure for every table.
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstExtensionTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstGachaCharaTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstGachaCharaTable_a Get_ConstGachaCharaTable_a()
    {
        // The type returned is the nested MASTER_ConstGachaCharaTable_a class of
        // MasterConstTbResultProtocol, read straight from the property of the same name.
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstGachaCharaTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstGachaLotTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstGachaLotTable_a Get_ConstGachaLotTable_a()
    {
        // With result_code S0000 this returns the current ConstGachaLotTable_a value; with any
        // other code, for example an error code, it returns null.
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstGachaLotTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstGachaTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstGachaTable_a Get_ConstGachaTable_a()
    {
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstGachaTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstGiftContentsTypeTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstGiftContentsTypeTable_a Get_ConstGiftContentsTypeTable_a()
    {
        // The same header is shared by every table, so one failing code hides all tables at once
        // rather than just this one.
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstGiftContentsTypeTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstGiftTypeTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstGiftTypeTable_a Get_ConstGiftTypeTable_a()
    {
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstGiftTypeTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstLoginBonusGroupTable_Type
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstLoginBonusGroupTable_Type Get_ConstLoginBonusGroupTable_Type()
    {
        // The _Type table sits beside the _a table of the same group and passes the same check
        // independently.
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstLoginBonusGroupTable_Type);
    }

    /// <summary>
    /// マスター定数取得 ConstLoginBonusGroupTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstLoginBonusGroupTable_a Get_ConstLoginBonusGroupTable_a()
    {
        // Both login bonus group getters read the same header, so they succeed or fail together
        // for one stored result.
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstLoginBonusGroupTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstLoginBonusTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstLoginBonusTable_a Get_ConstLoginBonusTable_a()
    {
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstLoginBonusTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstResourceTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstResourceTable_a Get_ConstResourceTable_a()
    {
        // No argument is taken: the method fixes which table comes back, and the only input is the
        // stored m_result.
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstResourceTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstResponseCodeTable_BehaviorType
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstResponseCodeTable_BehaviorType Get_ConstResponseCodeTable_BehaviorType()
    {
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstResponseCodeTable_BehaviorType);
    }

    /// <summary>
    /// マスター定数取得 ConstResponseCodeTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstResponseCodeTable_a Get_ConstResponseCodeTable_a()
    {
        // Even the response code table is withheld when the current result code is not S0000, so
        // it cannot be read from a failed response.
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstResponseCodeTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstSoundBGMTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstSoundBGMTable_a Get_ConstSoundBGMTable_a()
    {
        // Returns null rather than a default or empty table on failure, so dereferencing the
        // result without a check throws.
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstSoundBGMTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstSoundSETable_GroupID
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstSoundSETable_GroupID Get_ConstSoundSETable_GroupID()
    {
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstSoundSETable_GroupID);
    }

    /// <summary>
    /// マスター定数取得 ConstSoundSETable_PlayType
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstSoundSETable_PlayType Get_ConstSoundSETable_PlayType()
    {
        // A caller reading several sound tables in a row gets null from each when the code is not
        // S0000, as long as m_result is not replaced between calls.
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstSoundSETable_PlayType);
    }

    /// <summary>
    /// マスター定数取得 ConstSoundSETable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstSoundSETable_a Get_ConstSoundSETable_a()
    {
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstSoundSETable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstSoundTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstSoundTable_a Get_ConstSoundTable_a()
    {
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstSoundTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstStringDownloadTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstStringDownloadTable_a Get_ConstStringDownloadTable_a()
    {
        // The string download, gift and general string tables are gated one by one with the same
        // test, each returning its own property.
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstStringDownloadTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstStringGiftTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstStringGiftTable_a Get_ConstStringGiftTable_a()
    {
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstStringGiftTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstStringTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstStringTable_a Get_ConstStringTable_a()
    {
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstStringTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstStripLabelTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstStripLabelTable_a Get_ConstStripLabelTable_a()
    {
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstStripLabelTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstTable
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstTable Get_ConstTable()
    {
        // ConstTable has no suffix but follows the same gate and return as the suffixed tables.
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstTable);
    }

    /// <summary>
    /// マスター定数取得 ConstUserRankTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstUserRankTable_a Get_ConstUserRankTable_a()
    {
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstUserRankTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstVirtualMoneyAndroidTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstVirtualMoneyAndroidTable_a Get_ConstVirtualMoneyAndroidTable_a()
    {
        // The Android and iOS virtual money tables each have their own getter, and both return
        // null together when the code is not S0000.
        if (this.m_result.header.result_code != "S0000")
            return (null);

        return (this.m_result.ConstVirtualMoneyAndroidTable_a);
    }

    /// <summary>
    /// マスター定数取得 ConstVirtualMoneyIOSTable_a
    /// </summary>
    public MasterConstTbResultProtocol.MASTER_ConstVirtualMoneyIOSTable_a Get_ConstVirtualMoneyIOSTable_a()
    {
        if (this.m_result.header.result_code != "S0000")
            return (null);

        // Returns the MASTER_ConstVirtualMoneyIOSTable_a instance whose SetMember and GetMember
        // map the four columns NULL through MAX, or null on a failed code.
        return (this.m_result.ConstVirtualMoneyIOSTable_a);
    }
}
