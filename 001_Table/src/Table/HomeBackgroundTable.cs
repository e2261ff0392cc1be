/*
 * Defines a table of home background rows, each holding a battle_bg_id, integer position and scale
 * values for three axes, a delete flag and a selfId, plus fixed ids from 0 to 10. Rows are loaded
 * only by CopyFromLocal, which converts the serialized entries saved in the asset into Param views
 * held in listParam. Count, Item, GetList and EnumerateNum read listParam, so they are empty until
 * CopyFromLocal has run.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{

    /// <summary>
    /// Every id, MAX included, is a constant; MAX is 11, which is one past the last named id (10),
    /// and it does not consult gdMasterData.
    /// </summary>
    public sealed class eHomeBackgroundTable
    {
        public static int NULL { get { return 0; } }
        public static int HomeBackgroundTable_000 { get { return 1; } }
        public static int HomeBackgroundTable_001 { get { return 2; } }
        public static int HomeBackgroundTable_002 { get { return 3; } }
        public static int HomeBackgroundTable_003 { get { return 4; } }
        public static int HomeBackgroundTable_004 { get { return 5; } }
        public static int HomeBackgroundTable_005 { get { return 6; } }
        public static int HomeBackgroundTable_006 { get { return 7; } }
        public static int HomeBackgroundTable_007 { get { return 8; } }
        public static int HomeBackgroundTable_008 { get { return 9; } }
        public static int HomeBackgroundTable_009 { get { return 10; } }
        public static int MAX { get { return 11; } }

    }


	public sealed class HomeBackgroundTable : ScriptableObject 
	{
		[System.Serializable]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;
			public int battle_bg_id;
			public int pos_x;
			public int pos_y;
			public int pos_z;
			public int scale_x;
			public int scale_y;
			public int scale_z;
			/// <summary>
			/// Saved as a one-element byte array; Copy converts it to the sbyte flag held by Data.
			/// </summary>
			public byte[] delete_flg = new byte[1];
			public int selfId;
		}

        public List<ParamSeri> list = new List<ParamSeri>();

		private List<Param> listParam = new List<Param>();

		public class Data : ParamBase
		{
			public Data()
			{
			}
			/// <summary>
			/// Copies each column from a Param view into a new, independent Data instance.
			/// </summary>
			public Data(Param p)
			{
				this.battle_bg_id = p.battle_bg_id;
				this.pos_x = p.pos_x;
				this.pos_y = p.pos_y;
				this.pos_z = p.pos_z;
				this.scale_x = p.scale_x;
				this.scale_y = p.scale_y;
				this.scale_z = p.scale_z;
				this.delete_flg = p.delete_flg;
				this.selfId = p.selfId;
			}
			public virtual int battle_bg_id { set; get; }
			public virtual int pos_x { set; get; }
			public virtual int pos_y { set; get; }
			public virtual int pos_z { set; get; }
			public virtual int scale_x { set; get; }
			public virtual int scale_y { set; get; }
			public virtual int scale_z { set; get; }
			public override sbyte delete_flg { set; get; }
			public override int selfId { set; get; }
		}

		public class Param
		{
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
			/// Shares p's Data reference, so both Param objects report the same values after any
			/// change to it.
			/// </summary>
			public Param(Param p)
			{
				data = p.data;
			}

			public virtual int battle_bg_id {get {return data.battle_bg_id;}}
			public virtual int pos_x {get {return data.pos_x;}}
			public virtual int pos_y {get {return data.pos_y;}}
			public virtual int pos_z {get {return data.pos_z;}}
			public virtual int scale_x {get {return data.scale_x;}}
			public virtual int scale_y {get {return data.scale_y;}}
			public virtual int scale_z {get {return data.scale_z;}}
			public virtual sbyte delete_flg {get {return data.delete_flg;}}
			public virtual int selfId {get {return data.selfId;}}

			/// <summary>
			/// Allows if (param) checks that are true only for a non-null Param, such as after Item
			/// returns null.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return null != b;
			}
		}
		
		private static string assetName = "HomeBackgroundTable.asset";
		public static string AssetName{ get { return assetName; } }
		
		/// <summary>
		/// Moves each serialized field into a new Data; KeyLabel and KeyReference are not copied.
		/// </summary>
		private Param Copy( ParamSeri i )
		{
			Param p = new Param();
			p.data.battle_bg_id = i.battle_bg_id;
			p.data.pos_x = i.pos_x;
			p.data.pos_y = i.pos_y;
			p.data.pos_z = i.pos_z;
			p.data.scale_x = i.scale_x;
			p.data.scale_y = i.scale_y;
			p.data.scale_z = i.scale_z;
			p.data.delete_flg	= Util.ConvByteArrayToSbyte(i.delete_flg);
			p.data.selfId = i.selfId;
			return p;
		}

		public int Count()
		{
			return listParam.Count;
		}

		/// <summary>
		/// Out-of-range indexes, for example 11 when there are 11 rows, log an error and return
		/// null instead of throwing.
		/// </summary>
		public Param Item(int index)
		{
			if(index < 0 || listParam.Count <= index) {
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}
			return listParam[index];
		}
		
		public List<Param> GetList(){
			return listParam;
		}
		
		public IEnumerable<Param> EnumerateNum()
		{
            foreach (var data in listParam)
            {
				yield return data;
			}
		}

		/// <summary>
		/// A null list logs a warning and returns before Clear, keeping any earlier rows; otherwise
		/// listParam is rebuilt in the same order as list.
		/// </summary>
		public void CopyFromLocal(){
			if ( true == (list == null) )
			{
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}
			listParam.Clear();		
			
			foreach ( var i in list )
			{
				listParam.Add( Copy( i ) );
			}		
			return;
		}
		
		public void CopyFromGDMaster(){
		}
		
		public static void CopyFromGDMasterStatic(){
		}
	}
}
