/*
 * Holds three event tables (point rewards, rank rewards and event sets) as Unity
 * ScriptableObjects, plus integer id holders for reward types, event types, event sets and fogs.
 * Each table keeps a serialized list of ParamSeri rows and a runtime listParam of Param wrappers.
 * CopyFromLocal fills listParam from the serialized rows, while CopyFromGDMaster refills it from
 * gdMasterData and pads missing indices with deleted placeholders. Count, Item, GetList and
 * EnumerateNum all read listParam, so one of the two copy methods has to run first or the table
 * looks empty. The MAX properties ask gdMasterData for the live row count and use fixed numbers
 * only when no list is loaded.
 */
using Table;


namespace Table
{

#region EventPointRewardTable

/// <summary>
/// Table of point-based event reward rows. It keeps the serialized rows in list and the rows
/// callers read in listParam.
/// </summary>
public sealed class EventPointRewardTable : UnityEngine.ScriptableObject
{
	public EventPointRewardTable()
	{
	}

/// <summary>
/// Read-only view over one Data row. Every getter reads through the data reference, so changes made
/// to that Data object show up here at once.
/// </summary>
public class Param
{
	public EventPointRewardTable.Data data;

	public Param(gdMasterParam<EventPointRewardTable.Data> src)
	{
		// The master object itself becomes the row, cast to Data, and is not copied.
		this.data = (EventPointRewardTable.Data)src;
	}
	
	public Param()
	{
		data = new EventPointRewardTable.Data();
	}
	
	/// <summary>
	/// Shares the Data instance of p instead of cloning it, so both Params then read the same row.
	/// </summary>
	public Param(Param p)
	{
		this.data = p.data;
	}

	public virtual int event_set_id
	{
		get {  return (data.event_set_id); }
	}

	public virtual int point_type
	{
		get {  return (data.point_type); }
	}

	public virtual int need_point
	{
		get {  return (data.need_point); }
	}

	public virtual int type
	{
		get {  return (data.type); }
	}

	public virtual int object_id
	{
		get {  return (data.object_id); }
	}

	public virtual int count
	{
		get {  return (data.count); }
	}

	public virtual int level
	{
		get {  return (data.level); }
	}

	public virtual int image_id
	{
		get {  return (data.image_id); }
	}

	public virtual sbyte delete_flg
	{
		get {  return (data.delete_flg); }
	}

	/// <summary>
	/// Passes the value through Util.ConvProxyChar on every read and leaves the stored Data string
	/// as it was.
	/// </summary>
	public virtual string insert_date
	{
		get {  return (Util.ConvProxyChar(data.insert_date)); }
	}

	public virtual string update_date
	{
		get {  return (Util.ConvProxyChar(data.update_date)); }
	}

	public virtual int selfId
	{
		get {  return (data.selfId); }
	}

	/// <summary>
	/// Lets callers write if (param) as a null test. For example, the null that Item returns for a
	/// bad index converts to false.
	/// </summary>
	static public	implicit operator bool(Param b)
	{
		return (null != b);
	}
}

/// <summary>
/// Mutable row with settable properties. delete_flg and selfId override members that ParamBase
/// declares.
/// </summary>
public class Data : ParamBase
{
	public Data()
	{
	}
	
	/// <summary>
	/// Builds an independent Data from the values of a Param. The date fields come through the
	/// Param getters, so they hold the converted text and not the raw strings of p.data.
	/// </summary>
	public Data(Param p)
	{
		this.event_set_id = p.event_set_id;
		this.point_type = p.point_type;
		this.need_point = p.need_point;
		this.type = p.type;
		this.object_id = p.object_id;
		this.count = p.count;
		this.level = p.level;
		this.image_id = p.image_id;
		this.delete_flg = p.delete_flg;
		this.insert_date = p.insert_date;
		this.update_date = p.update_date;
		this.selfId = p.selfId;
	}

	public virtual int event_set_id
	{
		get;
		set;
	}

