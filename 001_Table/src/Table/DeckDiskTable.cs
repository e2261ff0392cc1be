/*
 * Defines named integer values for deck-disk entries in eDeckDiskTable, and a DeckDiskTable that
 * serves deck-disk rows as Param wrappers. Each row holds name, description and resource ids,
 * rarity, growth types, level and hp bounds, three skill id and condition-level pairs, and a set
 * group. The rows come either from serialized ParamSeri rows in the asset, through CopyFromLocal,
 * or from gdMasterData objects, through CopyFromGDMaster. CopyFromGDMasterStatic reaches that
 * second path through the gdTable singleton. eDeckDiskTable.MAX reads the same master param list
 * that CopyFromGDMaster walks, so while master data is loaded, MAX equals the number of entries
 * that method produces.
 */
namespace Table {

using UnityEngine;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// DeckDisk enum
/// </summary>
public sealed class eDeckDiskTable
{
	/// <summary>
	/// NULL値 
	/// </summary>
	public static int NULL{ get { return 0; } }
	/// <summary>
	/// The values run consecutively from NULL at 0 up to 95. Each is a static property rather than
	/// a const, so none can appear in a switch case label or an attribute argument.
	/// </summary>
	public static int TESTDISK_000{ get { return 1; } }
	public static int NormalDeck{ get { return 2; } }
	public static int HighNormalDeck{ get { return 3; } }
	public static int RareDeck{ get { return 4; } }
	public static int SuperRareDeck{ get { return 5; } }
	public static int SpecialSuperRareDeck{ get { return 6; } }
	public static int LegendRareDeck{ get { return 7; } }
	public static int DECK_BOARD_INFO_N0000{ get { return 8; } }
	public static int DECK_BOARD_INFO_N0001{ get { return 9; } }
	public static int DECK_BOARD_INFO_N0002{ get { return 10; } }
	public static int DECK_BOARD_INFO_N0003{ get { return 11; } }
	public static int DECK_BOARD_INFO_N0004{ get { return 12; } }
	public static int DECK_BOARD_INFO_N0005{ get { return 13; } }
	public static int DECK_BOARD_INFO_N0006{ get { return 14; } }
	public static int DECK_BOARD_INFO_N0007{ get { return 15; } }
	public static int DECK_BOARD_INFO_N0008{ get { return 16; } }
	public static int DECK_BOARD_INFO_N0009{ get { return 17; } }
	public static int DECK_BOARD_INFO_N0010{ get { return 18; } }
	public static int DECK_BOARD_INFO_N0011{ get { return 19; } }
	public static int DECK_BOARD_INFO_N0012{ get { return 20; } }
	public static int DECK_BOARD_INFO_N0013{ get { return 21; } }
	public static int DECK_BOARD_INFO_N0014{ get { return 22; } }
	public static int DECK_BOARD_INFO_N0015{ get { return 23; } }
	public static int DECK_BOARD_INFO_HN0000{ get { return 24; } }
	public static int DECK_BOARD_INFO_HN0001{ get { return 25; } }
	public static int DECK_BOARD_INFO_HN0002{ get { return 26; } }
	public static int DECK_BOARD_INFO_HN0003{ get { return 27; } }
	public static int DECK_BOARD_INFO_HN0004{ get { return 28; } }
	public static int DECK_BOARD_INFO_HN0005{ get { return 29; } }
	public static int DECK_BOARD_INFO_HN0006{ get { return 30; } }
	public static int DECK_BOARD_INFO_HN0007{ get { return 31; } }
	public static int DECK_BOARD_INFO_HN0008{ get { return 32; } }
	public static int DECK_BOARD_INFO_HN0009{ get { return 33; } }
	public static int DECK_BOARD_INFO_HN0010{ get { return 34; } }
	public static int DECK_BOARD_INFO_HN0011{ get { return 35; } }
	public static int DECK_BOARD_INFO_HN0012{ get { return 36; } }
	public static int DECK_BOARD_INFO_HN0013{ get { return 37; } }
	public static int DECK_BOARD_INFO_HN0014{ get { return 38; } }
	public static int DECK_BOARD_INFO_HN0015{ get { return 39; } }
	public static int DECK_BOARD_INFO_R0000{ get { return 40; } }
	public static int DECK_BOARD_INFO_R0001{ get { return 41; } }
	public static int DECK_BOARD_INFO_R0002{ get { return 42; } }
	public static int DECK_BOARD_INFO_R0003{ get { return 43; } }
	public static int DECK_BOARD_INFO_R0004{ get { return 44; } }
	public static int DECK_BOARD_INFO_R0005{ get { return 45; } }
	public static int DECK_BOARD_INFO_R0006{ get { return 46; } }
	public static int DECK_BOARD_INFO_R0007{ get { return 47; } }
	public static int DECK_BOARD_INFO_R0008{ get { return 48; } }
	public static int DECK_BOARD_INFO_R0009{ get { return 49; } }
	public static int DECK_BOARD_INFO_R0010{ get { return 50; } }
	public static int DECK_BOARD_INFO_R0011{ get { return 51; } }
	public static int DECK_BOARD_INFO_R0012{ get { return 52; } }
	public static int DECK_BOARD_INFO_R0013{ get { return 53; } }
	public static int DECK_BOARD_INFO_R0014{ get { return 54; } }
	public static int DECK_BOARD_INFO_R0015{ get { return 55; } }
	public static int DECK_BOARD_INFO_SR0000{ get { return 56; } }
	public static int DECK_BOARD_INFO_SR0001{ get { return 57; } }
	public static int DECK_BOARD_INFO_SR0002{ get { return 58; } }
	public static int DECK_BOARD_INFO_SR0003{ get { return 59; } }
	public static int DECK_BOARD_INFO_SR0004{ get { return 60; } }
	public static int DECK_BOARD_INFO_SR0005{ get { return 61; } }
	public static int DECK_BOARD_INFO_SR0006{ get { return 62; } }
	public static int DECK_BOARD_INFO_SR0007{ get { return 63; } }
	public static int DECK_BOARD_INFO_SR0008{ get { return 64; } }
	public static int DECK_BOARD_INFO_SR0009{ get { return 65; } }
	public static int DECK_BOARD_INFO_SR0010{ get { return 66; } }
	public static int DECK_BOARD_INFO_SR0011{ get { return 67; } }
	public static int DECK_BOARD_INFO_SR0012{ get { return 68; } }
	public static int DECK_BOARD_INFO_SR0013{ get { return 69; } }
	public static int DECK_BOARD_INFO_SR0014{ get { return 70; } }
	public static int DECK_BOARD_INFO_SR0015{ get { return 71; } }
	public static int DECK_BOARD_INFO_SSR0000{ get { return 72; } }
	public static int DECK_BOARD_INFO_SSR0001{ get { return 73; } }
	public static int DECK_BOARD_INFO_SSR0002{ get { return 74; } }
	public static int DECK_BOARD_INFO_SSR0003{ get { return 75; } }
	public static int DECK_BOARD_INFO_SSR0004{ get { return 76; } }
	public static int DECK_BOARD_INFO_SSR0005{ get { return 77; } }
	public static int DECK_BOARD_INFO_SSR0006{ get { return 78; } }
	public static int DECK_BOARD_INFO_SSR0007{ get { return 79; } }
	public static int DECK_BOARD_INFO_SSR0008{ get { return 80; } }
	public static int DECK_BOARD_INFO_SSR0009{ get { return 81; } }
	public static int DECK_BOARD_INFO_SSR0010{ get { return 82; } }
	public static int DECK_BOARD_INFO_SSR0011{ get { return 83; } }
	public static int DECK_BOARD_INFO_SSR0012{ get { return 84; } }
	public static int DECK_BOARD_INFO_SSR0013{ get { return 85; } }
	public static int DECK_BOARD_INFO_SSR0014{ get { return 86; } }
	public static int DECK_BOARD_INFO_SSR0015{ get { return 87; } }
	public static int TESTDISK_001{ get { return 88; } }
	public static int TESTDISK_002{ get { return 89; } }
	public static int DECK_BOARD_INFO_TUT02{ get { return 90; } }
	public static int DECK_BOARD_INFO_FENRIL_SLV{ get { return 91; } }
	public static int DECK_BOARD_INFO_ARKDAEMON{ get { return 92; } }
	public static int DECK_BOARD_INFO_TYOUKYUU{ get { return 93; } }
	public static int DECK_BOARD_INFO_FUGOUKYUU{ get { return 94; } }
	public static int DECK_BOARD_INFO_KENTAUROSU{ get { return 95; } }

