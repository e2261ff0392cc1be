/*
 * Stores one T object for each subclass in its own file under the persistent data path, in a
 * folder for the current network environment, using bsSaveLoad. Load replaces _data with a new T
 * when the file is missing or cannot be read, so _data is set after any Load call. Save writes
 * whatever _data holds, which is null until Load runs.
 */
using UnityEngine;
using System.IO;


public abstract class gdCacheBase<T> where T:  class, new() {

    protected T _data = null;

    protected abstract string FileName{ get; }
	//----------------------------------------------------------------
    protected string FilePath
    {
        get { return Application.persistentDataPath + "/data/" + bsNetDefine.ENV + "/" + FileName; }
    }
    /// ------------------------------------------------
    /// <summary>
    /// データをセーブ。
    /// </summary>
    public virtual void Save()
    {
        bsSaveLoad.Save(_data, FilePath);
    }
    /// ------------------------------------------------
    /// <summary>
    /// データをロード。
    /// </summary>
    public void Load()
    {
        if(File.Exists(FilePath) == false) 
        {
            NativeLog.nPrintI("<color=blue>" + FileName + " not found.</color>");
            _data = new T();
            return;
        }
        T t;
        if( bsSaveLoad.Load(out t, FilePath) == false) {
            NativeLog.nPrintI("<color=blue>" + FileName + " Load failed.</color>");
            _data = new T();
            return;
        }
        // A successful read goes through the virtual overload, so subclasses can adjust or check
        // the data before it is stored.
        Load(t);
    }

    protected virtual void Load(T data)
    {
        _data = data;
    }
}
