/*
 * Holds up to thirty-six constant master tables, each in its own typed field and addressed by an
 * integer kind from 0 to 35, and tracks in containTb which kinds have been filled. The kind
 * numbering is shared by CreateInstance_elm, tbName, both SetTb overloads and GetTb, so index n
 * means the same table in all of them. Tables arrive either as ready objects or as JSON text
 * mapped through bsJsonMapper, and UpdateWithResult merges the filled tables of another instance
 * into this one. A separate list of CHUNK_DATA entries is kept, and CopyChunk adds another
 * instance's chunks whose kinds are not yet present. The constructor must run first, because it
 * creates containTb and the chunk list that the other methods use without null checks.
 */
using System;
using System.Collections.Generic;

public partial class MasterConstTbResultProtocol : BaseResultProtocol
{
	public int DEV_MV = 0;

	public static int MEMBER_DIV_MAX = 1024;

    /// <summary>
    /// Returns a new, empty object of the table type for the given kind, using the same 0–35
    /// numbering as SetTb and GetTb. For example, kind 32 gives a new MASTER_ConstTable and kind 10
    /// gives a new MASTER_ConstDungeonTable_a. The method is static, so it needs no instance and
    /// neither reads nor changes any table field.
    /// </summary>
    public static object CreateInstance_elm(int kind)
    {
        switch (kind) {
        case 0:
            return new MASTER_ConstAchievementTable_AchieveType();
        case 1:
            return new MASTER_ConstAchievementTable_a();
        case 2:
            return new MASTER_ConstAssetBundleTable_a();
        case 3:
            return new MASTER_ConstCharaExpTable_a();
        case 4:
            return new MASTER_ConstCharaExpTypeTable_a();
        case 5:
            return new MASTER_ConstCharaGeneralTypeTable_a();
        case 6:
            return new MASTER_ConstCharaMakeTable_a();
        case 7:
            return new MASTER_ConstCharaTable_a();
        case 8:
            return new MASTER_ConstDungeonCategoryTable_Category();
        case 9:
            return new MASTER_ConstDungeonCategoryTable_a();
        case 10:
            return new MASTER_ConstDungeonTable_a();
        case 11:
            return new MASTER_ConstExtensionTable_a();
        case 12:
            return new MASTER_ConstGachaCharaTable_a();
        case 13:
            return new MASTER_ConstGachaLotTable_a();
        case 14:
            return new MASTER_ConstGachaTable_a();
        case 15:
            return new MASTER_ConstGiftContentsTypeTable_a();
        case 16:
            return new MASTER_ConstGiftTypeTable_a();
        case 17:
            return new MASTER_ConstLoginBonusGroupTable_Type();
        case 18:
            return new MASTER_ConstLoginBonusGroupTable_a();
        case 19:
            return new MASTER_ConstLoginBonusTable_a();
        case 20:
            return new MASTER_ConstResourceTable_a();
        case 21:
            return new MASTER_ConstResponseCodeTable_BehaviorType();
        case 22:
            return new MASTER_ConstResponseCodeTable_a();
        case 23:
            return new MASTER_ConstSoundBGMTable_a();
        case 24:
            return new MASTER_ConstSoundSETable_GroupID();
        case 25:
            return new MASTER_ConstSoundSETable_PlayType();
        case 26:
            return new MASTER_ConstSoundSETable_a();
        case 27:
            return new MASTER_ConstSoundTable_a();
        case 28:
            return new MASTER_ConstStringDownloadTable_a();
        case 29:
            return new MASTER_ConstStringGiftTable_a();
        case 30:
            return new MASTER_ConstStringTable_a();
        case 31:
            return new MASTER_ConstStripLabelTable_a();
        case 32:
            return new MASTER_ConstTable();
        case 33:
            return new MASTER_ConstUserRankTable_a();
        case 34:
            return new MASTER_ConstVirtualMoneyAndroidTable_a();
        case 35:
            return new MASTER_ConstVirtualMoneyIOSTable_a();
        // Any kind outside 0–35, negative ones included, gives null, so callers must check for
        // null before use.
        default:
            return null;
        }
    }

    /// <summary>
    /// Kinds that have been set on this instance through either SetTb overload, with each kind at
    /// most once. UpdateWithResult reads this list on the source object to decide which tables to
    /// copy. It is null until InitializeTb runs, and Contains scans the list in order.
    /// </summary>
    public List<int> containTb = null;

