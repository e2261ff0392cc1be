/*
 * Holds gacha box group rows for a Unity ScriptableObject asset and hands them out as read-only
 * Param wrappers. The private listParam is rebuilt in one of two ways. CopyFromLocal converts the
 * serialized ParamSeri list, copying its five int columns as they are and turning the one-byte
 * delete_flg into an sbyte. CopyFromGDMaster wraps one gdMasterData row for each index up to
 * VirtualCount. Each copy clears listParam first, so the last one called decides what Count, Item,
 * GetList and EnumerateNum return.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Table {

public sealed class GachaBoxGroupTable : ScriptableObject {

    [System.Serializable]
	public class ParamSeri {

	public string		KeyLabel;
	public string		KeyReference;
	public int			box_group_no;
	public int			box_type;
	public int			box_value;
	public int			set_count;
	public int			weight;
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
        /// Reads through the Param getters, so insert_date and update_date pass through
        /// Util.ConvProxyChar again.
        /// </summary>
        public Data(GachaBoxGroupTable.Param p)
        {
            box_group_no = p.box_group_no;
            box_type = p.box_type;
            box_value = p.box_value;
            set_count = p.set_count;
            weight = p.weight;
            delete_flg = p.delete_flg;
            insert_date = p.insert_date;
            update_date = p.update_date;
            selfId = p.selfId;
        }

        public virtual int box_group_no { get; set; }
        public virtual int box_type { get; set; }
        public virtual int box_value { get; set; }
        public virtual int set_count { get; set; }
        public virtual int weight { get; set; }
        public override sbyte delete_flg { get; set; }
        public virtual string insert_date { get; set; }
        public virtual string update_date { get; set; }
        public override int selfId { get; set; }
    }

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
        /// Shares p's Data object instead of cloning it, so an edit through either data field shows
        /// in both.
        /// </summary>
        public Param (Param p)
        {
            data = p.data;
        }

        public virtual int box_group_no
        {
            get
            { return data.box_group_no; }
        }
        public virtual int box_type
        {
            get
            { return data.box_type; }
        }
        public virtual int box_value
        {
            get
            { return data.box_value; }
        }
        public virtual int set_count
        {
            get
            { return data.set_count; }
        }
        public virtual int weight
        {
            get
            { return data.weight; }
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
        /// True for any non-null Param, which lets callers test Item's result directly.
        /// </summary>
        public static implicit operator bool(Param b)
		{
			return null != b;
		}
    }

    //配信用資源
    public List<ParamSeri>	list = new List<ParamSeri>();

    private List<Param> listParam = new List<Param> ();
    private static string	assetName = "GachaBoxGroupTable.asset";

	/// <summary>
	/// アセット名取得
	/// </summary>
	public static string	AssetName
	{
		get
		{
			return GachaBoxGroupTable.assetName;
		}
	}

    private Param Copy(ParamSeri i)
    {
        GachaBoxGroupTable.Param	p = new Param();
		
		p.data.box_group_no = i.box_group_no;
		p.data.box_type = i.box_type;
		p.data.box_value = i.box_value;
		p.data.set_count = i.set_count;
		p.data.weight = i.weight;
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
    /// With 4 rows, index 4 or -1 logs an error and returns null; 0 to 3 return a row.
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
    /// Returns the live list, so caller edits change the table.
    /// </summary>
    public System.Collections.Generic.List<Param> GetList()
    {
        return (this.listParam);
    }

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
		
		// Only null stops the copy; an empty list still clears listParam.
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
        var paramList = gdMasterData.GetParamList<GachaBoxGroupTable.Data>();
        var masterList = gdMasterData.GetList<GachaBoxGroupTable.Data>();

        // When either lookup is null, listParam keeps its earlier contents.
        if (null == masterList || null == paramList)
        {
            NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
            return;
        }

        this.listParam.Clear();

        // Rows are counted by VirtualCount, so listParam ends with exactly that many entries,
        // placeholders included.
        int count = paramList.VirtualCount();

        for (int i=0; i<count;i++)
        {
            var masterParam = (GachaBoxGroupTable.Data)gdMasterData.MasterItem<GachaBoxGroupTable.Data>(i);

            // A missing item becomes a placeholder so that position i still holds selfId i: with
            // index 1 empty, entry 1 gets selfId 1, delete_flg 1 and zero or null in every other
            // field.
            if (null == masterParam)
            {
                masterParam = new GachaBoxGroupTable.Data();
                masterParam.selfId = i;
                masterParam.delete_flg = 1;
            }
            this.listParam.Add(new GachaBoxGroupTable.Param(masterParam));
        }
    }

    /// <summary>
    /// Refreshes the GachaBoxGroup table on the gdTable singleton and skips the call when that
    /// table is null.
    /// </summary>
    public static void CopyFromGDMasterStatic()
    {
        if (null != bsSingleton<gdTable>.Instance.GachaBoxGroup)
        {
            bsSingleton<gdTable>.Instance.GachaBoxGroup.CopyFromGDMaster();
        }
    }
}

}
