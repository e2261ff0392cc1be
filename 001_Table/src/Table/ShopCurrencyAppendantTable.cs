/*
 * Holds shop currency appendant rows in a Unity ScriptableObject asset and turns them into runtime
 * Param objects. Unity fills the public list from the asset, and CopyFromLocal clears listParam
 * and adds one Param per row through Copy, keeping row order. String columns pass through
 * Util.ConvProxyChar when copied and again on every read through a Param getter. The lookup
 * methods all read listParam, so they return nothing useful before CopyFromLocal runs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Table {
  using BYTE      = System.Byte;
  using BOOL      = System.Boolean;
  using SBYTE     = System.SByte;
  using SHORT     = System.Int16;
  using SINT      = System.Int32;
  using STRING     = System.String;
  using USHORT    = System.UInt16;
  using UINT      = System.UInt32;
  using LONG      = System.Int64;
  using ULONG     = System.UInt64;
  using FLOAT     = System.Single;
  using DOUBLE    = System.Double;
  
  public sealed class ShopCurrencyAppendantTable : ScriptableObject {
    [System.Serializable]
    public class ParamSeri {
      public string KeyLabel;
      public string KeyReference;
      public int name_id;
      public int description_id;
      public int shop_currency_id;
      public int type;
      public int object_id;
      public int count;
      public string start_date;
      public string end_date;
      public string insert_date;
      public string update_date;
      /// <summary>
      /// Kept as a one-element byte array in the asset; Copy reduces it to one SBYTE with
      /// Util.ConvByteArrayToSbyte.
      /// </summary>
      public byte[] delete_flg = new byte[1];
      public int selfId = 0;
    }
    /// <summary>
    /// Public so Unity serializes it into the asset; CopyFromLocal reads only this list.
    /// </summary>
    public List<ParamSeri> list = new List<ParamSeri>();

    private static string assetName = "ShopCurrencyAppendantTable.asset";
    public static string AssetName { get{ return assetName; } }

    /// <summary>
    /// Each call creates a new Param with its own Data; string fields are converted here, and
    /// KeyLabel and KeyReference are dropped.
    /// </summary>
    private Param Copy( ParamSeri i ) {
      var p = new Param();
      p.data.name_id    = i.name_id;
      p.data.description_id    = i.description_id;
      p.data.shop_currency_id    = i.shop_currency_id;
      p.data.type    = i.type;
      p.data.object_id    = i.object_id;
      p.data.count    = i.count;
      p.data.start_date    = Util.ConvProxyChar(i.start_date);
      p.data.end_date    = Util.ConvProxyChar(i.end_date);
      p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
      p.data.insert_date    = Util.ConvProxyChar(i.insert_date);
      p.data.update_date    = Util.ConvProxyChar(i.update_date);
      p.data.selfId = i.selfId;
      return p;
    }

    /// <summary>
    /// Not serialized by Unity, so after the asset loads it is empty until CopyFromLocal is called.
    /// </summary>
    private List< Param > listParam = new List< Param >();
    
    public class Data : ParamBase {
      public Data() {}
      /// <summary>
      /// Reads each value through the Param getters, so the strings stored here are what
      /// ConvProxyChar returns, not the raw Data values.
      /// </summary>
      public Data( Param p ) {
          name_id = p.name_id;
          description_id = p.description_id;
          shop_currency_id = p.shop_currency_id;
          type = p.type;
          object_id = p.object_id;
          count = p.count;
          start_date = p.start_date;
          end_date = p.end_date;
          delete_flg    = p.delete_flg;
          insert_date = p.insert_date;
          update_date = p.update_date;
        selfId = p.selfId;
      }
      public virtual int name_id    { set; get; }
      public virtual int description_id    { set; get; }
      public virtual int shop_currency_id    { set; get; }
      public virtual int type    { set; get; }
      public virtual int object_id    { set; get; }
      public virtual int count    { set; get; }
      public virtual string start_date    { set; get; }
      public virtual string end_date    { set; get; }
      public override SBYTE delete_flg{set;get;}
      public virtual string insert_date    { set; get; }
      public virtual string update_date    { set; get; }
            public override int selfId{get;set;}
        }

        public class Param {
            public Data data;

            public Param(gdMasterParam<Data> src)
            {
                // The cast throws InvalidCastException when src is not a Data instance.
                data = (Data)src;
            }

            public Param()
            {
                data = new Data();
            }

            public Param(Param p)
            {
                // Holds the same Data reference as p, so both Params change together if that Data
                // is modified.
                data = p.data;
            }

            public virtual int name_id { get { return data.name_id; } }
            public virtual int description_id { get { return data.description_id; } }
            public virtual int shop_currency_id { get { return data.shop_currency_id; } }
            public virtual int type { get { return data.type; } }
            public virtual int object_id { get { return data.object_id; } }
            public virtual int count { get { return data.count; } }
            /// <summary>
            /// The stored string is passed through ConvProxyChar on each read, on top of the
            /// conversion already done in Copy.
            /// </summary>
            public virtual string start_date { get { return Util.ConvProxyChar(data.start_date); } }
            public virtual string end_date { get { return Util.ConvProxyChar(data.end_date); } }
            public virtual SBYTE delete_flg { get { return data.delete_flg; } }
            public virtual string insert_date { get { return Util.ConvProxyChar(data.insert_date); } }
            public virtual string update_date { get { return Util.ConvProxyChar(data.update_date); } }
            public virtual int selfId { get { return data.selfId; } }

            /// <summary>
            /// Allows if (param) as a null check, matching Item's null return for an index outside
            /// the list.
            /// </summary>
            public static implicit operator bool(Param b)
            {
                return !(null == b);
            }
        };
    
    public int Count() {
      return listParam.Count;
    }
    
    /// <summary>
    /// For a list of five rows, index 5 or -1 logs an error and returns null; indexes 0 to 4 return
    /// the row.
    /// </summary>
    public Param Item( int index ) {
      if ( index < 0 || listParam.Count <= index ) {
        NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index );
        return null;
      }
      
      return listParam[ index ];
    }
    
    /// <summary>
    /// Hands out the internal list itself, so callers that change it change the table's rows.
    /// </summary>
    public List< Param > GetList() {
      return listParam;
    }

    /// <summary>
    /// Yields lazily, so calling CopyFromLocal during a foreach over this makes the List enumerator
    /// throw InvalidOperationException.
    /// </summary>
    public IEnumerable< Param > EnumerateNum() {
      foreach( var data in listParam ) {
        yield return data;
      }
    }
    
    /// <summary>
    /// Clearing before adding keeps repeated calls from duplicating rows; a null list logs a
    /// warning and keeps the previous rows.
    /// </summary>
    public void CopyFromLocal() {
      if ( null == list ) {
        NativeLog.nPrintW( "CopyFromLocal list null or empty." );
        return;
      }
      
      listParam.Clear();
      foreach( var i in list ){
        listParam.Add( Copy( i ) );
      }
    }
    
    public void CopyFromGDMaster(){
    }
    
    public static void CopyFromGDMasterStatic(){
    
    }
    
  };
}
