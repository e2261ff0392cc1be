/*
 * Holds the enemy rows as a Unity asset and turns them into runtime records that game code reads
 * by index. Rows arrive by one of two paths: CopyFromLocal converts the serialized ParamSeri
 * entries in list, where some columns are stored as byte arrays, into Param objects, while
 * CopyFromGDMaster wraps the Data objects held by gdMasterData. Both paths clear and refill the
 * private listParam, which Count, Item, GetList and EnumerateNum read, so those see an empty table
 * until one of the copy methods has run. Each Param is a read-only view over one mutable Data
 * record, and its two date columns pass through Util.ConvProxyChar on every read.
 */
namespace Table
{
    public sealed class EnemyTable : UnityEngine.ScriptableObject
    {
        /// <summary>
        /// Asset file name for this table, exposed only through the read-only AssetName; as a
        /// static field it is shared across all instances.
        /// </summary>
        private static string assetName = "EnemyTable.asset";

        public static string AssetName { get { return assetName; } }

        /// <summary>
        /// Row shape as Unity serializes it into the asset. Columns that the runtime holds as
        /// ushort or sbyte are kept here as byte arrays presized to 2 or 1 bytes, and Copy converts
        /// them; int columns carry over unchanged and the dates pass through Util.ConvProxyChar.
        /// </summary>
        [System.Serializable]
        public class ParamSeri
        {
            /// <summary>
            /// Copy never reads KeyLabel or KeyReference, so neither reaches the runtime Param.
            /// </summary>
            public string KeyLabel;
            public string KeyReference;

            public int battle_wave_id;
            /// <summary>
            /// Two bytes that Copy combines with Util.ConvByteArrayToUshort into the ushort
            /// Data.position_no.
            /// </summary>
            public byte[] position_no = new byte[2];
            public int name_id;
            public int chara_id;
            public int min_level;
            public int max_level;
            public int weight;
            /// <summary>
            /// One byte that Copy turns into the sbyte Data.boss_flag through
            /// Util.ConvByteArrayToSbyte.
            /// </summary>
            public byte[] boss_flag = new byte[1];
            public int drop_rate;
            public int drop_chara_id;
            public int drop_chara_level;
            public int hp_rate;
            public int atk_rate;
            public int def_rate;
            public int weak_buff_id;
            public int normal_damage_rate;
            public int def_offset;
            public int scale;
            public int pos_y_offset;
            /// <summary>
            /// One byte converted to the sbyte that ParamBase's delete_flg override holds;
            /// CopyFromGDMaster sets this column to 1 on the placeholder rows it creates.
            /// </summary>
            public byte[] delete_flg = new byte[1];
            public string insert_date;
            public string update_date;
            /// <summary>
            /// Copied straight into Data.selfId; the placeholders made by CopyFromGDMaster use the
            /// loop index here instead.
            /// </summary>
            public int selfId;
        }

        /// <summary>
        /// Mutable runtime record behind each Param. It derives from ParamBase, overriding its
        /// delete_flg and selfId, and it is the type that CopyFromGDMaster passes to gdMasterData.
        /// </summary>
        public class Data : ParamBase
        {
            public Data()
            {
            }

            /// <summary>
            /// Builds a separate record from a Param's getters, so insert_date and update_date have
            /// been through Util.ConvProxyChar once more than the strings stored in p.data.
            /// </summary>
            public Data(EnemyTable.Param p)
            {
                this.battle_wave_id = p.battle_wave_id;
                this.position_no = p.position_no;
                this.name_id = p.name_id;
                this.chara_id = p.chara_id;
                this.min_level = p.min_level;
                this.max_level = p.max_level;
                this.weight = p.weight;
                this.boss_flag = p.boss_flag;
                this.drop_rate = p.drop_rate;
                this.drop_chara_id = p.drop_chara_id;
                this.drop_chara_level = p.drop_chara_level;
                this.hp_rate = p.hp_rate;
                this.atk_rate = p.atk_rate;
                this.def_rate = p.def_rate;
                this.weak_buff_id = p.weak_buff_id;
                this.normal_damage_rate = p.normal_damage_rate;
                this.def_offset = p.def_offset;
                this.scale = p.scale;
                this.pos_y_offset = p.pos_y_offset;
                this.delete_flg = p.delete_flg;
                this.insert_date = p.insert_date;
                this.update_date = p.update_date;
                this.selfId = p.selfId;
            }