    /// <summary>
    /// Table names indexed by kind, in the same order as the switch cases, so tbName[n] names the
    /// field that SetTb(n, ...) writes.
    /// </summary>
    public string[] tbName = null;

    /// <summary>
    /// Resets the table state: it replaces containTb with a new empty list, rebuilds tbName and
    /// sets every table field to null. Calling it again after tables have been set discards them
    /// all and forgets which kinds were recorded, but it leaves the chunk list and TableUpdateDate
    /// alone.
    /// </summary>
    public void InitializeTb()
    {
        containTb = new List<int>();
        // Thirty-six names follow in kind order, with one extra entry at the end, so the array has
        // thirty-seven elements while the valid kinds stop at 35.
        tbName = new String[] {
            "ConstAchievementTable_AchieveType",
            "ConstAchievementTable_a",
            "ConstAssetBundleTable_a",
            "ConstCharaExpTable_a",
            "ConstCharaExpTypeTable_a",
            "ConstCharaGeneralTypeTable_a",
            "ConstCharaMakeTable_a",
            "ConstCharaTable_a",
            "ConstDungeonCategoryTable_Category",
            "ConstDungeonCategoryTable_a",
            "ConstDungeonTable_a",
            "ConstExtensionTable_a",
            "ConstGachaCharaTable_a",
            "ConstGachaLotTable_a",
            "ConstGachaTable_a",
            "ConstGiftContentsTypeTable_a",
            "ConstGiftTypeTable_a",
            "ConstLoginBonusGroupTable_Type",
            "ConstLoginBonusGroupTable_a",
            "ConstLoginBonusTable_a",
            "ConstResourceTable_a",
            "ConstResponseCodeTable_BehaviorType",
            "ConstResponseCodeTable_a",
            "ConstSoundBGMTable_a",
            "ConstSoundSETable_GroupID",
            "ConstSoundSETable_PlayType",
            "ConstSoundSETable_a",
            "ConstSoundTable_a",
            "ConstStringDownloadTable_a",
            "ConstStringGiftTable_a",
            "ConstStringTable_a",
            "ConstStripLabelTable_a",
            "ConstTable",
            "ConstUserRankTable_a",
            "ConstVirtualMoneyAndroidTable_a",
            "ConstVirtualMoneyIOSTable_a",
            string.Empty };
        // Clearing the fields here, together with the new containTb, keeps the two in step: after
        // a reset no field holds a table that the list does not record.
        ConstAchievementTable_AchieveType = null;
        ConstAchievementTable_a = null;
        ConstAssetBundleTable_a = null;
        ConstCharaExpTable_a = null;
        ConstCharaExpTypeTable_a = null;
        ConstCharaGeneralTypeTable_a = null;
        ConstCharaMakeTable_a = null;
        ConstCharaTable_a = null;
        ConstDungeonCategoryTable_Category = null;
        ConstDungeonCategoryTable_a = null;
        ConstDungeonTable_a = null;
        ConstExtensionTable_a = null;
        ConstGachaCharaTable_a = null;
        ConstGachaLotTable_a = null;
        ConstGachaTable_a = null;
        ConstGiftContentsTypeTable_a = null;
        ConstGiftTypeTable_a = null;
        ConstLoginBonusGroupTable_Type = null;
        ConstLoginBonusGroupTable_a = null;
        ConstLoginBonusTable_a = null;
        ConstResourceTable_a = null;
        ConstResponseCodeTable_BehaviorType = null;
        ConstResponseCodeTable_a = null;
        ConstSoundBGMTable_a = null;
        ConstSoundSETable_GroupID = null;
        ConstSoundSETable_PlayType = null;
        ConstSoundSETable_a = null;
        ConstSoundTable_a = null;
        ConstStringDownloadTable_a = null;
        ConstStringGiftTable_a = null;
        ConstStringTable_a = null;
        ConstStripLabelTable_a = null;
        ConstTable = null;
        ConstUserRankTable_a = null;
        ConstVirtualMoneyAndroidTable_a = null;
        ConstVirtualMoneyIOSTable_a = null;
    }

