/// <summary>
/// Numbers 36 constant-table entries one after another from 0 to 35, each named after a table and
/// mostly followed by a suffix, with some tables such as the sound effect table having several
/// entries.
/// </summary>
public enum eMasterConstTb
{
	ConstAchievementTable_AchieveType = 0,
	ConstAchievementTable_a = 1,
	ConstAssetBundleTable_a = 2,
	ConstCharaExpTable_a = 3,
	ConstCharaExpTypeTable_a = 4,
	ConstCharaGeneralTypeTable_a = 5,
	ConstCharaMakeTable_a = 6,
	ConstCharaTable_a = 7,
	ConstDungeonCategoryTable_Category = 8,
	ConstDungeonCategoryTable_a = 9,
	ConstDungeonTable_a = 10,
	ConstExtensionTable_a = 11,
	ConstGachaCharaTable_a = 12,
	ConstGachaLotTable_a = 13,
	ConstGachaTable_a = 14,
	ConstGiftContentsTypeTable_a = 15,
	ConstGiftTypeTable_a = 16,
	ConstLoginBonusGroupTable_Type = 17,
	ConstLoginBonusGroupTable_a = 18,
	ConstLoginBonusTable_a = 19,
	ConstResourceTable_a = 20,
	ConstResponseCodeTable_BehaviorType = 21,
	ConstResponseCodeTable_a = 22,
	ConstSoundBGMTable_a = 23,
	ConstSoundSETable_GroupID = 24,
	ConstSoundSETable_PlayType = 25,
	ConstSoundSETable_a = 26,
	ConstSoundTable_a = 27,
	ConstStringDownloadTable_a = 28,
	ConstStringGiftTable_a = 29,
	ConstStringTable_a = 30,
	ConstStripLabelTable_a = 31,
	/// <summary>
	/// This is the only entry with no suffix after the table name.
	/// </summary>
	ConstTable = 32,
	ConstUserRankTable_a = 33,
	ConstVirtualMoneyAndroidTable_a = 34,
	ConstVirtualMoneyIOSTable_a = 35,
	/// <summary>
	/// max equals the count of entries above, so counting from 0 up to but not including max visits
	/// each entry once.
	/// </summary>
	max = 36
}
