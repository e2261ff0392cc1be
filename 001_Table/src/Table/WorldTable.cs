/*
 * Holds World rows, each with a name id and a background image id, as a Unity ScriptableObject.
 * The serialized list of ParamSeri lives in the asset, and a private runtime list of Param serves
 * every read. CopyFromLocal fills the runtime list from the asset rows. CopyFromGDMaster fills it
 * from the WorldTable.Data rows that gdMasterData has loaded, and gdMasterData reaches it by
 * reflection through CopyFromGDMasterStatic. Until one of them runs, Count is zero and Item
 * returns null. Param wraps a shared Data row and converts its date strings with
 * Util.ConvProxyChar when they are read.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// World テーブル.
/// </summary>
namespace Table
{
    /// <summary>
    /// シリアライズド.
    /// </summary>
    [Serializable]
    public sealed class WorldTable : ScriptableObject
    {
        /// <summary>
        /// Asset-side rows; changing them has no effect on reads until CopyFromLocal runs again.
        /// </summary>
        public List<ParamSeri> list = new List<ParamSeri>();
        /// <summary>
        /// Read side of the table, rebuilt from scratch by each CopyFrom method.
        /// </summary>
        private List<Param> listParam = new List<Param>();

        private static string assetName = "WorldTable.asset";
        public static string AssetName {
            get { return assetName; }
        }

        /// <summary>
        /// Copy the specified i.
        /// </summary>
        /// <param name="i">The serialized row.</param>
        Param Copy(ParamSeri i)
        {
            // Numeric ids and selfId are copied unchanged. Only the date strings are converted,
            // and the byte-array flag is reduced to an sbyte.
            Param p = new Param();
            p.data.name_id    = i.name_id;
            p.data.background_image_id = i.background_image_id;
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
            return listParam.Count;
        }

        /// <summary>指定したインデックスのリストを取得します.</summary>
        /// <returns>Paramクラスのアイテムが返ります</returns>
        /// <param name="index">リストのインデックス</param>
        public Param Item(int index)
        {
            // Out-of-range indices are logged and return null instead of throwing. With 2 rows,
            // the valid indices are 0 and 1.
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
            // Hands out the internal list itself, so a caller's edits change the table.
            return listParam;
        }


        /// <summary>リストのアイテムを列挙する</summary>
        /// <returns>Paramの列挙.</returns>
        public IEnumerable<Param> EnumerateNum()
        {
            // Iterates lazily over the live list, so a CopyFrom method must not rebuild the list
            // while the iteration is running.
            foreach(var data in listParam)
            {
                yield return data;
            }
        }

        /// <summary>アセットからリストをコピー</summary>
        /// <returns>void</returns>
        public void CopyFromLocal()
        {
            // A null serialized list leaves the existing runtime rows as they are; an empty one
            // clears them.
            if (null == list)
            {
                NativeLog.nPrintW("CopyFromLocal list null or empty.");
                return;
            }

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
            // When WorldTable.Data has not been loaded, both are null and the method returns
            // without touching the runtime rows.
            gdMasterParamList paramList = gdMasterData.GetParamList<Data>();
            List<Data> masterList = gdMasterData.GetList<Data>();

            if (null == masterList || null == paramList)
            {
                NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
                return;
            }

            listParam.Clear();
            // Counting up to VirtualCount, rather than the number of stored rows, fills gaps so
            // that the runtime index equals selfId. Example: stored ids 1 and 3 give four rows,
            // with indices 0 and 2 as filler rows carrying delete_flg 1.
            int max = paramList.VirtualCount();
            for( int i = 0; i < max; i++ )
            {
                // The cast takes the Data out of the wrapper that MasterItem returns, so the Param
                // built below shares the object held in gdMasterData.
                Data row = (Data)gdMasterData.MasterItem<Data>(i);
                // Only an entry without a Data object gets here. A filler row marked deleted keeps
                // the index aligned with the id.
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
            // gdMasterData invokes this by name through reflection after loads and updates. It
            // skips silently when gdTable has no World table object.
            if (null != bsSingleton<gdTable>.Instance.World)
                bsSingleton<gdTable>.Instance.World.CopyFromGDMaster();
        }





        /// <summary>
        /// パラメータシリアライズ用.
        /// </summary>
        [Serializable]
        public class ParamSeri
        {
            public string KeyLabel;
            public string KeyReference;

            public int name_id = 0;
            public int background_image_id = 0;
            /// <summary>
            /// A one-byte array by default; Copy turns it into the sbyte delete flag.
            /// </summary>
            public byte[] delete_flg = new byte[1];
            public string insert_date;
            public string update_date;
            public int selfId = 0;
        }

        /// <summary>
        /// WorldTableのサーバデータ基底.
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
                // Date strings come through the Param getters and so are already converted by
                // Util.ConvProxyChar.
                name_id = p.name_id;
                background_image_id = p.background_image_id;
                delete_flg = p.delete_flg;
                insert_date = p.insert_date;
                update_date = p.update_date;
                selfId = p.selfId;
            }

            
            /// <summary>
            /// 名前ID
            /// </summary>
            public virtual int name_id { get; set; }


            /// <summary>
            /// 背景画像ID
            /// </summary>
            public virtual int background_image_id { get; set; }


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
        /// WorldTableのパラメータ基底.
        /// </summary>
        public class Param
        {
            /// <summary>
            /// May be shared with the row stored in gdMasterData or with another Param; the getters
            /// read it live.
            /// </summary>
            public Data data;

            /// <summary>
            /// コンストラクタ.
            /// </summary>
            /// <param name="src">ソース.</param>
            public Param(gdMasterParam<Data> src)
            {
                // Unwraps src through the implicit operator, keeping the same Data instance. A
                // null src throws NullReferenceException.
                data = (Data)src;
            }

            /// <summary>
            /// コンストラクタ.
            /// </summary>
            public Param()
            {
                data = new Data();
            }

            /// <summary>
            /// コンストラクタ.
            /// </summary>
            /// <param name="p">P.</param>
            public Param(Param p)
            {
                // Shallow copy: the new Param points at the same Data as p.
                data = p.data;
            }


            public virtual int name_id
            {
                get { return data.name_id; }
            }

            public virtual int background_image_id
            {
                get { return data.background_image_id; }
            }

            public virtual sbyte delete_flg
            {
                get { return data.delete_flg; }
            }

            public virtual string insert_date
            {
                // The conversion happens on each read.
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
            /// Makes a Param usable directly in a condition as a null check.
            /// </summary>
            public static implicit operator bool(Param b)
            {
                return !(null == b);
            }
        }
    }
}