    /// <summary>
    /// Stores a table object that has already been built into the field for kind and records the
    /// kind in containTb. UpdateWithResult uses this overload to move tables from another instance.
    /// </summary>
    public void SetTb(int kind, object value)
    {
        // Each case casts value to the field's exact type, so an object of another table type
        // throws InvalidCastException before anything is stored. A null value passes the cast and
        // clears the field, yet the kind is still recorded below as filled.
        switch (kind) {
        case 0:
            ConstAchievementTable_AchieveType = (MASTER_ConstAchievementTable_AchieveType)value;
            break;
        case 1:
            ConstAchievementTable_a = (MASTER_ConstAchievementTable_a)value;
            break;
        case 2:
            ConstAssetBundleTable_a = (MASTER_ConstAssetBundleTable_a)value;
            break;
        case 3:
            ConstCharaExpTable_a = (MASTER_ConstCharaExpTable_a)value;
            break;
        case 4:
            ConstCharaExpTypeTable_a = (MASTER_ConstCharaExpTypeTable_a)value;
            break;
        case 5:
            ConstCharaGeneralTypeTable_a = (MASTER_ConstCharaGeneralTypeTable_a)value;
            break;
        case 6:
            ConstCharaMakeTable_a = (MASTER_ConstCharaMakeTable_a)value;
            break;
        case 7:
            ConstCharaTable_a = (MASTER_ConstCharaTable_a)value;
            break;
        case 8:
            ConstDungeonCategoryTable_Category = (MASTER_ConstDungeonCategoryTable_Category)value;
            break;
        case 9:
            ConstDungeonCategoryTable_a = (MASTER_ConstDungeonCategoryTable_a)value;
            break;
        case 10:
            ConstDungeonTable_a = (MASTER_ConstDungeonTable_a)value;
            break;
        case 11:
            ConstExtensionTable_a = (MASTER_ConstExtensionTable_a)value;
            break;
        case 12:
            ConstGachaCharaTable_a = (MASTER_ConstGachaCharaTable_a)value;
            break;
        case 13:
            ConstGachaLotTable_a = (MASTER_ConstGachaLotTable_a)value;
            break;
        case 14:
            ConstGachaTable_a = (MASTER_ConstGachaTable_a)value;
            break;
        case 15:
            ConstGiftContentsTypeTable_a = (MASTER_ConstGiftContentsTypeTable_a)value;
            break;
        case 16:
            ConstGiftTypeTable_a = (MASTER_ConstGiftTypeTable_a)value;
            break;
        case 17:
            ConstLoginBonusGroupTable_Type = (MASTER_ConstLoginBonusGroupTable_Type)value;
            break;
        case 18:
            ConstLoginBonusGroupTable_a = (MASTER_ConstLoginBonusGroupTable_a)value;
            break;
        case 19:
            ConstLoginBonusTable_a = (MASTER_ConstLoginBonusTable_a)value;
            break;
        case 20:
            ConstResourceTable_a = (MASTER_ConstResourceTable_a)value;
            break;
        case 21:
            ConstResponseCodeTable_BehaviorType = (MASTER_ConstResponseCodeTable_BehaviorType)value;
            break;
        case 22:
            ConstResponseCodeTable_a = (MASTER_ConstResponseCodeTable_a)value;
            break;
        case 23:
            ConstSoundBGMTable_a = (MASTER_ConstSoundBGMTable_a)value;
            break;
        case 24:
            ConstSoundSETable_GroupID = (MASTER_ConstSoundSETable_GroupID)value;
            break;
        case 25:
            ConstSoundSETable_PlayType = (MASTER_ConstSoundSETable_PlayType)value;
            break;
        case 26:
            ConstSoundSETable_a = (MASTER_ConstSoundSETable_a)value;
            break;
        case 27:
            ConstSoundTable_a = (MASTER_ConstSoundTable_a)value;
            break;
        case 28:
            ConstStringDownloadTable_a = (MASTER_ConstStringDownloadTable_a)value;
            break;
        case 29:
            ConstStringGiftTable_a = (MASTER_ConstStringGiftTable_a)value;
            break;
        case 30:
            ConstStringTable_a = (MASTER_ConstStringTable_a)value;
            break;
        case 31:
            ConstStripLabelTable_a = (MASTER_ConstStripLabelTable_a)value;
            break;
        case 32:
            ConstTable = (MASTER_ConstTable)value;
            break;
        case 33:
            ConstUserRankTable_a = (MASTER_ConstUserRankTable_a)value;
            break;
        case 34:
            ConstVirtualMoneyAndroidTable_a = (MASTER_ConstVirtualMoneyAndroidTable_a)value;
            break;
        case 35:
            ConstVirtualMoneyIOSTable_a = (MASTER_ConstVirtualMoneyIOSTable_a)value;
            break;
        // No field changes for kinds outside 0–35, but the code after the switch still adds such a
        // kind to containTb.
        default:
            break;
        }

        // The check keeps each kind in the list only once, so setting the same table twice, for
        // example kind 7 and then kind 7 again, leaves one entry 7 while the second object
        // replaces the first.
        if(!containTb.Contains(kind))
        {
            containTb.Add(kind);
        }
    }

