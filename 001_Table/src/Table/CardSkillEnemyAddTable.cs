/*
 * Provides the named id values for the card skill enemy-add table, and the table asset itself,
 * whose rows pair a card_skill_id with an enemy_add_id. eCardSkillEnemyAddTable.MAX asks
 * gdMasterData for the current row count on every read, so it follows the loaded master data
 * rather than the two fixed constants. CardSkillEnemyAddTable fills its runtime listParam either
 * from its serialized ParamSeri list through CopyFromLocal or from gdMasterData through
 * CopyFromGDMaster. Each loader clears the list first, and all accessors read that one list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.Collections;

namespace Table
{
	public sealed class eCardSkillEnemyAddTable{
		public static int NULL		{ get { return 0; } }
		public static int CARDSKILLENEMYADD_000		{ get { return 1; } }
		/// <summary>
		/// Computed on each access, so its value can change once master data loads; when
		/// gdMasterData has no param list it falls back to 2, which is one past the highest named
		/// value, CARDSKILLENEMYADD_000 = 1.
		/// </summary>
		public static int MAX
		{
			get
			{
				int iNum = 0;
				
				gdMasterParamList	paramList	= gdMasterData.GetParamList<Table.CardSkillEnemyAddTable.Data>();
				if (paramList == null)
				{
					iNum = 2;
				}
				else
				{
					iNum = (int)paramList.VirtualCount();
				}

				return iNum;
			}
		}
	}

	// CardSkillEnemyAddTable
	public sealed class CardSkillEnemyAddTable : ScriptableObject
	{
		[Serializable]
		public class ParamSeri
		{
		    public string			KeyLabel;
		    public string			KeyReference;
		    public int				card_skill_id;
		    public int				enemy_add_id;
		    /// <summary>
		    /// One byte, since Marshal.SizeOf(sbyte) is 1; Copy decodes it with
		    /// Util.ConvByteArrayToSbyte.
		    /// </summary>
		    public byte[]           delete_flg = new byte[System.Runtime.InteropServices.Marshal.SizeOf(typeof(sbyte))];    /* char */
            public string 			insert_date;
            public string 			update_date;
		    public int				selfId = 0;
		}

		public List<ParamSeri> 	list = new List<ParamSeri>();

		private List<Param> listParam = new List<Param>();

		public CardSkillEnemyAddTable() {}

		static private string assetName = "CardSkillEnemyAddTable.asset";

		static public string AssetName { get { return assetName; } }

		/// <summary>
		/// Copies only the two ids, the delete flag, the dates and selfId; KeyLabel and
		/// KeyReference stay behind in the serialized row.
		/// </summary>
		private Param Copy(ParamSeri i)
		{
			Param p = new Param();
			p.data.card_skill_id			= i.card_skill_id;
			p.data.enemy_add_id				= i.enemy_add_id;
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
		/// An out-of-range index logs an error and returns null instead of throwing; with 2 rows,
		/// index 2 or -1 gives null.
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
		/// Returns the live list, so edits through it are seen by Count, Item and EnumerateNum.
		/// </summary>
		public List<Param>	GetList()
		{
			return this.listParam;
		}

		public IEnumerable<Param> EnumerateNum() {
			foreach(Param data in listParam) {
				yield return data;
			}
		}

		/// <summary>
		/// Keeps the old rows only when list is null; an empty list leaves listParam empty.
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

				// Fills a gap with a deleted placeholder so that listParam[i] still lines up with
				// master index i, and Count() ends equal to VirtualCount().
				if(null == v) {
					v 				= new Data();
					v.selfId 		= i;
					v.delete_flg	= 1;
				}

				this.listParam.Add(new Param(v));
			}
		}

		/// <summary>
		/// Does nothing when the gdTable singleton holds no CardSkillEnemyAdd table.
		/// </summary>
		public static void CopyFromGDMasterStatic() {
			if(null != bsSingleton<gdTable>.Instance.CardSkillEnemyAdd) {
				bsSingleton<gdTable>.Instance.CardSkillEnemyAdd.CopyFromGDMaster();
			}
		}

		public class Data : ParamBase
		{
			public Data() {}
			/// <summary>
			/// Takes the dates from p's getters, which already apply Util.ConvProxyChar, so they
			/// are converted again here.
			/// </summary>
			public Data(Param p) {
				card_skill_id     = p.card_skill_id;
				enemy_add_id     = p.enemy_add_id;
				delete_flg                 = p.delete_flg;
				insert_date                = p.insert_date;
				update_date                = p.update_date;
				selfId                     = p.selfId;
			}

			public virtual	int				card_skill_id		{ get; set; }
			public virtual	int				enemy_add_id		{ get; set; }
			public override	sbyte			delete_flg					{ get; set; }
			public virtual	string			insert_date					{ get; set; }
			public virtual	string			update_date					{ get; set; }
			public override	int				selfId						{ get; set; }
		}

		public class Param
		{
			public Data data;

			public Param(gdMasterParam<Data> src) { data = (Data)src; }

			public Param() {
				data = new Data();
			}
			/// <summary>
			/// Shares the same Data object as p, so the two views always read identical values.
			/// </summary>
			public Param(Param p) {
				data = p.data;
			}
			public virtual	int				card_skill_id					{ get { return data.card_skill_id; 	} }
			public virtual	int				enemy_add_id					{ get { return data.enemy_add_id; 	} }
			public virtual	sbyte			delete_flg					{ get { return data.delete_flg; 				} }
			public virtual	string			insert_date					{ get { return Util.ConvProxyChar(data.insert_date); 				} }
			public virtual	string			update_date					{ get { return Util.ConvProxyChar(data.update_date); 				} }
			public virtual	int				selfId						{ get { return data.selfId; }						}
			// 値がNULLにならないクラスの bool チェックを楽に
			public static implicit operator bool (Param b) { return !(null == b); }
		}
	}
}