	public virtual int point_type
	{
		get;
		set;
	}

	public virtual int need_point
	{
		get;
		set;
	}

	public virtual int type
	{
		get;
		set;
	}

	public virtual int object_id
	{
		get;
		set;
	}

	public virtual int count
	{
		get;
		set;
	}

	public virtual int level
	{
		get;
		set;
	}

	public virtual int image_id
	{
		get;
		set;
	}

	public override sbyte delete_flg
	{
		get;
		set;
	}

	public virtual string insert_date
	{
		get;
		set;
	}

	public virtual string update_date
	{
		get;
		set;
	}

	public override int selfId
	{
		get;
		set;
	}
}

#region Entity Element Definition

/// <summary>
/// Serialized form of one row as stored in the asset. Copy does not read KeyLabel or KeyReference,
/// so neither reaches Param.
/// </summary>
[System.Serializable]
public class ParamSeri
{
	public string KeyLabel;
	public string KeyReference;
	public int event_set_id;
	public int point_type;
	public int need_point;
	public int type;
	public int object_id;
	public int count;
	public int level;
	public int image_id;
	/// <summary>
	/// Stores the flag as a one-byte array, which Copy turns into the sbyte that Data expects
	/// through Util.ConvByteArrayToSbyte.
	/// </summary>
	public byte[]	delete_flg	= new byte[1];
	public string insert_date;
	public string update_date;
	public int selfId;
}

#endregion

/// <summary>
/// Serialized rows, read only by CopyFromLocal.
/// </summary>
public System.Collections.Generic.List<ParamSeri> list = new System.Collections.Generic.List<ParamSeri>();
/// <summary>
/// Runtime rows that every accessor reads. The list stays empty until CopyFromLocal or
/// CopyFromGDMaster runs, and each of those clears it before refilling.
/// </summary>
private System.Collections.Generic.List<Param> listParam = new System.Collections.Generic.List<Param>();

/// <summary>
/// Static, so the asset file name is available without an instance.
/// </summary>
private static string assetName = "EventPointRewardTable.asset";
public static string AssetName{
	get { return assetName; }
}

/// <summary>
/// Creates a new Param with a fresh Data and copies each column across, converting dates and the
/// flag on the way.
/// </summary>
private Param Copy(ParamSeri i)
{
	var j = new Param();
	j.data.event_set_id = i.event_set_id;
	j.data.point_type = i.point_type;
	j.data.need_point = i.need_point;
	j.data.type = i.type;
	j.data.object_id = i.object_id;
	j.data.count = i.count;
	j.data.level = i.level;
	j.data.image_id = i.image_id;
	j.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
	j.data.insert_date = Util.ConvProxyChar(i.insert_date);
	j.data.update_date = Util.ConvProxyChar(i.update_date);
	j.data.selfId = i.selfId;

	return (j);
}


/// <summary>
/// Counts runtime rows only; the serialized list can hold a different number until CopyFromLocal
/// runs.
/// </summary>
public int Count()
{
	return listParam.Count;
}

/// <summary>
/// Bounds-checked lookup. With 5 rows, index 4 returns the last Param, while 5 or -1 logs an error
/// and yields null instead of throwing.
/// </summary>
public Param Item(int index)
{
	if(index < 0 || listParam.Count <= index)
	{	
		NativeLog.nPrintE("インデックスが範囲外 listParam:"+index);
		return null;
	}
	return (listParam[index]);
}

/// <summary>
/// Returns the live internal list, so adding or removing through it changes the table for all
/// readers.
/// </summary>
public System.Collections.Generic.List<Param> GetList()
{
	return (listParam);
}

/// <summary>
/// Lazily yields the same Param objects that listParam holds. Changing listParam while a caller is
/// still iterating makes the List enumerator throw InvalidOperationException.
/// </summary>
public System.Collections.Generic.IEnumerable<Param> EnumerateNum()
{
	foreach(Param data in listParam)
	{
		yield return data;
	}
}

public void CopyFromLocal()
{
	// A null list leaves listParam untouched, so earlier rows stay. An empty list passes this test
	// and clears the table.
	if(null == list){ NativeLog.nPrintW("CopyFromLocal list null or empty.");	return; }
	listParam.Clear();
	foreach(var i1 in list)
	{
		listParam.Add(Copy(i1));
	}
}
	
public void CopyFromGDMaster()
{
// Both lists must exist. masterList is only checked for null; rows are then pulled one index at a
// time.
gdMasterParamList	paramList = gdMasterData.GetParamList<EventPointRewardTable.Data>();
System.Collections.Generic.List<EventPointRewardTable.Data>	masterList = gdMasterData.GetList<EventPointRewardTable.Data>();
	// Returning here leaves listParam as it was before the call.
	if(null == masterList || null == paramList){ NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");	return; }
	int max;
	listParam.Clear();
	// VirtualCount decides how many slots are built, so listParam index i lines up with master
	// index i.
	max = paramList.VirtualCount();
	for(int i1=0 ; i1<max ; i1++)
	{
	EventPointRewardTable.Data srcGeneParam = (EventPointRewardTable.Data)gdMasterData.MasterItem<EventPointRewardTable.Data>(i1);
	
		// A gap in the master data becomes a placeholder with selfId set to its index and
		// delete_flg set to 1. With VirtualCount 4 and no item at 2, listParam still has 4
		// entries, and entry 2 is that placeholder.
		if(null == srcGeneParam){
			srcGeneParam = new EventPointRewardTable.Data();
			srcGeneParam.selfId = i1;
			srcGeneParam.delete_flg = 1;
		}
		
		// The Param keeps the master Data object by reference.
		listParam.Add(new EventPointRewardTable.Param((gdMasterParam<EventPointRewardTable.Data>)srcGeneParam));
	}
}

public static void CopyFromGDMasterStatic()
{
// Reads the shared table instance from the gdTable singleton. When that slot is null, nothing is
// loaded.
EventPointRewardTable	table = bsSingleton<gdTable>.Instance.EventPointReward;
	if(null != table)
	{
		table.CopyFromGDMaster();
	}
}
}

#endregion

#region EventPointRewardTable_RewardType
/// <summary>
/// Named integer ids exposed as static read-only properties. MAX is one past the last named id,
/// TotalReward 1 and DailyReward 2.
/// </summary>
public sealed class eEventPointRewardTable_RewardType
{
public static int NULL {get{ return (0); }}
public static int TotalReward {get{ return (1); }}
public static int DailyReward {get{ return (2); }}
public static int MAX {get{ return (3); }}
}
#endregion

#region EventRankRewardTable

/// <summary>
/// Same layout and load paths as EventPointRewardTable, with min_rank and max_rank in place of
/// point_type, need_point and level.
/// </summary>
public sealed class EventRankRewardTable : UnityEngine.ScriptableObject
{
	public EventRankRewardTable()
	{
	}

public class Param
{
	public EventRankRewardTable.Data data;

