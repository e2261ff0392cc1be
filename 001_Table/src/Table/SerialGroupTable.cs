/*
 * Defines the serial group table: named integer ids with a fixed MAX of 2, and a Unity
 * ScriptableObject holding serial group rows made of a restrict count, start and end date strings,
 * a delete flag and a selfId. It has the same shape as the response code table: a serialized list
 * of ParamSeri in the asset, and a private runtime list of Param wrappers filled by CopyFromLocal.
 * Count, Item, GetList and EnumerateNum all read that runtime list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;



namespace Table
{
    /// <summary>
    /// MAX is a fixed 2, one past SERIAL_GROUP001, and it does not consult loaded master data.
    /// </summary>
    public sealed class eSerialGroupTable
    {
        public static int NULL { get { return 0; } }
        public static int SERIAL_GROUP001 { get { return 1; } }
        public static int MAX { get { return 2; } }
    }

    public sealed class SerialGroupTable : ScriptableObject
    {
        [Serializable]
        public class ParamSeri
        {
            public string KeyLabel = null;
            public string KeyReference = null;
		    public int restrict_count = 0;
		    public string start_date = null;
		    public string end_date = null;
		    /// <summary>
		    /// Stored as a one-element byte array in the asset; Copy turns it into the sbyte that
		    /// Data and Param expose.
		    /// </summary>
		    public byte[] delete_flg = new byte[1];
		    public int selfId = 0;
        }
        public List<ParamSeri> list = new List<ParamSeri>();

        private List<Param> listParam = new List<Param>();

        public class Data : ParamBase
        {
		    public virtual int restrict_count
		    {
			    get;
			    set;
		    }
		    public virtual string start_date
		    {
			    get;
			    set;
		    }
		    public virtual string end_date
		    {
			    get;
			    set;
		    }
		    public override sbyte delete_flg
		    {
			    get;
			    set;
		    }
            public override int selfId
            {
                get;
                set;
            }
            public Data()
            {
            }
            /// <summary>
            /// Reads through the Param getters, so start_date and end_date arrive already passed
            /// through Util.ConvProxyChar.
            /// </summary>
            public Data(SerialGroupTable.Param p)
            {
		        restrict_count = p.restrict_count;
		        start_date = p.start_date;
		        end_date = p.end_date;
		        delete_flg = p.delete_flg;
                selfId = p.selfId;
            }
        }
        public class Param
        {
            public Data data;
            /// <summary>
            /// Shares p's Data instance rather than copying it, so changes to that row are seen
            /// through both Params.
            /// </summary>
            public Param(SerialGroupTable.Param p)
            {
                data = p.data;
            }
            public Param()
            {
                data = new SerialGroupTable.Data();
            }
            public Param(gdMasterParam<SerialGroupTable.Data> src)
            {
                data = (SerialGroupTable.Data)src;
            }
		    public virtual int restrict_count
		    {
			    get{ return data.restrict_count; }
		    }
		    public virtual string start_date
		    {
			    get{ return Util.ConvProxyChar(data.start_date); }
		    }
		    public virtual string end_date
		    {
			    get{ return Util.ConvProxyChar(data.end_date); }
		    }
		    public virtual sbyte delete_flg
		    {
			    get{ return data.delete_flg; }
		    }
		    public virtual int selfId
		    {
			    get{ return data.selfId; }
		    }
            public static implicit operator bool(SerialGroupTable.Param b)
            {
                return !(null == b);
            }
        }

        //--------------------------------------------------------------
        //アセット登録時に使用する関数
        private static string assetName = "SerialGroupTable.asset";
        public static string AssetName
        {
            get
            {
                return assetName;
            }
        }
        /// <summary>
        /// Makes a new Param with its own Data for each serialized row. The two date strings go
        /// through Util.ConvProxyChar and the delete flag through Util.ConvByteArrayToSbyte.
        /// </summary>
        private Param Copy(ParamSeri i)
        {
            Param tbl = new Param();

            tbl.data.restrict_count = i.restrict_count;
            tbl.data.start_date = Util.ConvProxyChar(i.start_date);
            tbl.data.end_date = Util.ConvProxyChar(i.end_date);
            tbl.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
            tbl.data.selfId = i.selfId;

            return tbl;
        }

        public int Count()
        {
            return listParam.Count;
        }

        public Param Item(int index)
        {
            // Valid indexes are 0 to Count() - 1. Anything else logs an error and returns null,
            // which the implicit bool operator on Param reads as false.
            if( index  < 0 || listParam.Count <= index )
            {
                NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index );
                return null;
            }

            return listParam[index];
        }

        public List<Param> GetList()
        {
            return listParam;
        }

        public IEnumerable<Param> EnumerateNum()
        {
            foreach (var data in listParam)
            {
                yield return data;
            }
        }

        public void CopyFromLocal()
        {
            // Only null stops the refill and keeps the old rows; an empty list clears listParam to
            // zero rows.
            if( null == list )
            {
                NativeLog.nPrintW( "CopyFromLocal list null or empty." );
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
