/*
 * Holds battle effect rows as a Unity asset and exposes them at runtime as a list of read-only
 * Param wrappers. The serialized list of ParamSeri rows is what the asset stores. The private
 * listParam is a separate working list that stays empty until CopyFromLocal converts the
 * serialized rows or CopyFromGDMaster rebuilds it from gdMasterData. Count, Item, GetList and
 * EnumerateNum all read that working list, so what they return depends on which copy method ran
 * last. CopyFromGDMasterStatic refreshes the table instance held on gdTable.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
    public sealed class BattleEffectTable : ScriptableObject
    {
        /// <summary>
        /// Serialized rows as stored in the asset; CopyFromLocal reads them in order, and a null
        /// list makes it return without touching listParam.
        /// </summary>
        public List<ParamSeri> list = new List<ParamSeri>();
        /// <summary>
        /// Private and without SerializeField, so Unity does not save it; each copy method rebuilds
        /// it, and positions follow the order of the source rows.
        /// </summary>
        List<Param> listParam = new List<Param>();

        [Serializable]
        public class ParamSeri
        {
            /// <summary>
            /// KeyLabel and KeyReference exist only in the serialized row; Copy does not carry them
            /// into Data.
            /// </summary>
            public string KeyLabel;
            public string KeyReference;
            public int resource;
            public int effect_type;
            public int attack_type;
            public int attribute;
            public int se0;
            public int se1;
            public int attach_point;
            public int render_queue;
            public int data_type;
            public string insert_date;
            public string update_date;
            public int selfId;
            /// <summary>
            /// Kept as a one-byte array that defaults to a single zero byte; Copy turns it into the
            /// sbyte delete_flg through Util.ConvByteArrayToSbyte.
            /// </summary>
            public byte[] delete_flg = new byte[1];
        }

        /// <summary>
        /// Mutable row values; delete_flg and selfId override members of ParamBase, while the other
        /// properties are declared here.
        /// </summary>
        public class Data : ParamBase
        {
            public Data()
            {
            }

            /// <summary>
            /// Reads through the Param getters, so both date strings arrive after Param has passed
            /// them through Util.ConvProxyChar.
            /// </summary>
            public Data(Param p)
            {
                this.resource = p.resource;
                this.effect_type = p.effect_type;
                this.attack_type = p.attack_type;
                this.attribute = p.attribute;
                this.se0 = p.se0;
                this.se1 = p.se1;
                this.attach_point = p.attach_point;
                this.render_queue = p.render_queue;
                this.data_type = p.data_type;
                this.delete_flg = p.delete_flg;
                this.insert_date = p.insert_date;
                this.update_date = p.update_date;
                this.selfId = p.selfId;
            }
            public virtual int resource { get; set; }
            public virtual int effect_type { get; set; }
            public virtual int attack_type { get; set; }
            public virtual int attribute { get; set; }
            public virtual int se0 { get; set; }
            public virtual int se1 { get; set; }
            public virtual int attach_point { get; set; }
            public virtual int render_queue { get; set; }
            public virtual int data_type { get; set; }
            public override sbyte delete_flg { get; set; }
            public virtual string insert_date { get; set; }
            public virtual string update_date { get; set; }
            public override int selfId { get; set; }
        }

        /// <summary>
        /// Read-only view over one Data object: the getters have no setters, so any change has to
        /// go through the data field.
        /// </summary>
        public class Param
        {
            /// <summary>
            /// Converts the master entry back to Data with an explicit cast; CopyFromGDMaster
            /// passes Data objects cast to gdMasterParam&lt;Data&gt;.
            /// </summary>
            public Param(gdMasterParam<Data> src)
            {
                this.data = (Data)src;
            }
            public Param()
            {
                this.data = new Data();
            }
            /// <summary>
            /// Shares p's Data rather than copying it, so edits made through either Param's data
            /// field show up in both.
            /// </summary>
            public Param(Param p)
            {
                this.data = p.data;
            }
            /// <summary>
            /// Every getter below reads through this field, so a null here makes them throw
            /// NullReferenceException.
            /// </summary>
            public Data data;

            public virtual int resource
            {
                get
                {
                    return this.data.resource;
                }
            }
            public virtual int effect_type
            {
                get
                {
                    return this.data.effect_type;
                }
            }
            public virtual int attack_type
            {
                get
                {
                    return this.data.attack_type;
                }
            }
            public virtual int attribute
            {
                get
                {
                    return this.data.attribute;
                }
            }
            public virtual int se0
            {
                get
                {
                    return this.data.se0;
                }
            }
            public virtual int se1
            {
                get
                {
                    return this.data.se1;
                }
            }
            public virtual int attach_point
            {
                get
                {
                    return this.data.attach_point;
                }
            }
            public virtual int render_queue
            {
                get
                {
                    return this.data.render_queue;
                }
            }
            public virtual int data_type
            {
                get
                {
                    return this.data.data_type;
                }
            }
            public virtual sbyte delete_flg
            {
                get
                {
                    return this.data.delete_flg;
                }
            }
            /// <summary>
            /// The two date getters return the stored string after Util.ConvProxyChar, unlike the
            /// plain value getters.
            /// </summary>
            public virtual string insert_date
            {
                get
                {
                    return Util.ConvProxyChar(this.data.insert_date);
                }
            }
            public virtual string update_date
            {
                get
                {
                    return Util.ConvProxyChar(this.data.update_date);
                }
            }
            public virtual int selfId
            {
                get
                {
                    return this.data.selfId;
                }
            }

            /// <summary>
            /// Lets callers write if (param) as a null test; the cast to object keeps the
            /// comparison a plain reference check. Item(-1) returns null, so if (table.Item(-1)) is
            /// false.
            /// </summary>
            public static implicit operator bool(Param b)
            {
                return !(null == (System.Object)b);
            }
        }

        static string assetName = "BattleEffectTable.asset";
        public static string AssetName { get { return assetName; } }

        /// <summary>
        /// Builds one working row from a serialized row: values are copied field by field,
        /// delete_flg is decoded from its byte array, and both dates go through Util.ConvProxyChar.
        /// </summary>
        private Param Copy(ParamSeri i)
        {
            var data = new Param();
            data.data.resource = i.resource;
            data.data.effect_type = i.effect_type;
            data.data.attack_type = i.attack_type;
            data.data.attribute = i.attribute;
            data.data.se0 = i.se0;
            data.data.se1 = i.se1;
            data.data.attach_point = i.attach_point;
            data.data.render_queue = i.render_queue;
            data.data.data_type = i.data_type;
            data.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
            data.data.insert_date = Util.ConvProxyChar(i.insert_date);
            data.data.update_date = Util.ConvProxyChar(i.update_date);
            data.data.selfId = i.selfId;
            return data;
        }

        public int Count()
        {
            return listParam.Count;
        }

        /// <summary>
        /// An out-of-range index logs an error and returns null instead of throwing; with three
        /// rows, -1 and 3 both give null, while 0 to 2 return rows.
        /// </summary>
        public Param Item(int index)
        {
            if (index < 0 || listParam.Count <= index)
            {
                NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
                return null;
            }
            return listParam[index];
        }

        /// <summary>
        /// Returns the live working list, not a copy, so adding or removing items changes what
        /// Count and Item see.
        /// </summary>
        public List<Param> GetList()
        {
            return listParam;
        }

        /// <summary>
        /// Iterates lazily over the live list; if listParam changes during enumeration, for example
        /// through a copy method, List&lt;T&gt; throws InvalidOperationException.
        /// </summary>
        public IEnumerable<Param> EnumerateNum()
        {
            foreach (var data in listParam)
                yield return data;
        }

        public void CopyFromLocal()
        {
            // Only a null list is rejected; an empty list still clears listParam and leaves it
            // empty.
            if ((object)this.list == null)
            {
                NativeLog.nPrintW("CopyFromLocal list null or empty.");
                return;
            }
            // Clearing first keeps earlier rows from piling up when this method runs again.
            this.listParam.Clear();
            foreach (var i in this.list)
            {
                this.listParam.Add(Copy(i));
            }
        }

        public void CopyFromGDMaster()
        {
            var paramList = gdMasterData.GetParamList<Data>();
            var masterList = gdMasterData.GetList<Data>();
            // If either source is missing, the warning is logged and the previous working list is
            // kept unchanged.
            if ((object)masterList == null || paramList == null)
            {
                NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
                return;
            }
            this.listParam.Clear();

            // VirtualCount sets the number of slots, so the result has one entry per index even
            // where MasterItem returns nothing.
            int maxItem = paramList.VirtualCount();
            for (int i = 0; i < maxItem; ++i)
            {
                var data = (Data)gdMasterData.MasterItem<Data>(i);
                // A missing entry becomes a placeholder with selfId set to its index and
                // delete_flg set to 1, keeping positions aligned; with VirtualCount 4 and no item
                // at 2, listParam[2] is that placeholder.
                if (data == null)
                {
                    data = new Data();
                    data.selfId = i;
                    data.delete_flg = 1;
                }
                listParam.Add(new Param((gdMasterParam<Data>)data));
            }
        }

        public static void CopyFromGDMasterStatic()
        {
            // Does nothing when gdTable holds no BattleEffect table.
            if (bsSingleton<gdTable>.Instance.BattleEffect != null)
            {
                bsSingleton<gdTable>.Instance.BattleEffect.CopyFromGDMaster();
            }
        }
    }
}