	public Param(gdMasterParam<EventRankRewardTable.Data> src)
	{
		this.data = (EventRankRewardTable.Data)src;
	}
	
	public Param()
	{
		data = new EventRankRewardTable.Data();
	}
	
	public Param(Param p)
	{
		this.data = p.data;
	}

	public virtual int event_set_id
	{
		get {  return (data.event_set_id); }
	}

	/// <summary>
	/// Rank bound as stored. Nothing here checks it against max_rank.
	/// </summary>
	public virtual int min_rank
	{
		get {  return (data.min_rank); }
	}

	public virtual int max_rank
	{
		get {  return (data.max_rank); }
	}

	public virtual int type
	{
		get {  return (data.type); }
	}

	public virtual int object_id
	{
		get {  return (data.object_id); }
	}

	public virtual int count
	{
		get {  return (data.count); }
	}

	public virtual int image_id
	{
		get {  return (data.image_id); }
	}

	public virtual sbyte delete_flg
	{
		get {  return (data.delete_flg); }
	}

	public virtual string insert_date
	{
		get {  return (Util.ConvProxyChar(data.insert_date)); }
	}

	public virtual string update_date
	{
		get {  return (Util.ConvProxyChar(data.update_date)); }
	}

	public virtual int selfId
	{
		get {  return (data.selfId); }
	}

