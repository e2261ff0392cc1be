/*
 * Stores battle position rows, each an x, y and z integer with row metadata, in a Unity asset and
 * serves them at runtime through Param wrappers. The public list of ParamSeri is the serialized
 * form. The private listParam is the runtime list: CopyFromLocal fills it by converting those
 * rows, and CopyFromGDMaster fills it from gdMasterData, each clearing it first. Count, Item,
 * GetList and EnumerateNum read listParam, so they see nothing until one of those copies has run.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
    public sealed class BattlePositionTable : ScriptableObject
    {
        /// <summary>
        /// Rows as saved in the asset; KeyLabel and KeyReference stay here and are not copied into
        /// Data.
        /// </summary>
        public List<ParamSeri> list = new List<ParamSeri>();
        /// <summary>
        /// Unity does not save this list because it is private and has no SerializeField; its
        /// indexes match the order of the source rows.
        /// </summary>
        List<Param> listParam = new List<Param>();

        [Serializable]
        public class ParamSeri
        {
            public string KeyLabel;
            public string KeyReference;
            public int pos_x;
            public int pos_y;
            public int pos_z;
            public string insert_date;
            public string update_date;
            public int selfId;
            /// <summary>
            /// One byte holding the delete flag in serialized form, which Copy decodes to an sbyte.
            /// </summary>
            public byte[] delete_flg = new byte[1];
        }

        public class Data : ParamBase
        {
            public Data()
            {
            }

            /// <summary>
            /// Takes values through Param's getters, so the dates arrive already passed through
            /// Util.ConvProxyChar.
            /// </summary>
            public Data(Param p)
            {
                this.pos_x = p.pos_x;
                this.pos_y = p.pos_y;
                this.pos_z = p.pos_z;
                this.delete_flg = p.delete_flg;
                this.insert_date = p.insert_date;
                this.update_date = p.update_date;
                this.selfId = p.selfId;
            }
            public virtual int pos_x { get; set; }
            public virtual int pos_y { get; set; }
            public virtual int pos_z { get; set; }
            public override sbyte delete_flg { get; set; }
            public virtual string insert_date { get; set; }
            public virtual string update_date { get; set; }
            public override int selfId { get; set; }
        }

        public class Param
        {
            public Param(gdMasterParam<Data> src)
            {
                this.data = (Data)src;
            }
            public Param()
            {
                this.data = new Data();
            }
            /// <summary>
            /// Shares the same Data instance instead of cloning it, so a change made through one
            /// wrapper's data field is seen by the other.
            /// </summary>
            public Param(Param p)
            {
                this.data = p.data;
            }
            public Data data;

            public virtual int pos_x
            {
                get
                {
                    return this.data.pos_x;
                }
            }
            public virtual int pos_y
            {
                get
                {
                    return this.data.pos_y;
                }
            }
            public virtual int pos_z
            {
                get
                {
                    return this.data.pos_z;
                }
            }
            public virtual sbyte delete_flg
            {
                get
                {
                    return this.data.delete_flg;
                }
            }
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
            /// Makes a Param usable as a condition that is true only when it is non-null, which
            /// pairs with Item returning null for bad indexes.
            /// </summary>
            public static implicit operator bool(Param b)
            {
                return !(null == (System.Object)b);
            }
        }

        static string assetName = "BattlePositionTable.asset";
        public static string AssetName { get { return assetName; } }

        /// <summary>
        /// Converts a serialized row into a new Param; the pos values are copied unchanged, while
        /// the flag and the dates are converted through Util.
        /// </summary>
        private Param Copy(ParamSeri i)
        {
            var data = new Param();
            data.data.pos_x = i.pos_x;
            data.data.pos_y = i.pos_y;
            data.data.pos_z = i.pos_z;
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
        /// Valid indexes run from 0 to Count() - 1; anything else logs an error and returns null.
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
        /// The returned list is listParam itself, so callers can change the table's contents
        /// through it.
        /// </summary>
        public List<Param> GetList()
        {
            return listParam;
        }

        public IEnumerable<Param> EnumerateNum()
        {
            foreach (var data in listParam)
                yield return data;
        }

        public void CopyFromLocal()
        {
            // A null list leaves the current runtime rows in place; an empty list clears them.
            if ((object)this.list == null)
            {
                NativeLog.nPrintW("CopyFromLocal list null or empty.");
                return;
            }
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
            if ((object)masterList == null || paramList == null)
            {
                NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
                return;
            }
            this.listParam.Clear();

            // Each index below VirtualCount gets an entry; where MasterItem returns null, a
            // placeholder with selfId equal to the index and delete_flg set to 1 is added, so
            // later rows keep their positions.
            int maxItem = paramList.VirtualCount();
            for (int i = 0; i < maxItem; ++i)
            {
                var data = (Data)gdMasterData.MasterItem<Data>(i);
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
            // Skips the refresh when gdTable has no BattlePosition table.
            if (bsSingleton<gdTable>.Instance.BattlePosition != null)
            {
                bsSingleton<gdTable>.Instance.BattlePosition.CopyFromGDMaster();
            }
        }
    }
}