    /// <summary>
    /// Builds the table for kind from JSON text by calling bsJsonMapper.ToObjectMasterConst with
    /// the field's type as the type argument and the kind number passed along, then stores the
    /// result and records the kind as in the object overload.
    /// </summary>
    public void SetTb(int kind, string jsonText)
    {
        switch (kind)
        {
        case 0:
            // Each case names its own type argument, so a case whose type differs from its field
            // would not compile. The mapped result is stored as returned, with no null check.
            this.ConstAchievementTable_AchieveType = bsJsonMapper.ToObjectMasterConst<MASTER_ConstAchievementTable_AchieveType>(kind, jsonText);
            break;
        case 1:
            this.ConstAchievementTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstAchievementTable_a>(kind, jsonText);
            break;
        case 2:
            this.ConstAssetBundleTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstAssetBundleTable_a>(kind, jsonText);
            break;
        case 3:
            this.ConstCharaExpTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstCharaExpTable_a>(kind, jsonText);
            break;
        case 4:
            this.ConstCharaExpTypeTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstCharaExpTypeTable_a>(kind, jsonText);
            break;
        case 5:
            this.ConstCharaGeneralTypeTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstCharaGeneralTypeTable_a>(kind, jsonText);
            break;
        case 6:
            this.ConstCharaMakeTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstCharaMakeTable_a>(kind, jsonText);
            break;
        case 7:
            this.ConstCharaTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstCharaTable_a>(kind, jsonText);
            break;
        case 8:
            this.ConstDungeonCategoryTable_Category = bsJsonMapper.ToObjectMasterConst<MASTER_ConstDungeonCategoryTable_Category>(kind, jsonText);
            break;
        case 9:
            this.ConstDungeonCategoryTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstDungeonCategoryTable_a>(kind, jsonText);
            break;
        case 10:
            this.ConstDungeonTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstDungeonTable_a>(kind, jsonText);
            break;
        case 11:
            this.ConstExtensionTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstExtensionTable_a>(kind, jsonText);
            break;
        case 12:
            this.ConstGachaCharaTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstGachaCharaTable_a>(kind, jsonText);
            break;
        case 13:
            this.ConstGachaLotTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstGachaLotTable_a>(kind, jsonText);
            break;
        case 14:
            this.ConstGachaTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstGachaTable_a>(kind, jsonText);
            break;
        case 15:
            this.ConstGiftContentsTypeTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstGiftContentsTypeTable_a>(kind, jsonText);
            break;
        case 16:
            this.ConstGiftTypeTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstGiftTypeTable_a>(kind, jsonText);
            break;
        case 17:
            this.ConstLoginBonusGroupTable_Type = bsJsonMapper.ToObjectMasterConst<MASTER_ConstLoginBonusGroupTable_Type>(kind, jsonText);
            break;
        case 18:
            this.ConstLoginBonusGroupTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstLoginBonusGroupTable_a>(kind, jsonText);
            break;
        case 19:
            this.ConstLoginBonusTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstLoginBonusTable_a>(kind, jsonText);
            break;
        case 20:
            this.ConstResourceTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstResourceTable_a>(kind, jsonText);
            break;
        case 21:
            this.ConstResponseCodeTable_BehaviorType = bsJsonMapper.ToObjectMasterConst<MASTER_ConstResponseCodeTable_BehaviorType>(kind, jsonText);
            break;
        case 22:
            this.ConstResponseCodeTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstResponseCodeTable_a>(kind, jsonText);
            break;
        case 23:
            this.ConstSoundBGMTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstSoundBGMTable_a>(kind, jsonText);
            break;
        case 24:
            this.ConstSoundSETable_GroupID = bsJsonMapper.ToObjectMasterConst<MASTER_ConstSoundSETable_GroupID>(kind, jsonText);
            break;
        case 25:
            this.ConstSoundSETable_PlayType = bsJsonMapper.ToObjectMasterConst<MASTER_ConstSoundSETable_PlayType>(kind, jsonText);
            break;
        case 26:
            this.ConstSoundSETable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstSoundSETable_a>(kind, jsonText);
            break;
        case 27:
            this.ConstSoundTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstSoundTable_a>(kind, jsonText);
            break;
        case 28:
            this.ConstStringDownloadTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstStringDownloadTable_a>(kind, jsonText);
            break;
        case 29:
            this.ConstStringGiftTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstStringGiftTable_a>(kind, jsonText);
            break;
        case 30:
            this.ConstStringTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstStringTable_a>(kind, jsonText);
            break;
        case 31:
            this.ConstStripLabelTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstStripLabelTable_a>(kind, jsonText);
            break;
        case 32:
            this.ConstTable = bsJsonMapper.ToObjectMasterConst<MASTER_ConstTable>(kind, jsonText);
            break;
        case 33:
            this.ConstUserRankTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstUserRankTable_a>(kind, jsonText);
            break;
        case 34:
            this.ConstVirtualMoneyAndroidTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstVirtualMoneyAndroidTable_a>(kind, jsonText);
            break;
        case 35:
            this.ConstVirtualMoneyIOSTable_a = bsJsonMapper.ToObjectMasterConst<MASTER_ConstVirtualMoneyIOSTable_a>(kind, jsonText);
            break;
        // As in the object overload, an unknown kind maps nothing but is still added to containTb.
        default:
            break;
        }
        // The kind is recorded only after the mapper returns. If the mapper throws, the exception
        // leaves the method before this point, so containTb stays as it was.
        if (!containTb.Contains(kind))
        {
            containTb.Add(kind);
        }
    }

