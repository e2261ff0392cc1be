/*
 * Holds serial reward rows in a Unity ScriptableObject asset and turns them into runtime objects.
 * Unity fills the public list of ParamSeri rows from the asset, and CopyFromLocal rebuilds the
 * private listParam from it by passing each row through Copy, in the same order. Count, Item,
 * GetList and EnumerateNum all read listParam, so they see nothing until CopyFromLocal has run.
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
  
  public sealed class SerialRewardTable : ScriptableObject {
    [System.Serializable]
    public class ParamSeri {
      public string KeyLabel;
      public string KeyReference;
      public int serial_group_id;
      public int type;
      public int object_id;
      public int count;
      public int level;
      /// <summary>
      /// Stored as a one-element byte array in the asset; Copy turns it into the single SBYTE that
      /// Data keeps.
      /// </summary>
      public byte[] delete_flg = new byte[1];
      public int selfId = 0;
    }
    /// <summary>
    /// Public so Unity serializes it into the asset; it is the only input CopyFromLocal reads.
    /// </summary>
    public List<ParamSeri> list = new List<ParamSeri>();

    private static string assetName = "SerialRewardTable.asset";
    public static string AssetName { get{ return assetName; } }

    /// <summary>
    /// Builds a new Param with its own Data for each row; KeyLabel and KeyReference are not carried
    /// into Data.
    /// </summary>
    private Param Copy( ParamSeri i ) {
      var p = new Param();
      p.data.serial_group_id    = i.serial_group_id;
      p.data.type    = i.type;
      p.data.object_id    = i.object_id;
      p.data.count    = i.count;
      p.data.level    = i.level;
      p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
      p.data.selfId = i.selfId;
      return p;
    }

    /// <summary>
    /// Private and not marked for serialization, so Unity does not save it and it stays empty after
    /// load until CopyFromLocal fills it.
    /// </summary>
    private List< Param > listParam = new List< Param >();
    
    public class Data : ParamBase {
      public Data() {}
      public Data( Param p ) {
          serial_group_id = p.serial_group_id;
          type = p.type;
          object_id = p.object_id;
          count = p.count;
          level = p.level;
          delete_flg    = p.delete_flg;
        selfId = p.selfId;
      }
      public virtual int serial_group_id    { set; get; }
      public virtual int type    { set; get; }
      public virtual int object_id    { set; get; }
      public virtual int count    { set; get; }
      public virtual int level    { set; get; }
      public override SBYTE delete_flg{set;get;}
            public override int selfId{get;set;}
        }

        public class Param {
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
            /// Shares p's Data object instead of copying it, so a later change to that Data shows
            /// through both Param instances.
            /// </summary>
            public Param(Param p)
            {
                data = p.data;
            }

            public virtual int serial_group_id { get { return data.serial_group_id; } }
            public virtual int type { get { return data.type; } }
            public virtual int object_id { get { return data.object_id; } }
            public virtual int count { get { return data.count; } }
            public virtual int level { get { return data.level; } }
            public virtual SBYTE delete_flg { get { return data.delete_flg; } }
            public virtual int selfId { get { return data.selfId; } }

            /// <summary>
            /// Lets callers write if (param) as a null test, which suits Item returning null for a
            /// bad index.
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
    /// With three rows, indexes 0 to 2 return a row, while -1 or 3 log an error and return null
    /// instead of throwing.
    /// </summary>
    public Param Item( int index ) {
      if ( index < 0 || listParam.Count <= index ) {
        NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index );
        return null;
      }
      
      return listParam[ index ];
    }
    
    /// <summary>
    /// Returns the internal list itself, so adding or removing through it changes what Count and
    /// Item see.
    /// </summary>
    public List< Param > GetList() {
      return listParam;
    }

    public IEnumerable< Param > EnumerateNum() {
      foreach( var data in listParam ) {
        yield return data;
      }
    }
    
    /// <summary>
    /// Clearing first makes repeated calls rebuild the rows rather than append duplicates; a null
    /// list returns early and leaves the old rows in place.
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