	static public	implicit operator bool(Param b)
	{
		return (null != b);
	}
}

public class Data : ParamBase
{
	public Data()
	{
	}
	
	/// <summary>
	/// Dates again come through the Param getters in converted form.
	/// </summary>
	public Data(Param p)
	{
		this.event_set_id = p.event_set_id;
		this.min_rank = p.min_rank;
		this.max_rank = p.max_rank;
		this.type = p.type;
		this.object_id = p.object_id;
		this.count = p.count;
		this.image_id = p.image_id;
		this.delete_flg = p.delete_flg;
		this.insert_date = p.insert_date;
		this.update_date = p.update_date;
		this.selfId = p.selfId;
	}

	public virtual int event_set_id
	{
		get;
		set;
	}

	public virtual int min_rank
	{
		get;
		set;
	}

	public virtual int max_rank
	{
		get;
		set;
	}

	public virtual int type
	{
		get;
		set;
	}

	public virtual int object_id
	{
		get;
		set;
	}

	public virtual int count
	{
		get;
		set;
	}

	public virtual int image_id
	{
		get;
		set;
	}

	public override sbyte delete_flg
	{
		get;
		set;
	}

	public virtual string insert_date
	{
		get;
		set;
	}

	public virtual string update_date
	{
		get;
		set;
	}

