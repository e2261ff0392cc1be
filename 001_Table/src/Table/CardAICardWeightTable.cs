/*
 * Holds the card AI per-card weight rows as a Unity ScriptableObject and exposes them as read-only
 * Param views. Each row has fifteen short weights (jk, spade03 and no01 to no13) plus delete flag,
 * dates and selfId. Rows are loaded either from the serialized ParamSeri list, where each weight
 * is a 2-byte array decoded in Copy, or from the master data in CopyFromGDMaster, which inserts
 * deleted placeholders for missing indexes. Both loaders clear and rebuild the private listParam
 * that Count, Item, GetList and EnumerateNum read, so lookups are empty until one of them has run.
 * The static CopyFromGDMasterStatic reloads the instance held by the gdTable singleton.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

namespace Table
{
/// <summary>
/// CardAICardWeightTable テーブル.
/// </summary>
public sealed class CardAICardWeightTable : ScriptableObject
{

    /// <summary>
    /// プロパティ.
    /// </summary>
    [Serializable]
    public class ParamSeri
    {
        /// <summary>
        /// KeyLabel and KeyReference stay in the serialized asset only; Copy does not transfer
        /// them.
        /// </summary>
        public String KeyLabel;

        public String KeyReference;
        /// <summary>
        /// Every weight column is stored as a 2-byte array and converted to short by
        /// Util.ConvByteArrayToShort in Copy.
        /// </summary>
        public byte[] jk = new byte[2];
        public byte[] no08 = new byte[2];
        public byte[] spade03 = new byte[2];
        public byte[] no02 = new byte[2];
        public byte[] no01 = new byte[2];
        public byte[] no13 = new byte[2];
        public byte[] no12 = new byte[2];
        public byte[] no11 = new byte[2];
        public byte[] no10 = new byte[2];
        public byte[] no09 = new byte[2];
        public byte[] no07 = new byte[2];
        public byte[] no06 = new byte[2];
        public byte[] no05 = new byte[2];
        public byte[] no04 = new byte[2];
        public byte[] no03 = new byte[2];

        public String insert_date;

        public String update_date;

        public byte[] delete_flg = new byte[1];

        public int selfId;
    }

    /// <summary>
    /// Serialized rows read by CopyFromLocal; a null list makes CopyFromLocal return without
    /// touching the runtime rows.
    /// </summary>
    public List<ParamSeri> list = new List<ParamSeri>();

    private static string assetName = "CardAICardWeightTable.asset";

    public static string AssetName
    {
        get{return assetName;}
    }

    /// <summary>
    /// Runtime rows built by CopyFromLocal or CopyFromGDMaster; both clear it in place, so any
    /// reference obtained from GetList sees the new contents.
    /// </summary>
    private List<Param> listParam = new List<Param>();

    /// <summary>
    /// シリアライズデータをランタイムにコピー.
    /// </summary>
    private Param Copy(ParamSeri i)
    {
        // Builds a new Param with its own Data and converts every column; a null ParamSeri element
        // throws NullReferenceException on the first field read.
        Param ts = new Param();
        ts.data.jk = Util.ConvByteArrayToShort(i.jk);
        ts.data.no08 = Util.ConvByteArrayToShort(i.no08);
        ts.data.spade03 = Util.ConvByteArrayToShort(i.spade03);
        ts.data.no02 = Util.ConvByteArrayToShort(i.no02);
        ts.data.no01 = Util.ConvByteArrayToShort(i.no01);
        ts.data.no13 = Util.ConvByteArrayToShort(i.no13);
        ts.data.no12 = Util.ConvByteArrayToShort(i.no12);
        ts.data.no11 = Util.ConvByteArrayToShort(i.no11);
        ts.data.no10 = Util.ConvByteArrayToShort(i.no10);
        ts.data.no09 = Util.ConvByteArrayToShort(i.no09);
        ts.data.no07 = Util.ConvByteArrayToShort(i.no07);
        ts.data.no06 = Util.ConvByteArrayToShort(i.no06);
        ts.data.no05 = Util.ConvByteArrayToShort(i.no05);
        ts.data.no04 = Util.ConvByteArrayToShort(i.no04);
        ts.data.no03 = Util.ConvByteArrayToShort(i.no03);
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
        // Out-of-range indexes log an error and yield null; with 15 rows, valid indexes are 0 to
        // 14.
        if (index < 0 || listParam.Count <= index)
        {
            NativeLog.nPrintE ("インデックスが範囲外" + " listParam:" + index);
            return null;
        }
        return listParam[index];
    }

    /// <summary>
    /// The returned list is the internal one, so adding or removing entries changes the table
    /// itself.
    /// </summary>
    public List<Param> GetList()
    {
        return listParam;
    }

    /// <summary>
    /// Enumeration is deferred; a reload during enumeration clears the list and makes the List
    /// enumerator throw InvalidOperationException.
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
        // An empty list passes this check and simply leaves listParam empty after the clear.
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

    /// <summary>
    /// マスタデータからランタイムにコピー
    /// </summary>
    public void CopyFromGDMaster()
    {
        // マスタアクセスデータ
        gdMasterParamList paramList = gdMasterData.GetParamList<CardAICardWeightTable.Data>();

        // リーダー経由でマスターリスト取得
        List<CardAICardWeightTable.Data> masterList = gdMasterData.GetList<CardAICardWeightTable.Data>();
        
        // If either master lookup is null, the method warns and keeps the previous runtime rows.
        if( masterList == null || paramList == null ){
            NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
            return;
        }

        listParam.Clear();

        // マスターアクセスのカラムのデータを指定して追加
        for (int i = 0, max = paramList.VirtualCount(); i < max; ++i) {

            // マスタデータ
            CardAICardWeightTable.Data gdParam = 
            (CardAICardWeightTable.Data)gdMasterData.MasterItem<CardAICardWeightTable.Data>(i);

            // Placeholder rows keep the list length equal to VirtualCount; for VirtualCount 3 with
            // index 1 missing, the table holds three entries and entry 1 has selfId 1, delete_flg
            // 1 and all weights 0.
            if( gdParam == null ){
                gdParam = new CardAICardWeightTable.Data();
                // DBから削除したデータと同等の状態
                gdParam.selfId = i;
                gdParam.delete_flg = 1;
            }
            listParam.Add(new Param((gdMasterParam<CardAICardWeightTable.Data>)gdParam));
        }
    }

    /// <summary>
    /// UnityEngine.Object's bool conversion makes this a no-op when the singleton's
    /// CardAICardWeight asset is missing or destroyed.
    /// </summary>
    public static void CopyFromGDMasterStatic()
    {
        // 呼び出し確認
        if( bsSingleton<gdTable>.Instance.CardAICardWeight ){
            bsSingleton<gdTable>.Instance.CardAICardWeight.CopyFromGDMaster();
        }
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
        /// Copies values through Param's getters, so the dates have ConvProxyChar applied again on
        /// top of what data already held.
        /// </summary>
        public Data(Param p)
        {
            this.jk = p.jk;
            this.no08 = p.no08;
            this.spade03 = p.spade03;
            this.no02 = p.no02;
            this.no01 = p.no01;
            this.no13 = p.no13;
            this.no12 = p.no12;
            this.no11 = p.no11;
            this.no10 = p.no10;
            this.no09 = p.no09;
            this.no07 = p.no07;
            this.no06 = p.no06;
            this.no05 = p.no05;
            this.no04 = p.no04;
            this.no03 = p.no03;
            this.delete_flg = p.delete_flg;
            this.insert_date = p.insert_date;
            this.update_date = p.update_date;
            this.selfId = p.selfId;

        }

        
		/// <summary>
		/// Mutable weight columns; the setters are used by Copy and by the Param-based constructor.
		/// </summary>
		public virtual short jk { get; set; }
        
		public virtual short no08 { get; set; }
        
		public virtual short spade03 { get; set; }
        
		public virtual short no02 { get; set; }
        
		public virtual short no01 { get; set; }
        
		public virtual short no13 { get; set; }
        
		public virtual short no12 { get; set; }
        
		public virtual short no11 { get; set; }
        
		public virtual short no10 { get; set; }
        
		public virtual short no09 { get; set; }
        
		public virtual short no07 { get; set; }
        
		public virtual short no06 { get; set; }
        
		public virtual short no05 { get; set; }
        
		public virtual short no04 { get; set; }
        
		public virtual short no03 { get; set; }
        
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
        /// Wraps the given master row as this view's Data.
        /// </summary>
        public Param(gdMasterParam<Data>src){
            this.data = (Data)src;
        }
        public Param(){
            this.data = new Data();
        }
        /// <summary>
        /// Reuses p's Data instance, so the two Params share one set of values.
        /// </summary>
        public Param(Param p){
            this.data = p.data;
        }



		public virtual short jk { get { return  data.jk; }}

		public virtual short no08 { get { return  data.no08; }}

		public virtual short spade03 { get { return  data.spade03; }}

		public virtual short no02 { get { return  data.no02; }}

		public virtual short no01 { get { return  data.no01; }}

		public virtual short no13 { get { return  data.no13; }}

		public virtual short no12 { get { return  data.no12; }}

		public virtual short no11 { get { return  data.no11; }}

		public virtual short no10 { get { return  data.no10; }}

		public virtual short no09 { get { return  data.no09; }}

		public virtual short no07 { get { return  data.no07; }}

		public virtual short no06 { get { return  data.no06; }}

		public virtual short no05 { get { return  data.no05; }}

		public virtual short no04 { get { return  data.no04; }}

		public virtual short no03 { get { return  data.no03; }}

		public virtual sbyte delete_flg { get { return  data.delete_flg; }}

		/// <summary>
		/// ConvProxyChar is applied on every read; data.insert_date holds the unconverted form.
		/// </summary>
		public virtual string insert_date { get { return  Util.ConvProxyChar( data.insert_date ); }}

		public virtual string update_date { get { return  Util.ConvProxyChar( data.update_date ); }}

		public virtual int selfId { get { return  data.selfId; }}


        /// <summary>
        /// Allows if (param) checks, true whenever the Param reference is non-null.
        /// </summary>
        public static implicit operator bool(Param b)
        {
            return !(null == b);
        }
	}

}
}
