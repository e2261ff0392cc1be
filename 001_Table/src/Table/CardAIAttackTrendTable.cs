/*
 * Holds the card AI attack-trend rows as a Unity ScriptableObject asset and turns them into
 * runtime Param objects. Rows come either from the serialized ParamSeri list, whose numbers are
 * stored as byte arrays and decoded in Copy, or from the master data through CopyFromGDMaster,
 * which fills missing indexes with deleted placeholders. Both loaders clear and refill the private
 * listParam, which Count, Item, GetList and EnumerateNum read. Until a loader has run, those
 * readers see an empty table.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

namespace Table
{
/// <summary>
/// CardAIAttackTrendTable テーブル.
/// </summary>
public sealed class CardAIAttackTrendTable : ScriptableObject
{

    /// <summary>
    /// プロパティ.
    /// </summary>
    [Serializable]
    public class ParamSeri
    {
        /// <summary>
        /// Copy does not carry KeyLabel or KeyReference into the runtime Param, so they exist only
        /// in the serialized asset.
        /// </summary>
        public String KeyLabel;

        public String KeyReference;
        /// <summary>
        /// Each short is kept as a 2-byte array and delete_flg as a 1-byte array; Copy decodes them
        /// through Util.
        /// </summary>
        public byte[] atk_mag = new byte[2];
        public byte[] def_mag = new byte[2];

        public String insert_date;

        public String update_date;

        public byte[] delete_flg = new byte[1];

        public int selfId;
    }

    /// <summary>
    /// Serialized source rows for CopyFromLocal; if this is null, CopyFromLocal keeps the previous
    /// runtime rows.
    /// </summary>
    public List<ParamSeri> list = new List<ParamSeri>();

    private static string assetName = "CardAIAttackTrendTable.asset";

    public static string AssetName
    {
        get{return assetName;}
    }

    /// <summary>
    /// Runtime rows; each loader clears this list in place before refilling it, so references from
    /// GetList see the refill.
    /// </summary>
    private List<Param> listParam = new List<Param>();

    /// <summary>
    /// シリアライズデータをランタイムにコピー.
    /// </summary>
    private Param Copy(ParamSeri i)
    {
        // Each call creates its own Data through Param(); a null element in list throws
        // NullReferenceException when i.atk_mag is read.
        Param ts = new Param();
        ts.data.atk_mag = Util.ConvByteArrayToShort(i.atk_mag);
        ts.data.def_mag = Util.ConvByteArrayToShort(i.def_mag);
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
        // With 3 rows, Item(3) or Item(-1) logs an error and returns null, which callers can test
        // through Param's bool conversion.
        if (index < 0 || listParam.Count <= index)
        {
            NativeLog.nPrintE ("インデックスが範囲外" + " listParam:" + index);
            return null;
        }
        return listParam[index];
    }

    public List<Param> GetList()
    {
        // Returns the live internal list, not a copy, so caller edits change the table.
        return listParam;
    }

    /// <summary>
    /// Yields lazily; reloading the table while a caller is still enumerating makes the List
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
        // Only a null list is rejected; an empty list clears listParam and leaves it empty.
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
        gdMasterParamList paramList = gdMasterData.GetParamList<CardAIAttackTrendTable.Data>();

        // リーダー経由でマスターリスト取得
        List<CardAIAttackTrendTable.Data> masterList = gdMasterData.GetList<CardAIAttackTrendTable.Data>();
        
        // Both lookups must succeed; on failure listParam is left as it was rather than cleared.
        if( masterList == null || paramList == null ){
            NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
            return;
        }

        listParam.Clear();

        // マスターアクセスのカラムのデータを指定して追加
        for (int i = 0, max = paramList.VirtualCount(); i < max; ++i) {

            // マスタデータ
            CardAIAttackTrendTable.Data gdParam = 
            (CardAIAttackTrendTable.Data)gdMasterData.MasterItem<CardAIAttackTrendTable.Data>(i);

            if( gdParam == null ){
                gdParam = new CardAIAttackTrendTable.Data();
                // DBから削除したデータと同等の状態
                gdParam.selfId = i;
                gdParam.delete_flg = 1;
            }
            listParam.Add(new Param((gdMasterParam<CardAIAttackTrendTable.Data>)gdParam));
        }
    }

    /// <summary>
    /// The if test uses UnityEngine.Object's bool conversion, so the reload is skipped when the
    /// singleton has no live table asset.
    /// </summary>
    public static void CopyFromGDMasterStatic()
    {
        // 呼び出し確認
        if( bsSingleton<gdTable>.Instance.CardAIAttackTrend ){
            bsSingleton<gdTable>.Instance.CardAIAttackTrend.CopyFromGDMaster();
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
        /// Values are read through Param's getters, so both dates pass through ConvProxyChar once
        /// more on the way in.
        /// </summary>
        public Data(Param p)
        {
            this.atk_mag = p.atk_mag;
            this.def_mag = p.def_mag;
            this.delete_flg = p.delete_flg;
            this.insert_date = p.insert_date;
            this.update_date = p.update_date;
            this.selfId = p.selfId;

        }

        // 攻撃対象倍率
		public virtual short atk_mag { get; set; }
        
        // 防御倍率
		public virtual short def_mag { get; set; }
        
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
        /// Wraps the master row object as the Data behind this view.
        /// </summary>
        public Param(gdMasterParam<Data>src){
            this.data = (Data)src;
        }
        public Param(){
            this.data = new Data();
        }
        /// <summary>
        /// Shares the same Data instance rather than copying it, so both Params see later changes.
        /// </summary>
        public Param(Param p){
            this.data = p.data;
        }



		public virtual short atk_mag { get { return  data.atk_mag; }}

		public virtual short def_mag { get { return  data.def_mag; }}

		public virtual sbyte delete_flg { get { return  data.delete_flg; }}

		/// <summary>
		/// Conversion runs on each read; data.insert_date itself still holds the stored form.
		/// </summary>
		public virtual string insert_date { get { return  Util.ConvProxyChar( data.insert_date ); }}

		public virtual string update_date { get { return  Util.ConvProxyChar( data.update_date ); }}

		public virtual int selfId { get { return  data.selfId; }}


        /// <summary>
        /// Lets callers write if (param), which is true for any non-null Param.
        /// </summary>
        public static implicit operator bool(Param b)
        {
            return !(null == b);
        }
	}

}
}