    /// <summary>
    /// Returns the current field for kind as an object, or null for a slot that was never set or
    /// was cleared.
    /// </summary>
    public object GetTb(int kind)
    {
        switch (kind) {
        case 0:
            return ConstAchievementTable_AchieveType;
        case 1:
            return ConstAchievementTable_a;
        case 2:
            return ConstAssetBundleTable_a;
        case 3:
            return ConstCharaExpTable_a;
        case 4:
            return ConstCharaExpTypeTable_a;
        case 5:
            return ConstCharaGeneralTypeTable_a;
        case 6:
            return ConstCharaMakeTable_a;
        case 7:
            return ConstCharaTable_a;
        case 8:
            return ConstDungeonCategoryTable_Category;
        case 9:
            return ConstDungeonCategoryTable_a;
        case 10:
            return ConstDungeonTable_a;
        case 11:
            return ConstExtensionTable_a;
        case 12:
            return ConstGachaCharaTable_a;
        case 13:
            return ConstGachaLotTable_a;
        case 14:
            return ConstGachaTable_a;
        case 15:
            return ConstGiftContentsTypeTable_a;
        case 16:
            return ConstGiftTypeTable_a;
        case 17:
            return ConstLoginBonusGroupTable_Type;
        case 18:
            return ConstLoginBonusGroupTable_a;
        case 19:
            return ConstLoginBonusTable_a;
        case 20:
            return ConstResourceTable_a;
        case 21:
            return ConstResponseCodeTable_BehaviorType;
        case 22:
            return ConstResponseCodeTable_a;
        case 23:
            return ConstSoundBGMTable_a;
        case 24:
            return ConstSoundSETable_GroupID;
        case 25:
            return ConstSoundSETable_PlayType;
        case 26:
            return ConstSoundSETable_a;
        case 27:
            return ConstSoundTable_a;
        case 28:
            return ConstStringDownloadTable_a;
        case 29:
            return ConstStringGiftTable_a;
        case 30:
            return ConstStringTable_a;
        case 31:
            return ConstStripLabelTable_a;
        case 32:
            return ConstTable;
        case 33:
            return ConstUserRankTable_a;
        case 34:
            return ConstVirtualMoneyAndroidTable_a;
        case 35:
            return ConstVirtualMoneyIOSTable_a;
        }
        // A kind outside 0–35 falls through to string.Empty rather than null, so a caller has to
        // check the type of the result, not only whether it is null.
        return string.Empty;
    }