            public virtual int battle_wave_id { get; set; }
            /// <summary>
            /// Held as ushort here although ParamSeri stores it as a two-byte array.
            /// </summary>
            public virtual ushort position_no { get; set; }
            public virtual int name_id { get; set; }
            public virtual int chara_id { get; set; }
            public virtual int min_level { get; set; }
            public virtual int max_level { get; set; }
            public virtual int weight { get; set; }
            public virtual sbyte boss_flag { get; set; }
            public virtual int drop_rate { get; set; }
            public virtual int drop_chara_id { get; set; }
            public virtual int drop_chara_level { get; set; }
            public virtual int hp_rate { get; set; }
            public virtual int atk_rate { get; set; }
            public virtual int def_rate { get; set; }
            public virtual int weak_buff_id { get; set; }
            public virtual int normal_damage_rate { get; set; }
            public virtual int def_offset { get; set; }
            public virtual int scale { get; set; }
            public virtual int pos_y_offset { get; set; }
            /// <summary>
            /// delete_flg and selfId override ParamBase members; the other columns are declared
            /// virtual by this class.
            /// </summary>
            public override sbyte delete_flg { get; set; }
            public virtual string insert_date { get; set; }
            public virtual string update_date { get; set; }
            public override int selfId { get; set; }

        }

        /// <summary>
        /// Read-only wrapper: each column getter forwards to data, so changes made to that Data
        /// object show through immediately, and no setter exists on the wrapper itself.
        /// </summary>
        public class Param
        {
            public EnemyTable.Data data;
            /// <summary>
            /// Used by CopyFromGDMaster; the master form is cast to Data and kept as this Param's
            /// data.
            /// </summary>
            public Param(gdMasterParam<EnemyTable.Data> src)
            {
                data = (EnemyTable.Data)src;
            }

            /// <summary>
            /// Allocates a blank Data so Copy can assign its fields directly through t.data.
            /// </summary>
            public Param()
            {
                data = new EnemyTable.Data();
            }

            /// <summary>
            /// Shares p.data rather than building a new record, so a write made through either
            /// Param's data is seen by both.
            /// </summary>
            public Param(EnemyTable.Param p)
            {
                data = p.data;
            }

            public virtual int battle_wave_id
            {
                get
                {
                    return data.battle_wave_id;
                }
            }

            public virtual ushort position_no
            {
                get
                {
                    return data.position_no;
                }
            }

            public virtual int name_id
            {
                get
                {
                    return data.name_id;
                }
            }

            public virtual int chara_id
            {
                get
                {
                    return data.chara_id;
                }
            }

            public virtual int min_level
            {
                get
                {
                    return data.min_level;
                }
            }

            public virtual int max_level
            {
                get
                {
                    return data.max_level;
                }
            }

            public virtual int weight
            {
                get
                {
                    return data.weight;
                }
            }

            public virtual sbyte boss_flag
            {
                get
                {
                    return data.boss_flag;
                }
            }

            public virtual int drop_rate
            {
                get
                {
                    return data.drop_rate;
                }
            }

            public virtual int drop_chara_id
            {
                get
                {
                    return data.drop_chara_id;
                }
            }

            public virtual int drop_chara_level
            {
                get
                {
                    return data.drop_chara_level;
                }
            }

            public virtual int hp_rate
            {
                get
                {
                    return data.hp_rate;
                }
            }

            public virtual int atk_rate
            {
                get
                {
                    return data.atk_rate;
                }
            }

            public virtual int def_rate
            {
                get
                {
                    return data.def_rate;
                }
            }

            public virtual int weak_buff_id
            {
                get
                {
                    return data.weak_buff_id;
                }
            }

            public virtual int normal_damage_rate
            {
                get
                {
                    return data.normal_damage_rate;
                }
            }

            public virtual int def_offset
            {
                get
                {
                    return data.def_offset;
                }
            }

            public virtual int scale
            {
                get
                {
                    return data.scale;
                }
            }

            public virtual int pos_y_offset
            {
                get
                {
                    return data.pos_y_offset;
                }
            }

            public virtual sbyte delete_flg
            {
                get
                {
                    return data.delete_flg;
                }
            }

            /// <summary>
            /// Converted on every read and not cached, so repeated reads repeat the
            /// Util.ConvProxyChar call.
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
            /// Lets a Param stand in a condition: true for any non-null reference, so a caller can
            /// write if (table.Item(i)) to catch the null that Item returns for a bad index.
            /// </summary>
            public static implicit operator bool(EnemyTable.Param b)
            {
                return !(null == b);
            }

        }

        /// <summary>
        /// Serialized rows that Unity fills from the asset; within this class only CopyFromLocal
        /// reads them.
        /// </summary>
        public System.Collections.Generic.List<EnemyTable.ParamSeri> list = new System.Collections.Generic.List<EnemyTable.ParamSeri>();
        /// <summary>
        /// Runtime rows. The list starts empty, and each CopyFromLocal or CopyFromGDMaster call
        /// clears it before adding rows.
        /// </summary>
        private System.Collections.Generic.List<EnemyTable.Param> listParam = new System.Collections.Generic.List<EnemyTable.Param>();