	/// <summary>
	/// 登録数 
	/// </summary>
	public static int MAX
	{
		get
		{
			// The count is recomputed on every read, so MAX can change once master data has been
			// loaded.
			int count = 0;
			gdMasterParamList paramList = gdMasterData.GetParamList<Table.DeckDiskTable.Data>();
			if(null == paramList) {
				// Used when the DeckDisk master param list is not available; 96 is the number of
				// values defined above, NULL (0) through 95.
				return 96;
			}else{
				// VirtualCount is the same bound CopyFromGDMaster loops to, so this includes slots
				// that end up as deleted placeholders.
				count = paramList.VirtualCount();
			}
			return count;
		}
	}
}

//------------------------------------------------

public sealed class DeckDiskTable : ScriptableObject
{
    /// <summary>
    /// Apart from the two key strings, every numeric column except delete_flg is a plain int that
    /// Copy transfers unchanged. Only delete_flg, stored as a one-byte array, and the two date
    /// strings need conversion.
    /// </summary>
    [System.Serializable]
    public class ParamSeri
    {
        public string KeyLabel;
        public string KeyReference;
        public int name_id;
        public int description_id;
        public int resource_id;
        public int rarity;
        public int level_growth_type;
        public int max_level;
        public int hp_growth_type;
        public int max_hp;
        public int min_hp;
        public int deck_skill_id1;
        public int deck_skill_cond_level1;
        public int deck_skill_id2;
        public int deck_skill_cond_level2;
        public int deck_skill_id3;
        public int deck_skill_cond_level3;
        public int deck_set_group_id;
        /// <summary>
        /// A single byte that Copy turns into an sbyte through Util.ConvByteArrayToSbyte.
        /// </summary>
        public byte[] delete_flg = new byte[(int)1];
        public string update_date;
        public string insert_date;
        public int selfId;
    }