    /// <summary>
    /// Copies every table that src marks as set into this instance and returns how many kinds were
    /// copied. For example, if src.containTb holds 3 and 30, the method calls SetTb(3, ...) and
    /// SetTb(30, ...), returns 2, and adds 3 and 30 to this instance's containTb if they are
    /// missing. Tables that src does not mark stay as they are here.
    /// </summary>
    public int UpdateWithResult(MasterConstTbResultProtocol src)
    {
        int cnt = 0;
        // The loop is fixed at kinds 0–35, so any out-of-range kinds that SetTb recorded in src
        // are ignored here, and the result is always between 0 and 36.
        for (int i = 0; i < 36; ++i) {
            if (src.containTb.Contains(i)) {
                // The object that GetTb returns is assigned as it is, so after the copy both
                // instances refer to the same table objects, and a change made through one is seen
                // through the other. A null slot that src marks as set is copied as null and
                // counted.
                SetTb(i, src.GetTb(i));
                ++cnt;
            }
        }
        // The count includes kinds whose value was null in src, so it counts the kinds marked in
        // src, not the non-null tables received.
        return cnt;
    }

	/// <summary>
	/// One field per kind, in the same order as the switch cases. Each field starts as null and is
	/// written only by InitializeTb and the two SetTb overloads.
	/// </summary>
	public MASTER_ConstAchievementTable_AchieveType ConstAchievementTable_AchieveType = null;

	public MASTER_ConstAchievementTable_a ConstAchievementTable_a = null;

	public MASTER_ConstAssetBundleTable_a ConstAssetBundleTable_a = null;

	public MASTER_ConstCharaExpTable_a ConstCharaExpTable_a = null;

	public MASTER_ConstCharaExpTypeTable_a ConstCharaExpTypeTable_a = null;

	public MASTER_ConstCharaGeneralTypeTable_a ConstCharaGeneralTypeTable_a = null;

	public MASTER_ConstCharaMakeTable_a ConstCharaMakeTable_a = null;

	public MASTER_ConstCharaTable_a ConstCharaTable_a = null;

	public MASTER_ConstDungeonCategoryTable_Category ConstDungeonCategoryTable_Category = null;

	public MASTER_ConstDungeonCategoryTable_a ConstDungeonCategoryTable_a = null;

	public MASTER_ConstDungeonTable_a ConstDungeonTable_a = null;

	public MASTER_ConstExtensionTable_a ConstExtensionTable_a = null;

	public MASTER_ConstGachaCharaTable_a ConstGachaCharaTable_a = null;

	public MASTER_ConstGachaLotTable_a ConstGachaLotTable_a = null;

	public MASTER_ConstGachaTable_a ConstGachaTable_a = null;

	public MASTER_ConstGiftContentsTypeTable_a ConstGiftContentsTypeTable_a = null;

	public MASTER_ConstGiftTypeTable_a ConstGiftTypeTable_a = null;

	public MASTER_ConstLoginBonusGroupTable_Type ConstLoginBonusGroupTable_Type = null;

	public MASTER_ConstLoginBonusGroupTable_a ConstLoginBonusGroupTable_a = null;

	public MASTER_ConstLoginBonusTable_a ConstLoginBonusTable_a = null;

	public MASTER_ConstResourceTable_a ConstResourceTable_a = null;

	public MASTER_ConstResponseCodeTable_BehaviorType ConstResponseCodeTable_BehaviorType = null;

	public MASTER_ConstResponseCodeTable_a ConstResponseCodeTable_a = null;

	public MASTER_ConstSoundBGMTable_a ConstSoundBGMTable_a = null;

	public MASTER_ConstSoundSETable_GroupID ConstSoundSETable_GroupID = null;

	public MASTER_ConstSoundSETable_PlayType ConstSoundSETable_PlayType = null;

	public MASTER_ConstSoundSETable_a ConstSoundSETable_a = null;

	public MASTER_ConstSoundTable_a ConstSoundTable_a = null;

	public MASTER_ConstStringDownloadTable_a ConstStringDownloadTable_a = null;

	public MASTER_ConstStringGiftTable_a ConstStringGiftTable_a = null;

	public MASTER_ConstStringTable_a ConstStringTable_a = null;

