/*
 * Keeps boost effect type rows that carry only a deletion flag, two dates and selfId.
 * CopyFromLocal fills them from the serialized list in the asset, and they are served by index.
 * eBoostEffectTypeTable gives fixed names for the type IDs 0 to 12, with MAX at 13.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Table
{

	public sealed class BoostEffectTypeTable : ScriptableObject
	{
        /// <summary>
        /// Serialized row. delete_flg is a one-byte array that Copy turns into an sbyte.
        /// </summary>
        [Serializable]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;
			public byte[] delete_flg = new byte[1];
			public string insert_date;
			public string update_date;
			public int selfId;
		}
        public class Data : ParamBase
		{
			public Data() {}
			public Data( Param p ){
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;
			}
			public override sbyte delete_flg { get; set; }
			public virtual string insert_date { get; set; }
			public virtual string update_date { get; set; }
			public override int selfId { get; set; }
		};
		/// <summary>
		/// Wraps a Data without copying it; Param(Param) shares the other Param's record.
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
			public virtual sbyte delete_flg{ get{ return data.delete_flg;} }
			public virtual string insert_date{ get{ return Util.ConvProxyChar( data.insert_date );} }
			public virtual string update_date{ get{ return Util.ConvProxyChar( data.update_date );} }
			public virtual int selfId{ get{ return data.selfId;} }

            
			/// <summary>
			/// Converts to true for any instance and to false for null, so Item's null result can
			/// be tested directly.
			/// </summary>
			public static implicit operator bool( Param b)
			{
				return !ReferenceEquals(null,b);
			}
		};

		private List<Param> listParam = new List<Param>();
		private static string assetName = "BoostEffectTypeTable.asset";
		public static string AssetName {
			get { return assetName; }
		}
		
		public List<ParamSeri> list = new List<ParamSeri>();
		
		/// <summary>
		/// The delete flag goes through Util.ConvByteArrayToSbyte and the dates go through
		/// Util.ConvProxyChar before they reach Data.
		/// </summary>
		private Param Copy( ParamSeri i )
		{
			Param p = new Param();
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
		/// Indexes below 0, or at or past Count, log an error and return null.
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
		
		public IEnumerable<Param> EnumerateNum()
		{
			foreach( Param data in listParam ){
				yield return data;
			}
		}

		public void CopyFromLocal()
		{
			// Returns early only for null. An empty list still clears listParam.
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
		}

		public static void CopyFromGDMasterStatic()
		{
		}
	}

	/// <summary>
	/// Type IDs are fixed here rather than read from master data. Reserved_010 holds the value 10,
	/// between EVENT_POINT_UP and UNIT_SELL_PRICE_UP.
	/// </summary>
	public sealed class eBoostEffectTypeTable
	{
		public static int NULL {
			get{ return 0; }
		}
		public static int SKILL_EFFECT_UP {
			get{ return 1; }
		}
		public static int ATTACK_UP {
			get{ return 2; }
		}
		public static int DEFENCE_UP {
			get{ return 3; }
		}
		public static int HP_UP {
			get{ return 4; }
		}
		public static int BATTLE_EXP_UP {
			get{ return 5; }
		}
		public static int BATTLE_GOLD_UP {
			get{ return 6; }
		}
		public static int ITEM_DROP_RATE_UP {
			get{ return 7; }
		}
		public static int DECK_SKILL_GAUGE_UP {
			get{ return 8; }
		}
		public static int EVENT_POINT_UP {
			get{ return 9; }
		}
		public static int Reserved_010 {
			get{ return 10; }
		}
		public static int UNIT_SELL_PRICE_UP {
			get{ return 11; }
		}
		public static int UNIT_ENHANCE_EXP_UP {
			get{ return 12; }
		}
		/// <summary>
		/// Always 13, one past the largest ID, UNIT_ENHANCE_EXP_UP at 12.
		/// </summary>
		public static int MAX {
			get{ return 13; }
		}
	}
}
