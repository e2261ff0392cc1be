/*
 * Holds gacha banner rows for a Unity ScriptableObject asset and hands them out as read-only Param
 * wrappers. CopyFromLocal is the only method that fills the private listParam. It converts each
 * serialized ParamSeri, turning the one-byte delete_flg into an sbyte and passing the date strings
 * through Util.ConvProxyChar. CopyFromGDMaster and CopyFromGDMasterStatic have empty bodies, so
 * master data never changes this table.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Table {

public sealed class GachaBannerTable : ScriptableObject {

    [System.Serializable]
	public class ParamSeri {

	public string		KeyLabel;
	public string		KeyReference;
	public int			gacha_category_id;
	public int			resource_id;
	public int			web_tex_group;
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
        /// Reads through the Param getters, so the date strings pass through Util.ConvProxyChar a
        /// second time.
        /// </summary>
        public Data(GachaBannerTable.Param p)
        {
            gacha_category_id = p.gacha_category_id;
            resource_id = p.resource_id;
            web_tex_group = p.web_tex_group;
            delete_flg = p.delete_flg;
            insert_date = p.insert_date;
            update_date = p.update_date;
            selfId = p.selfId;
        }

        public virtual int gacha_category_id { get; set; }
        public virtual int resource_id { get; set; }
        public virtual int web_tex_group { get; set; }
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
        /// Shares p's Data object rather than cloning it, so an edit through either data field
        /// shows in both.
        /// </summary>
        public Param (Param p)
        {
            data = p.data;
        }

        public virtual int gacha_category_id
        {
            get
            { return data.gacha_category_id; }
        }
        public virtual int resource_id
        {
            get
            { return data.resource_id; }
        }
        public virtual int web_tex_group
        {
            get
            { return data.web_tex_group; }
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
        /// True for any non-null Param, so a null result from Item can be tested directly in a
        /// condition.
        /// </summary>
        public static implicit operator bool(Param b)
		{
			return null != b;
		}
    }

    //配信用資源
    public List<ParamSeri>	list = new List<ParamSeri>();

    private List<Param> listParam = new List<Param> ();
    private static string	assetName = "GachaBannerTable.asset";

	/// <summary>
	/// アセット名取得
	/// </summary>
	public static string	AssetName
	{
		get
		{
			return GachaBannerTable.assetName;
		}
	}

    private Param Copy(ParamSeri i)
    {
        GachaBannerTable.Param	p = new Param();
		
		p.data.gacha_category_id = i.gacha_category_id;
		p.data.resource_id = i.resource_id;
		p.data.web_tex_group = i.web_tex_group;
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
    /// Indexes outside 0 to Count-1, for example 5 in a 5-row table, log an error and return null
    /// rather than throwing.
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
    /// Returns the live internal list, so edits made by callers change the table itself.
    /// </summary>
    public System.Collections.Generic.List<Param> GetList()
    {
        return (this.listParam);
    }

    /// <summary>
    /// Lazy iteration; changing listParam before the loop ends makes List&lt;T&gt; throw.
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
		
		// Only a null list stops the copy; an empty list still clears listParam.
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
    }

    /// <summary>
    /// Empty body, so calling it leaves listParam as it was.
    /// </summary>
    public static void CopyFromGDMasterStatic()
    {
    }
}

}