        /// <summary>
        /// Converts one serialized row into a new Param field by field: byte-array columns become
        /// ushort or sbyte through Util, dates pass through Util.ConvProxyChar, and everything else
        /// is assigned as is.
        /// </summary>
        private EnemyTable.Param Copy(EnemyTable.ParamSeri i)
        {
            var t = new EnemyTable.Param();
            t.data.battle_wave_id = i.battle_wave_id;
            t.data.position_no = Util.ConvByteArrayToUshort(i.position_no);
            t.data.name_id = i.name_id;
            t.data.chara_id = i.chara_id;
            t.data.min_level = i.min_level;
            t.data.max_level = i.max_level;
            t.data.weight = i.weight;
            t.data.boss_flag = Util.ConvByteArrayToSbyte(i.boss_flag);
            t.data.drop_rate = i.drop_rate;
            t.data.drop_chara_id = i.drop_chara_id;
            t.data.drop_chara_level = i.drop_chara_level;
            t.data.hp_rate = i.hp_rate;
            t.data.atk_rate = i.atk_rate;
            t.data.def_rate = i.def_rate;
            t.data.weak_buff_id = i.weak_buff_id;
            t.data.normal_damage_rate = i.normal_damage_rate;
            t.data.def_offset = i.def_offset;
            t.data.scale = i.scale;
            t.data.pos_y_offset = i.pos_y_offset;
            t.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
            t.data.insert_date = Util.ConvProxyChar(i.insert_date);
            t.data.update_date = Util.ConvProxyChar(i.update_date);
            t.data.selfId = i.selfId;
            return t;
        }

        /// <summary>
        /// Counts listParam, not the serialized list, so it reads 0 until a copy method has run.
        /// </summary>
        public int Count() { return listParam.Count; }
        public EnemyTable.Param Item(int index)
        {
            // An out-of-range index logs an error and yields null instead of throwing; with 3
            // rows, indexes 0 to 2 succeed while -1 and 3 both return null.
            if (index < 0 || listParam.Count <= index) { NativeLog.nPrintE("インデックスが範囲外 listParam:" + index); return null; }
            return listParam[index];
        }
        public System.Collections.Generic.List<EnemyTable.Param> GetList()
        {
            // Returns the live list itself, so callers that add or remove entries change the
            // table, and the next copy call clears those entries as well.
            return listParam;
        }

        /// <summary>
        /// Lazy iterator over listParam; if a copy method runs while a foreach over it is in
        /// progress, List's enumerator throws InvalidOperationException on the next step.
        /// </summary>
        public System.Collections.Generic.IEnumerable<EnemyTable.Param> EnumerateNum()
        {
            foreach (var data in listParam)
            {
                yield return data;
            }
        }

        public void CopyFromLocal()
        {
            // Only a null list stops the copy, and then listParam keeps its earlier rows; an empty
            // list still clears listParam and leaves it empty.
            if (list == null)
            {
                NativeLog.nPrintW("CopyFromLocal list null or empty.");
                return;
            }
            // Clearing first keeps rows from an earlier load from piling up under the new ones.
            listParam.Clear();
            foreach (var i in list)
            {
                listParam.Add(Copy(i));
            }
        }

        public void CopyFromGDMaster()
        {
            // Both lists must be present before anything is cleared. After this check the loop
            // uses only paramList, and only for its length.
            var paramList = gdMasterData.GetParamList<EnemyTable.Data>();
            var masterList = gdMasterData.GetList<EnemyTable.Data>();
            if (masterList == null || paramList == null)
            {
                NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
                return;
            }

            listParam.Clear();
            // Row count follows paramList.VirtualCount(), and each index gets an entry, so
            // listParam index i lines up with master item i.
            for (var i = 0; i < paramList.VirtualCount(); ++i)
            {
                var param = (EnemyTable.Data)gdMasterData.MasterItem<EnemyTable.Data>(i);
                // A missing master item becomes a placeholder whose selfId is its index and whose
                // delete_flg is 1, with the other columns left at their defaults; if VirtualCount
                // is 5 and item 3 is null, listParam[3] is such a placeholder with selfId 3.
                if (param == null)
                {
                    param = new EnemyTable.Data();
                    param.selfId = i;
                    param.delete_flg = (sbyte)(1);
                }

                // The Data is cast back to gdMasterParam so the Param constructor that takes the
                // master form receives it.
                listParam.Add(new EnemyTable.Param((gdMasterParam<EnemyTable.Data>)param));
            }
        }

        /// <summary>
        /// Static entry that refreshes the EnemyTable held in the Enemy member of the gdTable
        /// singleton, and does nothing when that member is null.
        /// </summary>
        public static void CopyFromGDMasterStatic()
        {
            if (bsSingleton<gdTable>.Instance.Enemy != null)
            {
                bsSingleton<gdTable>.Instance.Enemy.CopyFromGDMaster();
            }
        }


    }
}
