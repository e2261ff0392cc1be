/*
 * Holds skill attribute rows in a Unity ScriptableObject asset and turns them into runtime Param
 * objects. Unity fills the public list from the asset, and CopyFromLocal rebuilds the private
 * listParam from it by passing each row through Copy, keeping row order. The strings sprite_name,
 * insert_date and update_date pass through Util.ConvProxyChar both when copied and on each read
 * through Param. Lookups read listParam only, so they see no rows before CopyFromLocal.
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
  
  public sealed class SkillAttributeTable : ScriptableObject {
    [System.Serializable]
    public class ParamSeri {
      public string KeyLabel;
      public string KeyReference;
      public string sprite_name;
      /// <summary>
      /// A one-element byte array in the asset; Copy turns it into the SBYTE that Data keeps.
      /// </summary>
      public byte[] delete_flg = new byte[1];
      public string insert_date;
      public string update_date;
      public int selfId = 0;
    }
    public List<ParamSeri> list = new List<ParamSeri>();

    private static string assetName = "SkillAttributeTable.asset";
    public static string AssetName { get{ return assetName; } }

    /// <summary>
    /// Builds a new Param per row with its own Data; KeyLabel and KeyReference are not carried
    /// over.
    /// </summary>
    private Param Copy( ParamSeri i ) {
      var p = new Param();
      p.data.sprite_name    = Util.ConvProxyChar(i.sprite_name);
      p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
      p.data.insert_date    = Util.ConvProxyChar(i.insert_date);
      p.data.update_date    = Util.ConvProxyChar(i.update_date);
      p.data.selfId = i.selfId;
      return p;
    }

    /// <summary>
    /// Not serialized by Unity, so it must be rebuilt by CopyFromLocal after the asset loads.
    /// </summary>
    private List< Param > listParam = new List< Param >();
    
    public class Data : ParamBase {
      public Data() {}
      /// <summary>
      /// Reads through the Param getters, so the strings stored here have already gone through
      /// ConvProxyChar.
      /// </summary>
      public Data( Param p ) {
          sprite_name = p.sprite_name;
          delete_flg    = p.delete_flg;
          insert_date = p.insert_date;
          update_date = p.update_date;
        selfId = p.selfId;
      }
      public virtual string sprite_name    { set; get; }
      public override SBYTE delete_flg{set;get;}
      public virtual string insert_date    { set; get; }
      public virtual string update_date    { set; get; }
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

            public Param(Param p)
            {
                // Shares p's Data object, so changes to it appear through both Params.
                data = p.data;
            }

            /// <summary>
            /// ConvProxyChar runs on every read, on top of the conversion done in Copy.
            /// </summary>
            public virtual string sprite_name { get { return Util.ConvProxyChar(data.sprite_name); } }
            public virtual SBYTE delete_flg { get { return data.delete_flg; } }
            public virtual string insert_date { get { return Util.ConvProxyChar(data.insert_date); } }
            public virtual string update_date { get { return Util.ConvProxyChar(data.update_date); } }
            public virtual int selfId { get { return data.selfId; } }

            /// <summary>
            /// Allows if (param) as a null check after Item returns null for a bad index.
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
    /// With two rows, index 2 or -1 logs an error and returns null rather than throwing.
    /// </summary>
    public Param Item( int index ) {
      if ( index < 0 || listParam.Count <= index ) {
        NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index );
        return null;
      }
      
      return listParam[ index ];
    }
    
    /// <summary>
    /// Exposes the internal list, so callers that modify it modify the table.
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
    /// Clear runs first, so calling this twice gives the same rows, not duplicates; a null list
    /// leaves the previous rows in place.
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
