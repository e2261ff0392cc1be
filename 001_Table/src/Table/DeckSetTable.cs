/*
 * Holds deck-set rows in two forms: a serialized ParamSeri list stored in the ScriptableObject
 * asset, and a runtime list of Param wrappers, each holding a Data object. The runtime list starts
 * empty and is filled by CopyFromLocal, which converts each serialized row through Copy, or by
 * CopyFromGDMaster, which rebuilds it from the gdMasterData store. Count, Item, GetList and
 * EnumerateNum all read the runtime list only, so they see no rows until one of the copy methods
 * has run. Param exposes read-only getters over its Data, and Data carries the row values as
 * settable properties.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

using Table;

namespace Table
{
	/// <summary>
	/// Lock states are static int properties rather than an enum. Values run from 0 to 9, and MAX
	/// is 10, one past the last state, so it can serve as a count.
	/// </summary>
	public sealed class eDeckSetTable_LockState
	{
		// デッキスロット状態
		public static int OPEN { get{ return 0; } }
		public static int CONDITIONALY_LOCK { get{ return 1; } } // 特定条件でアンロック可能
		public static int Reserved_000 { get{ return 2; } }
		public static int Reserved_001 { get{ return 3; } }
		public static int Reserved_002 { get{ return 4; } }
		public static int Reserved_003 { get{ return 5; } }
		public static int Reserved_004 { get{ return 6; } }
		public static int Reserved_005 { get{ return 7; } }
		public static int Reserved_006 { get{ return 8; } }
		public static int ETARNALLY_LOCK { get{ return 9; } }
		public static int MAX { get{ return 10; } }
	}

	// Script created by table-editor
	public sealed class DeckSetTable : ScriptableObject
	{
		// ScriptableObjet化したデータ
		[System.Serializable]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;

			public int deck_set_group_id = 0;// row:1  
			public int deck_set_no = 0;// row:2  
			/// <summary>
			/// A one-element byte array by default; Copy passes the whole array to
			/// Util.ConvByteArrayToSbyte to get the single sbyte that Data stores.
			/// </summary>
			public byte[] init_slot_status = new byte[1]; // row:3  デッキスロットの初期状態
			public int correct_value_hp = 0;// row:4  デッキ全体への補正HP
			public int correct_value_attack = 0;// row:5  デッキ全体への補正攻撃力
			public int correct_value_defence = 0;// row:6  デッキ全体への補正防御力
			public int release_condition_rank = 0;// row:7  リリース条件で必要な候補生のランク
			public int release_condition_disk_level = 0;// row:8  リリース条件で必要なディスクのレベル
			public int release_condition_item_id0 = 0;// row:9  (未使用)
			public int release_condition_item_num0 = 0;// row:10  (未使用)
			public int release_condition_item_id1 = 0;// row:11  (未使用)
			public int release_condition_item_num1 = 0;// row:12  (未使用)
			public int release_condition_item_id2 = 0;// row:13  (未使用)
			public int release_condition_item_num2 = 0;// row:14  (未使用)
			public int release_condition_item_id3 = 0;// row:15  (未使用)
			public int release_condition_item_num3 = 0;// row:16  (未使用)
			public int release_condition_item_id4 = 0;// row:17  (未使用)
			public int release_condition_item_num4 = 0;// row:18  (未使用)
			public int release_condition_item_id5 = 0;// row:19  (未使用)
			public int release_condition_item_num5 = 0;// row:20  (未使用)
			public int price = 0;// row:21  ディスクランクアップに必要なお金
			/// <summary>
			/// Stored like init_slot_status, as a byte array that Copy turns into the single sbyte
			/// held by Data.delete_flg.
			/// </summary>
			public byte[] delete_flg = new byte[1]; // row:22  
			public string update_date;// row:23  
			public string insert_date;// row:24  
		
			/// <summary>
			/// Not one of the numbered table rows, but Copy still carries it into Data.selfId.
			/// </summary>
			public int selfId = 0;
		}// ParamSeri
	
		// テーブルデータ
		public List<ParamSeri> list = new List<ParamSeri>();

		/// <summary>
		/// The runtime rows that every reader method uses. They are filled only by CopyFromLocal or
		/// CopyFromGDMaster and are never read from the serialized list directly.
		/// </summary>
		private List<Param> listParam = new List<Param>();
		
		private static string assetName = "DeckSetTable.asset";
		// nPrefabListAssetMaker.cs から参照
		public static string AssetName { get{return(assetName);} }

		/// <summary>
		/// Builds a new Param with fresh Data and copies field by field. Ints are assigned
		/// directly, while byte arrays and date strings pass through Util conversions. Param's date
		/// getters apply ConvProxyChar again whenever they are read.
		/// </summary>
		private Param Copy( ParamSeri i )
		{
			Param p = new Param();
			p.data.deck_set_group_id				= i.deck_set_group_id;
			p.data.deck_set_no						= i.deck_set_no;
			p.data.init_slot_status					= Util.ConvByteArrayToSbyte(i.init_slot_status);
			p.data.correct_value_hp					= i.correct_value_hp;
			p.data.correct_value_attack				= i.correct_value_attack;
			p.data.correct_value_defence			= i.correct_value_defence;
			p.data.release_condition_rank			= i.release_condition_rank;
			p.data.release_condition_disk_level		= i.release_condition_disk_level;
			p.data.release_condition_item_id0		= i.release_condition_item_id0;
			p.data.release_condition_item_num0		= i.release_condition_item_num0;
			p.data.release_condition_item_id1		= i.release_condition_item_id1;
			p.data.release_condition_item_num1		= i.release_condition_item_num1;
			p.data.release_condition_item_id2		= i.release_condition_item_id2;
			p.data.release_condition_item_num2		= i.release_condition_item_num2;
			p.data.release_condition_item_id3		= i.release_condition_item_id3;
			p.data.release_condition_item_num3		= i.release_condition_item_num3;
			p.data.release_condition_item_id4		= i.release_condition_item_id4;
			p.data.release_condition_item_num4		= i.release_condition_item_num4;
			p.data.release_condition_item_id5		= i.release_condition_item_id5;
			p.data.release_condition_item_num5		= i.release_condition_item_num5;
			p.data.price							= i.price;
			p.data.delete_flg						= Util.ConvByteArrayToSbyte(i.delete_flg);
			p.data.update_date						= Util.ConvProxyChar(i.update_date);
			p.data.insert_date						= Util.ConvProxyChar(i.insert_date);

			p.data.selfId			= i.selfId;
			
			return p;
		}// ~Copy()
		
		/// <summary>
		/// Counts the runtime rows, not the serialized list, so this is 0 until a copy method has
		/// run.
		/// </summary>
		public int Count(){ return listParam.Count; }

		public Param Item( int index )
		{
			// With 3 rows, index 3 or -1 logs an error and returns null, so callers must check the
			// result; Param's implicit bool conversion allows a plain if test.
			if( index < 0 || listParam.Count <= index )
			{
				NativeLog.nPrintE("インデックスが範囲外 listParam:"+index);
				return null;
			}
			return listParam[index];
		}// ~Item()
		
		/// <summary>
		/// Returns the internal list itself, so any change a caller makes to it changes the table.
		/// </summary>
		public List<Param> GetList() { return listParam; }

		/// <summary>
		/// Yields lazily from listParam; changing the list while the enumeration is running makes
		/// List&lt;T&gt; throw InvalidOperationException.
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
			foreach( var data in listParam )
			{
				yield return (data);
			}
		}
		
		public void	CopyFromLocal() {
			// Only null is rejected, and listParam is then left as it was. An empty list passes
			// this check, and listParam ends up cleared with zero rows.
			if ( list == null ) {
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}
			
			// Clearing before the refill keeps repeated calls from adding duplicate rows.
			listParam.Clear();
			
			// データ
			foreach( var i in list ) {
				listParam.Add( Copy(i) );
			}

		}// CopyFromLocal()
		
		public void CopyFromGDMaster()
		{
			gdMasterParamList paramList = gdMasterData.GetParamList<DeckSetTable.Data>();
			List<DeckSetTable.Data> masterList = gdMasterData.GetList<DeckSetTable.Data>();
			
			// Returns before the Clear below, so any rows already loaded survive when either
			// source is missing.
			if ( masterList == null || paramList == null ) {
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}
			
			listParam.Clear();

			// Iterates over virtual indices, and each index becomes one entry. If the count is 5
			// and index 2 yields null, listParam still gets 5 entries, and entry 2 is a blank Data
			// with selfId 2 and delete_flg 1. This keeps list positions aligned with virtual
			// indices.
			int count = paramList.VirtualCount();
			for( int vidx = 0; vidx < count; ++vidx ) {
				DeckSetTable.Data dt = (DeckSetTable.Data)gdMasterData.MasterItem<DeckSetTable.Data>(vidx);
				if (dt == null) {
					dt = new DeckSetTable.Data();
					dt.selfId = vidx;
					// Marks the placeholder as deleted so readers can tell it apart from a real
					// row.
					dt.delete_flg = 1;
				}
				listParam.Add(new DeckSetTable.Param(dt));
			}

		}
		
		/// <summary>
		/// Reaches the DeckSet instance on the gdTable singleton and does nothing if that instance
		/// is null.
		/// </summary>
		public static void CopyFromGDMasterStatic()
		{
			if (bsSingleton<gdTable>.Instance.DeckSet != null) {
				bsSingleton<gdTable>.Instance.DeckSet.CopyFromGDMaster();
			}
		}
		
		public class Data : ParamBase
		{
			public Data() { }
			/// <summary>
			/// Copies from a Param through its getters, so update_date and insert_date arrive
			/// already passed through ConvProxyChar.
			/// </summary>
			public Data( Param p )
			{
					deck_set_group_id 	= p.deck_set_group_id;
					deck_set_no 	= p.deck_set_no;
					init_slot_status 	= p.init_slot_status;
					correct_value_hp 	= p.correct_value_hp;
					correct_value_attack 	= p.correct_value_attack;
					correct_value_defence 	= p.correct_value_defence;
					release_condition_rank 	= p.release_condition_rank;
					release_condition_disk_level 	= p.release_condition_disk_level;
					release_condition_item_id0 	= p.release_condition_item_id0;
					release_condition_item_num0 	= p.release_condition_item_num0;
					release_condition_item_id1 	= p.release_condition_item_id1;
					release_condition_item_num1 	= p.release_condition_item_num1;
					release_condition_item_id2 	= p.release_condition_item_id2;
					release_condition_item_num2 	= p.release_condition_item_num2;
					release_condition_item_id3 	= p.release_condition_item_id3;
					release_condition_item_num3 	= p.release_condition_item_num3;
					release_condition_item_id4 	= p.release_condition_item_id4;
					release_condition_item_num4 	= p.release_condition_item_num4;
					release_condition_item_id5 	= p.release_condition_item_id5;
					release_condition_item_num5 	= p.release_condition_item_num5;
					price 	= p.price;
					delete_flg 	= p.delete_flg;
					update_date 	= p.update_date;
					insert_date 	= p.insert_date;

		 selfId			= p.selfId;
		

			}

			public virtual int deck_set_group_id { get; set; }
			public virtual int deck_set_no { get; set; }
			public virtual sbyte init_slot_status { get; set; }
			public virtual int correct_value_hp { get; set; }
			public virtual int correct_value_attack { get; set; }
			public virtual int correct_value_defence { get; set; }
			public virtual int release_condition_rank { get; set; }
			public virtual int release_condition_disk_level { get; set; }
			public virtual int release_condition_item_id0 { get; set; }
			public virtual int release_condition_item_num0 { get; set; }
			public virtual int release_condition_item_id1 { get; set; }
			public virtual int release_condition_item_num1 { get; set; }
			public virtual int release_condition_item_id2 { get; set; }
			public virtual int release_condition_item_num2 { get; set; }
			public virtual int release_condition_item_id3 { get; set; }
			public virtual int release_condition_item_num3 { get; set; }
			public virtual int release_condition_item_id4 { get; set; }
			public virtual int release_condition_item_num4 { get; set; }
			public virtual int release_condition_item_id5 { get; set; }
			public virtual int release_condition_item_num5 { get; set; }
			public virtual int price { get; set; }
			/// <summary>
			/// delete_flg and selfId override ParamBase members, unlike the other properties, which
			/// are declared virtual here. CopyFromGDMaster sets exactly these two on placeholder
			/// rows.
			/// </summary>
			public override sbyte delete_flg { get; set; }
			public virtual string update_date { get; set; }
			public virtual string insert_date { get; set; }

			public override int selfId { get; set; }
		}// Data

		/// <summary>
		/// A thin read-only view: every getter reads the wrapped Data, so later changes to that
		/// Data show through.
		/// </summary>
		public class Param
		{
			public Data data;

			// クローン作成
			public Param( gdMasterParam<Data> src ) {
				// Casts the master-data object to Data and keeps that reference rather than a
				// copy.
				this.data = (Data)src;
			}

			// もう初期化用
			public Param() {
				// データを新規作成
				this.data = new Data();
			}

			/// <summary>
			/// Shares the same Data object as p, so both Params always report the same values.
			/// </summary>
			public Param( Param p )
			{
				data = p.data;
			}
		
			public virtual int deck_set_group_id	{ get{ return data.deck_set_group_id; } }
			public virtual int deck_set_no	{ get{ return data.deck_set_no; } }
			public virtual sbyte init_slot_status	{ get{ return data.init_slot_status; } }
			public virtual int correct_value_hp	{ get{ return data.correct_value_hp; } }
			public virtual int correct_value_attack	{ get{ return data.correct_value_attack; } }
			public virtual int correct_value_defence	{ get{ return data.correct_value_defence; } }
			public virtual int release_condition_rank	{ get{ return data.release_condition_rank; } }
			public virtual int release_condition_disk_level	{ get{ return data.release_condition_disk_level; } }
			public virtual int release_condition_item_id0	{ get{ return data.release_condition_item_id0; } }
			public virtual int release_condition_item_num0	{ get{ return data.release_condition_item_num0; } }
			public virtual int release_condition_item_id1	{ get{ return data.release_condition_item_id1; } }
			public virtual int release_condition_item_num1	{ get{ return data.release_condition_item_num1; } }
			public virtual int release_condition_item_id2	{ get{ return data.release_condition_item_id2; } }
			public virtual int release_condition_item_num2	{ get{ return data.release_condition_item_num2; } }
			public virtual int release_condition_item_id3	{ get{ return data.release_condition_item_id3; } }
			public virtual int release_condition_item_num3	{ get{ return data.release_condition_item_num3; } }
			public virtual int release_condition_item_id4	{ get{ return data.release_condition_item_id4; } }
			public virtual int release_condition_item_num4	{ get{ return data.release_condition_item_num4; } }
			public virtual int release_condition_item_id5	{ get{ return data.release_condition_item_id5; } }
			public virtual int release_condition_item_num5	{ get{ return data.release_condition_item_num5; } }
			public virtual int price	{ get{ return data.price; } }
			public virtual sbyte delete_flg	{ get{ return data.delete_flg; } }
			/// <summary>
			/// Converts on every read and does not cache the result.
			/// </summary>
			public virtual string update_date	{ get{ return Util.ConvProxyChar(data.update_date); } }
			public virtual string insert_date	{ get{ return Util.ConvProxyChar(data.insert_date); } }

			public virtual int selfId			{ get{ return data.selfId; } }
			
			/// <summary>
			/// A null Param converts to false and any other to true, which matches Item's null
			/// return for an out-of-range index.
			/// </summary>
			public static implicit operator bool(Param b)
			{
			    return (null != b);
			}
		}// Param
	}// class DeckSetTable
	
}// namespace Table
