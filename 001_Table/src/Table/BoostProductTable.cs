/*
 * Holds boost product rows, which add start_date and end_date to the shared date and flag fields,
 * and rebuilds the in-memory list from either the serialized list or gdMasterData. Both loaders
 * clear listParam first, and CopyFromGDMaster keeps a slot for each index up to the master's
 * VirtualCount. eBoostProductTable names the row IDs and takes MAX from the master data when it is
 * loaded.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Table
{

	public sealed class BoostProductTable : ScriptableObject
	{
        /// <summary>
        /// Serialized row kept in the asset's list. KeyLabel and KeyReference stay out of Data.
        /// </summary>
        [Serializable]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;
			public int name_id;
			public int boost_id;
			public int price;
			public int slot;
			public int priority;
			public string start_date;
			public string end_date;
			public byte[] delete_flg = new byte[1];
			public string insert_date;
			public string update_date;
			public int selfId;
		}
        public class Data : ParamBase
		{
			public Data() {}
			/// <summary>
			/// Fills a new Data from a Param. The four date strings are read through the Param
			/// getters, so they come back ConvProxyChar-converted.
			/// </summary>
			public Data( Param p ){
				name_id = p.name_id;
				boost_id = p.boost_id;
				price = p.price;
				slot = p.slot;
				priority = p.priority;
				start_date = p.start_date;
				end_date = p.end_date;
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;
			}
			public virtual int name_id { get; set; }
			public virtual int boost_id { get; set; }
			public virtual int price { get; set; }
			public virtual int slot { get; set; }
			public virtual int priority { get; set; }
			public virtual string start_date { get; set; }
			public virtual string end_date { get; set; }
			public override sbyte delete_flg { get; set; }
			public virtual string insert_date { get; set; }
			public virtual string update_date { get; set; }
			public override int selfId { get; set; }
		};
		/// <summary>
		/// Read-only access to a Data. Params built with the copy constructor point at one shared
		/// record.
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
			public virtual int name_id{ get{ return data.name_id;} }
			public virtual int boost_id{ get{ return data.boost_id;} }
			public virtual int price{ get{ return data.price;} }
			public virtual int slot{ get{ return data.slot;} }
			public virtual int priority{ get{ return data.priority;} }
			/// <summary>
			/// start_date and end_date, like the other dates, are converted on each read.
			/// </summary>
			public virtual string start_date{ get{ return Util.ConvProxyChar( data.start_date );} }
			public virtual string end_date{ get{ return Util.ConvProxyChar( data.end_date );} }
			public virtual sbyte delete_flg{ get{ return data.delete_flg;} }
			public virtual string insert_date{ get{ return Util.ConvProxyChar( data.insert_date );} }
			public virtual string update_date{ get{ return Util.ConvProxyChar( data.update_date );} }
			public virtual int selfId{ get{ return data.selfId;} }

            
			/// <summary>
			/// Makes if (param) true for any instance and false for null.
			/// </summary>
			public static implicit operator bool( Param b)
			{
				return !ReferenceEquals(null,b);
			}
		};

		private List<Param> listParam = new List<Param>();
		private static string assetName = "BoostProductTable.asset";
		public static string AssetName {
			get { return assetName; }
		}
		
		public List<ParamSeri> list = new List<ParamSeri>();
		
		/// <summary>
		/// Maps one serialized row into a new Param. All four dates go through Util.ConvProxyChar,
		/// and delete_flg goes through Util.ConvByteArrayToSbyte.
		/// </summary>
		private Param Copy( ParamSeri i )
		{
			Param p = new Param();
			p.data.name_id = i.name_id;
			p.data.boost_id = i.boost_id;
			p.data.price = i.price;
			p.data.slot = i.slot;
			p.data.priority = i.priority;
			p.data.start_date = Util.ConvProxyChar(i.start_date);
			p.data.end_date = Util.ConvProxyChar(i.end_date);
			p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			p.data.insert_date = Util.ConvProxyChar(i.insert_date);
			p.data.update_date = Util.ConvProxyChar(i.update_date);
			p.data.selfId = i.selfId;
			return p;
		}
		
		public int Count()
		{
			return listParam.Count;
		}
		
		/// <summary>
		/// For an out-of-range index, an error is logged and null is returned rather than an
		/// exception thrown.
		/// </summary>
		public Param Item( int index )
		{
			if( index < 0 || listParam.Count <= index ){
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index );
				return null;
			}
			return listParam[index];
		}
		
		public List<Param> GetList()
		{
			return listParam;
		}
		
		/// <summary>
		/// Enumerates listParam lazily. Altering the list mid-loop makes the enumerator throw.
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
			foreach( Param data in listParam ){
				yield return data;
			}
		}

		public void CopyFromLocal()
		{
			// Stops only when list is null. An empty list leaves the table with no rows.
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
			gdMasterParamList getParamList = gdMasterData.GetParamList<BoostProductTable.Data>();
			List<BoostProductTable.Data> getMasterList = gdMasterData.GetList<BoostProductTable.Data>();
			// If either source is missing, the existing rows are left untouched.
			if( null == getMasterList || null == getParamList ){
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}

			listParam.Clear();

			int count = getParamList.VirtualCount();
			for( int idx=0; idx<count; idx++ ){
				BoostProductTable.Data masterData = ( BoostProductTable.Data )gdMasterData.MasterItem<BoostProductTable.Data>( idx );
				// Placeholder for a missing index: selfId is the index and delete_flg is 1, so a
				// count of 10 still yields 10 rows.
				if( null == masterData ){
					masterData = new BoostProductTable.Data();
					masterData.selfId = idx;
					masterData.delete_flg = 1;
				}
				listParam.Add( new BoostProductTable.Param( masterData ) );
			}
		}

		/// <summary>
		/// Calls CopyFromGDMaster on the gdTable singleton's BoostProduct table if that table
		/// exists.
		/// </summary>
		public static void CopyFromGDMasterStatic()
		{
			if( null != bsSingleton<gdTable>.Instance.BoostProduct ){
				bsSingleton<gdTable>.Instance.BoostProduct.CopyFromGDMaster();
			}
		}
	}

	/// <summary>
	/// Row IDs for boost products: NULL is 0, and STD_BOOST_SKILL_UP through STD_BOOST_EVP_UP are 1
	/// to 9.
	/// </summary>
	public sealed class eBoostProductTable
	{
		public static int NULL {
			get{ return 0; }
		}
		public static int STD_BOOST_SKILL_UP {
			get{ return 1; }
		}
		public static int STD_BOOST_ATK_UP {
			get{ return 2; }
		}
		public static int STD_BOOST_DEF_UP {
			get{ return 3; }
		}
		public static int STD_BOOST_HP_UP {
			get{ return 4; }
		}
		public static int STD_BOOST_EXP_UP {
			get{ return 5; }
		}
		public static int STD_BOOST_GLD_UP {
			get{ return 6; }
		}
		public static int STD_BOOST_DRP_UP {
			get{ return 7; }
		}
		public static int STD_BOOST_DSG_UP {
			get{ return 8; }
		}
		public static int STD_BOOST_EVP_UP {
			get{ return 9; }
		}
		/// <summary>
		/// Falls back to 10, one past STD_BOOST_EVP_UP, when the master param list is null.
		/// Otherwise it returns that list's VirtualCount, which may differ from 10.
		/// </summary>
		public static int MAX {
			get{
				int max = 0;
				gdMasterParamList getParamList = gdMasterData.GetParamList<BoostProductTable.Data>();
				if( getParamList == null ){
					max = 10;
				}else{
					max = getParamList.VirtualCount();
				}

				return max;
			}
		}
	}
}
