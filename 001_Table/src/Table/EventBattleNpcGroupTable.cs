/*
 * Follows the same table pattern as EnemyTable, reduced to the shared columns delete_flg,
 * insert_date, update_date and selfId. CopyFromLocal turns the serialized ParamSeri rows in list
 * into Param views over Data records. It clears and refills the private listParam, which Count,
 * Item, GetList and EnumerateNum read.
 */
namespace Table
{
    public sealed class EventBattleNpcGroupTable : UnityEngine.ScriptableObject
    {
        private static string assetName = "EventBattleNpcGroupTable.asset";

        public static string AssetName { get { return assetName; } }

        /// <summary>
        /// delete_flg is stored as a one-byte array and becomes an sbyte in Copy; Copy does not
        /// read KeyLabel or KeyReference.
        /// </summary>
        [System.Serializable]
        public class ParamSeri
        {
            public string KeyLabel;
            public string KeyReference;

            public byte[] delete_flg = new byte[1];
            public string insert_date;
            public string update_date;
            public int selfId;
        }

        public class Data : ParamBase
        {
            public Data()
            {
            }

            /// <summary>
            /// Copies through Param's getters, so the dates arrive after one more
            /// Util.ConvProxyChar pass than the strings stored in p.data.
            /// </summary>
            public Data(EventBattleNpcGroupTable.Param p)
            {
                this.delete_flg = p.delete_flg;
                this.insert_date = p.insert_date;
                this.update_date = p.update_date;
                this.selfId = p.selfId;
            }

            public override sbyte delete_flg { get; set; }
            public virtual string insert_date { get; set; }
            public virtual string update_date { get; set; }
            public override int selfId { get; set; }

        }

        public class Param
        {
            public EventBattleNpcGroupTable.Data data;
            public Param(gdMasterParam<EventBattleNpcGroupTable.Data> src)
            {
                data = (EventBattleNpcGroupTable.Data)src;
            }

            public Param()
            {
                data = new EventBattleNpcGroupTable.Data();
            }

            /// <summary>
            /// Shares p.data with the new Param instead of creating a second record.
            /// </summary>
            public Param(EventBattleNpcGroupTable.Param p)
            {
                data = p.data;
            }

            public virtual sbyte delete_flg
            {
                get
                {
                    return data.delete_flg;
                }
            }

            /// <summary>
            /// The date is converted on each read rather than once at load.
            /// </summary>
            public virtual string insert_date
            {
                get
                {
                    return Util.ConvProxyChar(data.insert_date);
                }
            }

            public virtual string update_date
            {
                get
                {
                    return Util.ConvProxyChar(data.update_date);
                }
            }

            public virtual int selfId
            {
                get
                {
                    return data.selfId;
                }
            }

            /// <summary>
            /// A non-null Param counts as true in a condition, which pairs with the null that Item
            /// returns for a bad index.
            /// </summary>
            public static implicit operator bool(EventBattleNpcGroupTable.Param b)
            {
                return !(null == b);
            }

        }

        public System.Collections.Generic.List<EventBattleNpcGroupTable.ParamSeri> list = new System.Collections.Generic.List<EventBattleNpcGroupTable.ParamSeri>();
        private System.Collections.Generic.List<EventBattleNpcGroupTable.Param> listParam = new System.Collections.Generic.List<EventBattleNpcGroupTable.Param>();

        /// <summary>
        /// Builds a fresh Param and fills its Data: the byte array is converted to sbyte, the dates
        /// go through Util.ConvProxyChar, and selfId is copied.
        /// </summary>
        private EventBattleNpcGroupTable.Param Copy(EventBattleNpcGroupTable.ParamSeri i)
        {
            var t = new EventBattleNpcGroupTable.Param();
            t.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
            t.data.insert_date = Util.ConvProxyChar(i.insert_date);
            t.data.update_date = Util.ConvProxyChar(i.update_date);
            t.data.selfId = i.selfId;
            return t;
        }

        public int Count() { return listParam.Count; }
        public EventBattleNpcGroupTable.Param Item(int index)
        {
            // Indexes below 0 or at or above Count are logged and answered with null; with 2 rows,
            // index 2 returns null.
            if (index < 0 || listParam.Count <= index) { NativeLog.nPrintE("インデックスが範囲外 listParam:" + index); return null; }
            return listParam[index];
        }
        public System.Collections.Generic.List<EventBattleNpcGroupTable.Param> GetList()
        {
            // The internal list itself is returned, so edits by the caller change the table's
            // rows.
            return listParam;
        }

        public System.Collections.Generic.IEnumerable<EventBattleNpcGroupTable.Param> EnumerateNum()
        {
            foreach (var data in listParam)
            {
                yield return data;
            }
        }

        public void CopyFromLocal()
        {
            // A null list logs a warning and keeps the old rows; an empty list clears listParam
            // and leaves it empty.
            if (list == null)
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

        public void CopyFromGDMaster()
        {
        }

        public static void CopyFromGDMasterStatic()
        {
        }
    }
}