	public MASTER_ConstStripLabelTable_a ConstStripLabelTable_a = null;

	public MASTER_ConstTable ConstTable = null;

	public MASTER_ConstUserRankTable_a ConstUserRankTable_a = null;

	public MASTER_ConstVirtualMoneyAndroidTable_a ConstVirtualMoneyAndroidTable_a = null;

	public MASTER_ConstVirtualMoneyIOSTable_a ConstVirtualMoneyIOSTable_a = null;

	/// <summary>
	/// Static, so every instance shares one copy, and it is filled when the class is first
	/// initialized.
	/// </summary>
	private static uint[] m_crc_table = new uint[]{
		0x0000, 0x1021, 0x2042, 0x3063, 0x4084, 0x50a5, 0x60c6, 0x70e7,
		0x8108, 0x9129, 0xa14a, 0xb16b, 0xc18c, 0xd1ad, 0xe1ce, 0xf1ef,
		0x1231, 0x0210, 0x3273, 0x2252, 0x52b5, 0x4294, 0x72f7, 0x62d6,
		0x9339, 0x8318, 0xb37b, 0xa35a, 0xd3bd, 0xc39c, 0xf3ff, 0xe3de,
		0x2462, 0x3443, 0x0420, 0x1401, 0x64e6, 0x74c7, 0x44a4, 0x5485,
		0xa56a, 0xb54b, 0x8528, 0x9509, 0xe5ee, 0xf5cf, 0xc5ac, 0xd58d,
		0x3653, 0x2672, 0x1611, 0x0630, 0x76d7, 0x66f6, 0x5695, 0x46b4,
		0xb75b, 0xa77a, 0x9719, 0x8738, 0xf7df, 0xe7fe, 0xd79d, 0xc7bc,
		0x48c4, 0x58e5, 0x6886, 0x78a7, 0x0840, 0x1861, 0x2802, 0x3823,
		0xc9cc, 0xd9ed, 0xe98e, 0xf9af, 0x8948, 0x9969, 0xa90a, 0xb92b,
		0x5af5, 0x4ad4, 0x7ab7, 0x6a96, 0x1a71, 0x0a50, 0x3a33, 0x2a12,
		0xdbfd, 0xcbdc, 0xfbbf, 0xeb9e, 0x9b79, 0x8b58, 0xbb3b, 0xab1a,
		0x6ca6, 0x7c87, 0x4ce4, 0x5cc5, 0x2c22, 0x3c03, 0x0c60, 0x1c41,
		0xedae, 0xfd8f, 0xcdec, 0xddcd, 0xad2a, 0xbd0b, 0x8d68, 0x9d49,
		0x7e97, 0x6eb6, 0x5ed5, 0x4ef4, 0x3e13, 0x2e32, 0x1e51, 0x0e70,
		0xff9f, 0xefbe, 0xdfdd, 0xcffc, 0xbf1b, 0xaf3a, 0x9f59, 0x8f78,
		0x9188, 0x81a9, 0xb1ca, 0xa1eb, 0xd10c, 0xc12d, 0xf14e, 0xe16f,
		0x1080, 0x00a1, 0x30c2, 0x20e3, 0x5004, 0x4025, 0x7046, 0x6067,
		0x83b9, 0x9398, 0xa3fb, 0xb3da, 0xc33d, 0xd31c, 0xe37f, 0xf35e,
		0x02b1, 0x1290, 0x22f3, 0x32d2, 0x4235, 0x5214, 0x6277, 0x7256,
		0xb5ea, 0xa5cb, 0x95a8, 0x8589, 0xf56e, 0xe54f, 0xd52c, 0xc50d,
		0x34e2, 0x24c3, 0x14a0, 0x0481, 0x7466, 0x6447, 0x5424, 0x4405,
		0xa7db, 0xb7fa, 0x8799, 0x97b8, 0xe75f, 0xf77e, 0xc71d, 0xd73c,
		0x26d3, 0x36f2, 0x0691, 0x16b0, 0x6657, 0x7676, 0x4615, 0x5634,
		0xd94c, 0xc96d, 0xf90e, 0xe92f, 0x99c8, 0x89e9, 0xb98a, 0xa9ab,
		0x5844, 0x4865, 0x7806, 0x6827, 0x18c0, 0x08e1, 0x3882, 0x28a3,
		0xcb7d, 0xdb5c, 0xeb3f, 0xfb1e, 0x8bf9, 0x9bd8, 0xabbb, 0xbb9a,
		0x4a75, 0x5a54, 0x6a37, 0x7a16, 0x0af1, 0x1ad0, 0x2ab3, 0x3a92,
		0xfd2e, 0xed0f, 0xdd6c, 0xcd4d, 0xbdaa, 0xad8b, 0x9de8, 0x8dc9,
		0x7c26, 0x6c07, 0x5c64, 0x4c45, 0x3ca2, 0x2c83, 0x1ce0, 0x0cc1,
		0xef1f, 0xff3e, 0xcf5d, 0xdf7c, 0xaf9b, 0xbfba, 0x8fd9, 0x9ff8,
		0x6e17, 0x7e36, 0x4e55, 0x5e74, 0x2e93, 0x3eb2, 0x0ed1, 0x1ef0
	};

