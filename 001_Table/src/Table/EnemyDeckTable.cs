/*
 * Holds an enemy deck table as a Unity ScriptableObject asset. Serialized rows in list (ParamSeri:
 * fourteen integer deck slots, a delete flag, two dates and selfId) are turned into runtime Param
 * rows kept in listParam. Each Param wraps a Data object that stores the values, and Param exposes
 * them through read-only getters. listParam starts empty and only CopyFromLocal or
 * CopyFromGDMaster fill it, so one of them must run before Count, Item, GetList or EnumerateNum
 * return rows. CopyFromGDMasterStatic refreshes the instance reached through gdTable.Instance.
 */
namespace Table
{
	using System;
	using System.Collections.Generic;
	using System.Collections;
	using UnityEngine;



	public sealed class EnemyDeckTable : ScriptableObject
	{
		// -- テーブルの配置場所パス
		
		static string assetName = "EnemyDeckTable.asset";

		public static string AssetName { get { return assetName; } }
	
	
		[System.SerializableAttribute]
		public class ParamSeri
		{
            public string KeyLabel;
			public string KeyReference;

			public int deck_slot_0;
			public int deck_slot_1;
			public int deck_slot_2;
			public int deck_slot_3;
			public int deck_slot_4;
			public int deck_slot_5;
			public int deck_slot_6;
			public int deck_slot_7;
			public int deck_slot_8;
			public int deck_slot_9;	
			public int deck_slot_10;
			public int deck_slot_11;
			public int deck_slot_12;
			public int deck_slot_13;
			/// <summary>
			/// Stored as a byte array and turned into a single sbyte by Util.ConvByteArrayToSbyte
			/// when copied into Data.
			/// </summary>
			public byte[] delete_flg = new byte[1];
			public string insert_date;
			public string update_date;
			public int selfId;
		}	
	
		// master
		public List<ParamSeri> list = new List<ParamSeri>();
		// ゲーム内データ用
		private List<Param> listParam = new List<Param>();

		/// <summary>
		/// Builds a fresh Param with its own Data and copies every slot, the flag, the dates and
		/// selfId field by field. KeyLabel and KeyReference are not carried over.
		/// </summary>
		private Param Copy(ParamSeri i)
		{
			Param item = new Param();
			item.data.deck_slot_0 = i.deck_slot_0;
			item.data.deck_slot_1 = i.deck_slot_1;
			item.data.deck_slot_2 = i.deck_slot_2;
			item.data.deck_slot_3 = i.deck_slot_3;
			item.data.deck_slot_4 = i.deck_slot_4;
			item.data.deck_slot_5 = i.deck_slot_5;
			item.data.deck_slot_6 = i.deck_slot_6;
			item.data.deck_slot_7 = i.deck_slot_7;
			item.data.deck_slot_8 = i.deck_slot_8;
			item.data.deck_slot_9 = i.deck_slot_9;
			item.data.deck_slot_10 = i.deck_slot_10;
			item.data.deck_slot_11 = i.deck_slot_11;
			item.data.deck_slot_12 = i.deck_slot_12;
			item.data.deck_slot_13 = i.deck_slot_13;
			item.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			// The dates pass through Util.ConvProxyChar here, and Param's date getters apply it
			// again on every read.
			item.data.insert_date = Util.ConvProxyChar(i.insert_date);
			item.data.update_date = Util.ConvProxyChar(i.update_date);
			item.data.selfId = i.selfId;

			return item;
		}

		public class Data : ParamBase 
		{
			public virtual int deck_slot_0 { get; set; }
			public virtual int deck_slot_1 { get; set; }
			public virtual int deck_slot_2 { get; set; }
			public virtual int deck_slot_3 { get; set; }
			public virtual int deck_slot_4 { get; set; }
			public virtual int deck_slot_5 { get; set; }
			public virtual int deck_slot_6 { get; set; }
			public virtual int deck_slot_7 { get; set; }
			public virtual int deck_slot_8 { get; set; }
			public virtual int deck_slot_9 { get; set; }	
			public virtual int deck_slot_10 { get; set; }
			public virtual int deck_slot_11 { get; set; }
			public virtual int deck_slot_12 { get; set; }
			public virtual int deck_slot_13 { get; set; }
			public override sbyte delete_flg { get; set; }
			public virtual string insert_date { get; set; }
			public virtual string update_date { get; set; }
			public override int selfId { get; set; }

			public Data()
			{
			}

			/// <summary>
			/// Copies values through Param's getters, so the dates come through Util.ConvProxyChar.
			/// </summary>
			public Data(Param p)
			{
				this.deck_slot_0 = p.deck_slot_0;
				this.deck_slot_1 = p.deck_slot_1;
				this.deck_slot_2 = p.deck_slot_2;
				this.deck_slot_3 = p.deck_slot_3;
				this.deck_slot_4 = p.deck_slot_4;
				this.deck_slot_5 = p.deck_slot_5;
				this.deck_slot_6 = p.deck_slot_6;
				this.deck_slot_7 = p.deck_slot_7;
				this.deck_slot_8 = p.deck_slot_8;
				this.deck_slot_9 = p.deck_slot_9;
				this.deck_slot_10 = p.deck_slot_10;
				this.deck_slot_11 = p.deck_slot_11;
				this.deck_slot_12 = p.deck_slot_12;
				this.deck_slot_13 = p.deck_slot_13;
				this.delete_flg = p.delete_flg;
				this.insert_date = p.insert_date;
				this.update_date = p.update_date;
				this.selfId = p.selfId;        
			}

		}
	