	public override int selfId
	{
		get;
		set;
	}
}

#region Entity Element Definition

[System.Serializable]
public class ParamSeri
{
	public string KeyLabel;
	public string KeyReference;
	public int event_set_id;
	public int min_rank;
	public int max_rank;
	public int type;
	public int object_id;
	public int count;
	public int image_id;
	public byte[]	delete_flg	= new byte[1];
	public string insert_date;
	public string update_date;
	public int selfId;
}

#endregion

public System.Collections.Generic.List<ParamSeri> list = new System.Collections.Generic.List<ParamSeri>();
private System.Collections.Generic.List<Param> listParam = new System.Collections.Generic.List<Param>();

private static string assetName = "EventRankRewardTable.asset";
public static string AssetName{
	get { return assetName; }
}

/// <summary>
/// Copies every column into a fresh Data, converting the flag and the two timestamps.
/// </summary>
private Param Copy(ParamSeri i)
{
	var j = new Param();
	j.data.event_set_id = i.event_set_id;
	j.data.min_rank = i.min_rank;
	j.data.max_rank = i.max_rank;
	j.data.type = i.type;
	j.data.object_id = i.object_id;
	j.data.count = i.count;
	j.data.image_id = i.image_id;
	j.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
	j.data.insert_date = Util.ConvProxyChar(i.insert_date);
	j.data.update_date = Util.ConvProxyChar(i.update_date);
	j.data.selfId = i.selfId;

	return (j);
}


public int Count()
{
	return listParam.Count;
}

/// <summary>
/// Same bounds rule as the point-reward table: a bad index logs and returns null.
/// </summary>
public Param Item(int index)
{
	if(index < 0 || listParam.Count <= index)
	{	
		NativeLog.nPrintE("インデックスが範囲外 listParam:"+index);
		return null;
	}
	return (listParam[index]);
}

public System.Collections.Generic.List<Param> GetList()
{
	return (listParam);
}

public System.Collections.Generic.IEnumerable<Param> EnumerateNum()
{
	foreach(Param data in listParam)
	{
		yield return data;
	}
}

public void CopyFromLocal()
{
	// A null list keeps the current rows, while an empty one clears them.
	if(null == list){ NativeLog.nPrintW("CopyFromLocal list null or empty.");	return; }
	listParam.Clear();
	foreach(var i1 in list)
	{
		listParam.Add(Copy(i1));
	}
}
	
public void CopyFromGDMaster()
{
gdMasterParamList	paramList = gdMasterData.GetParamList<EventRankRewardTable.Data>();
System.Collections.Generic.List<EventRankRewardTable.Data>	masterList = gdMasterData.GetList<EventRankRewardTable.Data>();
	// Returning early leaves the previously loaded rows in place.
	if(null == masterList || null == paramList){ NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");	return; }
	int max;
	listParam.Clear();
	max = paramList.VirtualCount();
	for(int i1=0 ; i1<max ; i1++)
	{
	EventRankRewardTable.Data srcGeneParam = (EventRankRewardTable.Data)gdMasterData.MasterItem<EventRankRewardTable.Data>(i1);
	
		// Missing master rows become placeholders marked deleted, with selfId equal to their
		// index, so later rows keep their positions.
		if(null == srcGeneParam){
			srcGeneParam = new EventRankRewardTable.Data();
			srcGeneParam.selfId = i1;
			srcGeneParam.delete_flg = 1;
		}
		
		listParam.Add(new EventRankRewardTable.Param((gdMasterParam<EventRankRewardTable.Data>)srcGeneParam));
	}
}

public static void CopyFromGDMasterStatic()
{
// Uses the EventRankReward slot of the gdTable singleton.
EventRankRewardTable	table = bsSingleton<gdTable>.Instance.EventRankReward;
	if(null != table)
	{
		table.CopyFromGDMaster();
	}
}
}

#endregion

#region EventRankRewardTable
/// <summary>
/// Id holder whose MAX follows the loaded master data.
/// </summary>
public sealed class eEventRankRewardTable
{
public static int NULL {get{ return (0); }}
/// <summary>
/// Computed on each read. It gives the master row count when a param list is loaded, and otherwise
/// 1, which is the number of named ids here (only NULL).
/// </summary>
public static int MAX
{
	get
	{
	int	size = 0;
		
	gdMasterParamList	paramList = gdMasterData.GetParamList<EventRankRewardTable.Data>();
	
		if(null == paramList)
		{
			size = 1;
		}
		else
		{
			size = paramList.VirtualCount();
		}
		return (size);
	}
}

}
#endregion

#region EventSetTable

/// <summary>
/// Event definitions with name and description ids, start and end dates, display ordering, and
/// gacha and web view ids. They load the same way as the reward tables.
/// </summary>
public sealed class EventSetTable : UnityEngine.ScriptableObject
{
	public EventSetTable()
	{
	}

public class Param
{
	public EventSetTable.Data data;

	public Param(gdMasterParam<EventSetTable.Data> src)
	{
		this.data = (EventSetTable.Data)src;
	}
	
	public Param()
	{
		data = new EventSetTable.Data();
	}
	
	public Param(Param p)
	{
		this.data = p.data;
	}

	public virtual int name_id
	{
		get {  return (data.name_id); }
	}

	public virtual int description_id
	{
		get {  return (data.description_id); }
	}

	public virtual int event_type
	{
		get {  return (data.event_type); }
	}

	/// <summary>
	/// Dates are kept as strings and passed through Util.ConvProxyChar on read, so callers have to
	/// parse them.
	/// </summary>
	public virtual string start_date
	{
		get {  return (Util.ConvProxyChar(data.start_date)); }
	}

	public virtual string end_date
	{
		get {  return (Util.ConvProxyChar(data.end_date)); }
	}

	public virtual int schedule_group_id
	{
		get {  return (data.schedule_group_id); }
	}

	public virtual int image_id
	{
		get {  return (data.image_id); }
	}

	public virtual int banner_image_id
	{
		get {  return (data.banner_image_id); }
	}

	public virtual int home_display_flg
	{
		get {  return (data.home_display_flg); }
	}

	public virtual int order_no
	{
		get {  return (data.order_no); }
	}

	public virtual int gacha_category_id
	{
		get {  return (data.gacha_category_id); }
	}

