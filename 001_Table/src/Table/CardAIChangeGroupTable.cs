/*
 * Holds card AI change-group rows in a Unity ScriptableObject, each with only a delete flag, two
 * dates and selfId. CopyFromLocal converts the serialized ParamSeri list into Param views stored
 * in the private listParam, which Count, Item, GetList and EnumerateNum read. Each Param is a
 * read-only view over a Data object that can be shared between Params.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

namespace Table
{
/// <summary>
/// CardAIChangeGroupTable テーブル.
/// </summary>
public sealed class CardAIChangeGroupTable : ScriptableObject
{

    /// <summary>
    /// プロパティ.
    /// </summary>
    [Serializable]
    public class ParamSeri
    {
        /// <summary>
        /// Not transferred by Copy; KeyLabel and KeyReference remain only in the serialized asset.
        /// </summary>
        public String KeyLabel;

        public String KeyReference;

        public String insert_date;

        public String update_date;

        /// <summary>
        /// One byte holding delete_flg, decoded to sbyte in Copy.
        /// </summary>
        public byte[] delete_flg = new byte[1];

        public int selfId;
    }

    /// <summary>
    /// Source rows for CopyFromLocal; if null, the runtime rows stay unchanged.
    /// </summary>
    public List<ParamSeri> list = new List<ParamSeri>();

    private static string assetName = "CardAIChangeGroupTable.asset";

    public static string AssetName
    {
        get{return assetName;}
    }

    /// <summary>
    /// Runtime rows cleared and refilled in place by CopyFromLocal.
    /// </summary>
    private List<Param> listParam = new List<Param>();

    /// <summary>
    /// シリアライズデータをランタイムにコピー.
    /// </summary>
    private Param Copy(ParamSeri i)
    {
        // A null ParamSeri element throws NullReferenceException when i.delete_flg is read.
        Param ts = new Param();
        ts.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
        ts.data.insert_date = Util.ConvProxyChar(i.insert_date);
        ts.data.update_date = Util.ConvProxyChar(i.update_date);
        ts.data.selfId = i.selfId;

                        return ts;
    }

    public int Count()
    {
        return listParam.Count;
    }

    public Param Item(int index)
    {
        // Index -1, or any index not below Count, logs an error and returns null.
        if (index < 0 || listParam.Count <= index)
        {
            NativeLog.nPrintE ("インデックスが範囲外" + " listParam:" + index);
            return null;
        }
        return listParam[index];
    }

    /// <summary>
    /// Returns the internal list itself, so caller edits affect the table.
    /// </summary>
    public List<Param> GetList()
    {
        return listParam;
    }

    /// <summary>
    /// Deferred iteration; reloading mid-enumeration makes the List enumerator throw
    /// InvalidOperationException.
    /// </summary>
    public IEnumerable<Param> EnumerateNum()
    {
                foreach (Param data in listParam)
        {
            yield return data;
        }
    }

    /// <summary>
    /// .NETのシリアライズデータをランタイムにキャスト変換.
    /// </summary>
    public void CopyFromLocal()
    {
        // An empty list passes this check and leaves listParam empty.
        if (list == null)
        {
            NativeLog.nPrintW ("CopyFromLocal list null or empty.");
            return;
        }

        listParam.Clear();
        foreach (ParamSeri i in list)
        {
            listParam.Add(Copy(i));
        }
    }

    public void CopyFromGDMaster()
    {
    }

    public static void CopyFromGDMasterStatic()
    {
    }


    /// <summary>
    /// プロパティにアクセスするためのインスタンス.
    /// </summary>
    public class Data : ParamBase
    {
        public Data()
        {
        }

        /// <summary>
        /// Reads through Param's getters, so both dates get ConvProxyChar applied again.
        /// </summary>
        public Data(Param p)
        {
            this.delete_flg = p.delete_flg;
            this.insert_date = p.insert_date;
            this.update_date = p.update_date;
            this.selfId = p.selfId;

        }

        // 削除フラグ
		public override sbyte delete_flg { get; set; }
        
		public virtual string insert_date { get; set; }
        
		public virtual string update_date { get; set; }
        
		public override int selfId { get; set; }

    }

    /// <summary>
    /// プロパティにアクセスするためのインスタンス.
    /// ReadOnly.
    /// </summary>
	public class Param
	{
        public Data data;
        /// <summary>
        /// Wraps the master row as this view's Data.
        /// </summary>
        public Param(gdMasterParam<Data>src){
            this.data = (Data)src;
        }
        public Param(){
            this.data = new Data();
        }
        /// <summary>
        /// Shares p's Data rather than copying it.
        /// </summary>
        public Param(Param p){
            this.data = p.data;
        }



		public virtual sbyte delete_flg { get { return  data.delete_flg; }}

		/// <summary>
		/// Converted with ConvProxyChar on each read.
		/// </summary>
		public virtual string insert_date { get { return  Util.ConvProxyChar( data.insert_date ); }}

		public virtual string update_date { get { return  Util.ConvProxyChar( data.update_date ); }}

		public virtual int selfId { get { return  data.selfId; }}


        /// <summary>
        /// True for any non-null Param, so callers can write if (param).
        /// </summary>
        public static implicit operator bool(Param b)
        {
            return !(null == b);
        }
	}

}
}
