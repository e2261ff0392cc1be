/*
 * Holds battle wave rows as Param wrappers over Data records and rebuilds that in-memory list from
 * one of two sources. CopyFromLocal converts the serialized ParamSeri entries in list, turning
 * byte-array flags into sbyte values and passing strings through Util.ConvProxyChar.
 * CopyFromGDMaster instead wraps records fetched from gdMasterData. Both clear listParam first, so
 * whichever runs last decides the contents. Readers then use Count, Item, GetList or EnumerateNum,
 * and all of them see the same listParam.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Table
{

	public sealed class BattleWaveTable : ScriptableObject
	{
        /// <summary>
        /// Serialized row shape stored in the asset's list. Copy reads every field except KeyLabel
        /// and KeyReference, and collapses the one-byte delete_flg array into an sbyte.
        /// </summary>
        [Serializable]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;
			public int battle_id;
			public int enemy_deck_id;
			public int wave_no;
			public int card_ai_id;
			public int card_ai_change_group;
			public int deck_skill_gauge_recover;
			public int drop_group_no;
			public int drop_rate;
			public int drop_decline_rate;
			public int min_coin_count;
			public int max_coin_count;
			public int wave_position_id;
			public int card_exchange_num;
			public int deck_skill_gauge_init;
			public byte[] delete_flg = new byte[1];
			public string insert_date;
			public string update_date;
			public int selfId;
		}
        public class Data : ParamBase
		{
			public Data() {}
			/// <summary>
			/// Builds a fresh Data from a Param's current values. The dates arrive through the
			/// Param getters, so they have already been passed through Util.ConvProxyChar.
			/// </summary>
			public Data( Param p ){
				battle_id = p.battle_id;
				enemy_deck_id = p.enemy_deck_id;
				wave_no = p.wave_no;
				card_ai_id = p.card_ai_id;
				card_ai_change_group = p.card_ai_change_group;
				deck_skill_gauge_recover = p.deck_skill_gauge_recover;
				drop_group_no = p.drop_group_no;
				drop_rate = p.drop_rate;
				drop_decline_rate = p.drop_decline_rate;
				min_coin_count = p.min_coin_count;
				max_coin_count = p.max_coin_count;
				wave_position_id = p.wave_position_id;
				card_exchange_num = p.card_exchange_num;
				deck_skill_gauge_init = p.deck_skill_gauge_init;
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;
			}
			public virtual int battle_id { get; set; }
			public virtual int enemy_deck_id { get; set; }
			public virtual int wave_no { get; set; }
			public virtual int card_ai_id { get; set; }
			public virtual int card_ai_change_group { get; set; }
			public virtual int deck_skill_gauge_recover { get; set; }
			public virtual int drop_group_no { get; set; }
			public virtual int drop_rate { get; set; }
			public virtual int drop_decline_rate { get; set; }
			public virtual int min_coin_count { get; set; }
			public virtual int max_coin_count { get; set; }
			public virtual int wave_position_id { get; set; }
			public virtual int card_exchange_num { get; set; }
			public virtual int deck_skill_gauge_init { get; set; }
			public override sbyte delete_flg { get; set; }
			public virtual string insert_date { get; set; }
			public virtual string update_date { get; set; }
			public override int selfId { get; set; }
		};
		/// <summary>
		/// Read-only view over a Data record. Several Params can share one Data, so a change made
		/// through data shows in each of them.
		/// </summary>
		public class Param
		{
			public Data data;

			/// <summary>
			/// Used by CopyFromGDMaster, which passes either a Data fetched from gdMasterData or a
			/// placeholder built for a missing index.
			/// </summary>
			public Param( gdMasterParam<Data> src )
			{
				data = ( Data )src;
			}
			public Param()
			{
				data = new Data();
			}
			/// <summary>
			/// Shares p.data rather than copying it, so both Params read the same record.
			/// </summary>
			public Param( Param p ){
				data = p.data;
			}
			public virtual int battle_id{ get{ return data.battle_id;} }
			public virtual int enemy_deck_id{ get{ return data.enemy_deck_id;} }
			public virtual int wave_no{ get{ return data.wave_no;} }
			public virtual int card_ai_id{ get{ return data.card_ai_id;} }
			public virtual int card_ai_change_group{ get{ return data.card_ai_change_group;} }
			public virtual int deck_skill_gauge_recover{ get{ return data.deck_skill_gauge_recover;} }
			public virtual int drop_group_no{ get{ return data.drop_group_no;} }
			public virtual int drop_rate{ get{ return data.drop_rate;} }
			public virtual int drop_decline_rate{ get{ return data.drop_decline_rate;} }
			public virtual int min_coin_count{ get{ return data.min_coin_count;} }
			public virtual int max_coin_count{ get{ return data.max_coin_count;} }
			public virtual int wave_position_id{ get{ return data.wave_position_id;} }
			public virtual int card_exchange_num{ get{ return data.card_exchange_num;} }
			public virtual int deck_skill_gauge_init{ get{ return data.deck_skill_gauge_init;} }
			public virtual sbyte delete_flg{ get{ return data.delete_flg;} }
			/// <summary>
			/// Dates are converted by Util.ConvProxyChar on every read, whichever path filled data.
			/// </summary>
			public virtual string insert_date{ get{ return Util.ConvProxyChar( data.insert_date );} }
			public virtual string update_date{ get{ return Util.ConvProxyChar( data.update_date );} }
			public virtual int selfId{ get{ return data.selfId;} }

            
			/// <summary>
			/// Lets a Param be tested as a condition. Null, such as Item's result for a bad index,
			/// gives false, and any instance gives true.
			/// </summary>
			public static implicit operator bool( Param b)
			{
				return !ReferenceEquals(null,b);
			}
		};

		/// <summary>
		/// Runtime rows that every accessor reads; CopyFromLocal or CopyFromGDMaster rebuilds them
		/// wholesale.
		/// </summary>
		private List<Param> listParam = new List<Param>();
		private static string assetName = "BattleWaveTable.asset";
		public static string AssetName {
			get { return assetName; }
		}
		
		/// <summary>
		/// Serialized rows kept in the asset; only CopyFromLocal reads them.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();
		
		/// <summary>
		/// Turns one serialized row into a Param. The byte-array flag is converted with
		/// Util.ConvByteArrayToSbyte, and each date passes through Util.ConvProxyChar.
		/// </summary>
		private Param Copy( ParamSeri i )
		{
			Param p = new Param();
			p.data.battle_id = i.battle_id;
			p.data.enemy_deck_id = i.enemy_deck_id;
			p.data.wave_no = i.wave_no;
			p.data.card_ai_id = i.card_ai_id;
			p.data.card_ai_change_group = i.card_ai_change_group;
			p.data.deck_skill_gauge_recover = i.deck_skill_gauge_recover;
			p.data.drop_group_no = i.drop_group_no;
			p.data.drop_rate = i.drop_rate;
			p.data.drop_decline_rate = i.drop_decline_rate;
			p.data.min_coin_count = i.min_coin_count;
			p.data.max_coin_count = i.max_coin_count;
			p.data.wave_position_id = i.wave_position_id;
			p.data.card_exchange_num = i.card_exchange_num;
			p.data.deck_skill_gauge_init = i.deck_skill_gauge_init;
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
		/// Bounds-checked access. With three rows, indexes 0 to 2 return a row, while -1 or 3 log
		/// an error and return null instead of throwing.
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
		/// Returns the live list, not a copy, so changes by the caller alter the table.
		/// </summary>
		public List<Param> GetList()
		{
			return listParam;
		}
		
		/// <summary>
		/// Yields rows lazily from listParam. Changing the list while a caller is still enumerating
		/// makes the List enumerator throw.
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
			foreach( Param data in listParam ){
				yield return data;
			}
		}

		public void CopyFromLocal()
		{
			// A null list leaves listParam untouched. An empty list passes this check and clears
			// it.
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
		
		/// <summary>
		/// getMasterList is fetched only for the null check below; the rows themselves come from
		/// MasterItem by index.
		/// </summary>
		public void CopyFromGDMaster()
		{
			gdMasterParamList getParamList = gdMasterData.GetParamList<BattleWaveTable.Data>();
			List<BattleWaveTable.Data> getMasterList = gdMasterData.GetList<BattleWaveTable.Data>();
			if( null == getMasterList || null == getParamList ){
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}

			listParam.Clear();

			// Builds one entry per index from 0 to count-1, so listParam keeps a slot for every
			// index even where the master has no record.
			int count = getParamList.VirtualCount();
			for( int idx=0; idx<count; idx++ ){
				BattleWaveTable.Data masterData = ( BattleWaveTable.Data )gdMasterData.MasterItem<BattleWaveTable.Data>( idx );
				// A missing record becomes a placeholder with selfId set to its index and
				// delete_flg set to 1. For example, with a count of 5 and no record at index 2,
				// slot 2 still exists and is marked deleted.
				if( null == masterData ){
					masterData = new BattleWaveTable.Data();
					masterData.selfId = idx;
					masterData.delete_flg = 1;
				}
				listParam.Add( new BattleWaveTable.Param( masterData ) );
			}
		}

		/// <summary>
		/// Refreshes the BattleWave table held by the gdTable singleton, and does nothing when that
		/// table is not set.
		/// </summary>
		public static void CopyFromGDMasterStatic()
		{
			if( null != bsSingleton<gdTable>.Instance.BattleWave ){
				bsSingleton<gdTable>.Instance.BattleWave.CopyFromGDMaster();
			}
		}
	}
}