		/// <summary>
		/// パラメータ1行分
		/// </summary>
		public class Param
		{
			public Data data;

			/// <summary>
			/// The cast to Data throws InvalidCastException if src is not actually a Data.
			/// </summary>
			public Param(gdMasterParam<Data> src)
			{
				data = (Data)src;
			}

			public Param()
			{
				data = new Data();
			}

			/// <summary>
			/// Shares p's Data object rather than copying it, so a change made through one Param's
			/// data shows in the other.
			/// </summary>
			public Param(Param p)
			{
				this.data = p.data;
			}

			public virtual int deck_slot_0 { get { return data.deck_slot_0 ; } }
			public virtual int deck_slot_1 { get { return data.deck_slot_1 ; } }
			public virtual int deck_slot_2 { get { return data.deck_slot_2 ; } }
			public virtual int deck_slot_3 { get { return data.deck_slot_3 ; } }
			public virtual int deck_slot_4 { get { return data.deck_slot_4 ; } }
			public virtual int deck_slot_5 { get { return data.deck_slot_5 ; } }
			public virtual int deck_slot_6 { get { return data.deck_slot_6 ; } }
			public virtual int deck_slot_7 { get { return data.deck_slot_7 ; } }
			public virtual int deck_slot_8 { get { return data.deck_slot_8 ; } }
			public virtual int deck_slot_9 { get { return data.deck_slot_9 ; } }	
			public virtual int deck_slot_10 { get { return data.deck_slot_10 ; } }
			public virtual int deck_slot_11 { get { return data.deck_slot_11 ; } }
			public virtual int deck_slot_12 { get { return data.deck_slot_12 ; } }
			public virtual int deck_slot_13 { get { return data.deck_slot_13 ; } }
			public virtual sbyte delete_flg { get { return data.delete_flg ; } }
			public virtual string insert_date { get { return Util.ConvProxyChar(data.insert_date) ; } }
			public virtual string update_date { get { return Util.ConvProxyChar(data.update_date) ; } }
			public virtual int selfId { get { return data.selfId ; } }

			/// <summary>
			/// Lets callers write if (param) as a null check, for example on the null that Item
			/// returns for a bad index.
			/// </summary>
			public static implicit operator bool(Param b) {
				return !(null == b);
			}
		}


		/// <summary>
		/// パラメータ数取得
		/// </summary>
		public int Count()
		{
			return this.listParam.Count;
		}

		/// <summary>
		/// パラメータ取得
		/// </summary>
		/// <param name="index">配列番号</param>
		public Param Item(int index)
		{
			// Valid indexes run from 0 to Count - 1. With three rows, -1 or 3 logs an error and
			// yields null instead of throwing.
			if (index < 0 || this.listParam.Count <= index) {
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}
			return this.listParam[index];
		}

		
		/// <summary>
		/// Returns the internal list itself, so adding or removing through it changes the table's
		/// rows.
		/// </summary>
		public List<Param> GetList()
		{
			return listParam;
		}
		
		/// <summary>
		/// ループ処理用Enumerableデータ取得
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
			// Items are yielded lazily from listParam. Changing the list during the loop makes the
			// List enumerator throw InvalidOperationException.
			foreach (var data in listParam) {
				yield return data;
			}
			yield break;
		}

		/// <summary>
		/// ローカルドキュメントからのコピー
		/// </summary>
		public void CopyFromLocal()
		{
			// On null the previous listParam is kept. An empty list still clears it and leaves
			// zero rows.
			if (list == null) {
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}

			this.listParam.Clear();
			foreach (ParamSeri i in list) {
				// Rows keep their order from the serialized list, so index n in listParam matches
				// list[n].
				this.listParam.Add(Copy(i));
			}
		}

		/// <summary>
		/// GDMasterからのコピー
		/// </summary>
		public void CopyFromGDMaster()
		{
			// EnemyDeckのパラメータなどからリストを生成する
			var paramList = gdMasterData.GetParamList<EnemyDeckTable.Data>();
			var masterList = gdMasterData.GetList<EnemyDeckTable.Data>();

			// If either source is null the warning is logged and the previous rows stay untouched.
			if (masterList == null || paramList == null) {
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}

			this.listParam.Clear();

			// 穴が空いている項目はデフォルト値を入れる
			int paramListCnt = paramList.VirtualCount();
			// Every index below VirtualCount gets a row, so listParam index n always matches
			// master index n. With a count of 3 and nothing at 1, the result is [item0,
			// placeholder(selfId 1, delete_flg 1), item2].
			for(var n = 0; n < paramListCnt; n++) {
				Data item = (Data)gdMasterData.MasterItem<Data>(n);
				if (item == null) {
					item = new Data();
					item.selfId = n;
					item.delete_flg = 1;
				}
				this.listParam.Add(new Param((gdMasterParam<Data>)item));
			}
		}

		public static void CopyFromGDMasterStatic()
		{
			// Does nothing when the shared table has no EnemyDeck instance yet.
			if (gdTable.Instance.EnemyDeck != null) {
				gdTable.Instance.EnemyDeck.CopyFromGDMaster();
			}
		}
		
	}
}
