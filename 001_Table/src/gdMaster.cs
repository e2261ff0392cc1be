/*
 * Keeps a last update date for each master table id and uses it to decide which tables need
 * fetching again. The dates live in one dictionary. It is read from a versioned info file when the
 * singleton is first created, and only Save writes it back. Callers record dates with
 * SetLastUpdateDate and compare them against server values with IsNeedUpdate and
 * NeedUpdatingTables. MarkAsBroken flags a table for reloading by storing MARKED_BROKEN as its
 * date. A saved file from another DATABASE_VERSION sets isOldVersion, after which
 * DestroyIfMarkedAsOldVersion wipes the cached master data and these dates.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

using UniLinq;

public class gdMaster {

    /// <summary>
    /// Written into the info file by _Save and compared by _Load. A file holding any other value is
    /// treated as outdated, so changing this constant makes existing caches get discarded through
    /// DestroyIfMarkedAsOldVersion.
    /// </summary>
    private const int DATABASE_VERSION = 23;
    /// <summary>
    /// Fallback that MasterUpdateDate returns for masters with no usable recorded date.
    /// </summary>
    private const long DefaultUpdateDate = 20140101000000L; // 20140101000000
    /// <summary>
    /// Sentinel date for a table whose data failed to load, which IsExistBrokenTable looks for. It
    /// sorts below any non-negative server date, so the table always counts as outdated.
    /// _LatestUpdateDate also returns it when no date is recorded.
    /// </summary>
    private const long MARKED_BROKEN = -1;
    private static gdMaster _instance;
    /// <summary>
    /// Set by _Load on a version mismatch and kept only in memory; it is cleared once
    /// DestroyIfMarkedAsOldVersion has run.
    /// </summary>
    private bool _isOldVersion;
    /// <summary>
    /// One row of the info file. _Save turns each dictionary entry into one of these, and _Load
    /// turns them back into the dictionary.
    /// </summary>
    private class TableInfo {
        public uint _masterId;
        public long _lastUpdateDate;
        public TableInfo() { }
        public TableInfo(uint id, long lastUpdateDate)
        {
            _masterId = id;
            _lastUpdateDate = lastUpdateDate;
        }
    }
    /// <summary>
    /// Whole content of the info file: the rows plus the DATABASE_VERSION they were written under.
    /// </summary>
    private class VersioningTable
    {
        public List<TableInfo> _data;
        public int _version;
        public VersioningTable() { }
        public VersioningTable(int version, List<TableInfo> data)
        {
            _version = version;
            _data = data;
        }
    }

    /// <summary>
    /// Created on first access, which runs the constructor and so reads the info file.
    /// </summary>
    public static gdMaster Instance { get{
        if (_instance == null) {
            _instance = new gdMaster();
        }
        return _instance;
    } }

    /// <summary>
    /// gdMasterData.FilePath ends in a slash, so the info file sits inside the master data
    /// directory. Deleting that directory in DestroyIfMarkedAsOldVersion therefore removes it as
    /// well.
    /// </summary>
    private static string FilePath { get{ return gdMasterData.FilePath + ".mst-inf"; } }
    public static long LatestUpdateDate { get { return Instance._LatestUpdateDate(); } }
    public static bool isOldVersion {
        get { return Instance._isOldVersion; }
        set { Instance._isOldVersion = value; }
    }

    /// <summary>
    /// Maps master id to last update date. A value of MARKED_BROKEN flags that table for reloading.
    /// </summary>
    private Dictionary<uint, long> _lastUpdateDates;

    public gdMaster()
    {
        _lastUpdateDates = new Dictionary<uint, long>();
        // A missing, unreadable or outdated file leaves the dictionary empty, so every table then
        // counts as needing an update.
        _Load();
    }

    /// <summary>
    /// Affects memory only; the info file keeps its content until Save writes again.
    /// </summary>
    public static void Clear()
    {
        Instance._lastUpdateDates.Clear();
    }

    public static void DestroyIfMarkedAsOldVersion()
    {
        // Acts only after _Load has seen a different DATABASE_VERSION. The flag is cleared at the
        // end, so a second call does nothing.
        if (!isOldVersion) return;

        // Cached files are deleted first. Then the gdTable objects are rebuilt, the gdMasterData
        // store is replaced and the dates are emptied, so nothing from the old version is left in
        // memory or in that directory.
        if (Directory.Exists(gdMasterData.FilePath))
        {
            Directory.Delete(gdMasterData.FilePath, true);
        }
        bsSingleton<gdTable>.Instance.Destroy();
        bsSingleton<gdTable>.Instance.CreateRegident();
        gdMasterData.Clear();
        gdMaster.Clear();

        isOldVersion = false;
    }

    public static uint GetMasterId(Type type)
    {
        string fullName = type.FullName;
        // Takes the text between the first '.' and the first '+'. For Table.WorldTable+Data that
        // is index 6 up to 16, giving WorldTable. A type name without '+' makes the length
        // negative and Substring throws, so only nested types such as the tables' Data classes
        // fit.
        var nameStart = fullName.IndexOf(".") + 1;
        var nameLength = fullName.IndexOf("+") - nameStart;
        string localName = fullName.Substring(nameStart, nameLength);
        NativeLog.nPrintI("<color=blue>GetMasterData : " + localName + "</color>");
        // The local name must exactly match a MasterInfo row's local_name; otherwise an exception
        // is thrown.
        var info = bsSingleton<gdTable>.Instance.MasterInfo.EnumerateNum().FirstOrDefault( info2 => info2.local_name == localName );
        if (info == null)
        {
            throw new Exception("unknown table specified" + localName);
        }

        return info.master_id;
    }

    public static Type TableTypeFromName(string tableName)
    {
        // Type.GetType with a bare name searches only the calling assembly and the core library,
        // and returns null when nothing matches.
        return Type.GetType("Table." + tableName);
    }

    public static Type TableDataTypeFromName(string tableName)
    {
        // '+' is the runtime separator for nested types, so this names the Data class inside the
        // table class.
        return Type.GetType("Table." + tableName + "+Data");
    }

    public static void Save()
    {
        Instance._Save();
    }
    private void _Save()
    {
        // The dictionary is flattened into rows because VersioningTable stores a list.
        var data = _lastUpdateDates.Select(info => new TableInfo(info.Key, info.Value)).ToList();
        var table = new VersioningTable(gdMaster.DATABASE_VERSION, data);
        NativeLog.nPrintI("<color=red> gdMaster._Save() : DATABASE_VERSION:[" + gdMaster.DATABASE_VERSION + "] " + bsJsonMapper.ToJson(data) + "</color>");

        bsSaveLoad.Save(table, FilePath);
    }

    public static void Load()
    {
        Instance._Load();
    }
    private void _Load()
    {
        if (!File.Exists(FilePath))
        {
            NativeLog.nPrintI("<color=red>mst-inf not found.</color>");
            return;
        }

        VersioningTable loadData = null;
        // On a read failure the dictionary keeps whatever it held.
        if (!bsSaveLoad.Load(out loadData, FilePath))
        {
            NativeLog.nPrintI("<color=red>mst-inf Load failed.</color>");
            return;
        }

        // On a version mismatch the saved dates are ignored and only the flag is set.
        if (loadData._version != gdMaster.DATABASE_VERSION)
        {
            _isOldVersion = true;
            NativeLog.nPrintW("<color=red>Different version master chache ditected.</color>");
            return;
        }

        // ToDictionary throws if the file holds the same master id twice.
        _lastUpdateDates = loadData._data.ToDictionary(info=>info._masterId, info=>info._lastUpdateDate);
    }

    public static void SetLastUpdateDate(uint masterId, long lastUpdateDate)
    {
        Instance._SetLastUpdateDate(masterId, lastUpdateDate);
    }
    private void _SetLastUpdateDate(uint masterId, long lastUpdateDate)
    {
        long lastDate = gdMaster.MARKED_BROKEN;
        // Inserts a new id or overwrites the existing date.
        if (_lastUpdateDates.TryGetValue(masterId, out lastDate)) {
            _lastUpdateDates[masterId] = lastUpdateDate;
        }else{
            _lastUpdateDates.Add(masterId, lastUpdateDate);
        }
    }
    public static void SetLastUpdateDate(bsNetTable table)
    {
        Instance._SetLastUpdateDate(table);
    }
    private void _SetLastUpdateDate(bsNetTable table)
    {
        long lastDate = gdMaster.MARKED_BROKEN;
        if (_lastUpdateDates.TryGetValue(table.master_id, out lastDate)) {
            _lastUpdateDates[table.master_id] = table.last_update_date;
        }else{
            _lastUpdateDates.Add(table.master_id, table.last_update_date);
        }
    }
    public static void SetLastUpdateDate(List<bsNetTable> tables)
    {
        Instance._SetLastUpdateDate(tables);
    }
    /// <summary>
    /// Applied in list order, so a repeated master id ends up with its last date.
    /// </summary>
    private void _SetLastUpdateDate(List<bsNetTable> tables)
    {
        foreach (var table in tables) {
            _SetLastUpdateDate(table);
        }
    }

    private long _LatestUpdateDate()
    {
        // With no dates recorded, the result is MARKED_BROKEN, which is below any non-negative
        // server date.
        if (_lastUpdateDates.Count <= 0) {
            return gdMaster.MARKED_BROKEN;
        }
        var values = new List<long>(_lastUpdateDates.Values);
        // A broken table does not lower this maximum, which is why IsNeedUpdate also calls
        // IsExistBrokenTable.
        long result = values.Max();
        return result;
    }

    public static bool IsNeedUpdate(long serverLatest)
    {
        // A negative server value means no update is needed.
        if (serverLatest < 0)
            return false;

        NativeLog.nPrintI("<color=green>LocalLatest:[" + LatestUpdateDate + "] ServerLatest:[" + serverLatest + "]");
        // Example: local dates {1: 100, 2: MARKED_BROKEN} against server 100 fail the date test
        // but give true overall, because table 2 is broken.
        return LatestUpdateDate < serverLatest || IsExistBrokenTable();
    }
    public static bool IsNeedUpdate(string serverLatest)
    {
        NativeLog.nPrintI("<color=green>LocalLatest:[" + LatestUpdateDate + "] ServerLatest:[" + serverLatest + "]");
        // bsTimeUtil.ToServerFormat converts the string before the same comparison. Unlike the
        // long overload, there is no check for a negative value.
        return LatestUpdateDate < bsTimeUtil.ToServerFormat(serverLatest) || IsExistBrokenTable();
    }

    public static bool IsExistBrokenTable()
    {
        bool result = Instance._lastUpdateDates.ContainsValue(MARKED_BROKEN);
        if (result) {
            NativeLog.nPrintE("<color=red>Broken Table Detected!!</color>");
        }
        return result;
    }

    public static long MasterUpdateDate(uint masterId)
    {
        return Instance._MasterUpdateDate(masterId);
    }
    private long _MasterUpdateDate(uint masterId)
    {
        // Both an unknown id and a broken one give DefaultUpdateDate, so this never returns
        // MARKED_BROKEN.
        long updateDate = gdMaster.MARKED_BROKEN;
        if (!_lastUpdateDates.TryGetValue(masterId, out updateDate)) {
            updateDate = DefaultUpdateDate;
        }
        if (updateDate == MARKED_BROKEN) {
            updateDate = DefaultUpdateDate;
        }
        return updateDate;
    }

    public static List<uint> NeedUpdatingTables(Dictionary<uint, long> updateDates)
    {
        return Instance._NeedUpdatingTables(updateDates);
    }
    private List<uint> _NeedUpdatingTables(Dictionary<uint, long> updateDates)
    {
        List<uint> result = new List<uint>();
        foreach (var info in updateDates) {
            long lastDate = gdMaster.MARKED_BROKEN;
            // An id is listed when it has no local date or its local date is older than the given
            // one. MARKED_BROKEN is older than any non-negative date.
            if (!_lastUpdateDates.TryGetValue(info.Key, out lastDate) || lastDate < info.Value) {
                result.Add(info.Key);
            }
        }
        return result;
    }

    // bsNetTable使ってます
    public static List<uint> NeedUpdatingTables(List<bsNetTable> tables)
    {
        return Instance._NeedUpdatingTables(tables);
    }
    private List<uint> _NeedUpdatingTables(List<bsNetTable> tables)
    {
        List<uint> result = new List<uint>();
        foreach (var info in tables) {
            long lastDate = gdMaster.MARKED_BROKEN;
            // The found and not-found branches are exclusive, so each entry adds its id at most
            // once.
            bool found = _lastUpdateDates.TryGetValue(info.master_id, out lastDate);
            if (!found) {
                result.Add(info.master_id);
            }

            // On a miss, TryGetValue has set lastDate to 0, so that value is logged for unknown
            // ids.
            NativeLog.nPrintI("<color=blue> #METHOD# master_id" + info.master_id + " last:" + lastDate + "</color>");
            if (found && lastDate < info.last_update_date) {
                result.Add(info.master_id);
            }
        }
        return result;
    }

    public static List<Type> NeedUpdatingTableTypes(List<bsNetTable> tables)
    {
        return Instance._NeedUpdatingTableTypes(tables);
    }
    private List<Type> _NeedUpdatingTableTypes(List<bsNetTable> tables)
    {
        List<Type> result = new List<Type>();

        // Ids without a MasterInfo row, or without a matching Table.<name>+Data type, are logged
        // and skipped. The result may therefore hold fewer types than there are ids.
        List<uint> masterIds = _NeedUpdatingTables(tables);
        foreach (var masterId in masterIds) {
            Table.MasterInfoTable.Param info = bsSingleton<gdTable>.Instance.MasterInfo.EnumerateNum().FirstOrDefault(info2 => info2.master_id == masterId);
            if( info == null ){
                NativeLog.nPrintI("<color=red> MasterInfo not found. masterId[" + masterId + "] </color>");
                continue;
            }

            Type tableType = TableDataTypeFromName(info.local_name);
            if (tableType == null) {
                NativeLog.nPrintE("<color=red> Invalid table :" + info.local_name + "</color>");
                continue;
            }

            result.Add(tableType);
        }
        return result;
    }

    public static void MarkAsBroken(Type type)
    {
        // The mark lives only in memory until Save runs. From then on, IsNeedUpdate returns true
        // and MasterUpdateDate reports DefaultUpdateDate for this table. GetMasterId throws when
        // the type has no MasterInfo row.
        var id = GetMasterId(type);
        SetLastUpdateDate(id, MARKED_BROKEN);
    }
}