    /// <summary>
    /// Serialized rows stored in the asset; only CopyFromLocal reads them.
    /// </summary>
    public List<ParamSeri>	list = new List<ParamSeri>();

	/// <summary>
	/// Rows served by Count, Item, GetList and EnumerateNum; they stay empty until one of the Copy
	/// methods has run.
	/// </summary>
	private List<Param> listParam = new List<Param>();

    private static string assetName = "DeckDiskTable.asset";
    public static string AssetName { get { return assetName; } }

	/// <summary>
	/// Builds a new Param and Data pair per row, so rows filled from the asset share no objects
	/// with one another. selfId is taken from the row itself, not from the row's position in list.
	/// KeyLabel and KeyReference are dropped.
	/// </summary>
	private Param Copy(ParamSeri i)
	{
		Param value = new Param();
        value.data.name_id = i.name_id;
        value.data.description_id = i.description_id;
        value.data.resource_id = i.resource_id;
        value.data.rarity = i.rarity;
        value.data.level_growth_type = i.level_growth_type;
        value.data.max_level = i.max_level;
        value.data.hp_growth_type = i.hp_growth_type;
        value.data.max_hp = i.max_hp;
        value.data.min_hp = i.min_hp;
        value.data.deck_skill_id1 = i.deck_skill_id1;
        value.data.deck_skill_cond_level1 = i.deck_skill_cond_level1;
        value.data.deck_skill_id2 = i.deck_skill_id2;
        value.data.deck_skill_cond_level2 = i.deck_skill_cond_level2;
        value.data.deck_skill_id3 = i.deck_skill_id3;
        value.data.deck_skill_cond_level3 = i.deck_skill_cond_level3;
        value.data.deck_set_group_id = i.deck_set_group_id;
        value.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
        value.data.update_date = Util.ConvProxyChar(i.update_date);
        value.data.insert_date = Util.ConvProxyChar(i.insert_date);
        value.data.selfId = i.selfId;
		return value;
	}

