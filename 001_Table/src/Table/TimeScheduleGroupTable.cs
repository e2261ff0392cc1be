/*
 * Holds time-schedule-group rows, which carry only a delete flag, two date strings and selfId. The
 * rows live both as a serialized Unity asset list and as a runtime list of Param wrappers.
 * CopyFromLocal clears listParam and rebuilds it from the serialized list through Copy. Count,
 * Item, GetList and EnumerateNum then read that runtime list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
namespace Table
{
    public sealed class TimeScheduleGroupTable : ScriptableObject
    {
        [SerializeField]
        public List<ParamSeri> list = new List<ParamSeri>();

        /// <summary>
        /// Not serialized, so this list is empty until CopyFromLocal fills it.
        /// </summary>
        private List<Param> listParam = new List<Param>();

        private static string assetName = "TimeScheduleGroupTable.asset";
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
            /// <summary>
            /// The one-element default gives Copy a byte to convert into the sbyte flag.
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
            /// The dates come through the Param getters, so they are already converted by
            /// Util.ConvProxyChar.
            /// </summary>
            public Data(Param p)
            {
            delete_flg=p.delete_flg;
            insert_date=p.insert_date;
            update_date=p.update_date;
            selfId=p.selfId;
            }
            public override sbyte delete_flg { get; set; }
            public virtual String insert_date { get; set; }
            public virtual String update_date { get; set; }
            public override int selfId { get; set; }
        }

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

            /// <summary>
            /// Shares the same Data object, so both Params reflect any later change to it.
            /// </summary>
            public Param(Param p)
            {
                data = p.data;
            }

            public virtual sbyte delete_flg { get { return data.delete_flg; } }
            public virtual String insert_date { get { return Util.ConvProxyChar(data.insert_date); } }
            public virtual String update_date { get { return Util.ConvProxyChar(data.update_date); } }
            public virtual int selfId { get { return data.selfId; } }

            /// <summary>
            /// Evaluates to false only for a null Param, such as the result of an out-of-range Item
            /// call.
            /// </summary>
            public static implicit operator bool(Param b)
            {
                return !(null == b);
            }
        }

        /// <summary>
        /// Only the flag, dates and selfId are copied. KeyLabel and KeyReference are dropped.
        /// </summary>
        private Param Copy(ParamSeri i)
        {
            Param o = new Param();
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
            // With zero rows, every index fails this check, so Item logs an error and returns
            // null.
            if (index < 0 || listParam.Count <= index)
            {
                NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
                return null;
            }
            return listParam[index];
        }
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
            // A null list leaves the existing rows in place, while an empty list clears them.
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
