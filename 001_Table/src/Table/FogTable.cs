/*
 * Holds fog parameter rows for a Unity ScriptableObject asset and hands them out as read-only
 * Param wrappers. Rows reach the private listParam from one of two sources. CopyFromLocal converts
 * the serialized ParamSeri list, turning its byte-array columns into short or sbyte values.
 * CopyFromGDMaster wraps the rows held by gdMasterData. Both clear listParam before refilling it,
 * so whichever ran last decides what Count, Item, GetList and EnumerateNum see.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Table {

public sealed class FogTable : ScriptableObject {

    /// <summary>
    /// Row as stored in the asset; mode, r, g and b each hold two bytes and delete_flg one byte,
    /// and Copy turns them into numbers.
    /// </summary>
    [System.Serializable]
	public class ParamSeri {

	public string		KeyLabel;
	public string		KeyReference;
	public byte[]		mode = new byte[2];
	public int			density;
	public int			near;
	public int			far;
	public byte[]		r = new byte[2];
	public byte[]		g = new byte[2];
	public byte[]		b = new byte[2];
	public byte[]		delete_flg = new byte[1];
	public string		insert_date;
	public string		update_date;
	public int			selfId;

    }

    public class Data : ParamBase {
        public Data ()
        {
        }
        /// <summary>
        /// Reads each value through the Param getters, so insert_date and update_date pass through
        /// Util.ConvProxyChar once more on the way in.
        /// </summary>
        public Data(FogTable.Param p)
        {
            mode = p.mode;
            density = p.density;
            near = p.near;
            far = p.far;
            r = p.r;
            g = p.g;
            b = p.b;
            delete_flg = p.delete_flg;
            insert_date = p.insert_date;
            update_date = p.update_date;
            selfId = p.selfId;
        }

        public virtual short mode { get; set; }
        public virtual int density { get; set; }
        public virtual int near { get; set; }
        public virtual int far { get; set; }
        public virtual short r { get; set; }
        public virtual short g { get; set; }
        public virtual short b { get; set; }
        public override sbyte delete_flg { get; set; }
        public virtual string insert_date { get; set; }
        public virtual string update_date { get; set; }
        public override int selfId { get; set; }
    }

    /// <summary>
    /// Read-only view over one Data instance; no property here has a setter, so values change only
    /// through the data field.
    /// </summary>
    public class Param
    {
        public Data data;

        public Param(gdMasterParam<Data> src)
        {
            data = (Data)src;
        }
        public Param ()
        {
            data = new Data();
        }
        /// <summary>
        /// Shares p's Data object rather than cloning it, so an edit made through either data field
        /// shows in both.
        /// </summary>
        public Param (Param p)
        {
            data = p.data;
        }

        public virtual short mode
        {
            get
            { return data.mode; }
        }
        public virtual int density
        {
            get
            { return data.density; }
        }
        public virtual int near
        {
            get
            { return data.near; }
        }
        public virtual int far
        {
            get
            { return data.far; }
        }
        public virtual short r
        {
            get
            { return data.r; }
        }
        public virtual short g
        {
            get
            { return data.g; }
        }
        public virtual short b
        {
            get
            { return data.b; }
        }
        public virtual sbyte delete_flg
        {
            get
            { return data.delete_flg; }
        }
        public virtual string insert_date
        {
            get
            { return Util.ConvProxyChar(data.insert_date); }
        }
        public virtual string update_date
        {
            get
            { return Util.ConvProxyChar(data.update_date); }
        }
        public virtual int selfId
        {
            get
            { return data.selfId; }
        }

        /// <summary>
        /// Lets a Param be used as a condition: true for any non-null reference, so the null that
        /// Item returns for a bad index reads as false.
        /// </summary>
        public static implicit operator bool(Param b)
		{
			return null != b;
		}
    }

    //配信用資源
    public List<ParamSeri>	list = new List<ParamSeri>();

    private List<Param> listParam = new List<Param> ();
    private static string	assetName = "FogTable.asset";

	/// <summary>
	/// アセット名取得
	/// </summary>
	public static string	AssetName
	{
		get
		{
			return FogTable.assetName;
		}
	}

    private Param Copy(ParamSeri i)
    {
        FogTable.Param	p = new Param();
		
		p.data.mode        = Util.ConvByteArrayToShort(i.mode);
		p.data.density = i.density;
		p.data.near = i.near;
		p.data.far = i.far;
		p.data.r        = Util.ConvByteArrayToShort(i.r);
		p.data.g        = Util.ConvByteArrayToShort(i.g);
		p.data.b        = Util.ConvByteArrayToShort(i.b);
		p.data.delete_flg  = Util.ConvByteArrayToSbyte(i.delete_flg);
		p.data.insert_date        = Util.ConvProxyChar(i.insert_date);
		p.data.update_date        = Util.ConvProxyChar(i.update_date);
		p.data.selfId = i.selfId;
		
        return p;
    }

    public int Count()
    {
        return this.listParam.Count;
    }

    /// <summary>
    /// With 3 rows, indexes 0 to 2 return a row, while -1 or 3 log an error and return null instead
    /// of throwing.
    /// </summary>
    public Param Item(int index)
    {
		if (index < 0 || this.listParam.Count <= index)
		{
			NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
			return null;
		}

		return this.listParam[index];
    }

    /// <summary>
    /// Returns the live internal list, not a copy, so adding or removing through it changes the
    /// table.
    /// </summary>
    public System.Collections.Generic.List<Param> GetList()
    {
        return (this.listParam);
    }

    /// <summary>
    /// Lazy iteration over listParam; changing the list while a loop is still running makes
    /// List&lt;T&gt; throw.
    /// </summary>
    public System.Collections.Generic.IEnumerable<Param> EnumerateNum()
    {
        foreach (var data in this.listParam)
        {
            
            yield return data;
        }
    }

	/// <summary>
	/// ローカルのデータをコピー.
	/// </summary>
	public void	CopyFromLocal()
	{
		if (null == list)
		{
			NativeLog.nPrintW("CopyFromLocal list null or empty.");
			return;
		}
		
		// Only a null list returns early; an empty list still clears listParam and leaves it
		// empty.
		listParam.Clear();
		
		//コピー処理
		foreach(ParamSeri i in list) {
		    listParam.Add(Copy(i));
		}
	}

    /// <summary>
    /// マスターのデータをコピー
    /// </summary>
    public void CopyFromGDMaster()
    {
        var paramList = gdMasterData.GetParamList<FogTable.Data>();
        var masterList = gdMasterData.GetList<FogTable.Data>();

        // If either lookup is null, listParam keeps whatever an earlier copy put there.
        if (null == masterList || null == paramList)
        {
            NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
            return;
        }

        this.listParam.Clear();

        // VirtualCount fixes the row count, so listParam gets one entry for each index even where
        // the master has no item.
        int count = paramList.VirtualCount();

        for (int i=0; i<count;i++)
        {
            var masterParam = (FogTable.Data)gdMasterData.MasterItem<FogTable.Data>(i);

            // A missing slot becomes a placeholder so list position stays equal to i: with a count
            // of 4 and nothing at index 2, entry 2 has selfId 2, delete_flg 1 and default values
            // elsewhere.
            if (null == masterParam)
            {
                masterParam = new FogTable.Data();
                masterParam.selfId = i;
                masterParam.delete_flg = 1;
            }
            this.listParam.Add(new FogTable.Param(masterParam));
        }
    }

    /// <summary>
    /// Refreshes the Fog table held by the gdTable singleton and skips the call when that table is
    /// null.
    /// </summary>
    public static void CopyFromGDMasterStatic()
    {
        if (null != bsSingleton<gdTable>.Instance.Fog)
        {
            bsSingleton<gdTable>.Instance.Fog.CopyFromGDMaster();
        }
    }
}

}
