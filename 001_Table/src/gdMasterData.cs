/*
 * Keeps every loaded master table in memory, keyed by the table's Data type, and stores each table
 * on disk as a MessagePack file under FilePath. LoadAll, LoadAllAsync, SaveAll and SaveAllAsync
 * walk the MasterInfo rows and use reflection to call the generic Load or Save for each table's
 * Data type. Loading then calls the table class's CopyFromGDMasterStatic so its runtime rows are
 * rebuilt from this store. Update adds fresh rows to a table's store and triggers the same
 * rebuild. Item and MasterItem hand out rows by id and make up deleted filler rows for ids with no
 * stored row.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using UnityEngine;
using UniLinq;

public class gdMasterData
{
    /// <summary>
    /// Salt and stretch count for the MD5 hash in FileNameFromType. Changing either gives every
    /// table a different file name, so files already on disk would be treated as missing.
    /// </summary>
    private const string FileSalt = "@{\\mst!+$@|T}";
    private const int FileStretch = 3;

    /// <summary>
    /// Maps each Data type to its rows, each row wrapped in gdMasterParam and keyed by selfId.
    /// </summary>
    private Dictionary<System.Type, gdMasterParamList> _masterStore;

    /// <summary>
    /// Ends in a slash, so file names are appended directly.
    /// </summary>
    public static string FilePath { get { return bsSaveLoad.GetMasterDirectory() + ".msgpk/"; } }

    public static gdMasterData Instance
    {
        get {
            // Created on first access; Clear swaps in a new empty instance.
            if(_instance == null)
                _instance = new gdMasterData();
            return _instance;
        }
    }
    private static gdMasterData _instance;

    public static bool isLoaded { get { return _isLoaded; } set { _isLoaded = value; } }
    /// <summary>
    /// Static, so it outlives the instances; each new instance sets it back to false.
    /// </summary>
    private static bool _isLoaded = false;

    public static void Clear()
    {
		// Drops every loaded table at once by replacing the instance, so later calls through
		// Instance see an empty store.
		_instance = new gdMasterData();
    }

    private gdMasterData()
    {
        _masterStore = new Dictionary<System.Type, gdMasterParamList>();

        gdMasterParamList init = new gdMasterParamList();

        _isLoaded = false;
    }

    private string FileNameFromType(System.Type type)
    {
        string fullpath = type.FullName;
        // Same slicing as gdMaster.GetMasterId: Table.WorldTable+Data gives WorldTable, which is
        // then hashed into the file name.
        int nsStart = fullpath.IndexOf(".") + 1;
        int nsLen = fullpath.IndexOf("+") - nsStart;
        string name = fullpath.Substring(nsStart, nsLen);
		return bsEncription.HashMD5(name, FileSalt, FileStretch);
    }

    private void InvokeTableMethod(string tableName, string methodName)
    {
        var tableType = gdMaster.TableDataTypeFromName(tableName);
        // Tables whose Data type cannot be resolved are skipped without a log.
        if (tableType == null) return;

        // GetMethod by name finds this class's public static generic Load or Save. Adding another
        // public overload with the same name would make it throw AmbiguousMatchException.
        MethodInfo generalMI = this.GetType().GetMethod(methodName);
        MethodInfo genericMI = generalMI.MakeGenericMethod(tableType);
        // The target is ignored because the method is static. The returned iterator is handed to
        // bsCoroutine. _Load and _Save contain no yield return, so they do all their work within
        // their first step.
        var itr = genericMI.Invoke(this, null) as IEnumerator;
        bsCoroutine.StartCoroutine(itr);
    }

    private void InvokeGDTableStaticMethod(string tableName, string methodName)
    {
        var tableType = gdMaster.TableTypeFromName(tableName);
        if (tableType == null) return;

        try
        {
            // Calls the named static method on the table class with no arguments.
            tableType.InvokeMember(methodName,
                BindingFlags.InvokeMethod,
                null, null, new object[] { });
        }
        catch (System.Exception e)
        {
            // Failures, including a missing method or an exception thrown inside it, are logged
            // and not rethrown, so the remaining tables are still processed.
            NativeLog.nPrintE("#METHOD# tableName:[" + tableName + "] methodName:[" + methodName + "]"+ e.Message);
        }
    }

    public static void SaveAll() { Instance._SaveAll(); }
    public void _SaveAll()
    {
        foreach (var allTable in bsSingleton<gdTable>.Instance.MasterInfo.EnumerateNum())
        {
            InvokeTableMethod(allTable.local_name, "Save");
        }
    }

    public static IEnumerator SaveAllAsync() { return Instance._SaveAllAsync(); }
    public IEnumerator _SaveAllAsync()
    {
        foreach (var allTable in bsSingleton<gdTable>.Instance.MasterInfo.EnumerateNum())
        {
            InvokeTableMethod(allTable.local_name, "Save");
            // Pauses after each table, handling one table per step of the caller's coroutine.
            yield return null;
        }
    }

    public static IEnumerator Save<_T_PARAM>() where _T_PARAM : ParamBase { return Instance._Save<_T_PARAM>(); }
    public IEnumerator _Save<_T_PARAM>() where _T_PARAM : ParamBase
    {
        System.Type type = typeof(_T_PARAM);

		gdMasterParamList list = null;
		// A table that was never loaded is saved as an empty list.
		if( ! _masterStore.TryGetValue(type, out list))
			list = new gdMasterParamList();

		// Unwraps each stored wrapper back to its raw row for MessagePack.
		var dataList = list.ValueList.Select( data => ((data as gdMasterParam<_T_PARAM>)._param) ).ToList();

        string path = FilePath + FileNameFromType(type);
        bsSaveLoad.SaveMsgPack(dataList, path);

        yield break;
    }

    public static void LoadAll() { Instance._LoadAll(); }
    public void _LoadAll()
    {
        foreach (var allTable in bsSingleton<gdTable>.Instance.MasterInfo.EnumerateNum())
        {
            // Each table is loaded before its table object is told to copy from this store.
            InvokeTableMethod(allTable.local_name, "Load");
            InvokeGDTableStaticMethod(allTable.local_name, "CopyFromGDMasterStatic");
        }
    }

    public static IEnumerator LoadAllAsync() { return Instance._LoadAllAsync(); }
    public IEnumerator _LoadAllAsync()
    {
        float startTime = Time.realtimeSinceStartup;
		// Keeps the screen awake during the load; the system setting is restored after the loop.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
        var masterItr = bsSingleton<gdTable>.Instance.MasterInfo.EnumerateNum();
        // Counting the rows enumerates MasterInfo once before the loop does.
        cmnMasterLoadIndicator indicator = cmnMasterLoadIndicator.CreateIndicator("1/2", masterItr.Count());

        Stopwatch sw = Stopwatch.StartNew();
        // The shared timing counters are zeroed so the logs below report this run only.
        bsSaveLoad.freadElapsed = 0.0;
        bsSaveLoad.unpackElapsed = 0.0;
        foreach (var allTable in masterItr)
        {
            InvokeTableMethod(allTable.local_name, "Load");
            InvokeGDTableStaticMethod(allTable.local_name, "CopyFromGDMasterStatic");

            // The budget is 1/30 s, about 33.3 ms. Once a run of tables exceeds it, the method
            // yields a frame and restarts timing. Example: at 20 ms per table, it yields after
            // every second table.
            if (sw.ElapsedMilliseconds > (1.0f/30.0f * 1000.0f))
            {
                sw.Reset();
                yield return null;
                sw.Start();
            }
            indicator.AddCount();
        }
        indicator.Dispose();

		Screen.sleepTimeout = SleepTimeout.SystemSetting;

		NativeLog.nPrintD("<color=blue> System.IO.File.ReadAllBytes ["+ bsSaveLoad.freadElapsed +"s]</color>");
		NativeLog.nPrintD("<color=blue> MessagePack Unpack ["+ bsSaveLoad.unpackElapsed +"s]</color>");
		NativeLog.nPrintD("<color=blue> Total ["+ (Time.realtimeSinceStartup - startTime) +"s]</color>");
    }

    public static IEnumerator Load<_T_PARAM>() where _T_PARAM : ParamBase { return Instance._Load<_T_PARAM>(); }

    public IEnumerator _Load<_T_PARAM>() where _T_PARAM : ParamBase
    {
        System.Type type = typeof(_T_PARAM);
        string path = FilePath + FileNameFromType(type);

        // A missing file is not an error: the stored rows for this type stay as they were and
        // nothing is marked broken.
        if (!File.Exists(path))
        {
            NativeLog.nPrintI("<color=red>" + type.FullName + " data not found.</color>");
            yield break;
        }

		List<_T_PARAM> dataList = null;
        // A file that cannot be decoded marks the table broken in gdMaster, so the next update
        // check asks for it again.
        if( ! bsSaveLoad.LoadMsgPack(out dataList, path))
        {
            gdMaster.MarkAsBroken(type);
	        NativeLog.nPrintI("<color=red>" + type.FullName + " data Load failed.</color>");
			yield break;
        }

		// A new list replaces the old one for this type instead of being merged into it.
		gdMasterParamList list = new gdMasterParamList();
		list.Update(dataList);

		if (_masterStore.ContainsKey(type))
		{
			_masterStore[type] = list;
		}
		else
		{
			_masterStore.Add(type, list);
		}
	}

	public static gdMasterParamList GetParamList<_T_PARAM>() where _T_PARAM : ParamBase
	{ return Instance._GetParamList<_T_PARAM>(); }

	public gdMasterParamList _GetParamList<_T_PARAM>() where _T_PARAM : ParamBase
	{
		gdMasterParamList list = null;

		// Null when this type has never been loaded or updated.
		_masterStore.TryGetValue(typeof(_T_PARAM), out list);
		return list;
	}

	public static List<_T_PARAM> GetList<_T_PARAM>() where _T_PARAM : ParamBase
	{ return Instance._GetList<_T_PARAM>(); }

	public List<_T_PARAM> _GetList<_T_PARAM>() where _T_PARAM : ParamBase
	{
		gdMasterParamList list = GetParamList<_T_PARAM>();
		if(list == null)
			return null;

		// An entry that is not a gdMasterParam<_T_PARAM> becomes null in the result.
		return (from value in list select (value.Value is gdMasterParam<_T_PARAM> ? ((gdMasterParam<_T_PARAM>)value.Value)._param : null)).ToList();
	}

    public static _T_PARAM Item<_T_PARAM>(int id) where _T_PARAM : ParamBase, new()
    { return Instance._Item<_T_PARAM>(id); }

    private _T_PARAM _Item<_T_PARAM>(int id) where _T_PARAM : ParamBase, new()
    {
		gdMasterParamList list = GetParamList<_T_PARAM>();
		if(list == null)
			return null;

		// There are three cases. A stored id returns its row, or null if the entry holds another
		// type. A missing id inside 0 to VirtualCount()-1 gets a new filler row marked deleted,
		// which is not stored. Anything else gives null. Example: ids {0, 2} give a filler row for
		// 1 and null for 3 or -1.
		if(list.ContainsKey(id))
			return (list[id] is gdMasterParam<_T_PARAM>) ? ((gdMasterParam<_T_PARAM>)list[id])._param : null;

		if(id >= 0 && id < list.VirtualCount())
		{
		    _T_PARAM param = new _T_PARAM(); 
		    param.selfId = id;
		    param.delete_flg = 1;
			return param;
		}
		else
		{
			return null;
		}
    }

    public static gdMasterParam<_T_PARAM> MasterItem<_T_PARAM>(int id) where _T_PARAM : ParamBase, new()
    { return Instance._MasterItem<_T_PARAM>(id); }

    private gdMasterParam<_T_PARAM> _MasterItem<_T_PARAM>(int id) where _T_PARAM : ParamBase, new()
    {
		gdMasterParamList list = GetParamList<_T_PARAM>();
		if(list == null)
			return null;

		gdMasterBase ret = null;
		// Unlike _Item, any id without a matching entry gets a filler row, including negative ids
		// and ids past the end. Null comes back only when the table was never loaded.
		list.TryGetValue(id, out ret);

		gdMasterParam<_T_PARAM> f = ret as gdMasterParam<_T_PARAM>;
		if(f == null)
		{
		    _T_PARAM param = new _T_PARAM(); 
		    param.selfId = id;
		    param.delete_flg = 1;
		    f = new gdMasterParam<_T_PARAM>(param);
		}
		return f;
    }

    public static void Update<_T_PARAM>(List<_T_PARAM> src) where _T_PARAM : ParamBase
    { Instance._Update<_T_PARAM>(src); }

    public void _Update<_T_PARAM>(List<_T_PARAM> src) where _T_PARAM : ParamBase
    {
		gdMasterParamList list = GetParamList<_T_PARAM>();
		// A table not yet in the store gets a new empty list first.
		if(list == null)
		{
			list = new gdMasterParamList();
			_masterStore.Add(typeof(_T_PARAM), list);
		}

		list.Update(src);

		string tableName = typeof(_T_PARAM).FullName;
		// Turns Table.WorldTable+Data into WorldTable so the table class's CopyFromGDMasterStatic
		// can be called. Only memory changes here; Save writes the files.
		tableName = tableName.Replace("Table.", string.Empty).Replace("+Data",string.Empty);
        InvokeGDTableStaticMethod(tableName, "CopyFromGDMasterStatic");
    }
}
