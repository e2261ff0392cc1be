/*
 * Holds the card AI weight-change rows in a Unity ScriptableObject and exposes them as read-only
 * Param views. Each row has five int columns (ai_change_group, ai_condition,
 * no_weight_skill_group, no_weight_operation, no_weight_val) plus delete flag, dates and selfId.
 * Rows come from the serialized ParamSeri list through CopyFromLocal, or from the master data
 * through CopyFromGDMaster, which pads missing indexes with deleted placeholders. Either loader
 * clears and rebuilds the private listParam read by Count, Item, GetList and EnumerateNum, and
 * CopyFromGDMasterStatic reloads the table held by the gdTable singleton.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

namespace Table
{
/// <summary>
/// CardAINoWeightChangeTable テーブル.
/// </summary>
public sealed class CardAINoWeightChangeTable : ScriptableObject
{

    /// <summary>
    /// プロパティ.
    /// </summary>
    [Serializable]
    public class ParamSeri
    {
        /// <summary>
        /// Copy leaves KeyLabel and KeyReference behind; they exist only in the serialized asset.
        /// </summary>
        public String KeyLabel;

        public String KeyReference;
        /// <summary>
        /// These int columns are serialized as plain ints and copied unchanged, unlike the
        /// byte-array delete_flg.
        /// </summary>
        public int ai_change_group;
        public int ai_condition;
        public int no_weight_skill_group;
        public int no_weight_operation;
        public int no_weight_val;

        public String insert_date;

        public String update_date;

        public byte[] delete_flg = new byte[1];

        public int selfId;
    }

    /// <summary>
    /// Serialized rows for CopyFromLocal; a null list leaves the runtime rows as they were.
    /// </summary>
    public List<ParamSeri> list = new List<ParamSeri>();

    private static string assetName = "CardAINoWeightChangeTable.asset";

    public static string AssetName
    {
        get{return assetName;}
    }

    /// <summary>
    /// Runtime rows; both loaders clear this list in place before refilling it, so references from
    /// GetList see the new rows.
    /// </summary>
    private List<Param> listParam = new List<Param>();

    /// <summary>
    /// シリアライズデータをランタイムにコピー.
    /// </summary>
    private Param Copy(ParamSeri i)
    {
        // Each Param gets its own new Data; a null ParamSeri element throws NullReferenceException
        // on the first field read.
        Param ts = new Param();
        ts.data.ai_change_group = i.ai_change_group;
        ts.data.ai_condition = i.ai_condition;
        ts.data.no_weight_skill_group = i.no_weight_skill_group;
        ts.data.no_weight_operation = i.no_weight_operation;
        ts.data.no_weight_val = i.no_weight_val;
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
        // With 4 rows, Item(4) logs an error and returns null instead of throwing.
        if (index < 0 || listParam.Count <= index)
        {
            NativeLog.nPrintE ("インデックスが範囲外" + " listParam:" + index);
            return null;
        }
        return listParam[index];
    }

    /// <summary>
    /// Hands out the internal list, so callers can change the table's contents.
    /// </summary>
    public List<Param> GetList()
    {
        return listParam;
    }

    /// <summary>
    /// Deferred; if a loader runs while a caller is enumerating, the List enumerator throws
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
        // Only null is rejected; an empty list still clears listParam.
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
        gdMasterParamList paramList = gdMasterData.GetParamList<CardAINoWeightChangeTable.Data>();

        // リーダー経由でマスターリスト取得
        List<CardAINoWeightChangeTable.Data> masterList = gdMasterData.GetList<CardAINoWeightChangeTable.Data>();
        
        // When either lookup is null, the method warns and returns without clearing listParam.
        if( masterList == null || paramList == null ){
            NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
            return;
        }

        listParam.Clear();

        // マスターアクセスのカラムのデータを指定して追加
        for (int i = 0, max = paramList.VirtualCount(); i < max; ++i) {

            // マスタデータ
            CardAINoWeightChangeTable.Data gdParam = 
            (CardAINoWeightChangeTable.Data)gdMasterData.MasterItem<CardAINoWeightChangeTable.Data>(i);

            // The padding keeps one entry per index below VirtualCount; with VirtualCount 5 and
            // MasterItem(0) null, entry 0 has selfId 0, delete_flg 1 and all int columns 0.
            if( gdParam == null ){
                gdParam = new CardAINoWeightChangeTable.Data();
                // DBから削除したデータと同等の状態
                gdParam.selfId = i;
                gdParam.delete_flg = 1;
            }
            listParam.Add(new Param((gdMasterParam<CardAINoWeightChangeTable.Data>)gdParam));
        }
    }

    /// <summary>
    /// The if uses UnityEngine.Object's bool conversion, so nothing is reloaded when the singleton
    /// has no live CardAINoWeightChange asset.
    /// </summary>
    public static void CopyFromGDMasterStatic()
    {
        // 呼び出し確認
        if( bsSingleton<gdTable>.Instance.CardAINoWeightChange ){
            bsSingleton<gdTable>.Instance.CardAINoWeightChange.CopyFromGDMaster();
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
        /// Values flow through Param's getters, so the dates are passed through ConvProxyChar
        /// again.
        /// </summary>
        public Data(Param p)
        {
            this.ai_change_group = p.ai_change_group;
            this.ai_condition = p.ai_condition;
            this.no_weight_skill_group = p.no_weight_skill_group;
            this.no_weight_operation = p.no_weight_operation;
            this.no_weight_val = p.no_weight_val;
            this.delete_flg = p.delete_flg;
            this.insert_date = p.insert_date;
            this.update_date = p.update_date;
            this.selfId = p.selfId;

        }

        
		public virtual int ai_change_group { get; set; }
        
		public virtual int ai_condition { get; set; }
        
		public virtual int no_weight_skill_group { get; set; }
        
		public virtual int no_weight_operation { get; set; }
        
		public virtual int no_weight_val { get; set; }
        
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
        public Param(gdMasterParam<Data>src){
            this.data = (Data)src;
        }
        public Param(){
            this.data = new Data();
        }
        /// <summary>
        /// Assigns p's Data reference, so both Params read the same values.
        /// </summary>
        public Param(Param p){
            this.data = p.data;
        }



		public virtual int ai_change_group { get { return  data.ai_change_group; }}

		public virtual int ai_condition { get { return  data.ai_condition; }}

		public virtual int no_weight_skill_group { get { return  data.no_weight_skill_group; }}

		public virtual int no_weight_operation { get { return  data.no_weight_operation; }}

		public virtual int no_weight_val { get { return  data.no_weight_val; }}

		public virtual sbyte delete_flg { get { return  data.delete_flg; }}

		/// <summary>
		/// The date is converted with ConvProxyChar on each access, not stored converted.
		/// </summary>
		public virtual string insert_date { get { return  Util.ConvProxyChar( data.insert_date ); }}

		public virtual string update_date { get { return  Util.ConvProxyChar( data.update_date ); }}

		public virtual int selfId { get { return  data.selfId; }}


        /// <summary>
        /// Enables if (param) checks, true whenever the reference is non-null.
        /// </summary>
        public static implicit operator bool(Param b)
        {
            return !(null == b);
        }
	}

}
}
