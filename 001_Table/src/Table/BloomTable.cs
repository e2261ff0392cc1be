/*
 * Holds bloom settings rows, rebuilds them either from the serialized list in the asset or from
 * gdMasterData, and serves them by index; eBloomTable names the row IDs. Each rebuild clears
 * listParam before refilling it, so the last source loaded wins. In the serialized form, enable
 * and delete_flg arrive as one-byte arrays, and they become sbyte values in Data.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Table
{

	public sealed class BloomTable : ScriptableObject
	{
        /// <summary>
        /// Serialized row in the asset. Copy does not carry over KeyLabel or KeyReference.
        /// </summary>
        [Serializable]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;
			public byte[] enable = new byte[1];
			public int threshold;
			public int intensity;
			public int blur_size;
			public int blur_iterations;
			public int blur_type;
			public byte[] delete_flg = new byte[1];
			public string update_date;
			public string insert_date;
			public int selfId;
		}
        public class Data : ParamBase
		{
			public Data() {}
			/// <summary>
			/// Copies a Param's values into a new Data. The dates come via the Param getters and
			/// are therefore already ConvProxyChar-converted.
			/// </summary>
			public Data( Param p ){
				enable = p.enable;
				threshold = p.threshold;
				intensity = p.intensity;
				blur_size = p.blur_size;
				blur_iterations = p.blur_iterations;
				blur_type = p.blur_type;
				delete_flg = p.delete_flg;
				update_date = p.update_date;
				insert_date = p.insert_date;
				selfId = p.selfId;
			}
			public virtual sbyte enable { get; set; }
			public virtual int threshold { get; set; }
			public virtual int intensity { get; set; }
			public virtual int blur_size { get; set; }
			public virtual int blur_iterations { get; set; }
			public virtual int blur_type { get; set; }
			public override sbyte delete_flg { get; set; }
			public virtual string update_date { get; set; }
			public virtual string insert_date { get; set; }
			public override int selfId { get; set; }
		};
		/// <summary>
		/// Getter-only wrapper over a Data. The copy constructor shares the same Data, so an edit
		/// to it is seen by every Param built from it.
		/// </summary>
		public class Param
		{
			public Data data;

			public Param( gdMasterParam<Data> src )
			{
				data = ( Data )src;
			}
			public Param()
			{
				data = new Data();
			}
			public Param( Param p ){
				data = p.data;
			}
			public virtual sbyte enable{ get{ return data.enable;} }
			public virtual int threshold{ get{ return data.threshold;} }
			public virtual int intensity{ get{ return data.intensity;} }
			public virtual int blur_size{ get{ return data.blur_size;} }
			public virtual int blur_iterations{ get{ return data.blur_iterations;} }
			public virtual int blur_type{ get{ return data.blur_type;} }
			public virtual sbyte delete_flg{ get{ return data.delete_flg;} }
			/// <summary>
			/// Each read returns Util.ConvProxyChar applied to the stored date.
			/// </summary>
			public virtual string update_date{ get{ return Util.ConvProxyChar( data.update_date );} }
			public virtual string insert_date{ get{ return Util.ConvProxyChar( data.insert_date );} }
			public virtual int selfId{ get{ return data.selfId;} }

            
			/// <summary>
			/// A null Param converts to false, so callers can write if (param) after calling Item.
			/// </summary>
			public static implicit operator bool( Param b)
			{
				return !ReferenceEquals(null,b);
			}
		};

		private List<Param> listParam = new List<Param>();
		private static string assetName = "BloomTable.asset";
		public static string AssetName {
			get { return assetName; }
		}
		
		public List<ParamSeri> list = new List<ParamSeri>();
		
		/// <summary>
		/// Converts one serialized row. enable and delete_flg go through Util.ConvByteArrayToSbyte,
		/// both dates go through Util.ConvProxyChar, and the other values are copied as they are.
		/// </summary>
		private Param Copy( ParamSeri i )
		{
			Param p = new Param();
			p.data.enable = Util.ConvByteArrayToSbyte(i.enable);
			p.data.threshold = i.threshold;
			p.data.intensity = i.intensity;
			p.data.blur_size = i.blur_size;
			p.data.blur_iterations = i.blur_iterations;
			p.data.blur_type = i.blur_type;
			p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			p.data.update_date = Util.ConvProxyChar(i.update_date);
			p.data.insert_date = Util.ConvProxyChar(i.insert_date);
			p.data.selfId = i.selfId;
			return p;
		}
		
		public int Count()
		{
			return listParam.Count;
		}
		
		/// <summary>
		/// Out-of-range indexes log an error and return null. For example, with 20 rows, index 20
		/// yields null.
		/// </summary>
		public Param Item( int index )
		{
			if( index < 0 || listParam.Count <= index ){
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index );
				return null;
			}
			return listParam[index];
		}
		
		/// <summary>
		/// Exposes the internal list itself, so adding or removing items changes what Count and
		/// Item return.
		/// </summary>
		public List<Param> GetList()
		{
			return listParam;
		}
		
		public IEnumerable<Param> EnumerateNum()
		{
			foreach( Param data in listParam ){
				yield return data;
			}
		}

		public void CopyFromLocal()
		{
			// Only a null list stops the rebuild. An empty one clears listParam and leaves it
			// empty.
			if( null == list ){
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}
			listParam.Clear();
			foreach( var i in list )
			{
				listParam.Add( Copy( i ) );
			}
		}
		
		public void CopyFromGDMaster()
		{
			gdMasterParamList getParamList = gdMasterData.GetParamList<BloomTable.Data>();
			List<BloomTable.Data> getMasterList = gdMasterData.GetList<BloomTable.Data>();
			if( null == getMasterList || null == getParamList ){
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}

			listParam.Clear();

			// Builds exactly VirtualCount slots, indexed 0 to count-1.
			int count = getParamList.VirtualCount();
			for( int idx=0; idx<count; idx++ ){
				BloomTable.Data masterData = ( BloomTable.Data )gdMasterData.MasterItem<BloomTable.Data>( idx );
				// When there is no record at this index, a placeholder with selfId equal to the
				// index and delete_flg set to 1 keeps the slot filled.
				if( null == masterData ){
					masterData = new BloomTable.Data();
					masterData.selfId = idx;
					masterData.delete_flg = 1;
				}
				listParam.Add( new BloomTable.Param( masterData ) );
			}
		}

		/// <summary>
		/// Runs CopyFromGDMaster on the gdTable singleton's Bloom table when that table is set.
		/// </summary>
		public static void CopyFromGDMasterStatic()
		{
			if( null != bsSingleton<gdTable>.Instance.Bloom ){
				bsSingleton<gdTable>.Instance.Bloom.CopyFromGDMaster();
			}
		}
	}

	/// <summary>
	/// Named row IDs. NULL is 0, and BLOOM_000 through BLOOM_019 run from 1 to 20, each one above
	/// its suffix.
	/// </summary>
	public sealed class eBloomTable
	{
		public static int NULL {
			get{ return 0; }
		}
		public static int BLOOM_000 {
			get{ return 1; }
		}
		public static int BLOOM_001 {
			get{ return 2; }
		}
		public static int BLOOM_002 {
			get{ return 3; }
		}
		public static int BLOOM_003 {
			get{ return 4; }
		}
		public static int BLOOM_004 {
			get{ return 5; }
		}
		public static int BLOOM_005 {
			get{ return 6; }
		}
		public static int BLOOM_006 {
			get{ return 7; }
		}
		public static int BLOOM_007 {
			get{ return 8; }
		}
		public static int BLOOM_008 {
			get{ return 9; }
		}
		public static int BLOOM_009 {
			get{ return 10; }
		}
		public static int BLOOM_010 {
			get{ return 11; }
		}
		public static int BLOOM_011 {
			get{ return 12; }
		}
		public static int BLOOM_012 {
			get{ return 13; }
		}
		public static int BLOOM_013 {
			get{ return 14; }
		}
		public static int BLOOM_014 {
			get{ return 15; }
		}
		public static int BLOOM_015 {
			get{ return 16; }
		}
		public static int BLOOM_016 {
			get{ return 17; }
		}
		public static int BLOOM_017 {
			get{ return 18; }
		}
		public static int BLOOM_018 {
			get{ return 19; }
		}
		public static int BLOOM_019 {
			get{ return 20; }
		}
		/// <summary>
		/// Uses the master data's VirtualCount when its param list is available. Otherwise it falls
		/// back to 21, one past BLOOM_019 at 20, so a loop from 0 up to MAX covers every named ID.
		/// </summary>
		public static int MAX {
			get{
				int max = 0;
				gdMasterParamList getParamList = gdMasterData.GetParamList<BloomTable.Data>();
				if( getParamList == null ){
					max = 21;
				}else{
					max = getParamList.VirtualCount();
				}

				return max;
			}
		}
	}
}