	public MasterConstTbResultProtocol.BODY body; //保存するレスポンスボディのデータ
    /// <summary>
    /// Chunks collected for this response, in the order they were added. Duplicate kinds are
    /// allowed when AddChunkData is called directly, and only CopyChunk filters them out.
    /// </summary>
    public List<MasterConstTbResultProtocol.CHUNK_DATA> m_chunkDataList = null;

    /// <summary>
    /// Created empty by the constructor; nothing in this class adds to it or reads it.
    /// </summary>
    public List<MasterTbResultProtocol.MASTER_RECORD_TableUpdateDate> TableUpdateDate = null;

    /// <summary>
    /// InitializeTb must run before any SetTb call, because both overloads call containTb.Contains,
    /// and the chunk list must exist before AddChunkData, CopyChunk or ClearChunkDataList runs.
    /// </summary>
    public MasterConstTbResultProtocol()
    {
        InitializeTb();
        TableUpdateDate = new List<MasterTbResultProtocol.MASTER_RECORD_TableUpdateDate>();
        m_chunkDataList = new List<CHUNK_DATA>();
    }

    /// <summary>
    /// Appends chunkData without checking its kind against the chunks already in the list, and adds
    /// the same object rather than a copy.
    /// </summary>
    public void AddChunkData(MasterConstTbResultProtocol.CHUNK_DATA chunkData) {
        m_chunkDataList.Add(chunkData);
    }

    /// <summary>
    /// Returns the live list rather than a copy, so a caller that adds or removes entries changes
    /// this instance's chunks. CopyChunk depends on this when it reads the source's list.
    /// </summary>
    public List<MasterConstTbResultProtocol.CHUNK_DATA> GetChunkDataList()
    {
        return m_chunkDataList;
    }

    /// <summary>
    /// Empties the same list object in place, so any reference obtained earlier from
    /// GetChunkDataList also sees it empty afterwards.
    /// </summary>
    public void ClearChunkDataList()
    {
        m_chunkDataList.Clear();
    }

    /// <summary>
    /// Adds the chunks from src whose kind this instance does not yet have, keeping at most one new
    /// chunk per kind, the first one found in src. For example, if this list holds kind 2 and src
    /// holds kinds 2, 5, 5 and 7 in that order, the method adds the first chunk of kind 5 and the
    /// chunk of kind 7, so the list ends as 2, 5, 7.
    /// </summary>
    public void CopyChunk(MasterConstTbResultProtocol src) {
        bool[] duplicate = new bool[36];

        for (int i = 0; i < 36; ++i) {
            duplicate[i] = false;
        }
        // Marks the kinds already present here first, so a kind that this instance has is never
        // taken from src, even if the source chunk is newer. Each chunk.kind must convert to an
        // int from 0 to 35, or the array index throws IndexOutOfRangeException.
        foreach (MasterConstTbResultProtocol.CHUNK_DATA chunk in m_chunkDataList) {
            duplicate[(int)chunk.kind] = true;
        }
        // The source list is only read, never changed, and the chunks are added by reference, so
        // both instances then share those CHUNK_DATA objects.
        foreach (MasterConstTbResultProtocol.CHUNK_DATA chunk in src.GetChunkDataList()) {
            if (!duplicate[(int)chunk.kind]) {
                AddChunkData(chunk);
                // Marking the kind right after adding it means a later chunk of the same kind in
                // src is skipped.
                duplicate[(int)chunk.kind] = true;
            }
        }
    }
}