	public int Count()
	{
		return this.listParam.Count;
	}

	/// <summary>
	/// Out-of-range indexes log an error and yield null. Because Param converts implicitly to bool,
	/// a caller can guard with a plain if on the result.
	/// </summary>
	public Param Item(int index)
	{
		if(index < 0 || this.listParam.Count <= index) {
			NativeLog.nPrintE("インデックスが範囲外 listParam:"+index);
			return null;
		}

		return this.listParam[index];
	}

	/// <summary>
	/// Hands out the internal list itself. Adding to it or removing from it changes the table, and
	/// a later Copy call clears what the caller holds.
	/// </summary>
	public List<Param> GetList()
	{
		return this.listParam;
	}

	/// <summary>
	/// Yields items lazily from listParam. If CopyFromLocal or CopyFromGDMaster runs before the
	/// enumeration finishes, the List enumerator throws InvalidOperationException.
	/// </summary>
	public IEnumerable<Param> EnumerateNum()
    {
		foreach(Param data in this.listParam)
        {
    		yield return data;
		}
	}

    #region gdMasterData
    /// <summary>
    /// Stores the values as settable properties. delete_flg and selfId override ParamBase members,
    /// so they are also reached through a ParamBase reference.
    /// </summary>
    public class Data : ParamBase
    {
        public Data() {}

        /// <summary>
        /// Reads each value through the Param getters, so update_date and insert_date come out
        /// already passed through ConvProxyChar. The new Data is a separate object from p.data.
        /// </summary>
        public Data(Param p)
        {
            name_id = p.name_id;
            description_id = p.description_id;
            resource_id = p.resource_id;
            rarity = p.rarity;
            level_growth_type = p.level_growth_type;
            max_level = p.max_level;
            hp_growth_type = p.hp_growth_type;
            max_hp = p.max_hp;
            min_hp = p.min_hp;
            deck_skill_id1 = p.deck_skill_id1;
            deck_skill_cond_level1 = p.deck_skill_cond_level1;
            deck_skill_id2 = p.deck_skill_id2;
            deck_skill_cond_level2 = p.deck_skill_cond_level2;
            deck_skill_id3 = p.deck_skill_id3;
            deck_skill_cond_level3 = p.deck_skill_cond_level3;
            deck_set_group_id = p.deck_set_group_id;
            delete_flg = p.delete_flg;
            update_date = p.update_date;
            insert_date = p.insert_date;
            selfId = p.selfId;
        }

        public virtual int name_id { get; set; } 
        public virtual int description_id { get; set; } 
        public virtual int resource_id { get; set; } 
        public virtual int rarity { get; set; } 
        public virtual int level_growth_type { get; set; } 
        public virtual int max_level { get; set; } 
        public virtual int hp_growth_type { get; set; } 
        public virtual int max_hp { get; set; } 
        public virtual int min_hp { get; set; } 
        public virtual int deck_skill_id1 { get; set; } 
        public virtual int deck_skill_cond_level1 { get; set; } 
        public virtual int deck_skill_id2 { get; set; } 
        public virtual int deck_skill_cond_level2 { get; set; } 
        public virtual int deck_skill_id3 { get; set; } 
        public virtual int deck_skill_cond_level3 { get; set; } 
        public virtual int deck_set_group_id { get; set; } 
        public override sbyte delete_flg { get; set; } 
        public virtual string update_date { get; set; } 
        public virtual string insert_date { get; set; } 
        public override int selfId { get; set; } 
    }

    /// <summary>
    /// A read-only view over one Data. It has no setters, so changes to a row go through its data
    /// field.
    /// </summary>
    public class Param
    {
        public Data    data;

        /// <summary>
        /// Wraps the master object itself by casting, so CopyFromGDMaster keeps references to
        /// gdMasterData's objects rather than copies. The cast throws if src is not a Data.
        /// </summary>
        public Param(gdMasterParam<Data> src)
        {
            data = (Data)src;
        }

