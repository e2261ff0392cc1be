/*
 * Holds one Unity asset's table of card AI weighting rows and hands them to the rest of the
 * program as read-only Param views. Rows reach the runtime list listParam by one of two routes.
 * CopyFromLocal converts the serialized ParamSeri entries kept in the asset, turning their
 * byte-array fields into short and sbyte values. CopyFromGDMaster rebuilds the list from the
 * gdMasterData store and fills gaps with deleted placeholder rows. Either loader clears listParam
 * before refilling it, so the last loader called decides its contents, and Count, Item, GetList
 * and EnumerateNum all read that same list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.Collections;

namespace Table
{
	// CardAITable
	public sealed class CardAITable : ScriptableObject
	{
		/// <summary>
		/// Serialized shape of one row as stored in the asset; CopyFromLocal turns each instance
		/// into a Param through Copy.
		/// </summary>
		[Serializable]
		public class ParamSeri
		{
		    public string			KeyLabel;
		    public string			KeyReference;
		    public int				card_ai_card_weight_id;
		    /// <summary>
		    /// Short values are kept as raw bytes sized by Marshal.SizeOf(Int16), which is 2, and
		    /// Copy decodes them with Util.ConvByteArrayToShort; priority_second_ratio below works
		    /// the same way.
		    /// </summary>
		    public byte[]           look_ahead_memory_turn = new byte[System.Runtime.InteropServices.Marshal.SizeOf(typeof(System.Int16))];    /* short */
		    public byte[]           priority_second_ratio = new byte[System.Runtime.InteropServices.Marshal.SizeOf(typeof(System.Int16))];    /* short */
            public int				weight_one;
            public int				weight_plural;
            public int				weight_stairs;
            public int				weight_revolution;
            public int				weight_win;
            public int				weight_suit_lock;
            public int				weight_look_ahead;
            public int				atk_trend;
            public int				atk_trend_coef;
            /// <summary>
            /// One byte, since Marshal.SizeOf(sbyte) is 1; Copy decodes it with
            /// Util.ConvByteArrayToSbyte.
            /// </summary>
            public byte[]           delete_flg = new byte[System.Runtime.InteropServices.Marshal.SizeOf(typeof(sbyte))];    /* char */
            public string 			insert_date;
            public string 			update_date;
		    public int				selfId = 0;
		}

		/// <summary>
		/// Serialized rows as loaded with the asset; only CopyFromLocal reads them.
		/// </summary>
		public List<ParamSeri> 	list = new List<ParamSeri>();

		/// <summary>
		/// Runtime rows that every accessor reads; each loader rebuilds it from scratch.
		/// </summary>
		private List<Param> listParam = new List<Param>();

		public CardAITable() {}

		static private string assetName = "CardAITable.asset";

		static public string AssetName { get { return assetName; } }

		/// <summary>
		/// Builds a fresh Param with its own Data and fills it field by field, decoding the byte
		/// arrays and passing the date strings through Util.ConvProxyChar; KeyLabel and
		/// KeyReference are not carried over.
		/// </summary>
		private Param Copy(ParamSeri i)
		{
			Param p = new Param();
			p.data.card_ai_card_weight_id	= i.card_ai_card_weight_id;
			p.data.look_ahead_memory_turn	= Util.ConvByteArrayToShort(i.look_ahead_memory_turn);
			p.data.priority_second_ratio	= Util.ConvByteArrayToShort(i.priority_second_ratio);
			p.data.weight_one				= i.weight_one;
			p.data.weight_plural				= i.weight_plural;
			p.data.weight_stairs				= i.weight_stairs;
			p.data.weight_revolution				= i.weight_revolution;
			p.data.weight_win				= i.weight_win;
			p.data.weight_suit_lock				= i.weight_suit_lock;
			p.data.weight_look_ahead				= i.weight_look_ahead;
			p.data.atk_trend				= i.atk_trend;
			p.data.atk_trend_coef				= i.atk_trend_coef;
			p.data.delete_flg				= Util.ConvByteArrayToSbyte(i.delete_flg);
			p.data.insert_date				= Util.ConvProxyChar(i.insert_date);
			p.data.update_date				= Util.ConvProxyChar(i.update_date);
			p.data.selfId					= i.selfId;

			return p;
		}

		public int Count()
		{
			return this.listParam.Count;
		}

		/// <summary>
		/// Logs an error and returns null instead of throwing when the index is out of range: with
		/// 3 rows, indexes 0 to 2 return rows while -1 or 3 return null, which the bool operator on
		/// Param lets callers test with if (row).
		/// </summary>
		public Param	Item(int index)
		{
			if (index < 0 || this.listParam.Count <= index)
			{
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}
			return this.listParam[(int)index];
		}

		/// <summary>
		/// Hands out the live internal list, not a copy, so adding or removing through it changes
		/// what Count and Item see, and a later loader call clears it under the caller.
		/// </summary>
		public List<Param>	GetList()
		{
			return this.listParam;
		}

		/// <summary>
		/// Yields the rows lazily from listParam; if a loader changes the list while a caller is
		/// still iterating, List's enumerator throws InvalidOperationException.
		/// </summary>
		public IEnumerable<Param> EnumerateNum() {
			foreach(Param data in listParam) {
				yield return data;
			}
		}

		/// <summary>
		/// A null list returns early and keeps the previous rows; an empty list still clears
		/// listParam and leaves it with zero rows.
		/// </summary>
		public void CopyFromLocal()
		{
			if(null == list) {
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;	
			}
			
			this.listParam.Clear();

			// ParamSeri -> Param
			foreach(ParamSeri i in list) {
				this.listParam.Add(Copy(i));
			}
		}

		/// <summary>
		/// masterList is fetched only for the null check; rows are read by index through
		/// MasterItem, up to paramList.VirtualCount().
		/// </summary>
		public void CopyFromGDMaster()
		{
			gdMasterParamList	paramList	= gdMasterData.GetParamList<Data>();
			List<Data>          masterList  = gdMasterData.GetList<Data>();

			if(null == masterList || paramList == null) {
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;	
			}
			
			this.listParam.Clear();

			int iNum = paramList.VirtualCount();

			for (int i = 0; i < iNum; ++i) {
				Data v = (Data)gdMasterData.MasterItem<Data>(i);

				// A missing entry is replaced rather than skipped so that listParam keeps one row
				// per index: with a virtual count of 5 and nothing at index 3, listParam[3]
				// becomes an empty Data with selfId 3 and delete_flg 1.
				if(null == v) {
					v 				= new Data();
					v.selfId 		= i;
					v.delete_flg	= 1;
				}

				this.listParam.Add(new Param(v));
			}
		}

		/// <summary>
		/// Reloads the instance held by the gdTable singleton; if its CardAI slot is null, nothing
		/// happens.
		/// </summary>
		public static void CopyFromGDMasterStatic() {
			if(null != bsSingleton<gdTable>.Instance.CardAI) {
				bsSingleton<gdTable>.Instance.CardAI.CopyFromGDMaster();
			}
		}

		/// <summary>
		/// Property bag for one row; it overrides delete_flg and selfId from ParamBase and is the
		/// object that Param wraps.
		/// </summary>
		public class Data : ParamBase
		{
			public Data() {}
			/// <summary>
			/// Copies the values from a Param's getters, so the dates go through Util.ConvProxyChar
			/// once more on the way in.
			/// </summary>
			public Data(Param p) {
				card_ai_card_weight_id     = p.card_ai_card_weight_id;
				look_ahead_memory_turn     = p.look_ahead_memory_turn;
				priority_second_ratio      = p.priority_second_ratio;
				weight_one                 = p.weight_one;
				weight_plural                 = p.weight_plural;
				weight_stairs                 = p.weight_stairs;
				weight_revolution                 = p.weight_revolution;
				weight_win                 = p.weight_win;
				weight_suit_lock                 = p.weight_suit_lock;
				weight_look_ahead                 = p.weight_look_ahead;
				atk_trend                 = p.atk_trend;
				atk_trend_coef                 = p.atk_trend_coef;
				delete_flg                 = p.delete_flg;
				insert_date                = p.insert_date;
				update_date                = p.update_date;
				selfId                     = p.selfId;
			}

			public virtual	int				card_ai_card_weight_id		{ get; set; }
			public virtual	short			look_ahead_memory_turn		{ get; set; }
			public virtual	short			priority_second_ratio		{ get; set; }
			public virtual	int				weight_one		{ get; set; }
			public virtual	int				weight_plural		{ get; set; }
			public virtual	int				weight_stairs		{ get; set; }
			public virtual	int				weight_revolution		{ get; set; }
			public virtual	int				weight_win		{ get; set; }
			public virtual	int				weight_suit_lock		{ get; set; }
			public virtual	int				weight_look_ahead		{ get; set; }
			public virtual	int				atk_trend		{ get; set; }
			public virtual	int				atk_trend_coef		{ get; set; }
			public override	sbyte			delete_flg					{ get; set; }
			public virtual	string			insert_date					{ get; set; }
			public virtual	string			update_date					{ get; set; }
			public override	int				selfId						{ get; set; }
		}

		/// <summary>
		/// Read-only view over a Data object: every getter reads through data at call time, so
		/// changes to that Data show up in the view.
		/// </summary>
		public class Param
		{
			public Data data;

			public Param(gdMasterParam<Data> src) { data = (Data)src; }

			public Param() {
				data = new Data();
			}
			/// <summary>
			/// Shares p's Data object rather than copying it, so both views read the same values.
			/// </summary>
			public Param(Param p) {
				data = p.data;
			}
			public virtual	int				card_ai_card_weight_id					{ get { return data.card_ai_card_weight_id; 	} }
			public virtual	short			look_ahead_memory_turn					{ get { return data.look_ahead_memory_turn; 	} }
			public virtual	short			priority_second_ratio					{ get { return data.priority_second_ratio; 	} }
			public virtual	int				weight_one					{ get { return data.weight_one; 	} }
			public virtual	int				weight_plural					{ get { return data.weight_plural; 	} }
			public virtual	int				weight_stairs					{ get { return data.weight_stairs; 	} }
			public virtual	int				weight_revolution					{ get { return data.weight_revolution; 	} }
			public virtual	int				weight_win					{ get { return data.weight_win; 	} }
			public virtual	int				weight_suit_lock					{ get { return data.weight_suit_lock; 	} }
			public virtual	int				weight_look_ahead					{ get { return data.weight_look_ahead; 	} }
			public virtual	int				atk_trend					{ get { return data.atk_trend; 	} }
			public virtual	int				atk_trend_coef					{ get { return data.atk_trend_coef; 	} }
			public virtual	sbyte			delete_flg					{ get { return data.delete_flg; 				} }
			/// <summary>
			/// The dates pass through Util.ConvProxyChar on each read, not once at load.
			/// </summary>
			public virtual	string			insert_date					{ get { return Util.ConvProxyChar(data.insert_date); 				} }
			public virtual	string			update_date					{ get { return Util.ConvProxyChar(data.update_date); 				} }
			public virtual	int				selfId						{ get { return data.selfId; }						}
			// 値がNULLにならないクラスの bool チェックを楽に
			public static implicit operator bool (Param b) { return !(null == b); }
		}
	}
}
