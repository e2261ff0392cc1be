/*
 * Holds WebView rows as a Unity ScriptableObject in two forms: the serialized list of ParamSeri
 * stored in the asset, and a private runtime list of Param that every read goes through.
 * CopyFromLocal rebuilds the runtime list from the serialized rows. CopyFromGDMaster rebuilds it
 * from the WebViewTable.Data rows loaded into gdMasterData, which reaches it by reflection through
 * CopyFromGDMasterStatic after a load or update. Count, Item, GetList and EnumerateNum read only
 * the runtime list, so they see nothing until one of the copies has run. Each Param wraps a Data
 * row, and its string getters pass values through Util.ConvProxyChar.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// WebView テーブル.
/// </summary>
namespace Table
{
    /// <summary>
    /// シリアライズド.
    /// </summary>
    [Serializable]
    public sealed class WebViewTable : ScriptableObject
    {
        /// <summary>
        /// Serialized rows as stored in the asset; only CopyFromLocal reads them.
        /// </summary>
        public List<ParamSeri> list = new List<ParamSeri>();
        /// <summary>
        /// Runtime rows returned by the read methods. Each CopyFrom call replaces them wholesale
        /// rather than merging. Unity does not serialize them, since the field is private.
        /// </summary>
        private List<Param> listParam = new List<Param>();

        /// <summary>
        /// Asset file name, exposed through AssetName.
        /// </summary>
        private static string assetName = "WebViewTable.asset";
        public static string AssetName {
            get { return assetName; }
        }

        /// <summary>
        /// Copy the specified i.
        /// </summary>
        /// <param name="i">The serialized row.</param>
        Param Copy(ParamSeri i)
        {
            // Builds a fresh Param from one serialized row. Strings pass through
            // Util.ConvProxyChar, and Util.ConvByteArrayToSbyte turns the one-byte delete_flg
            // array into an sbyte. category and selfId are copied as they are.
            Param p = new Param();
            p.data.url        = Util.ConvProxyChar (i.url);
            p.data.category   = i.category;
            p.data.start_date = Util.ConvProxyChar (i.start_date);
            p.data.end_date   = Util.ConvProxyChar (i.end_date);
            p.data.delete_flg = Util.ConvByteArrayToSbyte (i.delete_flg);
            p.data.insert_date = Util.ConvProxyChar (i.insert_date);
            p.data.update_date = Util.ConvProxyChar (i.update_date);
            p.data.selfId     = i.selfId;
            return p;
        }

        /// <summary>
        /// List要素数を取得.
        ///
        /// このクラスのリストアイテム数を取得
        /// </summary>
        /// <returns>The count.</returns>
        public int Count()
        {
            // Counts runtime rows only, so it is zero before any CopyFrom call even when the asset
            // holds rows.
            return listParam.Count;
        }

        /// <summary>指定したインデックスのリストを取得します.</summary>
        /// <returns>Paramクラスのアイテムが返ります</returns>
        /// <param name="index">リストのインデックス</param>
        public Param Item(int index)
        {
            // Valid indices run from 0 to Count()-1. Anything else is logged as an error and gives
            // null, which callers can test with Param's implicit bool conversion. Example: with 3
            // rows, Item(3) and Item(-1) both return null.
            if (index < 0 || listParam.Count <= index)
            {
                // Log出すだけでreturn null
                NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
                return null;
            }
            return listParam[index];
        }

        /// <summary>
        /// リストを返す
        /// </summary>
        /// <returns>このクラスのリスト</returns>
        public List<Param> GetList()
        {
            // Returns the live runtime list, not a copy. A caller that edits it changes the table,
            // and the next CopyFrom call clears the list the caller holds.
            return listParam;
        }


        /// <summary>リストのアイテムを列挙する</summary>
        /// <returns>Paramの列挙.</returns>
        public IEnumerable<Param> EnumerateNum()
        {
            // Yields lazily from the live list. If a CopyFrom method runs while a caller is still
            // enumerating, List<T>'s enumerator throws InvalidOperationException on the next step.
            foreach(var data in listParam)
            {
                yield return data;
            }
        }

        /// <summary>アセットからリストをコピー</summary>
        /// <returns>void</returns>
        public void CopyFromLocal()
        {
            // Only null is rejected, and then the previous runtime rows are kept. An empty
            // serialized list passes this check and leaves the runtime list empty.
            if (null == list)
            {
                NativeLog.nPrintW("CopyFromLocal list null or empty.");
                return;
            }

            // Cleared before refilling so rows from an earlier copy never mix with the new ones.
            // Runtime order follows the serialized order.
            listParam.Clear();
            foreach (var i in list)
            {
                listParam.Add(Copy(i));
            }
        }

        /// <summary>
        /// Copies from gd master.
        /// </summary>
        public void CopyFromGDMaster()
        {
            // Both lookups return null when no WebViewTable.Data table has been loaded into
            // gdMasterData, and the runtime rows are then left unchanged.
            gdMasterParamList paramList = gdMasterData.GetParamList<Data>();
            List<Data> masterList = gdMasterData.GetList<Data>();

            if (null == masterList || null == paramList)
            {
                NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
                return;
            }

            listParam.Clear();
            // VirtualCount is the highest stored selfId plus one, so the loop visits every id in
            // that range and runtime index i holds id i. Example: stored ids 0 and 2 give three
            // rows, with index 1 a filler row.
            int max = paramList.VirtualCount();
            for( int i = 0; i < max; i++ )
            {
                // For ids with no stored row, MasterItem returns a filler row with delete_flg 1.
                // The cast unwraps the stored Data object itself, so the Param built below shares
                // that instance with the master store.
                Data row = (Data)gdMasterData.MasterItem<Data>(i);
                // Reached only when the entry holds no Data object. A filler row then keeps the
                // index equal to the id and marks the row deleted with delete_flg 1.
                if (null == row)
                {
                    row = new Data();
                    row.selfId = i;
                    row.delete_flg = 1;
                }
                listParam.Add(new Param(row));
            }
        }

        /// <summary>
        /// Copies from gd master static.
        /// </summary>
        public static void CopyFromGDMasterStatic()
        {
            // gdMasterData calls this by name through reflection, so renaming it or giving it
            // parameters breaks that call. It does nothing when gdTable has no WebView table
            // object.
            if (null != bsSingleton<gdTable>.Instance.WebView)
                bsSingleton<gdTable>.Instance.WebView.CopyFromGDMaster();
        }





        /// <summary>
        /// パラメータシリアライズ用.
        /// </summary>
        [Serializable]
        public class ParamSeri
        {
            public string KeyLabel;
            public string KeyReference;

            public string url;
            public int category = 0;
            public string start_date;
            public string end_date;
            /// <summary>
            /// Starts as a one-byte array; Copy converts it into the sbyte delete flag.
            /// </summary>
            public byte[] delete_flg = new byte[1];
            public string insert_date;
            public string update_date;
            public int selfId = 0;
        }

        /// <summary>
        /// WebViewTableのサーバデータ基底.
        /// </summary>
        public class Data : ParamBase
        {
            /// <summary>
            /// コンストラクタ.
            /// </summary>
            public Data()
            {
            }

            /// <summary>
            /// パラメータから構造体にコピー.
            /// </summary>
            /// <param name="p">パラメータ.</param>
            public Data(Param p)
            {
                // Strings are read through the Param getters, so they arrive already passed
                // through Util.ConvProxyChar. Numbers are copied directly.
                url = p.url;
                category = p.category;
                start_date = p.start_date;
                end_date = p.end_date;
                delete_flg = p.delete_flg;
                insert_date = p.insert_date;
                update_date = p.update_date;
                selfId = p.selfId;
            }

            
            /// <summary>
            /// URL
            /// </summary>
            public virtual string url { get; set; }


            /// <summary>
            /// カテゴリ
            /// </summary>
            public virtual int category { get; set; }


            /// <summary>
            /// 開始日時
            /// </summary>
            public virtual string start_date { get; set; }


            /// <summary>
            /// 終了日時
            /// </summary>
            public virtual string end_date { get; set; }


            /// <summary>
            /// 削除フラグ
            /// base.delete_flg からここに移動
            /// </summary>
            public override sbyte delete_flg { get; set; }


            /// <summary>
            /// 登録日時
            /// </summary>
            public virtual string insert_date { get; set; }


            /// <summary>
            /// 更新日時
            /// </summary>
            public virtual string update_date { get; set; }


            /// <summary>
            /// base.selfId からここに移動
            /// </summary>
            public override int selfId { get; set; }
        }

        /// <summary>
        /// WebViewTableのパラメータ基底.
        /// </summary>
        public class Param
        {
            /// <summary>
            /// The same Data object the Param was built from. The getters read it on every call, so
            /// later changes to that Data show through.
            /// </summary>
            public Data data;

            /// <summary>
            /// コンストラクタ.
            /// </summary>
            /// <param name="src">ソース.</param>
            public Param(gdMasterParam<Data> src)
            {
                // The cast uses gdMasterParam's implicit operator to unwrap the row, so data is
                // the very Data object held by src. A null src makes that operator throw
                // NullReferenceException.
                data = (Data)src;
            }

            /// <summary>
            /// コンストラクタ.
            /// </summary>
            public Param()
            {
                // Empty row used by Copy, which fills in its fields afterwards.
                data = new Data();
            }

            /// <summary>
            /// コンストラクタ.
            /// </summary>
            /// <param name="p">P.</param>
            public Param(Param p)
            {
                // Copies the reference only, so both Params share one Data.
                data = p.data;
            }


            public virtual string url
            {
                // Converted on each read rather than stored in converted form.
                get {
                    // ProxyChar出力
                    return Util.ConvProxyChar (data.url);
                }
            }

            public virtual int category
            {
                get { return data.category; }
            }

            public virtual string start_date
            {
                get {
                    // ProxyChar出力
                    return Util.ConvProxyChar (data.start_date);
                }
            }

            public virtual string end_date
            {
                get {
                    // ProxyChar出力
                    return Util.ConvProxyChar (data.end_date);
                }
            }

            public virtual sbyte delete_flg
            {
                get { return data.delete_flg; }
            }

            public virtual string insert_date
            {
                get {
                    // ProxyChar出力
                    return Util.ConvProxyChar (data.insert_date);
                }
            }

            public virtual string update_date
            {
                get {
                    // ProxyChar出力
                    return Util.ConvProxyChar (data.update_date);
                }
            }

            public virtual int selfId
            {
                get { return data.selfId; }
            }



            /// <summary>
            /// Lets callers write if (param) as a null test, for example on the result of Item.
            /// </summary>
            public static implicit operator bool(Param b)
            {
                return !(null == b);
            }
        }
    }
}
