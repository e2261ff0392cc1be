/*
 * Holds boost-effect rows (type, value, start and end date strings, comment) in two forms: a
 * serialized Unity asset list and a runtime list of Param wrappers. CopyFromLocal is the method
 * here that fills the runtime list listParam. It clears the list and converts each serialized
 * ParamSeri through Copy into a Param wrapped around a new Data. Count, Item, GetList and
 * EnumerateNum read only listParam, so they report nothing until CopyFromLocal has run. The Param
 * getters pass all five string fields through Util.ConvProxyChar on every read.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
namespace Table
{
    public sealed class SysBoostTable : ScriptableObject
    {
        [SerializeField]
        public List<ParamSeri> list = new List<ParamSeri>();

        private List<Param> listParam = new List<Param>();

        private static string assetName = "SysBoostTable.asset";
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
            public int effect_type;
            /// <summary>
            /// efect_value is spelled this way in ParamSeri, Data and Param. Renaming it in one
            /// place breaks the copies between them, and renaming the serialized field breaks the
            /// match with the value stored in the asset.
            /// </summary>
            [SerializeField]
            public int efect_value;
            [SerializeField]
            public String effect_start_date;
            [SerializeField]
            public String effect_end_date;
            [SerializeField]
            public String comment;
            /// <summary>
            /// Defaults to a one-element array so that a new row carries a flag byte. Copy converts
            /// this array into the sbyte held by Data.
            /// </summary>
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
            /// Copies through the Param getters, so every string field arrives after passing
            /// through Util.ConvProxyChar, not as raw stored text.
            /// </summary>
            public Data(Param p)
            {
            effect_type=p.effect_type;
            efect_value=p.efect_value;
            effect_start_date=p.effect_start_date;
            effect_end_date=p.effect_end_date;
            comment=p.comment;
            delete_flg=p.delete_flg;
            insert_date=p.insert_date;
            update_date=p.update_date;
            selfId=p.selfId;
            }
            public virtual int effect_type { get; set; }
            public virtual int efect_value { get; set; }
            public virtual String effect_start_date { get; set; }
            public virtual String effect_end_date { get; set; }
            public virtual String comment { get; set; }
            public override sbyte delete_flg { get; set; }
            public virtual String insert_date { get; set; }
            public virtual String update_date { get; set; }
            public override int selfId { get; set; }
        }

        /// <summary>
        /// The copy constructor shares the same Data object instead of duplicating it, so all
        /// Params built from one another see the same field values.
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

            public virtual int effect_type { get { return data.effect_type; } }
            public virtual int efect_value { get { return data.efect_value; } }
            public virtual String effect_start_date { get { return Util.ConvProxyChar(data.effect_start_date); } }
            public virtual String effect_end_date { get { return Util.ConvProxyChar(data.effect_end_date); } }
            public virtual String comment { get { return Util.ConvProxyChar(data.comment); } }
            public virtual sbyte delete_flg { get { return data.delete_flg; } }
            public virtual String insert_date { get { return Util.ConvProxyChar(data.insert_date); } }
            public virtual String update_date { get { return Util.ConvProxyChar(data.update_date); } }
            public virtual int selfId { get { return data.selfId; } }

            /// <summary>
            /// Allows if (p) checks. The result is false only when the reference is null, for
            /// example after Item rejects an index.
            /// </summary>
            public static implicit operator bool(Param b)
            {
                return !(null == b);
            }
        }

        /// <summary>
        /// KeyLabel and KeyReference are not copied, so runtime rows carry no key strings. Each
        /// call creates its own Data, so no two rows share state.
        /// </summary>
        private Param Copy(ParamSeri i)
        {
            Param o = new Param();
            o.data.effect_type=i.effect_type;
            o.data.efect_value=i.efect_value;
            o.data.effect_start_date=Util.ConvProxyChar(i.effect_start_date);
            o.data.effect_end_date=Util.ConvProxyChar(i.effect_end_date);
            o.data.comment=Util.ConvProxyChar(i.comment);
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
            // With 4 rows, indexes 0 to 3 return rows. Index 4 or -1 logs an error and returns
            // null.
            if (index < 0 || listParam.Count <= index)
            {
                NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
                return null;
            }
            return listParam[index];
        }
        /// <summary>
        /// Returns the internal list itself. Changes made through it alter what Count, Item and
        /// EnumerateNum see.
        /// </summary>
        public List<Param> GetList() {
            return listParam;
        }

        public IEnumerable<Param> EnumerateNum()
        {
            foreach(Param data in listParam) {
                yield return data;
            }
        }

        public void CopyFromLocal()
        {
            // Only a null list stops the copy, and listParam then keeps its old rows. An empty
            // list clears listParam to zero rows.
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
        }

        public static void CopyFromGDMasterStatic() { 
        }
    }
}