	public virtual int gacha_banner_id
	{
		get {  return (data.gacha_banner_id); }
	}

	public virtual int webview_id
	{
		get {  return (data.webview_id); }
	}

	public virtual sbyte delete_flg
	{
		get {  return (data.delete_flg); }
	}

	public virtual string insert_date
	{
		get {  return (Util.ConvProxyChar(data.insert_date)); }
	}

	public virtual string update_date
	{
		get {  return (Util.ConvProxyChar(data.update_date)); }
	}

	public virtual int selfId
	{
		get {  return (data.selfId); }
	}

	static public	implicit operator bool(Param b)
	{
		return (null != b);
	}
}

public class Data : ParamBase
{
	public Data()
	{
	}
	
	/// <summary>
	/// Copies every column from the Param, dates in their converted form.
	/// </summary>
	public Data(Param p)
	{
		this.name_id = p.name_id;
		this.description_id = p.description_id;
		this.event_type = p.event_type;
		this.start_date = p.start_date;
		this.end_date = p.end_date;
		this.schedule_group_id = p.schedule_group_id;
		this.image_id = p.image_id;
		this.banner_image_id = p.banner_image_id;
		this.home_display_flg = p.home_display_flg;
		this.order_no = p.order_no;
		this.gacha_category_id = p.gacha_category_id;
		this.gacha_banner_id = p.gacha_banner_id;
		this.webview_id = p.webview_id;
		this.delete_flg = p.delete_flg;
		this.insert_date = p.insert_date;
		this.update_date = p.update_date;
		this.selfId = p.selfId;
	}

	public virtual int name_id
	{
		get;
		set;
	}

	public virtual int description_id
	{
		get;
		set;
	}

	public virtual int event_type
	{
		get;
		set;
	}

	public virtual string start_date
	{
		get;
		set;
	}

	public virtual string end_date
	{
		get;
		set;
	}

	public virtual int schedule_group_id
	{
		get;
		set;
	}

	public virtual int image_id
	{
		get;
		set;
	}

	public virtual int banner_image_id
	{
		get;
		set;
	}

	public virtual int home_display_flg
	{
		get;
		set;
	}

	public virtual int order_no
	{
		get;
		set;
	}

	public virtual int gacha_category_id
	{
		get;
		set;
	}

	public virtual int gacha_banner_id
	{
		get;
		set;
	}

	public virtual int webview_id
	{
		get;
		set;
	}

	public override sbyte delete_flg
	{
		get;
		set;
	}

	public virtual string insert_date
	{
		get;
		set;
	}

	public virtual string update_date
	{
		get;
		set;
	}

