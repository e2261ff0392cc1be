/*
 * Fills listParam with area rows, either from the serialized list stored in the asset or from the
 * gdMasterData master store, and lets callers read the rows by index or in sequence. Count, Item,
 * GetList and EnumerateNum see nothing until one of the CopyFrom methods has run, and each such
 * call replaces the previous rows.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
    public sealed partial class AreaTable : ScriptableObject
    {
        [SerializeField]
        public List<ParamSeri> list = new List<ParamSeri>();

        List<Param> listParam = new List<Param>();

        static string assetName = "AreaTable.asset";
        public static string AssetName { get { return AreaTable.assetName; } }

        /// <summary>
        /// Builds a fresh Param with its own Data, converting the byte-array flag to sbyte and
        /// passing both date strings through Util.ConvProxyChar.
        /// </summary>
        Param Copy(ParamSeri i)
        {
            Param prm = new Param();

            prm.data.name_id = i.name_id;
            prm.data.description_id = i.description_id;
            prm.data.world_id = i.world_id;
            prm.data.display_order = i.display_order;
            prm.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
            prm.data.insert_date = Util.ConvProxyChar(i.insert_date);
            prm.data.update_date = Util.ConvProxyChar(i.update_date);
            prm.data.selfId = i.selfId;

            return prm;
        }

        public int Count()
        {
            return listParam.Count;
        }
        /// <summary>
        /// An out-of-range index logs an error and returns null instead of throwing, e.g. index 2
        /// on a two-row list.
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
        /// Returns the live internal list, not a copy, so adding or removing entries through it
        /// changes the table.
        /// </summary>
        public List<Param> GetList()
        {
            return listParam;
        }

        public IEnumerable<Param> EnumerateNum()
        {
            foreach (Param data in listParam)
            {
                yield return data;
            }
        }

        /// <summary>
        /// A null list logs a warning and keeps the current rows; an empty list clears them.
        /// </summary>
        public void CopyFromLocal()
        {
            if (list == null)
            {
                NativeLog.nPrintW("CopyFromLocal list null or empty.");
                return;
            }
            else
            {
                listParam.Clear();
                foreach (ParamSeri i in list)
                {
                    listParam.Add( Copy(i) );
                }
            }
        }

        public void CopyFromGDMaster()
        {
            gdMasterParamList paramList = gdMasterData.GetParamList<Data>();
            List<Data>        masterList = gdMasterData.GetList<Data>();

            if (masterList == null || paramList == null) {
                NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
                return;
            }

            listParam.Clear();

            // Missing master items get placeholder rows so there is one entry per index: with a
            // count of 3 and item 1 missing, listParam[1] has selfId 1 and delete_flg 1.
            int num = paramList.VirtualCount();
            for (int i = 0; i < num; ++i) {
                    Data src = (Data)gdMasterData.MasterItem<Data>(i);
                    if (src == null) {
                        src = new Data();
                        src.selfId = i;
                        src.delete_flg = 1;
                    }

                    listParam.Add( new Param(src) );
            }
        }
        /// <summary>
        /// Does nothing when the gdTable singleton has no Area table.
        /// </summary>
        public static void CopyFromGDMasterStatic()
        {
            if (bsSingleton<gdTable>.Instance.Area != null)
            {
                bsSingleton<gdTable>.Instance.Area.CopyFromGDMaster();
            }
        }
    }
}
