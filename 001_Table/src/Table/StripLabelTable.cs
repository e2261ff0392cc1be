/*
 * Holds strip-label rows in two forms: a serialized Unity asset list and a runtime list of Param
 * wrappers. Rows reach the runtime list listParam by one of two paths. CopyFromLocal converts the
 * serialized list stored in the asset, and CopyFromGDMaster rebuilds the list from the
 * gdMasterData store. Each path clears listParam first, so the last one called wins. Count, Item,
 * GetList and EnumerateNum read only listParam, so they report nothing until one of the copy
 * methods has run.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
namespace Table
{
    public sealed class StripLabelTable : ScriptableObject
    {
        [SerializeField]
        public List<ParamSeri> list = new List<ParamSeri>();

        /// <summary>
        /// This runtime list is not serialized, so it starts empty until a copy method fills it.
        /// </summary>
        private List<Param> listParam = new List<Param>();

        private static string assetName = "StripLabelTable.asset";
        public static string AssetName
        {
            get { return assetName; }
        }

        [Serializable]
        public class ParamSeri
        {
            [SerializeField]
            public string KeyLabel;
            [SerializeField]
            public string KeyReference;
            [SerializeField]
            public int rest_master_label;
            [SerializeField]
            public int center_strip_const_label;
            [SerializeField]
            public int ignore_tb;
            [SerializeField]
            public byte[] delete_flg = new byte[1];
            [SerializeField]
            public String insert_date;
            [SerializeField]
            public String update_date;
            [SerializeField]
            public int selfId;
        }

        public class Data : ParamBase
        {
            public Data() { }
            /// <summary>
            /// Copies through the Param getters, so the two date strings arrive after passing
            /// through Util.ConvProxyChar, not as raw data values.
            /// </summary>
            public Data(Param p)
            {
            rest_master_label=p.rest_master_label;
            center_strip_const_label=p.center_strip_const_label;
            ignore_tb=p.ignore_tb;
            delete_flg=p.delete_flg;
            insert_date=p.insert_date;
            update_date=p.update_date;
            selfId=p.selfId;
            }
            public virtual int rest_master_label { get; set; }
            public virtual int center_strip_const_label { get; set; }
            public virtual int ignore_tb { get; set; }
            public override sbyte delete_flg { get; set; }
            public virtual String insert_date { get; set; }
            public virtual String update_date { get; set; }
            public override int selfId { get; set; }
        }

        /// <summary>
        /// A read-only view over a Data object. The copy constructor shares the same Data object,
        /// so a change made through one Param's data field shows up in every Param built from it.
        /// </summary>
        public class Param 
        {
            public Data data;
            public Param(gdMasterParam<Data> src)
            {
                data = (Data)src;
            }

            public Param()
            {
                data = new Data();
            }

            public Param(Param p)
            {
                data = p.data;
            }

            public virtual int rest_master_label { get { return data.rest_master_label; } }
            public virtual int center_strip_const_label { get { return data.center_strip_const_label; } }
            public virtual int ignore_tb { get { return data.ignore_tb; } }
            public virtual sbyte delete_flg { get { return data.delete_flg; } }
            /// <summary>
            /// The string getters convert on every read, while the numeric getters return the data
            /// fields directly.
            /// </summary>
            public virtual String insert_date { get { return Util.ConvProxyChar(data.insert_date); } }
            public virtual String update_date { get { return Util.ConvProxyChar(data.update_date); } }
            public virtual int selfId { get { return data.selfId; } }

            /// <summary>
            /// Lets a Param be tested as if (p). The result is false only for a null reference,
            /// such as the null that Item returns for a bad index.
            /// </summary>
            public static implicit operator bool(Param b)
            {
                return !(null == b);
            }
        }

        /// <summary>
        /// Builds a fresh Param and Data for each serialized row. KeyLabel and KeyReference are not
        /// carried over, so runtime rows have no key strings.
        /// </summary>
        private Param Copy(ParamSeri i)
        {
            Param o = new Param();
            o.data.rest_master_label=i.rest_master_label;
            o.data.center_strip_const_label=i.center_strip_const_label;
            o.data.ignore_tb=i.ignore_tb;
            o.data.delete_flg=Util.ConvByteArrayToSbyte(i.delete_flg);
            o.data.insert_date=Util.ConvProxyChar(i.insert_date);
            o.data.update_date=Util.ConvProxyChar(i.update_date);
            o.data.selfId=i.selfId;
            return o;
        }

        public int Count()
        {
            return listParam.Count;
        }
        public Param Item(int index)
        {
            // Valid indexes are 0 to Count()-1. For example, with 3 rows, index 3 or -1 logs an
            // error and returns null instead of throwing.
            if (index < 0 || listParam.Count <= index)
            {
                NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
                return null;
            }
            return listParam[index];
        }
        /// <summary>
        /// Returns the live list, not a copy. Adding or removing rows through it changes what Count
        /// and Item report.
        /// </summary>
        public List<Param> GetList() {
            return listParam;
        }

        /// <summary>
        /// Rows are yielded lazily as the caller iterates. Changing listParam in the middle of the
        /// loop makes the List enumerator throw.
        /// </summary>
        public IEnumerable<Param> EnumerateNum()
        {
            foreach(Param data in listParam) {
                yield return data;
            }
        }

        public void CopyFromLocal()
        {
            // Only null is rejected, and in that case listParam keeps its previous rows. An empty
            // list passes the check and leaves listParam empty.
            if (null == list)
            {
                NativeLog.nPrintW("CopyFromLocal list null or empty.");
                return;
            }
            listParam.Clear();
            foreach (ParamSeri i in list)
            {
                listParam.Add(Copy(i));
            }
        }

        public void CopyFromGDMaster() { 
            gdMasterParamList paramList = gdMasterData.GetParamList < Data>();
            List<Data> masterList = gdMasterData.GetList<Data>();
            // Both lookups must succeed. masterList is only null-checked here; the rows themselves
            // are fetched one by one through MasterItem.
            if (null == masterList || paramList == null)
            {
                NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
                return;
            }
            listParam.Clear();
            // Walks indexes up to VirtualCount and keeps one slot per index. For example, with a
            // count of 5 and index 3 missing, listParam[3] becomes a new Data with selfId 3 and
            // delete_flg 1.
            int cnt = paramList.VirtualCount();
            for (int i = 0; i < cnt; i++)
            {
                Data item = (Data)gdMasterData.MasterItem<Data>(i);
                if (item == null)
                {
                    item = new Data();
                    item.selfId = i;
                    // The placeholder keeps the gap's slot, so the length of listParam stays equal
                    // to VirtualCount.
                    item.delete_flg = 1;
                }
                listParam.Add(new Param((gdMasterParam<Data>)item));
            }
        }

        public static void CopyFromGDMasterStatic() { 
            // Refreshes the StripLabel table held by the gdTable singleton. When that reference is
            // null, nothing happens.
            if(bsSingleton<gdTable>.Instance.StripLabel!=null) {
                bsSingleton<gdTable>.Instance.StripLabel.CopyFromGDMaster();
            }
        }
    }
}
