/*
 * Holds a client copy of 28 master tables, each a typed list of record objects kept in the _body
 * struct, reachable in two ways: by integer kind 0 to 27, which follows the order of tbName and
 * drives ClearTb, AddTb and the Get_ accessors, and by table-name string, which drives the _BODY
 * switch methods and IsThridTable. Records enter one JSON text at a time through AddTb, or whole
 * tables are taken from another instance by UpdateWithResult, which keeps any table the source
 * left empty. The constructor runs InitializeTb so every list exists before ClearTb or AddTb use
 * it, since both call list methods without a null check. Readers pair Get_X_num with Get_X, which
 * returns null for any record whose invalid member is nonzero. Each record class also exposes its
 * members by name and by slot number through SetMember, GetMember and GetMemberNum.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Adding or removing a table means editing, in the same order and spelling, tbName, the case
/// labels in ClearTb and AddTb, the bound in ClearTbAll, the copy step in UpdateWithResult, the
/// Get_ pair, and the four name switches and the field in _BODY; nothing ties the string keys and
/// the integer keys together at compile time.
/// </summary>
public class MasterTbResultProtocol : BaseResultProtocol {
	public int					DEV_MV = 0;

	/// <summary>
	/// Leaves a ready instance: tbName filled, every table an empty non-null list so every
	/// Get_X_num returns 0, and m_cmn_net_master_index at 0.
	/// </summary>
	public MasterTbResultProtocol() {
		InitializeTb();

		m_cmn_net_master_index = 0;
	}
	/// <summary>
	/// Value-type holder of all 28 lists. Calls made directly on this field, such as
	/// _body.SetFieldValue(...), change the field itself, but a copy taken into a local (var b =
	/// _body) is a separate struct: assigning a list through the copy leaves this instance's table
	/// unchanged, while adding to or clearing a list through the copy does reach it, because the
	/// list objects are shared by reference.
	/// </summary>
	public	_BODY					_body;
	
	/// <summary>
	/// Table names indexed by kind: tbName[kind] names the list that ClearTb(kind) and AddTb(kind,
	/// ...) act on, for example tbName[6] is "CharaTable" and case 6 in both methods touches
	/// _body.CharaTable. The array holds 29 entries; the last, at index 28, is an empty string
	/// outside the kind range 0 to 27.
	/// </summary>
	public string[]			tbName;

	public BODY				body;
	public int				m_cmn_net_master_index;

	
	/// <summary>
	/// Names that IsThridTable accepts. The lookup uses exact, case-sensitive string equality, so
	/// "StringDownloadTable" matches but "stringdownloadtable" does not; being static and
	/// read-only, the collection is shared by every instance and cannot be changed at run time.
	/// </summary>
	private static readonly System.Collections.ObjectModel.ReadOnlyCollection<string> third_table_array = Array.AsReadOnly(new[]{ "FigureTable","StringDownloadTable" });
	
/// <summary>
/// Replaces tbName and every table with new objects, so calling it again on a live instance drops
/// all loaded records for this instance, while any list obtained earlier through GetList keeps its
/// old contents; ClearTbAll instead empties the existing lists in place.
/// </summary>
public void InitializeTb()
{
	// The position of each name here is its kind number; inserting or removing a name shifts every
	// later kind and must be mirrored in the case labels of ClearTb and AddTb and in the bound of
	// ClearTbAll.
	tbName = new string[] {
	"AchievementTable",
	"AssetBundleTable",
	"CharaExpTable",
	"CharaExpTypeTable",
	"CharaGeneralTypeTable",
	"CharaMakeTable",
	"CharaTable",
	"DungeonCategoryTable",
	"DungeonTable",
	"ExtensionTable",
	"GachaCharaTable",
	"GachaLotTable",
	"GachaTable",
	"GiftContentsTypeTable",
	"GiftTypeTable",
	"LoginBonusGroupTable",
	"LoginBonusTable",
	"ResourceTable",
	"ResponseCodeTable",
	"SoundBGMTable",
	"SoundSETable",
	"SoundTable",
	"StringDownloadTable",
	"StringGiftTable",
	"TableUpdateDate",
	"UserRankTable",
	"VirtualMoneyAndroidTable",
	"VirtualMoneyIOSTable",
	string.Empty,
	};
	
	
	// Each table starts as an empty, non-null list. Get_X_num would cope with null, but ClearTb,
	// AddTb and the Get_X indexers would throw NullReferenceException on a null table.
	_body.AchievementTable = new List<MasterTbResultProtocol.MASTER_RECORD_AchievementTable>();
	_body.AssetBundleTable = new List<MasterTbResultProtocol.MASTER_RECORD_AssetBundleTable>();
	_body.CharaExpTable = new List<MasterTbResultProtocol.MASTER_RECORD_CharaExpTable>();
	_body.CharaExpTypeTable = new List<MasterTbResultProtocol.MASTER_RECORD_CharaExpTypeTable>();
	_body.CharaGeneralTypeTable = new List<MasterTbResultProtocol.MASTER_RECORD_CharaGeneralTypeTable>();
	_body.CharaMakeTable = new List<MasterTbResultProtocol.MASTER_RECORD_CharaMakeTable>();
	_body.CharaTable = new List<MasterTbResultProtocol.MASTER_RECORD_CharaTable>();
	_body.DungeonCategoryTable = new List<MasterTbResultProtocol.MASTER_RECORD_DungeonCategoryTable>();
	_body.DungeonTable = new List<MasterTbResultProtocol.MASTER_RECORD_DungeonTable>();
	_body.ExtensionTable = new List<MasterTbResultProtocol.MASTER_RECORD_ExtensionTable>();
	_body.GachaCharaTable = new List<MasterTbResultProtocol.MASTER_RECORD_GachaCharaTable>();
	_body.GachaLotTable = new List<MasterTbResultProtocol.MASTER_RECORD_GachaLotTable>();
	_body.GachaTable = new List<MasterTbResultProtocol.MASTER_RECORD_GachaTable>();
	_body.GiftContentsTypeTable = new List<MasterTbResultProtocol.MASTER_RECORD_GiftContentsTypeTable>();
	_body.GiftTypeTable = new List<MasterTbResultProtocol.MASTER_RECORD_GiftTypeTable>();
	_body.LoginBonusGroupTable = new List<MasterTbResultProtocol.MASTER_RECORD_LoginBonusGroupTable>();
	_body.LoginBonusTable = new List<MasterTbResultProtocol.MASTER_RECORD_LoginBonusTable>();
	_body.ResourceTable = new List<MasterTbResultProtocol.MASTER_RECORD_ResourceTable>();
	_body.ResponseCodeTable = new List<MasterTbResultProtocol.MASTER_RECORD_ResponseCodeTable>();
	_body.SoundBGMTable = new List<MasterTbResultProtocol.MASTER_RECORD_SoundBGMTable>();
	_body.SoundSETable = new List<MasterTbResultProtocol.MASTER_RECORD_SoundSETable>();
	_body.SoundTable = new List<MasterTbResultProtocol.MASTER_RECORD_SoundTable>();
	_body.StringDownloadTable = new List<MasterTbResultProtocol.MASTER_RECORD_StringDownloadTable>();
	_body.StringGiftTable = new List<MasterTbResultProtocol.MASTER_RECORD_StringGiftTable>();
	_body.TableUpdateDate = new List<MasterTbResultProtocol.MASTER_RECORD_TableUpdateDate>();
	_body.UserRankTable = new List<MasterTbResultProtocol.MASTER_RECORD_UserRankTable>();
	_body.VirtualMoneyAndroidTable = new List<MasterTbResultProtocol.MASTER_RECORD_VirtualMoneyAndroidTable>();
	_body.VirtualMoneyIOSTable = new List<MasterTbResultProtocol.MASTER_RECORD_VirtualMoneyIOSTable>();
	
	
}

/// <summary>
/// Empties all 28 tables in place, keeping the same list objects, so a list reference obtained
/// earlier through GetList now reads as empty too; afterwards every Get_X_num returns 0.
/// </summary>
public void ClearTbAll()
{
	// 28 is the number of kinds, 0 to 27, so the loop stops before tbName's empty entry at index
	// 28.
	for (int i = 0; i < 28; i++)
	{
		this.ClearTb(i);
	}
}
/// <summary>
/// Empties one table chosen by kind while keeping its list object. A kind outside 0 to 27 matches
/// no case and returns without error, and a table set to null through SetFieldValue makes its case
/// throw NullReferenceException.
/// </summary>
public void ClearTb(int kind)
{
	// Case numbers follow tbName positions, so for example kind 24 acts on the TableUpdateDate
	// list, matching tbName[24].
	switch (kind)
	{
		case 0://AchievementTable
			_body.AchievementTable.Clear();
			break;
		case 1://AssetBundleTable
			_body.AssetBundleTable.Clear();
			break;
		case 2://CharaExpTable
			_body.CharaExpTable.Clear();
			break;
		case 3://CharaExpTypeTable
			_body.CharaExpTypeTable.Clear();
			break;
		case 4://CharaGeneralTypeTable
			_body.CharaGeneralTypeTable.Clear();
			break;
		case 5://CharaMakeTable
			_body.CharaMakeTable.Clear();
			break;
		case 6://CharaTable
			_body.CharaTable.Clear();
			break;
		case 7://DungeonCategoryTable
			_body.DungeonCategoryTable.Clear();
			break;
		case 8://DungeonTable
			_body.DungeonTable.Clear();
			break;
		case 9://ExtensionTable
			_body.ExtensionTable.Clear();
			break;
		case 10://GachaCharaTable
			_body.GachaCharaTable.Clear();
			break;
		case 11://GachaLotTable
			_body.GachaLotTable.Clear();
			break;
		case 12://GachaTable
			_body.GachaTable.Clear();
			break;
		case 13://GiftContentsTypeTable
			_body.GiftContentsTypeTable.Clear();
			break;
		case 14://GiftTypeTable
			_body.GiftTypeTable.Clear();
			break;
		case 15://LoginBonusGroupTable
			_body.LoginBonusGroupTable.Clear();
			break;
		case 16://LoginBonusTable
			_body.LoginBonusTable.Clear();
			break;
		case 17://ResourceTable
			_body.ResourceTable.Clear();
			break;
		case 18://ResponseCodeTable
			_body.ResponseCodeTable.Clear();
			break;
		case 19://SoundBGMTable
			_body.SoundBGMTable.Clear();
			break;
		case 20://SoundSETable
			_body.SoundSETable.Clear();
			break;
		case 21://SoundTable
			_body.SoundTable.Clear();
			break;
		case 22://StringDownloadTable
			_body.StringDownloadTable.Clear();
			break;
		case 23://StringGiftTable
			_body.StringGiftTable.Clear();
			break;
		case 24://TableUpdateDate
			_body.TableUpdateDate.Clear();
			break;
		case 25://UserRankTable
			_body.UserRankTable.Clear();
			break;
		case 26://VirtualMoneyAndroidTable
			_body.VirtualMoneyAndroidTable.Clear();
			break;
		case 27://VirtualMoneyIOSTable
			_body.VirtualMoneyIOSTable.Clear();
			break;
	}
}
/// <summary>
/// Parses one JSON text with bsJsonMapper.ToObject into the record type chosen by kind and appends
/// it, so loading a table of n records takes n calls. Nothing is cleared first: adding a table's
/// records again without ClearTb(kind) leaves both sets in the list, and duplicates are not
/// detected. An unknown kind returns without parsing jsonText.
/// </summary>
public void AddTb(int kind, string jsonText)
{
	// The kind alone picks the record type that ToObject builds; the text itself is not inspected
	// to choose a table.
	switch (kind)
	{
		case 0://AchievementTable
			// Parsing runs before Add, so if ToObject throws, the exception propagates and the
			// list keeps its earlier records unchanged. Records whose invalid member is nonzero
			// are stored and counted like any other; only the Get_ accessors hide them.
			_body.AchievementTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_AchievementTable>(jsonText));
			break;
		case 1://AssetBundleTable
			_body.AssetBundleTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_AssetBundleTable>(jsonText));
			break;
		case 2://CharaExpTable
			_body.CharaExpTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_CharaExpTable>(jsonText));
			break;
		case 3://CharaExpTypeTable
			_body.CharaExpTypeTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_CharaExpTypeTable>(jsonText));
			break;
		case 4://CharaGeneralTypeTable
			_body.CharaGeneralTypeTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_CharaGeneralTypeTable>(jsonText));
			break;
		case 5://CharaMakeTable
			_body.CharaMakeTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_CharaMakeTable>(jsonText));
			break;
		case 6://CharaTable
			_body.CharaTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_CharaTable>(jsonText));
			break;
		case 7://DungeonCategoryTable
			_body.DungeonCategoryTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_DungeonCategoryTable>(jsonText));
			break;
		case 8://DungeonTable
			_body.DungeonTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_DungeonTable>(jsonText));
			break;
		case 9://ExtensionTable
			_body.ExtensionTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_ExtensionTable>(jsonText));
			break;
		case 10://GachaCharaTable
			_body.GachaCharaTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_GachaCharaTable>(jsonText));
			break;
		case 11://GachaLotTable
			_body.GachaLotTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_GachaLotTable>(jsonText));
			break;
		case 12://GachaTable
			_body.GachaTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_GachaTable>(jsonText));
			break;
		case 13://GiftContentsTypeTable
			_body.GiftContentsTypeTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_GiftContentsTypeTable>(jsonText));
			break;
		case 14://GiftTypeTable
			_body.GiftTypeTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_GiftTypeTable>(jsonText));
			break;
		case 15://LoginBonusGroupTable
			_body.LoginBonusGroupTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_LoginBonusGroupTable>(jsonText));
			break;
		case 16://LoginBonusTable
			_body.LoginBonusTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_LoginBonusTable>(jsonText));
			break;
		case 17://ResourceTable
			_body.ResourceTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_ResourceTable>(jsonText));
			break;
		case 18://ResponseCodeTable
			_body.ResponseCodeTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_ResponseCodeTable>(jsonText));
			break;
		case 19://SoundBGMTable
			_body.SoundBGMTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_SoundBGMTable>(jsonText));
			break;
		case 20://SoundSETable
			_body.SoundSETable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_SoundSETable>(jsonText));
			break;
		case 21://SoundTable
			_body.SoundTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_SoundTable>(jsonText));
			break;
		case 22://StringDownloadTable
			_body.StringDownloadTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_StringDownloadTable>(jsonText));
			break;
		case 23://StringGiftTable
			_body.StringGiftTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_StringGiftTable>(jsonText));
			break;
		case 24://TableUpdateDate
			_body.TableUpdateDate.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_TableUpdateDate>(jsonText));
			break;
		case 25://UserRankTable
			_body.UserRankTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_UserRankTable>(jsonText));
			break;
		case 26://VirtualMoneyAndroidTable
			_body.VirtualMoneyAndroidTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_VirtualMoneyAndroidTable>(jsonText));
			break;
		case 27://VirtualMoneyIOSTable
			_body.VirtualMoneyIOSTable.Add(bsJsonMapper.ToObject<MasterTbResultProtocol.MASTER_RECORD_VirtualMoneyIOSTable>(jsonText));
			break;
	}
}
/// <summary>
/// Merges another instance into this one table by table: each table with at least one record in src
/// replaces this instance's list with a new list holding the same record objects, and each table
/// empty or null in src keeps the current records. Returns how many tables were replaced, from 0 to
/// 28. Example: src holding 3 CharaTable and 10 ResourceTable records and nothing else returns 2
/// and leaves the other 26 tables untouched. A null src throws NullReferenceException at the first
/// check.
/// </summary>
public int UpdateWithResult(MasterTbResultProtocol src)
		{
			int db_update_num =0;
			// Testing for a count above zero means a table the source sent empty can never wipe
			// local data; emptying a local table needs ClearTb instead. A source table set to null
			// counts as 0 through Get_X_num and is skipped the same way.
			if (src.Get_AchievementTable_num() > 0)
			{
				// A new list is built rather than sharing src's list, so later AddTb or ClearTb on
				// src leaves this table alone; the record objects inside are the same instances,
				// so editing a record through either instance shows in both. Code that held this
				// instance's previous list, for instance from GetList, keeps seeing the old
				// records.
				_body.AchievementTable  = new List<MasterTbResultProtocol.MASTER_RECORD_AchievementTable>(src._body.AchievementTable);
				db_update_num++;
			}
			if (src.Get_AssetBundleTable_num() > 0)
			{
				_body.AssetBundleTable  = new List<MasterTbResultProtocol.MASTER_RECORD_AssetBundleTable>(src._body.AssetBundleTable);
				db_update_num++;
			}
			if (src.Get_CharaExpTable_num() > 0)
			{
				_body.CharaExpTable  = new List<MasterTbResultProtocol.MASTER_RECORD_CharaExpTable>(src._body.CharaExpTable);
				db_update_num++;
			}
			if (src.Get_CharaExpTypeTable_num() > 0)
			{
				_body.CharaExpTypeTable  = new List<MasterTbResultProtocol.MASTER_RECORD_CharaExpTypeTable>(src._body.CharaExpTypeTable);
				db_update_num++;
			}
			if (src.Get_CharaGeneralTypeTable_num() > 0)
			{
				_body.CharaGeneralTypeTable  = new List<MasterTbResultProtocol.MASTER_RECORD_CharaGeneralTypeTable>(src._body.CharaGeneralTypeTable);
				db_update_num++;
			}
			if (src.Get_CharaMakeTable_num() > 0)
			{
				_body.CharaMakeTable  = new List<MasterTbResultProtocol.MASTER_RECORD_CharaMakeTable>(src._body.CharaMakeTable);
				db_update_num++;
			}
			if (src.Get_CharaTable_num() > 0)
			{
				_body.CharaTable  = new List<MasterTbResultProtocol.MASTER_RECORD_CharaTable>(src._body.CharaTable);
				db_update_num++;
			}
			if (src.Get_DungeonCategoryTable_num() > 0)
			{
				_body.DungeonCategoryTable  = new List<MasterTbResultProtocol.MASTER_RECORD_DungeonCategoryTable>(src._body.DungeonCategoryTable);
				db_update_num++;
			}
			if (src.Get_DungeonTable_num() > 0)
			{
				_body.DungeonTable  = new List<MasterTbResultProtocol.MASTER_RECORD_DungeonTable>(src._body.DungeonTable);
				db_update_num++;
			}
			if (src.Get_ExtensionTable_num() > 0)
			{
				_body.ExtensionTable  = new List<MasterTbResultProtocol.MASTER_RECORD_ExtensionTable>(src._body.ExtensionTable);
				db_update_num++;
			}
			if (src.Get_GachaCharaTable_num() > 0)
			{
				_body.GachaCharaTable  = new List<MasterTbResultProtocol.MASTER_RECORD_GachaCharaTable>(src._body.GachaCharaTable);
				db_update_num++;
			}
			if (src.Get_GachaLotTable_num() > 0)
			{
				_body.GachaLotTable  = new List<MasterTbResultProtocol.MASTER_RECORD_GachaLotTable>(src._body.GachaLotTable);
				db_update_num++;
			}
			if (src.Get_GachaTable_num() > 0)
			{
				_body.GachaTable  = new List<MasterTbResultProtocol.MASTER_RECORD_GachaTable>(src._body.GachaTable);
				db_update_num++;
			}
			if (src.Get_GiftContentsTypeTable_num() > 0)
			{
				_body.GiftContentsTypeTable  = new List<MasterTbResultProtocol.MASTER_RECORD_GiftContentsTypeTable>(src._body.GiftContentsTypeTable);
				db_update_num++;
			}
			if (src.Get_GiftTypeTable_num() > 0)
			{
				_body.GiftTypeTable  = new List<MasterTbResultProtocol.MASTER_RECORD_GiftTypeTable>(src._body.GiftTypeTable);
				db_update_num++;
			}
			if (src.Get_LoginBonusGroupTable_num() > 0)
			{
				_body.LoginBonusGroupTable  = new List<MasterTbResultProtocol.MASTER_RECORD_LoginBonusGroupTable>(src._body.LoginBonusGroupTable);
				db_update_num++;
			}
			if (src.Get_LoginBonusTable_num() > 0)
			{
				_body.LoginBonusTable  = new List<MasterTbResultProtocol.MASTER_RECORD_LoginBonusTable>(src._body.LoginBonusTable);
				db_update_num++;
			}
			if (src.Get_ResourceTable_num() > 0)
			{
				_body.ResourceTable  = new List<MasterTbResultProtocol.MASTER_RECORD_ResourceTable>(src._body.ResourceTable);
				db_update_num++;
			}
			if (src.Get_ResponseCodeTable_num() > 0)
			{
				_body.ResponseCodeTable  = new List<MasterTbResultProtocol.MASTER_RECORD_ResponseCodeTable>(src._body.ResponseCodeTable);
				db_update_num++;
			}
			if (src.Get_SoundBGMTable_num() > 0)
			{
				_body.SoundBGMTable  = new List<MasterTbResultProtocol.MASTER_RECORD_SoundBGMTable>(src._body.SoundBGMTable);
				db_update_num++;
			}
			if (src.Get_SoundSETable_num() > 0)
			{
				_body.SoundSETable  = new List<MasterTbResultProtocol.MASTER_RECORD_SoundSETable>(src._body.SoundSETable);
				db_update_num++;
			}
			if (src.Get_SoundTable_num() > 0)
			{
				_body.SoundTable  = new List<MasterTbResultProtocol.MASTER_RECORD_SoundTable>(src._body.SoundTable);
				db_update_num++;
			}
			if (src.Get_StringDownloadTable_num() > 0)
			{
				_body.StringDownloadTable  = new List<MasterTbResultProtocol.MASTER_RECORD_StringDownloadTable>(src._body.StringDownloadTable);
				db_update_num++;
			}
			if (src.Get_StringGiftTable_num() > 0)
			{
				_body.StringGiftTable  = new List<MasterTbResultProtocol.MASTER_RECORD_StringGiftTable>(src._body.StringGiftTable);
				db_update_num++;
			}
			if (src.Get_TableUpdateDate_num() > 0)
			{
				_body.TableUpdateDate  = new List<MasterTbResultProtocol.MASTER_RECORD_TableUpdateDate>(src._body.TableUpdateDate);
				db_update_num++;
			}
			if (src.Get_UserRankTable_num() > 0)
			{
				_body.UserRankTable  = new List<MasterTbResultProtocol.MASTER_RECORD_UserRankTable>(src._body.UserRankTable);
				db_update_num++;
			}
			if (src.Get_VirtualMoneyAndroidTable_num() > 0)
			{
				_body.VirtualMoneyAndroidTable  = new List<MasterTbResultProtocol.MASTER_RECORD_VirtualMoneyAndroidTable>(src._body.VirtualMoneyAndroidTable);
				db_update_num++;
			}
			if (src.Get_VirtualMoneyIOSTable_num() > 0)
			{
				_body.VirtualMoneyIOSTable  = new List<MasterTbResultProtocol.MASTER_RECORD_VirtualMoneyIOSTable>(src._body.VirtualMoneyIOSTable);
				db_update_num++;
			}
			// The count says only how many tables were replaced, not how many records moved or
			// whether contents differed; a source table identical to the local one still adds 1.
			return db_update_num;
		}
	
/// <summary>
/// Returns the record at index, or null when its invalid member is nonzero, so a loop over 0 to
/// Get_AchievementTable_num() - 1 must skip null entries. An index outside that range throws
/// ArgumentOutOfRangeException, and a null table throws NullReferenceException, since only the
/// count methods check for null.
/// </summary>
public MasterTbResultProtocol.MASTER_RECORD_AchievementTable Get_AchievementTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_AchievementTable rec = _body.AchievementTable[index];
	return (rec.invalid == 0) ? rec : null;
}
/// <summary>
/// Counts every stored record, hidden ones included: with 5 records of which 2 have invalid set to
/// 1, this returns 5 while only 3 indexes give non-null results from Get_AchievementTable.
/// </summary>
public int Get_AchievementTable_num()
{
	return (_body.AchievementTable != null) ? _body.AchievementTable.Count : 0;
}
public MasterTbResultProtocol.MASTER_RECORD_AssetBundleTable Get_AssetBundleTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_AssetBundleTable rec = _body.AssetBundleTable[index];
	return (rec.invalid == 0) ? rec : null;
}
public int Get_AssetBundleTable_num()
{
	return (_body.AssetBundleTable != null) ? _body.AssetBundleTable.Count : 0;
}
/// <summary>
/// A null result marks a hidden row, not a missing one; the row keeps its index, so positions stay
/// aligned with the order in which AddTb appended or UpdateWithResult copied the records.
/// </summary>
public MasterTbResultProtocol.MASTER_RECORD_CharaExpTable Get_CharaExpTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_CharaExpTable rec = _body.CharaExpTable[index];
	return (rec.invalid == 0) ? rec : null;
}
public int Get_CharaExpTable_num()
{
	return (_body.CharaExpTable != null) ? _body.CharaExpTable.Count : 0;
}
public MasterTbResultProtocol.MASTER_RECORD_CharaExpTypeTable Get_CharaExpTypeTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_CharaExpTypeTable rec = _body.CharaExpTypeTable[index];
	return (rec.invalid == 0) ? rec : null;
}
public int Get_CharaExpTypeTable_num()
{
	return (_body.CharaExpTypeTable != null) ? _body.CharaExpTypeTable.Count : 0;
}
public MasterTbResultProtocol.MASTER_RECORD_CharaGeneralTypeTable Get_CharaGeneralTypeTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_CharaGeneralTypeTable rec = _body.CharaGeneralTypeTable[index];
	return (rec.invalid == 0) ? rec : null;
}
public int Get_CharaGeneralTypeTable_num()
{
	return (_body.CharaGeneralTypeTable != null) ? _body.CharaGeneralTypeTable.Count : 0;
}
public MasterTbResultProtocol.MASTER_RECORD_CharaMakeTable Get_CharaMakeTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_CharaMakeTable rec = _body.CharaMakeTable[index];
	return (rec.invalid == 0) ? rec : null;
}
public int Get_CharaMakeTable_num()
{
	return (_body.CharaMakeTable != null) ? _body.CharaMakeTable.Count : 0;
}
/// <summary>
/// The index is a list position, not the record's id member; finding a CharaTable row by id means
/// scanning up to Get_CharaTable_num() entries and skipping nulls.
/// </summary>
public MasterTbResultProtocol.MASTER_RECORD_CharaTable Get_CharaTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_CharaTable rec = _body.CharaTable[index];
	return (rec.invalid == 0) ? rec : null;
}
public int Get_CharaTable_num()
{
	return (_body.CharaTable != null) ? _body.CharaTable.Count : 0;
}
public MasterTbResultProtocol.MASTER_RECORD_DungeonCategoryTable Get_DungeonCategoryTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_DungeonCategoryTable rec = _body.DungeonCategoryTable[index];
	return (rec.invalid == 0) ? rec : null;
}
public int Get_DungeonCategoryTable_num()
{
	return (_body.DungeonCategoryTable != null) ? _body.DungeonCategoryTable.Count : 0;
}
public MasterTbResultProtocol.MASTER_RECORD_DungeonTable Get_DungeonTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_DungeonTable rec = _body.DungeonTable[index];
	return (rec.invalid == 0) ? rec : null;
}
/// <summary>
/// Returns 0 both for an empty list and for a table set to null through _body.SetFieldValue, so a 0
/// here does not show that the list exists; Get_DungeonTable would throw in the null case.
/// </summary>
public int Get_DungeonTable_num()
{
	return (_body.DungeonTable != null) ? _body.DungeonTable.Count : 0;
}
public MasterTbResultProtocol.MASTER_RECORD_ExtensionTable Get_ExtensionTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_ExtensionTable rec = _body.ExtensionTable[index];
	return (rec.invalid == 0) ? rec : null;
}
public int Get_ExtensionTable_num()
{
	return (_body.ExtensionTable != null) ? _body.ExtensionTable.Count : 0;
}
public MasterTbResultProtocol.MASTER_RECORD_GachaCharaTable Get_GachaCharaTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_GachaCharaTable rec = _body.GachaCharaTable[index];
	return (rec.invalid == 0) ? rec : null;
}
public int Get_GachaCharaTable_num()
{
	return (_body.GachaCharaTable != null) ? _body.GachaCharaTable.Count : 0;
}
public MasterTbResultProtocol.MASTER_RECORD_GachaLotTable Get_GachaLotTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_GachaLotTable rec = _body.GachaLotTable[index];
	return (rec.invalid == 0) ? rec : null;
}
public int Get_GachaLotTable_num()
{
	return (_body.GachaLotTable != null) ? _body.GachaLotTable.Count : 0;
}
/// <summary>
/// Hiding is decided at each call from the record's current invalid value, so after
/// SetMember("invalid", 0) on the same record object it is returned again.
/// </summary>
public MasterTbResultProtocol.MASTER_RECORD_GachaTable Get_GachaTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_GachaTable rec = _body.GachaTable[index];
	return (rec.invalid == 0) ? rec : null;
}
public int Get_GachaTable_num()
{
	return (_body.GachaTable != null) ? _body.GachaTable.Count : 0;
}
public MasterTbResultProtocol.MASTER_RECORD_GiftContentsTypeTable Get_GiftContentsTypeTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_GiftContentsTypeTable rec = _body.GiftContentsTypeTable[index];
	return (rec.invalid == 0) ? rec : null;
}
public int Get_GiftContentsTypeTable_num()
{
	return (_body.GiftContentsTypeTable != null) ? _body.GiftContentsTypeTable.Count : 0;
}
public MasterTbResultProtocol.MASTER_RECORD_GiftTypeTable Get_GiftTypeTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_GiftTypeTable rec = _body.GiftTypeTable[index];
	return (rec.invalid == 0) ? rec : null;
}
public int Get_GiftTypeTable_num()
{
	return (_body.GiftTypeTable != null) ? _body.GiftTypeTable.Count : 0;
}
public MasterTbResultProtocol.MASTER_RECORD_LoginBonusGroupTable Get_LoginBonusGroupTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_LoginBonusGroupTable rec = _body.LoginBonusGroupTable[index];
	return (rec.invalid == 0) ? rec : null;
}
public int Get_LoginBonusGroupTable_num()
{
	return (_body.LoginBonusGroupTable != null) ? _body.LoginBonusGroupTable.Count : 0;
}
public MasterTbResultProtocol.MASTER_RECORD_LoginBonusTable Get_LoginBonusTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_LoginBonusTable rec = _body.LoginBonusTable[index];
	return (rec.invalid == 0) ? rec : null;
}
public int Get_LoginBonusTable_num()
{
	return (_body.LoginBonusTable != null) ? _body.LoginBonusTable.Count : 0;
}
/// <summary>
/// The record returned is the stored object itself, not a copy, so writing to it changes this
/// table, and also the other instance when UpdateWithResult copied the list between them.
/// </summary>
public MasterTbResultProtocol.MASTER_RECORD_ResourceTable Get_ResourceTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_ResourceTable rec = _body.ResourceTable[index];
	return (rec.invalid == 0) ? rec : null;
}
public int Get_ResourceTable_num()
{
	return (_body.ResourceTable != null) ? _body.ResourceTable.Count : 0;
}
public MasterTbResultProtocol.MASTER_RECORD_ResponseCodeTable Get_ResponseCodeTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_ResponseCodeTable rec = _body.ResponseCodeTable[index];
	return (rec.invalid == 0) ? rec : null;
}
public int Get_ResponseCodeTable_num()
{
	return (_body.ResponseCodeTable != null) ? _body.ResponseCodeTable.Count : 0;
}
public MasterTbResultProtocol.MASTER_RECORD_SoundBGMTable Get_SoundBGMTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_SoundBGMTable rec = _body.SoundBGMTable[index];
	return (rec.invalid == 0) ? rec : null;
}
public int Get_SoundBGMTable_num()
{
	return (_body.SoundBGMTable != null) ? _body.SoundBGMTable.Count : 0;
}
public MasterTbResultProtocol.MASTER_RECORD_SoundSETable Get_SoundSETable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_SoundSETable rec = _body.SoundSETable[index];
	return (rec.invalid == 0) ? rec : null;
}
public int Get_SoundSETable_num()
{
	return (_body.SoundSETable != null) ? _body.SoundSETable.Count : 0;
}
public MasterTbResultProtocol.MASTER_RECORD_SoundTable Get_SoundTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_SoundTable rec = _body.SoundTable[index];
	return (rec.invalid == 0) ? rec : null;
}
public int Get_SoundTable_num()
{
	return (_body.SoundTable != null) ? _body.SoundTable.Count : 0;
}
public MasterTbResultProtocol.MASTER_RECORD_StringDownloadTable Get_StringDownloadTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_StringDownloadTable rec = _body.StringDownloadTable[index];
	return (rec.invalid == 0) ? rec : null;
}
public int Get_StringDownloadTable_num()
{
	return (_body.StringDownloadTable != null) ? _body.StringDownloadTable.Count : 0;
}
public MasterTbResultProtocol.MASTER_RECORD_StringGiftTable Get_StringGiftTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_StringGiftTable rec = _body.StringGiftTable[index];
	return (rec.invalid == 0) ? rec : null;
}
public int Get_StringGiftTable_num()
{
	return (_body.StringGiftTable != null) ? _body.StringGiftTable.Count : 0;
}
/// <summary>
/// Unlike the other Get_ accessors this has no invalid filter, because
/// MASTER_RECORD_TableUpdateDate has no invalid member; every index below Get_TableUpdateDate_num()
/// yields the stored record.
/// </summary>
public MasterTbResultProtocol.MASTER_RECORD_TableUpdateDate Get_TableUpdateDate(int index)
{
	return _body.TableUpdateDate[index];
}
public int Get_TableUpdateDate_num()
{
	return (_body.TableUpdateDate != null) ? _body.TableUpdateDate.Count : 0;
}
public MasterTbResultProtocol.MASTER_RECORD_UserRankTable Get_UserRankTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_UserRankTable rec = _body.UserRankTable[index];
	return (rec.invalid == 0) ? rec : null;
}
public int Get_UserRankTable_num()
{
	return (_body.UserRankTable != null) ? _body.UserRankTable.Count : 0;
}
/// <summary>
/// Hidden product rows come back as null here yet still count in Get_VirtualMoneyAndroidTable_num,
/// as in the iOS table; the two tables are stored, counted and copied separately.
/// </summary>
public MasterTbResultProtocol.MASTER_RECORD_VirtualMoneyAndroidTable Get_VirtualMoneyAndroidTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_VirtualMoneyAndroidTable rec = _body.VirtualMoneyAndroidTable[index];
	return (rec.invalid == 0) ? rec : null;
}
public int Get_VirtualMoneyAndroidTable_num()
{
	return (_body.VirtualMoneyAndroidTable != null) ? _body.VirtualMoneyAndroidTable.Count : 0;
}
public MasterTbResultProtocol.MASTER_RECORD_VirtualMoneyIOSTable Get_VirtualMoneyIOSTable(int index)
{
	MasterTbResultProtocol.MASTER_RECORD_VirtualMoneyIOSTable rec = _body.VirtualMoneyIOSTable[index];
	return (rec.invalid == 0) ? rec : null;
}
public int Get_VirtualMoneyIOSTable_num()
{
	return (_body.VirtualMoneyIOSTable != null) ? _body.VirtualMoneyIOSTable.Count : 0;
}

/// <summary>
/// Static, so it needs no instance: returns true only for a name held in third_table_array,
/// compared exactly, and false for every other string, including each of the 28 kind names except
/// "StringDownloadTable".
/// </summary>
public static bool IsThridTable(string table_name)
{
	return third_table_array.Contains(table_name);
}
	
	
	/// <summary>
	/// Holds one public list per table plus four string-keyed switches over the same 28 names, so a
	/// caller that knows a table only by name can create, install and fetch its list and create its
	/// records without naming the record type. Every switch compares names exactly and
	/// case-sensitively; an unknown name yields null from the three returning methods and is
	/// ignored by SetFieldValue.
	/// </summary>
	public struct _BODY
	{
		/// <summary>
		/// Returns a new empty list typed for the named table, not attached to this struct until
		/// passed to SetFieldValue under the same name. Example: "GachaTable" gives an empty
		/// List&lt;MASTER_RECORD_GachaTable&gt;; IList.Add on it accepts a record from
		/// CreateInstance_elm("GachaTable") but throws ArgumentException for a record of another
		/// type.
		/// </summary>
		public System.Collections.IList CreateInstance_list(string property_name)
				{
					switch (property_name)
					{
						case "AchievementTable":	//実績テーブル
							return new List<MASTER_RECORD_AchievementTable>();
						case "AssetBundleTable":	//アセットバンドルテーブル
							return new List<MASTER_RECORD_AssetBundleTable>();
						case "CharaExpTable":	//キャラEXPテーブル
							return new List<MASTER_RECORD_CharaExpTable>();
						case "CharaExpTypeTable":	//キャラEXPタイプテーブル
							return new List<MASTER_RECORD_CharaExpTypeTable>();
						case "CharaGeneralTypeTable":	//CharaGeneralTypeTable
							return new List<MASTER_RECORD_CharaGeneralTypeTable>();
						case "CharaMakeTable":	//CharaMakeTable
							return new List<MASTER_RECORD_CharaMakeTable>();
						case "CharaTable":	//キャラテーブル
							return new List<MASTER_RECORD_CharaTable>();
						case "DungeonCategoryTable":	//DungeonCategoryTable
							return new List<MASTER_RECORD_DungeonCategoryTable>();
						case "DungeonTable":	//ダンジョンテーブル
							return new List<MASTER_RECORD_DungeonTable>();
						case "ExtensionTable":	//ユーザー拡張テーブル
							return new List<MASTER_RECORD_ExtensionTable>();
						case "GachaCharaTable":	//GachaCharaTable
							return new List<MASTER_RECORD_GachaCharaTable>();
						case "GachaLotTable":	//GachaLotTable
							return new List<MASTER_RECORD_GachaLotTable>();
						case "GachaTable":	//ガチャテーブル
							return new List<MASTER_RECORD_GachaTable>();
						case "GiftContentsTypeTable":	//プレゼントの種類テーブル
							return new List<MASTER_RECORD_GiftContentsTypeTable>();
						case "GiftTypeTable":	//GiftTypeTable
							return new List<MASTER_RECORD_GiftTypeTable>();
						case "LoginBonusGroupTable":	//ログインボーナスグループテーブル
							return new List<MASTER_RECORD_LoginBonusGroupTable>();
						case "LoginBonusTable":	//ログインボーナステーブル
							return new List<MASTER_RECORD_LoginBonusTable>();
						case "ResourceTable":	//リソースマスター
							return new List<MASTER_RECORD_ResourceTable>();
						case "ResponseCodeTable":	//応答コードテーブル
							return new List<MASTER_RECORD_ResponseCodeTable>();
						case "SoundBGMTable":	//SoundBGMTable
							return new List<MASTER_RECORD_SoundBGMTable>();
						case "SoundSETable":	//SoundSETable
							return new List<MASTER_RECORD_SoundSETable>();
						case "SoundTable":	//SoundTable
							return new List<MASTER_RECORD_SoundTable>();
						case "StringDownloadTable":	//StringDownloadTable
							return new List<MASTER_RECORD_StringDownloadTable>();
						case "StringGiftTable":	//StringGiftTable
							return new List<MASTER_RECORD_StringGiftTable>();
						case "TableUpdateDate":	//テーブル更新日時
							return new List<MASTER_RECORD_TableUpdateDate>();
						case "UserRankTable":	//ユーザランクテーブル
							return new List<MASTER_RECORD_UserRankTable>();
						case "VirtualMoneyAndroidTable":	//VirtualMoneyAndroidTable
							return new List<MASTER_RECORD_VirtualMoneyAndroidTable>();
						case "VirtualMoneyIOSTable":	//VirtualMoneyIOSTable
							return new List<MASTER_RECORD_VirtualMoneyIOSTable>();
						// Unknown, empty or differently cased names end here, so the caller has to
						// check for null before using the result.
						default:
							return null;
					}
				}
		/// <summary>
		/// Returns a new record with every member at its type default, ints 0 and strings null, so
		/// invalid starts at 0 and the record counts as visible in the Get_ accessors until
		/// SetMember changes it.
		/// </summary>
		public Object CreateInstance_elm(string property_name)
				{
					switch (property_name)
					{
						case "AchievementTable":	//実績テーブル
							return new MasterTbResultProtocol.MASTER_RECORD_AchievementTable();
						case "AssetBundleTable":	//アセットバンドルテーブル
							return new MasterTbResultProtocol.MASTER_RECORD_AssetBundleTable();
						case "CharaExpTable":	//キャラEXPテーブル
							return new MasterTbResultProtocol.MASTER_RECORD_CharaExpTable();
						case "CharaExpTypeTable":	//キャラEXPタイプテーブル
							return new MasterTbResultProtocol.MASTER_RECORD_CharaExpTypeTable();
						case "CharaGeneralTypeTable":	//CharaGeneralTypeTable
							return new MasterTbResultProtocol.MASTER_RECORD_CharaGeneralTypeTable();
						case "CharaMakeTable":	//CharaMakeTable
							return new MasterTbResultProtocol.MASTER_RECORD_CharaMakeTable();
						case "CharaTable":	//キャラテーブル
							return new MasterTbResultProtocol.MASTER_RECORD_CharaTable();
						case "DungeonCategoryTable":	//DungeonCategoryTable
							return new MasterTbResultProtocol.MASTER_RECORD_DungeonCategoryTable();
						case "DungeonTable":	//ダンジョンテーブル
							return new MasterTbResultProtocol.MASTER_RECORD_DungeonTable();
						case "ExtensionTable":	//ユーザー拡張テーブル
							return new MasterTbResultProtocol.MASTER_RECORD_ExtensionTable();
						case "GachaCharaTable":	//GachaCharaTable
							return new MasterTbResultProtocol.MASTER_RECORD_GachaCharaTable();
						case "GachaLotTable":	//GachaLotTable
							return new MasterTbResultProtocol.MASTER_RECORD_GachaLotTable();
						case "GachaTable":	//ガチャテーブル
							return new MasterTbResultProtocol.MASTER_RECORD_GachaTable();
						case "GiftContentsTypeTable":	//プレゼントの種類テーブル
							return new MasterTbResultProtocol.MASTER_RECORD_GiftContentsTypeTable();
						case "GiftTypeTable":	//GiftTypeTable
							return new MasterTbResultProtocol.MASTER_RECORD_GiftTypeTable();
						case "LoginBonusGroupTable":	//ログインボーナスグループテーブル
							return new MasterTbResultProtocol.MASTER_RECORD_LoginBonusGroupTable();
						case "LoginBonusTable":	//ログインボーナステーブル
							return new MasterTbResultProtocol.MASTER_RECORD_LoginBonusTable();
						case "ResourceTable":	//リソースマスター
							return new MasterTbResultProtocol.MASTER_RECORD_ResourceTable();
						case "ResponseCodeTable":	//応答コードテーブル
							return new MasterTbResultProtocol.MASTER_RECORD_ResponseCodeTable();
						case "SoundBGMTable":	//SoundBGMTable
							return new MasterTbResultProtocol.MASTER_RECORD_SoundBGMTable();
						case "SoundSETable":	//SoundSETable
							return new MasterTbResultProtocol.MASTER_RECORD_SoundSETable();
						case "SoundTable":	//SoundTable
							return new MasterTbResultProtocol.MASTER_RECORD_SoundTable();
						case "StringDownloadTable":	//StringDownloadTable
							return new MasterTbResultProtocol.MASTER_RECORD_StringDownloadTable();
						case "StringGiftTable":	//StringGiftTable
							return new MasterTbResultProtocol.MASTER_RECORD_StringGiftTable();
						case "TableUpdateDate":
							return new MASTER_RECORD_TableUpdateDate();
						case "UserRankTable":	//ユーザランクテーブル
							return new MasterTbResultProtocol.MASTER_RECORD_UserRankTable();
						case "VirtualMoneyAndroidTable":	//VirtualMoneyAndroidTable
							return new MasterTbResultProtocol.MASTER_RECORD_VirtualMoneyAndroidTable();
						case "VirtualMoneyIOSTable":	//VirtualMoneyIOSTable
							return new MasterTbResultProtocol.MASTER_RECORD_VirtualMoneyIOSTable();
						default:
							return null;
					}
				}
		/// <summary>
		/// Installs value_in as the named table after casting it to that table's exact list type; a
		/// list of another record type throws InvalidCastException. A null value_in passes the cast
		/// and leaves the table null, after which ClearTb, AddTb and that table's Get_X throw while
		/// its count returns 0. The list object is stored, not copied, so later changes through the
		/// caller's reference show here.
		/// </summary>
		public void SetFieldValue(string property_name, Object value_in)
				{
					// Assignments go to this struct; called on a copy of _body rather than on the
					// field, they change only the copy.
					switch (property_name)
		{
						case "AchievementTable":	//実績テーブル
							this.AchievementTable = (List<MasterTbResultProtocol.MASTER_RECORD_AchievementTable>)value_in;
							break;
						case "AssetBundleTable":	//アセットバンドルテーブル
							this.AssetBundleTable = (List<MasterTbResultProtocol.MASTER_RECORD_AssetBundleTable>)value_in;
							break;
						case "CharaExpTable":	//キャラEXPテーブル
							this.CharaExpTable = (List<MasterTbResultProtocol.MASTER_RECORD_CharaExpTable>)value_in;
							break;
						case "CharaExpTypeTable":	//キャラEXPタイプテーブル
							this.CharaExpTypeTable = (List<MasterTbResultProtocol.MASTER_RECORD_CharaExpTypeTable>)value_in;
							break;
						case "CharaGeneralTypeTable":	//CharaGeneralTypeTable
							this.CharaGeneralTypeTable = (List<MasterTbResultProtocol.MASTER_RECORD_CharaGeneralTypeTable>)value_in;
							break;
						case "CharaMakeTable":	//CharaMakeTable
							this.CharaMakeTable = (List<MasterTbResultProtocol.MASTER_RECORD_CharaMakeTable>)value_in;
							break;
						case "CharaTable":	//キャラテーブル
							this.CharaTable = (List<MasterTbResultProtocol.MASTER_RECORD_CharaTable>)value_in;
							break;
						case "DungeonCategoryTable":	//DungeonCategoryTable
							this.DungeonCategoryTable = (List<MasterTbResultProtocol.MASTER_RECORD_DungeonCategoryTable>)value_in;
							break;
						case "DungeonTable":	//ダンジョンテーブル
							this.DungeonTable = (List<MasterTbResultProtocol.MASTER_RECORD_DungeonTable>)value_in;
							break;
						case "ExtensionTable":	//ユーザー拡張テーブル
							this.ExtensionTable = (List<MasterTbResultProtocol.MASTER_RECORD_ExtensionTable>)value_in;
							break;
						case "GachaCharaTable":	//GachaCharaTable
							this.GachaCharaTable = (List<MasterTbResultProtocol.MASTER_RECORD_GachaCharaTable>)value_in;
							break;
						case "GachaLotTable":	//GachaLotTable
							this.GachaLotTable = (List<MasterTbResultProtocol.MASTER_RECORD_GachaLotTable>)value_in;
							break;
						case "GachaTable":	//ガチャテーブル
							this.GachaTable = (List<MasterTbResultProtocol.MASTER_RECORD_GachaTable>)value_in;
							break;
						case "GiftContentsTypeTable":	//プレゼントの種類テーブル
							this.GiftContentsTypeTable = (List<MasterTbResultProtocol.MASTER_RECORD_GiftContentsTypeTable>)value_in;
							break;
						case "GiftTypeTable":	//GiftTypeTable
							this.GiftTypeTable = (List<MasterTbResultProtocol.MASTER_RECORD_GiftTypeTable>)value_in;
							break;
						case "LoginBonusGroupTable":	//ログインボーナスグループテーブル
							this.LoginBonusGroupTable = (List<MasterTbResultProtocol.MASTER_RECORD_LoginBonusGroupTable>)value_in;
							break;
						case "LoginBonusTable":	//ログインボーナステーブル
							this.LoginBonusTable = (List<MasterTbResultProtocol.MASTER_RECORD_LoginBonusTable>)value_in;
							break;
						case "ResourceTable":	//リソースマスター
							this.ResourceTable = (List<MasterTbResultProtocol.MASTER_RECORD_ResourceTable>)value_in;
							break;
						case "ResponseCodeTable":	//応答コードテーブル
							this.ResponseCodeTable = (List<MasterTbResultProtocol.MASTER_RECORD_ResponseCodeTable>)value_in;
							break;
						case "SoundBGMTable":	//SoundBGMTable
							this.SoundBGMTable = (List<MasterTbResultProtocol.MASTER_RECORD_SoundBGMTable>)value_in;
							break;
						case "SoundSETable":	//SoundSETable
							this.SoundSETable = (List<MasterTbResultProtocol.MASTER_RECORD_SoundSETable>)value_in;
							break;
						case "SoundTable":	//SoundTable
							this.SoundTable = (List<MasterTbResultProtocol.MASTER_RECORD_SoundTable>)value_in;
							break;
						case "StringDownloadTable":	//StringDownloadTable
							this.StringDownloadTable = (List<MasterTbResultProtocol.MASTER_RECORD_StringDownloadTable>)value_in;
							break;
						case "StringGiftTable":	//StringGiftTable
							this.StringGiftTable = (List<MasterTbResultProtocol.MASTER_RECORD_StringGiftTable>)value_in;
							break;
						case "TableUpdateDate":	//テーブル更新日時
							this.TableUpdateDate = (List<MasterTbResultProtocol.MASTER_RECORD_TableUpdateDate>)value_in;
							break;
						case "UserRankTable":	//ユーザランクテーブル
							this.UserRankTable = (List<MasterTbResultProtocol.MASTER_RECORD_UserRankTable>)value_in;
							break;
						case "VirtualMoneyAndroidTable":	//VirtualMoneyAndroidTable
							this.VirtualMoneyAndroidTable = (List<MasterTbResultProtocol.MASTER_RECORD_VirtualMoneyAndroidTable>)value_in;
							break;
						case "VirtualMoneyIOSTable":	//VirtualMoneyIOSTable
							this.VirtualMoneyIOSTable = (List<MasterTbResultProtocol.MASTER_RECORD_VirtualMoneyIOSTable>)value_in;
							break;
					}
				}
		/// <summary>
		/// Returns the named table's live list, not a copy, so Add or Clear through the returned
		/// IList changes the table directly. It returns null both for an unknown name and for a
		/// table that is itself null, and the result alone cannot tell these apart.
		/// </summary>
		public System.Collections.IList GetList(string property_name)
			{
				switch (property_name)
				{
						case "AchievementTable":	//実績テーブル
							return this.AchievementTable;
						case "AssetBundleTable":	//アセットバンドルテーブル
							return this.AssetBundleTable;
						case "CharaExpTable":	//キャラEXPテーブル
							return this.CharaExpTable;
						case "CharaExpTypeTable":	//キャラEXPタイプテーブル
							return this.CharaExpTypeTable;
						case "CharaGeneralTypeTable":	//CharaGeneralTypeTable
							return this.CharaGeneralTypeTable;
						case "CharaMakeTable":	//CharaMakeTable
							return this.CharaMakeTable;
						case "CharaTable":	//キャラテーブル
							return this.CharaTable;
						case "DungeonCategoryTable":	//DungeonCategoryTable
							return this.DungeonCategoryTable;
						case "DungeonTable":	//ダンジョンテーブル
							return this.DungeonTable;
						case "ExtensionTable":	//ユーザー拡張テーブル
							return this.ExtensionTable;
						case "GachaCharaTable":	//GachaCharaTable
							return this.GachaCharaTable;
						case "GachaLotTable":	//GachaLotTable
							return this.GachaLotTable;
						case "GachaTable":	//ガチャテーブル
							return this.GachaTable;
						case "GiftContentsTypeTable":	//プレゼントの種類テーブル
							return this.GiftContentsTypeTable;
						case "GiftTypeTable":	//GiftTypeTable
							return this.GiftTypeTable;
						case "LoginBonusGroupTable":	//ログインボーナスグループテーブル
							return this.LoginBonusGroupTable;
						case "LoginBonusTable":	//ログインボーナステーブル
							return this.LoginBonusTable;
						case "ResourceTable":	//リソースマスター
							return this.ResourceTable;
						case "ResponseCodeTable":	//応答コードテーブル
							return this.ResponseCodeTable;
						case "SoundBGMTable":	//SoundBGMTable
							return this.SoundBGMTable;
						case "SoundSETable":	//SoundSETable
							return this.SoundSETable;
						case "SoundTable":	//SoundTable
							return this.SoundTable;
						case "StringDownloadTable":	//StringDownloadTable
							return this.StringDownloadTable;
						case "StringGiftTable":	//StringGiftTable
							return this.StringGiftTable;
						case "TableUpdateDate":	//テーブル更新日時
							return this.TableUpdateDate;
						case "UserRankTable":	//ユーザランクテーブル
							return this.UserRankTable;
						case "VirtualMoneyAndroidTable":	//VirtualMoneyAndroidTable
							return this.VirtualMoneyAndroidTable;
						case "VirtualMoneyIOSTable":	//VirtualMoneyIOSTable
							return this.VirtualMoneyIOSTable;
						default:
							return null;
				}
			}
		
		/// <summary>
		/// These field names match the case strings of every switch in this struct and the entries
		/// of tbName; renaming a field together with its code references still compiles if the case
		/// strings are left as they were, and lookups by the new name then return null or do
		/// nothing.
		/// </summary>
		public List<MasterTbResultProtocol.MASTER_RECORD_AchievementTable>				AchievementTable;	//実績テーブル
		public List<MasterTbResultProtocol.MASTER_RECORD_AssetBundleTable>				AssetBundleTable;	//アセットバンドルテーブル
		public List<MasterTbResultProtocol.MASTER_RECORD_CharaExpTable>				CharaExpTable;	//キャラEXPテーブル
		public List<MasterTbResultProtocol.MASTER_RECORD_CharaExpTypeTable>				CharaExpTypeTable;	//キャラEXPタイプテーブル
		public List<MasterTbResultProtocol.MASTER_RECORD_CharaGeneralTypeTable>				CharaGeneralTypeTable;	//CharaGeneralTypeTable
		public List<MasterTbResultProtocol.MASTER_RECORD_CharaMakeTable>				CharaMakeTable;	//CharaMakeTable
		public List<MasterTbResultProtocol.MASTER_RECORD_CharaTable>				CharaTable;	//キャラテーブル
		public List<MasterTbResultProtocol.MASTER_RECORD_DungeonCategoryTable>				DungeonCategoryTable;	//DungeonCategoryTable
		public List<MasterTbResultProtocol.MASTER_RECORD_DungeonTable>				DungeonTable;	//ダンジョンテーブル
		public List<MasterTbResultProtocol.MASTER_RECORD_ExtensionTable>				ExtensionTable;	//ユーザー拡張テーブル
		public List<MasterTbResultProtocol.MASTER_RECORD_GachaCharaTable>				GachaCharaTable;	//GachaCharaTable
		public List<MasterTbResultProtocol.MASTER_RECORD_GachaLotTable>				GachaLotTable;	//GachaLotTable
		public List<MasterTbResultProtocol.MASTER_RECORD_GachaTable>				GachaTable;	//ガチャテーブル
		public List<MasterTbResultProtocol.MASTER_RECORD_GiftContentsTypeTable>				GiftContentsTypeTable;	//プレゼントの種類テーブル
		public List<MasterTbResultProtocol.MASTER_RECORD_GiftTypeTable>				GiftTypeTable;	//GiftTypeTable
		public List<MasterTbResultProtocol.MASTER_RECORD_LoginBonusGroupTable>				LoginBonusGroupTable;	//ログインボーナスグループテーブル
		public List<MasterTbResultProtocol.MASTER_RECORD_LoginBonusTable>				LoginBonusTable;	//ログインボーナステーブル
		public List<MasterTbResultProtocol.MASTER_RECORD_ResourceTable>				ResourceTable;	//リソースマスター
		public List<MasterTbResultProtocol.MASTER_RECORD_ResponseCodeTable>				ResponseCodeTable;	//応答コードテーブル
		public List<MasterTbResultProtocol.MASTER_RECORD_SoundBGMTable>				SoundBGMTable;	//SoundBGMTable
		public List<MasterTbResultProtocol.MASTER_RECORD_SoundSETable>				SoundSETable;	//SoundSETable
		public List<MasterTbResultProtocol.MASTER_RECORD_SoundTable>				SoundTable;	//SoundTable
		public List<MasterTbResultProtocol.MASTER_RECORD_StringDownloadTable>				StringDownloadTable;	//StringDownloadTable
		public List<MasterTbResultProtocol.MASTER_RECORD_StringGiftTable>				StringGiftTable;	//StringGiftTable
		public List<MasterTbResultProtocol.MASTER_RECORD_TableUpdateDate>				TableUpdateDate;	//テーブル更新日時
		public List<MasterTbResultProtocol.MASTER_RECORD_UserRankTable>				UserRankTable;	//ユーザランクテーブル
		public List<MasterTbResultProtocol.MASTER_RECORD_VirtualMoneyAndroidTable>				VirtualMoneyAndroidTable;	//VirtualMoneyAndroidTable
		public List<MasterTbResultProtocol.MASTER_RECORD_VirtualMoneyIOSTable>				VirtualMoneyIOSTable;	//VirtualMoneyIOSTable
		
	}
	
	
	
	public class BODY
	{
		public int			master_tb_index { get; set; }
		public string	table_name { get; set; }
		
		public BODY()
		{
		}
	}
	public class CHUNK_DATA
	{
		public int kind;
		public string tb_name;
		public int record_num;
		
		public CHUNK_DATA()
		{
		}
	}
	
	/// <summary>
	/// Contract shared by every record type for member access by name or number: SetMember writes a
	/// member by its name and reports false for names it does not handle, GetMember reads by slot
	/// number and reports false for slots without a readable member, and GetMemberNum gives the
	/// number of slots to scan. Slot numbers follow each class's property declaration order, and in
	/// every record type that declares KeyReference its slot is left out of both SetMember and
	/// GetMember, so a loop from 0 to GetMemberNum() - 1 meets one false result it must step over
	/// rather than treat as the end.
	/// </summary>
	public abstract class MASTER_RECORD_base
	{
		/// <summary>
		/// Returns true only when the name matched and the cast succeeded; a failed cast throws
		/// instead of returning false.
		/// </summary>
		public abstract bool SetMember(string property, System.Object value_in);
		/// <summary>
		/// Every implementation here assigns all three out values on each path, giving an empty
		/// name, a boxed int 0 and an empty type string when it returns false.
		/// </summary>
		public abstract bool GetMember(int kind, out string member_name, out System.Object member_value, out string member_type);
		/// <summary>
		/// The count includes slots GetMember does not serve, so it bounds a scan rather than
		/// giving the number of true results.
		/// </summary>
		public abstract int GetMemberNum();
	}
	/// <summary>
	/// Twelve members in declaration order form slots 0 to 11; GetMember serves slot 0 and slots 2
	/// to 11, while slot 1, KeyReference's place, returns false.
	/// </summary>
	public class MASTER_RECORD_AchievementTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public int name { get; set; }
		public int giftMsg { get; set; }
		public int type { get; set; }
		public int count { get; set; }
		public int dispCondition { get; set; }
		public int gold { get; set; }
		public int rewardCount { get; set; }
		public int sortKey { get; set; }
		public int negative { get; set; }
		public int invalid { get; set; }
		
		/// <summary>
		/// Values are unboxed with (int), which needs the boxed object to be exactly an int: a
		/// boxed long or double throws InvalidCastException before anything is written. Names
		/// outside the list, including "KeyReference" and other casings such as "Id", return false
		/// and write nothing.
		/// </summary>
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "name":
					this.name = (int)v_i;
					return true;
				case "giftMsg":
					this.giftMsg = (int)v_i;
					return true;
				case "type":
					this.type = (int)v_i;
					return true;
				case "count":
					this.count = (int)v_i;
					return true;
				case "dispCondition":
					this.dispCondition = (int)v_i;
					return true;
				case "gold":
					this.gold = (int)v_i;
					return true;
				case "rewardCount":
					this.rewardCount = (int)v_i;
					return true;
				case "sortKey":
					this.sortKey = (int)v_i;
					return true;
				case "negative":
					this.negative = (int)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// Example: kind 7 gives name "gold", the current gold boxed as int and type "int"; kind 1
		/// and any kind above 11 fall to default.
		/// </summary>
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//name
						nm = "name"; vl = this.name; tp = "int";
						return true;
					case 3:	//giftMsg
						nm = "giftMsg"; vl = this.giftMsg; tp = "int";
						return true;
					case 4:	//type
						nm = "type"; vl = this.type; tp = "int";
						return true;
					case 5:	//count
						nm = "count"; vl = this.count; tp = "int";
						return true;
					case 6:	//dispCondition
						nm = "dispCondition"; vl = this.dispCondition; tp = "int";
						return true;
					case 7:	//gold
						nm = "gold"; vl = this.gold; tp = "int";
						return true;
					case 8:	//rewardCount
						nm = "rewardCount"; vl = this.rewardCount; tp = "int";
						return true;
					case 9:	//sortKey
						nm = "sortKey"; vl = this.sortKey; tp = "int";
						return true;
					case 10:	//negative
						nm = "negative"; vl = this.negative; tp = "int";
						return true;
					case 11:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
			default:
				// On this path vl holds a boxed int 0 whatever type the slot would have had, so
				// callers should test the return value before using vl.
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		/// <summary>
		/// 12 counts KeyReference's slot, so a scan of 0 to 11 yields 11 readable members and one
		/// false.
		/// </summary>
		public override int GetMemberNum()
		{
			return 12;
		}
	}
	/// <summary>
	/// Four slots: id at 0, KeyReference at 1 (not served), url at 2 with type "string", invalid at
	/// 3.
	/// </summary>
	public class MASTER_RECORD_AssetBundleTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public string url { get; set; }
		public int invalid { get; set; }
		
		/// <summary>
		/// url takes a (string) cast, which stores null without complaint but throws
		/// InvalidCastException for a boxed number; id and invalid still need a boxed int.
		/// </summary>
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "url":
					this.url = (string)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//url
						nm = "url"; vl = this.url; tp = "string";
						return true;
					case 3:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		/// <summary>
		/// 4 slots, of which GetMember returns 3.
		/// </summary>
		public override int GetMemberNum()
		{
			return 4;
		}
	}
	/// <summary>
	/// Nine int members and KeyReference; GetMember serves id at 0, the seven lv members at 2 to 8
	/// in declaration order, and invalid at 9.
	/// </summary>
	public class MASTER_RECORD_CharaExpTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public int lv1exp0 { get; set; }
		public int lv10exp100 { get; set; }
		public int lv15exp300 { get; set; }
		public int lv30exp1000 { get; set; }
		public int lv50exp3000 { get; set; }
		public int lv99exp10000 { get; set; }
		public int lv99exp15000 { get; set; }
		public int invalid { get; set; }
		
		/// <summary>
		/// Each lv member is set only by its full exact name, for example "lv99exp15000"; a
		/// shortened or differently cased name returns false.
		/// </summary>
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "lv1exp0":
					this.lv1exp0 = (int)v_i;
					return true;
				case "lv10exp100":
					this.lv10exp100 = (int)v_i;
					return true;
				case "lv15exp300":
					this.lv15exp300 = (int)v_i;
					return true;
				case "lv30exp1000":
					this.lv30exp1000 = (int)v_i;
					return true;
				case "lv50exp3000":
					this.lv50exp3000 = (int)v_i;
					return true;
				case "lv99exp10000":
					this.lv99exp10000 = (int)v_i;
					return true;
				case "lv99exp15000":
					this.lv99exp15000 = (int)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// Example: kind 8 gives "lv99exp15000" and kind 9 gives "invalid"; kind 10 and above
		/// return false.
		/// </summary>
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//lv1exp0
						nm = "lv1exp0"; vl = this.lv1exp0; tp = "int";
						return true;
					case 3:	//lv10exp100
						nm = "lv10exp100"; vl = this.lv10exp100; tp = "int";
						return true;
					case 4:	//lv15exp300
						nm = "lv15exp300"; vl = this.lv15exp300; tp = "int";
						return true;
					case 5:	//lv30exp1000
						nm = "lv30exp1000"; vl = this.lv30exp1000; tp = "int";
						return true;
					case 6:	//lv50exp3000
						nm = "lv50exp3000"; vl = this.lv50exp3000; tp = "int";
						return true;
					case 7:	//lv99exp10000
						nm = "lv99exp10000"; vl = this.lv99exp10000; tp = "int";
						return true;
					case 8:	//lv99exp15000
						nm = "lv99exp15000"; vl = this.lv99exp15000; tp = "int";
						return true;
					case 9:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		/// <summary>
		/// Ten slots, nine readable.
		/// </summary>
		public override int GetMemberNum()
		{
			return 10;
		}
	}
	/// <summary>
	/// Slots: id 0, KeyReference 1 (not served), level 2, invalid 3.
	/// </summary>
	public class MASTER_RECORD_CharaExpTypeTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public int level { get; set; }
		public int invalid { get; set; }
		
		/// <summary>
		/// Only "id", "level" and "invalid" are accepted, each needing a boxed int.
		/// </summary>
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "level":
					this.level = (int)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//level
						nm = "level"; vl = this.level; tp = "int";
						return true;
					case 3:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		public override int GetMemberNum()
		{
			return 4;
		}
	}
	/// <summary>
	/// Only three slots: a scan of 0 to 2 returns id at 0, false at 1 and invalid at 2.
	/// </summary>
	public class MASTER_RECORD_CharaGeneralTypeTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public int invalid { get; set; }
		
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		public override int GetMemberNum()
		{
			return 3;
		}
	}
	/// <summary>
	/// invalid is declared third here, so it sits at slot 2 ahead of chara at 3 and exp at 4; the
	/// slot of invalid differs between record types, so code looking for it by number must use this
	/// class's own value rather than assume it is the last slot.
	/// </summary>
	public class MASTER_RECORD_CharaMakeTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public int invalid { get; set; }
		public int chara { get; set; }
		public int exp { get; set; }
		
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				case "chara":
					this.chara = (int)v_i;
					return true;
				case "exp":
					this.exp = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// Example: kind 4 gives "exp"; kind 5 returns false because this type ends at slot 4.
		/// </summary>
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
					case 3:	//chara
						nm = "chara"; vl = this.chara; tp = "int";
						return true;
					case 4:	//exp
						nm = "exp"; vl = this.exp; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		public override int GetMemberNum()
		{
			return 5;
		}
	}
	/// <summary>
	/// Fourteen slots: id at 0, KeyReference at 1 (not served), invalid at 2, then name through
	/// evolutionMat1 at 3 to 13, all int.
	/// </summary>
	public class MASTER_RECORD_CharaTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public int invalid { get; set; }
		public int name { get; set; }
		public int cost { get; set; }
		public int hp { get; set; }
		public int atk { get; set; }
		public int recover { get; set; }
		public int expType { get; set; }
		public int sellPrice { get; set; }
		public int synthesisExp { get; set; }
		public int evolutionAfter { get; set; }
		public int evolutionMat0 { get; set; }
		public int evolutionMat1 { get; set; }
		
		/// <summary>
		/// Every settable member here is int, so callers must box ints: SetMember("hp", 1200)
		/// stores 1200 and returns true, while SetMember("hp", 1200L) throws InvalidCastException.
		/// </summary>
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				case "name":
					this.name = (int)v_i;
					return true;
				case "cost":
					this.cost = (int)v_i;
					return true;
				case "hp":
					this.hp = (int)v_i;
					return true;
				case "atk":
					this.atk = (int)v_i;
					return true;
				case "recover":
					this.recover = (int)v_i;
					return true;
				case "expType":
					this.expType = (int)v_i;
					return true;
				case "sellPrice":
					this.sellPrice = (int)v_i;
					return true;
				case "synthesisExp":
					this.synthesisExp = (int)v_i;
					return true;
				case "evolutionAfter":
					this.evolutionAfter = (int)v_i;
					return true;
				case "evolutionMat0":
					this.evolutionMat0 = (int)v_i;
					return true;
				case "evolutionMat1":
					this.evolutionMat1 = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// kind 13 returns evolutionMat1; kind 14 is past the end and returns false with a boxed 0.
		/// </summary>
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
					case 3:	//name
						nm = "name"; vl = this.name; tp = "int";
						return true;
					case 4:	//cost
						nm = "cost"; vl = this.cost; tp = "int";
						return true;
					case 5:	//hp
						nm = "hp"; vl = this.hp; tp = "int";
						return true;
					case 6:	//atk
						nm = "atk"; vl = this.atk; tp = "int";
						return true;
					case 7:	//recover
						nm = "recover"; vl = this.recover; tp = "int";
						return true;
					case 8:	//expType
						nm = "expType"; vl = this.expType; tp = "int";
						return true;
					case 9:	//sellPrice
						nm = "sellPrice"; vl = this.sellPrice; tp = "int";
						return true;
					case 10:	//synthesisExp
						nm = "synthesisExp"; vl = this.synthesisExp; tp = "int";
						return true;
					case 11:	//evolutionAfter
						nm = "evolutionAfter"; vl = this.evolutionAfter; tp = "int";
						return true;
					case 12:	//evolutionMat0
						nm = "evolutionMat0"; vl = this.evolutionMat0; tp = "int";
						return true;
					case 13:	//evolutionMat1
						nm = "evolutionMat1"; vl = this.evolutionMat1; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		/// <summary>
		/// 14 slots, 13 readable.
		/// </summary>
		public override int GetMemberNum()
		{
			return 14;
		}
	}
	/// <summary>
	/// Six slots: id 0, invalid 2, name 3, category 4, rank 5.
	/// </summary>
	public class MASTER_RECORD_DungeonCategoryTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public int invalid { get; set; }
		public int name { get; set; }
		public int category { get; set; }
		public int rank { get; set; }
		
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				case "name":
					this.name = (int)v_i;
					return true;
				case "category":
					this.category = (int)v_i;
					return true;
				case "rank":
					this.rank = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// A caller reading rank asks for kind 5; kind 1 gives false with empty strings.
		/// </summary>
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
					case 3:	//name
						nm = "name"; vl = this.name; tp = "int";
						return true;
					case 4:	//category
						nm = "category"; vl = this.category; tp = "int";
						return true;
					case 5:	//rank
						nm = "rank"; vl = this.rank; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		public override int GetMemberNum()
		{
			return 6;
		}
	}
	/// <summary>
	/// Seven slots: id 0, invalid 2, name 3, category 4, dispCondition 5, costStamina 6, all int.
	/// </summary>
	public class MASTER_RECORD_DungeonTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public int invalid { get; set; }
		public int name { get; set; }
		public int category { get; set; }
		public int dispCondition { get; set; }
		public int costStamina { get; set; }
		
		/// <summary>
		/// Case order inside the switch has no effect; only the exact name matters.
		/// </summary>
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				case "name":
					this.name = (int)v_i;
					return true;
				case "category":
					this.category = (int)v_i;
					return true;
				case "dispCondition":
					this.dispCondition = (int)v_i;
					return true;
				case "costStamina":
					this.costStamina = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
					case 3:	//name
						nm = "name"; vl = this.name; tp = "int";
						return true;
					case 4:	//category
						nm = "category"; vl = this.category; tp = "int";
						return true;
					case 5:	//dispCondition
						nm = "dispCondition"; vl = this.dispCondition; tp = "int";
						return true;
					case 6:	//costStamina
						nm = "costStamina"; vl = this.costStamina; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		public override int GetMemberNum()
		{
			return 7;
		}
	}
	/// <summary>
	/// Here invalid comes last, at slot 5, after price at 2, add_ext at 3 and max_ext at 4.
	/// </summary>
	public class MASTER_RECORD_ExtensionTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public int price { get; set; }
		public int add_ext { get; set; }
		public int max_ext { get; set; }
		public int invalid { get; set; }
		
		/// <summary>
		/// Names with underscores, such as "add_ext", must be passed exactly as declared.
		/// </summary>
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "price":
					this.price = (int)v_i;
					return true;
				case "add_ext":
					this.add_ext = (int)v_i;
					return true;
				case "max_ext":
					this.max_ext = (int)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//price
						nm = "price"; vl = this.price; tp = "int";
						return true;
					case 3:	//add_ext
						nm = "add_ext"; vl = this.add_ext; tp = "int";
						return true;
					case 4:	//max_ext
						nm = "max_ext"; vl = this.max_ext; tp = "int";
						return true;
					case 5:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		public override int GetMemberNum()
		{
			return 6;
		}
	}
	/// <summary>
	/// Six slots: id 0, invalid 2, lotType 3, lotRatio 4, chara 5, all int.
	/// </summary>
	public class MASTER_RECORD_GachaCharaTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public int invalid { get; set; }
		public int lotType { get; set; }
		public int lotRatio { get; set; }
		public int chara { get; set; }
		
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				case "lotType":
					this.lotType = (int)v_i;
					return true;
				case "lotRatio":
					this.lotRatio = (int)v_i;
					return true;
				case "chara":
					this.chara = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// Example: kind 4 returns "lotRatio" with its int value and type "int".
		/// </summary>
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
					case 3:	//lotType
						nm = "lotType"; vl = this.lotType; tp = "int";
						return true;
					case 4:	//lotRatio
						nm = "lotRatio"; vl = this.lotRatio; tp = "int";
						return true;
					case 5:	//chara
						nm = "chara"; vl = this.chara; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		public override int GetMemberNum()
		{
			return 6;
		}
	}
	/// <summary>
	/// Same three-slot shape as the CharaGeneralTypeTable record: id 0, unserved 1, invalid 2.
	/// </summary>
	public class MASTER_RECORD_GachaLotTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public int invalid { get; set; }
		
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		public override int GetMemberNum()
		{
			return 3;
		}
	}
	/// <summary>
	/// Fifteen slots: id 0, titleId 2, lotType 3, payFriendPoint 4, payStone 5, the four start
	/// members at 6 to 9, the four end members at 10 to 13 and invalid at 14. The start and end
	/// parts are separate ints, with no combined value computed here.
	/// </summary>
	public class MASTER_RECORD_GachaTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public int titleId { get; set; }
		public int lotType { get; set; }
		public int payFriendPoint { get; set; }
		public int payStone { get; set; }
		public int startY { get; set; }
		public int startM { get; set; }
		public int startD { get; set; }
		public int startH { get; set; }
		public int endY { get; set; }
		public int endM { get; set; }
		public int endD { get; set; }
		public int endH { get; set; }
		public int invalid { get; set; }
		
		/// <summary>
		/// All fourteen settable members are int; filling the start and end parts one by one takes
		/// eight SetMember calls.
		/// </summary>
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "titleId":
					this.titleId = (int)v_i;
					return true;
				case "lotType":
					this.lotType = (int)v_i;
					return true;
				case "payFriendPoint":
					this.payFriendPoint = (int)v_i;
					return true;
				case "payStone":
					this.payStone = (int)v_i;
					return true;
				case "startY":
					this.startY = (int)v_i;
					return true;
				case "startM":
					this.startM = (int)v_i;
					return true;
				case "startD":
					this.startD = (int)v_i;
					return true;
				case "startH":
					this.startH = (int)v_i;
					return true;
				case "endY":
					this.endY = (int)v_i;
					return true;
				case "endM":
					this.endM = (int)v_i;
					return true;
				case "endD":
					this.endD = (int)v_i;
					return true;
				case "endH":
					this.endH = (int)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//titleId
						nm = "titleId"; vl = this.titleId; tp = "int";
						return true;
					case 3:	//lotType
						nm = "lotType"; vl = this.lotType; tp = "int";
						return true;
					case 4:	//payFriendPoint
						nm = "payFriendPoint"; vl = this.payFriendPoint; tp = "int";
						return true;
					case 5:	//payStone
						nm = "payStone"; vl = this.payStone; tp = "int";
						return true;
					case 6:	//startY
						nm = "startY"; vl = this.startY; tp = "int";
						return true;
					case 7:	//startM
						nm = "startM"; vl = this.startM; tp = "int";
						return true;
					case 8:	//startD
						nm = "startD"; vl = this.startD; tp = "int";
						return true;
					case 9:	//startH
						nm = "startH"; vl = this.startH; tp = "int";
						return true;
					case 10:	//endY
						nm = "endY"; vl = this.endY; tp = "int";
						return true;
					case 11:	//endM
						nm = "endM"; vl = this.endM; tp = "int";
						return true;
					case 12:	//endD
						nm = "endD"; vl = this.endD; tp = "int";
						return true;
					case 13:	//endH
						nm = "endH"; vl = this.endH; tp = "int";
						return true;
					case 14:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		/// <summary>
		/// 15 slots, 14 readable.
		/// </summary>
		public override int GetMemberNum()
		{
			return 15;
		}
	}
	/// <summary>
	/// Four slots: id 0, mailIcon 2 as "string", invalid 3.
	/// </summary>
	public class MASTER_RECORD_GiftContentsTypeTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public string mailIcon { get; set; }
		public int invalid { get; set; }
		
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "mailIcon":
					this.mailIcon = (string)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//mailIcon
						nm = "mailIcon"; vl = this.mailIcon; tp = "string";
						return true;
					case 3:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		public override int GetMemberNum()
		{
			return 4;
		}
	}
	/// <summary>
	/// Four slots: id 0, captionStrId 2 as "int", invalid 3.
	/// </summary>
	public class MASTER_RECORD_GiftTypeTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public int captionStrId { get; set; }
		public int invalid { get; set; }
		
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "captionStrId":
					this.captionStrId = (int)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//captionStrId
						nm = "captionStrId"; vl = this.captionStrId; tp = "int";
						return true;
					case 3:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		public override int GetMemberNum()
		{
			return 4;
		}
	}
	/// <summary>
	/// Thirteen slots: id 0, type 2, bannerUrl 3 as the only string, isContinuous 4, divisor 5, the
	/// six start and end members at 6 to 11, invalid 12.
	/// </summary>
	public class MASTER_RECORD_LoginBonusGroupTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public int type { get; set; }
		public string bannerUrl { get; set; }
		public int isContinuous { get; set; }
		public int divisor { get; set; }
		public int startYear { get; set; }
		public int startMonth { get; set; }
		public int startDay { get; set; }
		public int endYear { get; set; }
		public int endMonth { get; set; }
		public int endDay { get; set; }
		public int invalid { get; set; }
		
		/// <summary>
		/// bannerUrl needs a string or null; every other accepted name needs a boxed int.
		/// </summary>
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "type":
					this.type = (int)v_i;
					return true;
				case "bannerUrl":
					this.bannerUrl = (string)v_i;
					return true;
				case "isContinuous":
					this.isContinuous = (int)v_i;
					return true;
				case "divisor":
					this.divisor = (int)v_i;
					return true;
				case "startYear":
					this.startYear = (int)v_i;
					return true;
				case "startMonth":
					this.startMonth = (int)v_i;
					return true;
				case "startDay":
					this.startDay = (int)v_i;
					return true;
				case "endYear":
					this.endYear = (int)v_i;
					return true;
				case "endMonth":
					this.endMonth = (int)v_i;
					return true;
				case "endDay":
					this.endDay = (int)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//type
						nm = "type"; vl = this.type; tp = "int";
						return true;
					case 3:	//bannerUrl
						nm = "bannerUrl"; vl = this.bannerUrl; tp = "string";
						return true;
					case 4:	//isContinuous
						nm = "isContinuous"; vl = this.isContinuous; tp = "int";
						return true;
					case 5:	//divisor
						nm = "divisor"; vl = this.divisor; tp = "int";
						return true;
					case 6:	//startYear
						nm = "startYear"; vl = this.startYear; tp = "int";
						return true;
					case 7:	//startMonth
						nm = "startMonth"; vl = this.startMonth; tp = "int";
						return true;
					case 8:	//startDay
						nm = "startDay"; vl = this.startDay; tp = "int";
						return true;
					case 9:	//endYear
						nm = "endYear"; vl = this.endYear; tp = "int";
						return true;
					case 10:	//endMonth
						nm = "endMonth"; vl = this.endMonth; tp = "int";
						return true;
					case 11:	//endDay
						nm = "endDay"; vl = this.endDay; tp = "int";
						return true;
					case 12:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		public override int GetMemberNum()
		{
			return 13;
		}
	}
	/// <summary>
	/// Eight slots: id 0, invalid 2, group_ 3, count 4, gold 5, rewardCount 6, giftMsg 7.
	/// </summary>
	public class MASTER_RECORD_LoginBonusTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public int invalid { get; set; }
		public int group_ { get; set; }
		public int count { get; set; }
		public int gold { get; set; }
		public int rewardCount { get; set; }
		public int giftMsg { get; set; }
		
		/// <summary>
		/// The member is matched as "group_" with its trailing underscore; "group" returns false.
		/// </summary>
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				case "group_":
					this.group_ = (int)v_i;
					return true;
				case "count":
					this.count = (int)v_i;
					return true;
				case "gold":
					this.gold = (int)v_i;
					return true;
				case "rewardCount":
					this.rewardCount = (int)v_i;
					return true;
				case "giftMsg":
					this.giftMsg = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
					case 3:	//group_
						nm = "group_"; vl = this.group_; tp = "int";
						return true;
					case 4:	//count
						nm = "count"; vl = this.count; tp = "int";
						return true;
					case 5:	//gold
						nm = "gold"; vl = this.gold; tp = "int";
						return true;
					case 6:	//rewardCount
						nm = "rewardCount"; vl = this.rewardCount; tp = "int";
						return true;
					case 7:	//giftMsg
						nm = "giftMsg"; vl = this.giftMsg; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		public override int GetMemberNum()
		{
			return 8;
		}
	}
	/// <summary>
	/// The layout differs from the other record types: KeyLabel sits at slot 1 and is both settable
	/// and served as "string", while KeyReference follows at slot 2 and is the unserved slot. Slots
	/// 3 to 6 are path, assetBundleId, valiant and invalid.
	/// </summary>
	public class MASTER_RECORD_ResourceTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyLabel { get; set; }
		public string KeyReference { get; set; }
		public string path { get; set; }
		public int assetBundleId { get; set; }
		public string valiant { get; set; }
		public int invalid { get; set; }
		
		/// <summary>
		/// Accepts "KeyLabel" but, as in the other types, not "KeyReference".
		/// </summary>
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "KeyLabel":
					this.KeyLabel = (string)v_i;
					return true;
				case "path":
					this.path = (string)v_i;
					return true;
				case "assetBundleId":
					this.assetBundleId = (int)v_i;
					return true;
				case "valiant":
					this.valiant = (string)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// Example: kind 1 gives "KeyLabel" here, whereas kind 1 returns false in every other
		/// record type that declares KeyReference.
		/// </summary>
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 1:	//KeyLabel
						nm = "KeyLabel"; vl = this.KeyLabel; tp = "string";
						return true;
					case 3:	//path
						nm = "path"; vl = this.path; tp = "string";
						return true;
					case 4:	//assetBundleId
						nm = "assetBundleId"; vl = this.assetBundleId; tp = "int";
						return true;
					case 5:	//valiant
						nm = "valiant"; vl = this.valiant; tp = "string";
						return true;
					case 6:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		public override int GetMemberNum()
		{
			return 7;
		}
	}
	/// <summary>
	/// Six slots: id 0, behaviorType 2, msg 3, msg_download 4, invalid 5.
	/// </summary>
	public class MASTER_RECORD_ResponseCodeTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public int behaviorType { get; set; }
		public int msg { get; set; }
		public int msg_download { get; set; }
		public int invalid { get; set; }
		
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "behaviorType":
					this.behaviorType = (int)v_i;
					return true;
				case "msg":
					this.msg = (int)v_i;
					return true;
				case "msg_download":
					this.msg_download = (int)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// Example: kind 4 returns "msg_download"; kind 6 and above return false.
		/// </summary>
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//behaviorType
						nm = "behaviorType"; vl = this.behaviorType; tp = "int";
						return true;
					case 3:	//msg
						nm = "msg"; vl = this.msg; tp = "int";
						return true;
					case 4:	//msg_download
						nm = "msg_download"; vl = this.msg_download; tp = "int";
						return true;
					case 5:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		public override int GetMemberNum()
		{
			return 6;
		}
	}
	/// <summary>
	/// Six slots: id 0, sheet 2, name 3, introFlag 4, invalid 5. Here name is a string, unlike name
	/// in the achievement, chara and dungeon records, where it is int, so SetMember("name", ...)
	/// needs a string for this type.
	/// </summary>
	public class MASTER_RECORD_SoundBGMTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public string sheet { get; set; }
		public string name { get; set; }
		public int introFlag { get; set; }
		public int invalid { get; set; }
		
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "sheet":
					this.sheet = (string)v_i;
					return true;
				case "name":
					this.name = (string)v_i;
					return true;
				case "introFlag":
					this.introFlag = (int)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//sheet
						nm = "sheet"; vl = this.sheet; tp = "string";
						return true;
					case 3:	//name
						nm = "name"; vl = this.name; tp = "string";
						return true;
					case 4:	//introFlag
						nm = "introFlag"; vl = this.introFlag; tp = "int";
						return true;
					case 5:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		public override int GetMemberNum()
		{
			return 6;
		}
	}
	/// <summary>
	/// Nine slots: id 0, invalid 2, sheet 3 and name 4 as strings, then groupID 5, priority 6,
	/// isMultiple 7, playType 8.
	/// </summary>
	public class MASTER_RECORD_SoundSETable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public int invalid { get; set; }
		public string sheet { get; set; }
		public string name { get; set; }
		public int groupID { get; set; }
		public int priority { get; set; }
		public int isMultiple { get; set; }
		public int playType { get; set; }

		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				case "sheet":
					this.sheet = (string)v_i;
					return true;
				case "name":
					this.name = (string)v_i;
					return true;
				case "groupID":
					this.groupID = (int)v_i;
					return true;
				case "priority":
					this.priority = (int)v_i;
					return true;
				case "isMultiple":
					this.isMultiple = (int)v_i;
					return true;
				case "playType":
					this.playType = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// Example: kind 8 gives "playType"; sheet and name report type "string", every other
		/// served slot "int".
		/// </summary>
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
					case 3:	//sheet
						nm = "sheet"; vl = this.sheet; tp = "string";
						return true;
					case 4:	//name
						nm = "name"; vl = this.name; tp = "string";
						return true;
					case 5:	//groupID
						nm = "groupID"; vl = this.groupID; tp = "int";
						return true;
					case 6:	//priority
						nm = "priority"; vl = this.priority; tp = "int";
						return true;
					case 7:	//isMultiple
						nm = "isMultiple"; vl = this.isMultiple; tp = "int";
						return true;
					case 8:	//playType
						nm = "playType"; vl = this.playType; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		public override int GetMemberNum()
		{
			return 9;
		}
	}
	/// <summary>
	/// Seven slots: id 0, name 2 as string, addFlag 3, acb 4, awb 5, invalid 6.
	/// </summary>
	public class MASTER_RECORD_SoundTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public string name { get; set; }
		public int addFlag { get; set; }
		public int acb { get; set; }
		public int awb { get; set; }
		public int invalid { get; set; }
		
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "name":
					this.name = (string)v_i;
					return true;
				case "addFlag":
					this.addFlag = (int)v_i;
					return true;
				case "acb":
					this.acb = (int)v_i;
					return true;
				case "awb":
					this.awb = (int)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// acb and awb report type "int" and name reports "string", so a caller converting vl must
		/// branch on tp.
		/// </summary>
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//name
						nm = "name"; vl = this.name; tp = "string";
						return true;
					case 3:	//addFlag
						nm = "addFlag"; vl = this.addFlag; tp = "int";
						return true;
					case 4:	//acb
						nm = "acb"; vl = this.acb; tp = "int";
						return true;
					case 5:	//awb
						nm = "awb"; vl = this.awb; tp = "int";
						return true;
					case 6:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		public override int GetMemberNum()
		{
			return 7;
		}
	}
	/// <summary>
	/// Four slots: id 0, m_strA0 2 as string, invalid 3. This table's name is also held in
	/// third_table_array, so IsThridTable("StringDownloadTable") returns true.
	/// </summary>
	public class MASTER_RECORD_StringDownloadTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public string m_strA0 { get; set; }
		public int invalid { get; set; }
		
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "m_strA0":
					this.m_strA0 = (string)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//m_strA0
						nm = "m_strA0"; vl = this.m_strA0; tp = "string";
						return true;
					case 3:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		public override int GetMemberNum()
		{
			return 4;
		}
	}
	/// <summary>
	/// Same layout as the StringDownloadTable record, but its name is not in third_table_array, so
	/// IsThridTable("StringGiftTable") returns false.
	/// </summary>
	public class MASTER_RECORD_StringGiftTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public string m_strA0 { get; set; }
		public int invalid { get; set; }
		
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "m_strA0":
					this.m_strA0 = (string)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//m_strA0
						nm = "m_strA0"; vl = this.m_strA0; tp = "string";
						return true;
					case 3:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		public override int GetMemberNum()
		{
			return 4;
		}
	}
	/// <summary>
	/// The one record type without id, KeyReference or invalid: two string slots, table_name at 0
	/// and update_date at 1, with no gap, so a scan of 0 to 1 never meets a false result.
	/// update_date is kept as given, with no parsing here, and Get_TableUpdateDate returns these
	/// records without an invalid filter.
	/// </summary>
	public class MASTER_RECORD_TableUpdateDate : MASTER_RECORD_base
	{
		public string table_name { get; set; }
		public string update_date { get; set; }
		
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "table_name":
					this.table_name = (string)v_i;
					return true;
				case "update_date":
					this.update_date = (string)v_i;
					return true;
				default:
					return false;
			}
		}
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//table_name
						nm = "table_name"; vl = this.table_name; tp = "string";
						return true;
					case 1:	//update_date
						nm = "update_date"; vl = this.update_date; tp = "string";
						return true;
			default:
				// Reached for kind 2 and above, since this type has only two slots.
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		public override int GetMemberNum()
		{
			return 2;
		}
	}
	/// <summary>
	/// Eight slots: id 0, exp 2, stamina 3, teamCost 4, teamNum 5, friend 6, invalid 7.
	/// </summary>
	public class MASTER_RECORD_UserRankTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public int exp { get; set; }
		public int stamina { get; set; }
		public int teamCost { get; set; }
		public int teamNum { get; set; }
		public int friend { get; set; }
		public int invalid { get; set; }
		
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "exp":
					this.exp = (int)v_i;
					return true;
				case "stamina":
					this.stamina = (int)v_i;
					return true;
				case "teamCost":
					this.teamCost = (int)v_i;
					return true;
				case "teamNum":
					this.teamNum = (int)v_i;
					return true;
				case "friend":
					this.friend = (int)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// Example: kind 7 gives "invalid"; kind 8 returns false with a boxed 0.
		/// </summary>
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//exp
						nm = "exp"; vl = this.exp; tp = "int";
						return true;
					case 3:	//stamina
						nm = "stamina"; vl = this.stamina; tp = "int";
						return true;
					case 4:	//teamCost
						nm = "teamCost"; vl = this.teamCost; tp = "int";
						return true;
					case 5:	//teamNum
						nm = "teamNum"; vl = this.teamNum; tp = "int";
						return true;
					case 6:	//friend
						nm = "friend"; vl = this.friend; tp = "int";
						return true;
					case 7:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		public override int GetMemberNum()
		{
			return 8;
		}
	}
	/// <summary>
	/// Seven slots: id 0, productId 2 as string, price 3, virtualMoneyToll 4, virtualMoneyFree 5,
	/// invalid 6; the iOS record type below uses the same names and slots, so code reading either
	/// by slot can share one loop.
	/// </summary>
	public class MASTER_RECORD_VirtualMoneyAndroidTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public string productId { get; set; }
		public int price { get; set; }
		public int virtualMoneyToll { get; set; }
		public int virtualMoneyFree { get; set; }
		public int invalid { get; set; }
		
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "productId":
					this.productId = (string)v_i;
					return true;
				case "price":
					this.price = (int)v_i;
					return true;
				case "virtualMoneyToll":
					this.virtualMoneyToll = (int)v_i;
					return true;
				case "virtualMoneyFree":
					this.virtualMoneyFree = (int)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//productId
						nm = "productId"; vl = this.productId; tp = "string";
						return true;
					case 3:	//price
						nm = "price"; vl = this.price; tp = "int";
						return true;
					case 4:	//virtualMoneyToll
						nm = "virtualMoneyToll"; vl = this.virtualMoneyToll; tp = "int";
						return true;
					case 5:	//virtualMoneyFree
						nm = "virtualMoneyFree"; vl = this.virtualMoneyFree; tp = "int";
						return true;
					case 6:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		public override int GetMemberNum()
		{
			return 7;
		}
	}
	/// <summary>
	/// Same names, slots and types as MASTER_RECORD_VirtualMoneyAndroidTable, but a separate type,
	/// so a record of one cannot be added to the other table's list.
	/// </summary>
	public class MASTER_RECORD_VirtualMoneyIOSTable : MASTER_RECORD_base
	{
		public int id { get; set; }
		public string KeyReference { get; set; }
		public string productId { get; set; }
		public int price { get; set; }
		public int virtualMoneyToll { get; set; }
		public int virtualMoneyFree { get; set; }
		public int invalid { get; set; }
		
		public override bool SetMember(string property, System.Object v_i)
		{
			switch (property)
			{
				case "id":
					this.id = (int)v_i;
					return true;
				case "productId":
					this.productId = (string)v_i;
					return true;
				case "price":
					this.price = (int)v_i;
					return true;
				case "virtualMoneyToll":
					this.virtualMoneyToll = (int)v_i;
					return true;
				case "virtualMoneyFree":
					this.virtualMoneyFree = (int)v_i;
					return true;
				case "invalid":
					this.invalid = (int)v_i;
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// Example: kind 2 gives "productId" with type "string"; kind 1 returns false as in the
		/// Android record.
		/// </summary>
		public override bool GetMember(int kind, out string nm, out System.Object vl, out string tp)
		{
			switch (kind)
			{
					case 0:	//id
						nm = "id"; vl = this.id; tp = "int";
						return true;
					case 2:	//productId
						nm = "productId"; vl = this.productId; tp = "string";
						return true;
					case 3:	//price
						nm = "price"; vl = this.price; tp = "int";
						return true;
					case 4:	//virtualMoneyToll
						nm = "virtualMoneyToll"; vl = this.virtualMoneyToll; tp = "int";
						return true;
					case 5:	//virtualMoneyFree
						nm = "virtualMoneyFree"; vl = this.virtualMoneyFree; tp = "int";
						return true;
					case 6:	//invalid
						nm = "invalid"; vl = this.invalid; tp = "int";
						return true;
			default:
				nm = string.Empty; vl = 0; tp = string.Empty;
				return false;
			}
		}
		public override int GetMemberNum()
		{
			return 7;
		}
	}
	
}
