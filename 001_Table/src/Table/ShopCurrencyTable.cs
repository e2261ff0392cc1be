/*
 * Holds shop currency rows in a Unity ScriptableObject asset and turns them into runtime Param
 * objects. Unity deserializes the public list of ParamSeri rows, and CopyFromLocal rebuilds the
 * private listParam from it by passing each row through Copy, in order. Two one-byte array columns
 * become SBYTE values, and string columns pass through Util.ConvProxyChar when copied and again
 * each time a Param getter reads them. Count, Item, GetList and EnumerateNum serve listParam only,
 * so CopyFromLocal must run before any lookup.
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
  
  public sealed class ShopCurrencyTable : ScriptableObject {
    [System.Serializable]
    public class ParamSeri {
      public string KeyLabel;
      public string KeyReference;
      public int name_id;
      public int description_id;
      /// <summary>
      /// Stored in the asset as a one-element byte array, like delete_flg; Copy turns it into the
      /// SBYTE kept in Data.
      /// </summary>
      public byte[] device_type = new byte[1];
      public int pay_quantitiy;
      public int free_quantity;
      public int price;
      public string product_key;
      public int tier;
      public string start_date;
      public string end_date;
      public int image_id;
      public int priority;
      public string insert_date;
      public string update_date;
      public byte[] delete_flg = new byte[1];
      public int selfId = 0;
    }
    /// <summary>
    /// Public so Unity serializes it; it is the only source CopyFromLocal reads.
    /// </summary>
    public List<ParamSeri> list = new List<ParamSeri>();

    private static string assetName = "ShopCurrencyTable.asset";
    public static string AssetName { get{ return assetName; } }

    /// <summary>
    /// Makes a fresh Param and Data for each row, converting byte arrays and strings; KeyLabel and
    /// KeyReference are not copied.
    /// </summary>
    private Param Copy( ParamSeri i ) {
      var p = new Param();
      p.data.name_id    = i.name_id;
      p.data.description_id    = i.description_id;
      // The byte array becomes a single SBYTE, matching the type that the Data and Param
      // properties use.
      p.data.device_type = Util.ConvByteArrayToSbyte(i.device_type);
      p.data.pay_quantitiy    = i.pay_quantitiy;
      p.data.free_quantity    = i.free_quantity;
      p.data.price    = i.price;
      p.data.product_key    = Util.ConvProxyChar(i.product_key);
      p.data.tier    = i.tier;
      p.data.start_date    = Util.ConvProxyChar(i.start_date);
      p.data.end_date    = Util.ConvProxyChar(i.end_date);
      p.data.image_id    = i.image_id;
      p.data.priority    = i.priority;
      p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
      p.data.insert_date    = Util.ConvProxyChar(i.insert_date);
      p.data.update_date    = Util.ConvProxyChar(i.update_date);
      p.data.selfId = i.selfId;
      return p;
    }

    /// <summary>
    /// Unity does not serialize this private list, so it is empty after load until CopyFromLocal
    /// fills it.
    /// </summary>
    private List< Param > listParam = new List< Param >();
    
    public class Data : ParamBase {
      public Data() {}
      /// <summary>
      /// Copies through the Param getters, so product_key and the date strings arrive here already
      /// run through ConvProxyChar.
      /// </summary>
      public Data( Param p ) {
          name_id = p.name_id;
          description_id = p.description_id;
          device_type = p.device_type;
          pay_quantitiy = p.pay_quantitiy;
          free_quantity = p.free_quantity;
          price = p.price;
          product_key = p.product_key;
          tier = p.tier;
          start_date = p.start_date;
          end_date = p.end_date;
          image_id = p.image_id;
          priority = p.priority;
          delete_flg    = p.delete_flg;
          insert_date = p.insert_date;
          update_date = p.update_date;
        selfId = p.selfId;
      }
      public virtual int name_id    { set; get; }
      public virtual int description_id    { set; get; }
      /// <summary>
      /// SBYTE rather than the byte array used in the asset; Copy does the conversion.
      /// </summary>
      public virtual SBYTE device_type    { set; get; }
      public virtual int pay_quantitiy    { set; get; }
      public virtual int free_quantity    { set; get; }
      public virtual int price    { set; get; }
      public virtual string product_key    { set; get; }
      public virtual int tier    { set; get; }
      public virtual string start_date    { set; get; }
      public virtual string end_date    { set; get; }
      public virtual int image_id    { set; get; }
      public virtual int priority    { set; get; }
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
                // Keeps a reference to p's Data rather than a copy, so both Params reflect any
                // change made to it.
                data = p.data;
            }

            public virtual int name_id { get { return data.name_id; } }
            public virtual int description_id { get { return data.description_id; } }
            public virtual SBYTE device_type { get { return data.device_type; } }
            public virtual int pay_quantitiy { get { return data.pay_quantitiy; } }
            public virtual int free_quantity { get { return data.free_quantity; } }
            public virtual int price { get { return data.price; } }
            /// <summary>
            /// Each read runs the stored string through ConvProxyChar again, even though Copy
            /// already converted it.
            /// </summary>
            public virtual string product_key { get { return Util.ConvProxyChar(data.product_key); } }
            public virtual int tier { get { return data.tier; } }
            public virtual string start_date { get { return Util.ConvProxyChar(data.start_date); } }
            public virtual string end_date { get { return Util.ConvProxyChar(data.end_date); } }
            public virtual int image_id { get { return data.image_id; } }
            public virtual int priority { get { return data.priority; } }
            public virtual SBYTE delete_flg { get { return data.delete_flg; } }
            public virtual string insert_date { get { return Util.ConvProxyChar(data.insert_date); } }
            public virtual string update_date { get { return Util.ConvProxyChar(data.update_date); } }
            public virtual int selfId { get { return data.selfId; } }

            /// <summary>
            /// Lets callers test a Param with if (param), which fits Item returning null for an
            /// out-of-range index.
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
    /// With 14 rows, indexes 0 to 13 return a row, while 14 or any negative index logs an error and
    /// returns null.
    /// </summary>
    public Param Item( int index ) {
      if ( index < 0 || listParam.Count <= index ) {
        NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index );
        return null;
      }
      
      return listParam[ index ];
    }
    
    /// <summary>
    /// Returns the internal list itself, so changes made through it show up in Count and Item.
    /// </summary>
    public List< Param > GetList() {
      return listParam;
    }

    /// <summary>
    /// Lazy iteration: rebuilding the rows with CopyFromLocal while a foreach over this is running
    /// makes the List enumerator throw InvalidOperationException.
    /// </summary>
    public IEnumerable< Param > EnumerateNum() {
      foreach( var data in listParam ) {
        yield return data;
      }
    }
    
    /// <summary>
    /// The early return on a null list leaves the old rows untouched; otherwise Clear runs first so
    /// repeated calls do not duplicate rows.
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