        public Param()
        {
            data = new Data();
        }

        /// <summary>
        /// Shares p's Data instance, so changes to one Param's data are visible through the other.
        /// </summary>
        public Param(Param p)
        {
            data = p.data;
        }

        public virtual int name_id { get { return data.name_id; } } 
        public virtual int description_id { get { return data.description_id; } } 
        public virtual int resource_id { get { return data.resource_id; } } 
        public virtual int rarity { get { return data.rarity; } } 
        public virtual int level_growth_type { get { return data.level_growth_type; } } 
        public virtual int max_level { get { return data.max_level; } } 
        public virtual int hp_growth_type { get { return data.hp_growth_type; } } 
        public virtual int max_hp { get { return data.max_hp; } } 
        public virtual int min_hp { get { return data.min_hp; } } 
        public virtual int deck_skill_id1 { get { return data.deck_skill_id1; } } 
        public virtual int deck_skill_cond_level1 { get { return data.deck_skill_cond_level1; } } 
        public virtual int deck_skill_id2 { get { return data.deck_skill_id2; } } 
        public virtual int deck_skill_cond_level2 { get { return data.deck_skill_cond_level2; } } 
        public virtual int deck_skill_id3 { get { return data.deck_skill_id3; } } 
        public virtual int deck_skill_cond_level3 { get { return data.deck_skill_cond_level3; } } 
        public virtual int deck_set_group_id { get { return data.deck_set_group_id; } } 
        public virtual sbyte delete_flg { get { return data.delete_flg; } } 
        /// <summary>
        /// Converted again on every read, on top of the conversion Copy applied when the row came
        /// from the asset.
        /// </summary>
        public virtual string update_date { get { return Util.ConvProxyChar(data.update_date); } } 
        public virtual string insert_date { get { return Util.ConvProxyChar(data.insert_date); } } 
        public virtual int selfId { get { return data.selfId; } } 

        /// <summary>
        /// Lets a Param stand directly in a condition; only a null reference reads as false.
        /// </summary>
        public static implicit operator bool(Param b)
        {
            return (null != b);
        }
    }

    /// <summary>
    /// Only a null list returns early and keeps the previous rows. An empty list leaves the table
    /// empty.
    /// </summary>
    public void CopyFromLocal()
    {
        if(null == list){
            NativeLog.nPrintW("CopyFromLocal list null or empty.");
            return;
        }
        listParam.Clear();
		foreach(ParamSeri i in list) {
			listParam.Add(Copy(i));
		}
    }

	/// <summary>
	/// Needs both the param list and the master list; if either is null, it logs a warning and
	/// keeps the previous rows. The loop bound comes from VirtualCount, and masterList serves only
	/// the null check.
	/// </summary>
	public void CopyFromGDMaster()
	{
		gdMasterParamList paramList		= gdMasterData.GetParamList<Data>();
        List<Data>      masterList      = gdMasterData.GetList<Data>();
        if(null == masterList || null == paramList){
            NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
            return;
        }

        listParam.Clear();
		int count = paramList.VirtualCount();
		for(int i = 0; count > i; ++i) {
			Data data = (Data)gdMasterData.MasterItem<Data>(i);

			// Fills gaps so that position i in listParam always holds an entry. For example, with
			// VirtualCount 3 and item 1 missing, listParam[1] is a new Data with selfId 1 and
			// delete_flg 1, while items 0 and 2 wrap the master objects.
			if(null == data) {
				data = new Data();
				data.selfId = i;
				data.delete_flg = 1;
			}

			listParam.Add(new Param((gdMasterParam<Data>)data));
		}
	}

	/// <summary>
	/// Safe to call before the gdTable singleton has a DeckDisk table; in that case it does
	/// nothing.
	/// </summary>
	public static void CopyFromGDMasterStatic()
	{
		if(null != bsSingleton<gdTable>.Instance.DeckDisk) {
			bsSingleton<gdTable>.Instance.DeckDisk.CopyFromGDMaster();
		}
	}
    #endregion
}
}