	public override int selfId
	{
		get;
		set;
	}
}

#region Entity Element Definition

[System.Serializable]
public class ParamSeri
{
	public string KeyLabel;
	public string KeyReference;
	public int name_id;
	public int description_id;
	public int event_type;
	public string start_date;
	public string end_date;
	public int schedule_group_id;
	public int image_id;
	public int banner_image_id;
	public int home_display_flg;
	public int order_no;
	public int gacha_category_id;
	public int gacha_banner_id;
	public int webview_id;
	public byte[]	delete_flg	= new byte[1];
	public string insert_date;
	public string update_date;
	public int selfId;
}

#endregion

public System.Collections.Generic.List<ParamSeri> list = new System.Collections.Generic.List<ParamSeri>();
private System.Collections.Generic.List<Param> listParam = new System.Collections.Generic.List<Param>();

private static string assetName = "EventSetTable.asset";
public static string AssetName{
	get { return assetName; }
}

/// <summary>
/// Both schedule dates and both timestamps pass through Util.ConvProxyChar while copying.
/// </summary>
private Param Copy(ParamSeri i)
{
	var j = new Param();
	j.data.name_id = i.name_id;
	j.data.description_id = i.description_id;
	j.data.event_type = i.event_type;
	j.data.start_date = Util.ConvProxyChar(i.start_date);
	j.data.end_date = Util.ConvProxyChar(i.end_date);
	j.data.schedule_group_id = i.schedule_group_id;
	j.data.image_id = i.image_id;
	j.data.banner_image_id = i.banner_image_id;
	j.data.home_display_flg = i.home_display_flg;
	j.data.order_no = i.order_no;
	j.data.gacha_category_id = i.gacha_category_id;
	j.data.gacha_banner_id = i.gacha_banner_id;
	j.data.webview_id = i.webview_id;
	j.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
	j.data.insert_date = Util.ConvProxyChar(i.insert_date);
	j.data.update_date = Util.ConvProxyChar(i.update_date);
	j.data.selfId = i.selfId;

	return (j);
}


public int Count()
{
	return listParam.Count;
}

public Param Item(int index)
{
	// An out-of-range index returns null after logging.
	if(index < 0 || listParam.Count <= index)
	{	
		NativeLog.nPrintE("インデックスが範囲外 listParam:"+index);
		return null;
	}
	return (listParam[index]);
}

public System.Collections.Generic.List<Param> GetList()
{
	return (listParam);
}

public System.Collections.Generic.IEnumerable<Param> EnumerateNum()
{
	foreach(Param data in listParam)
	{
		yield return data;
	}
}

public void CopyFromLocal()
{
	// A null serialized list keeps the previous rows.
	if(null == list){ NativeLog.nPrintW("CopyFromLocal list null or empty.");	return; }
	listParam.Clear();
	foreach(var i1 in list)
	{
		listParam.Add(Copy(i1));
	}
}
	
public void CopyFromGDMaster()
{
gdMasterParamList	paramList = gdMasterData.GetParamList<EventSetTable.Data>();
System.Collections.Generic.List<EventSetTable.Data>	masterList = gdMasterData.GetList<EventSetTable.Data>();
	// Both master lists are required; otherwise the table keeps its old rows.
	if(null == masterList || null == paramList){ NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");	return; }
	int max;
	listParam.Clear();
	max = paramList.VirtualCount();
	for(int i1=0 ; i1<max ; i1++)
	{
	EventSetTable.Data srcGeneParam = (EventSetTable.Data)gdMasterData.MasterItem<EventSetTable.Data>(i1);
	
		// Placeholders keep indices aligned with master positions.
		if(null == srcGeneParam){
			srcGeneParam = new EventSetTable.Data();
			srcGeneParam.selfId = i1;
			srcGeneParam.delete_flg = 1;
		}
		
		listParam.Add(new EventSetTable.Param((gdMasterParam<EventSetTable.Data>)srcGeneParam));
	}
}

public static void CopyFromGDMasterStatic()
{
// Uses the EventSet slot of the gdTable singleton.
EventSetTable	table = bsSingleton<gdTable>.Instance.EventSet;
	if(null != table)
	{
		table.CopyFromGDMaster();
	}
}
}

#endregion

#region EventSetTable_EventType
/// <summary>
/// Event type ids, with MAX one past GvE at 4.
/// </summary>
public sealed class eEventSetTable_EventType
{
public static int NULL {get{ return (0); }}
public static int NORMAL {get{ return (1); }}
public static int EXTRA {get{ return (2); }}
public static int PvE {get{ return (3); }}
public static int GvE {get{ return (4); }}
public static int MAX {get{ return (5); }}
}
#endregion

#region EventSetTable
/// <summary>
/// Named event set ids from 0 to 32, exposed as read-only static properties.
/// </summary>
public sealed class eEventSetTable
{
public static int NULL {get{ return (0); }}
public static int EVENT_TEST_001 {get{ return (1); }}
public static int EVENT_TEST_002 {get{ return (2); }}
public static int EVENT_TEST_003 {get{ return (3); }}
public static int EVENT_000 {get{ return (4); }}
public static int EVENT_001 {get{ return (5); }}
public static int EVENT_002 {get{ return (6); }}
public static int EVENT_003 {get{ return (7); }}
public static int EVENT_re_000_00 {get{ return (8); }}
public static int EVENT_re_002_00 {get{ return (9); }}
public static int SPECIAL_SET_000 {get{ return (10); }}
public static int SPECIAL_SET_001 {get{ return (11); }}
public static int SPECIAL_SET_NULL {get{ return (12); }}
public static int EVENT_004 {get{ return (13); }}
public static int スペシャル_魅了する舞技 {get{ return (14); }}
public static int スペシャル_絶対発動の力 {get{ return (15); }}
public static int EVENT_005 {get{ return (16); }}
public static int EVENT_006 {get{ return (17); }}
public static int EVENT_007 {get{ return (18); }}
public static int DEBUG_EVERYDAY_PVE {get{ return (19); }}
public static int DEBUG_WOD_PVE {get{ return (20); }}
public static int DEBUG_DAY_PVE {get{ return (21); }}
public static int DEBUG_DAY_WOD_PVE {get{ return (22); }}
public static int DEBUG_DAY_UNDER_ONE_PVE {get{ return (23); }}
public static int DEBUG_DAY_UO_WOD_PVE {get{ return (24); }}
public static int DEBUG_EVERYDAY_GVE {get{ return (25); }}
public static int DEBUG_WOD_GVE {get{ return (26); }}
public static int DEBUG_DAY_GVE {get{ return (27); }}
public static int DEBUG_DAY_WOD_GVE {get{ return (28); }}
public static int DEBUG_DAY_UNDER_ONE_GVE {get{ return (29); }}
public static int DEBUG_DAY_UO_WOD_GVE {get{ return (30); }}
public static int EVENT_008 {get{ return (31); }}
public static int EVENT_009 {get{ return (32); }}
/// <summary>
/// Computed on each read: the master row count when data is loaded, otherwise 33. That fallback is
/// one past EVENT_009 (32) and so equals the number of named ids. The two results can differ once
/// master data holds more or fewer rows.
/// </summary>
public static int MAX
{
	get
	{
	int	size = 0;
		
	gdMasterParamList	paramList = gdMasterData.GetParamList<EventSetTable.Data>();
	
		if(null == paramList)
		{
			size = 33;
		}
		else
		{
			size = paramList.VirtualCount();
		}
		return (size);
	}
}

}
#endregion

#region FogTable
/// <summary>
/// Fog ids from 0 to 20. MAX queries the FogTable.Data row type.
/// </summary>
public sealed class eFogTable
{
public static int NULL {get{ return (0); }}
public static int FOG_000 {get{ return (1); }}
public static int FOG_001 {get{ return (2); }}
public static int FOG_002 {get{ return (3); }}
public static int FOG_003 {get{ return (4); }}
public static int FOG_004 {get{ return (5); }}
public static int FOG_005 {get{ return (6); }}
public static int FOG_006 {get{ return (7); }}
public static int FOG_007 {get{ return (8); }}
public static int FOG_008 {get{ return (9); }}
public static int FOG_009 {get{ return (10); }}
public static int FOG_010 {get{ return (11); }}
public static int FOG_011 {get{ return (12); }}
public static int FOG_012 {get{ return (13); }}
public static int FOG_013 {get{ return (14); }}
public static int FOG_014 {get{ return (15); }}
public static int FOG_015 {get{ return (16); }}
public static int FOG_016 {get{ return (17); }}
public static int FOG_017 {get{ return (18); }}
public static int FOG_018 {get{ return (19); }}
public static int FOG_019 {get{ return (20); }}
/// <summary>
/// Falls back to 21, one past FOG_019, when no FogTable param list is loaded, and otherwise returns
/// the live row count.
/// </summary>
public static int MAX
{
	get
	{
	int	size = 0;
		
	gdMasterParamList	paramList = gdMasterData.GetParamList<FogTable.Data>();
	
		if(null == paramList)
		{
			size = 21;
		}
		else
		{
			size = paramList.VirtualCount();
		}
		return (size);
	}
}

}
#endregion

}
