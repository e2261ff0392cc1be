/*
 * Defines the card AI attack-trend-change table and two sets of int id constants,
 * eCardAIAttackTrendChangeTable and eCardAIAttackTrendTable, each with ids 1 to 4 after NULL. Rows
 * live in listParam and are rebuilt either from the serialized ParamSeri entries or from
 * gdMasterData. When rebuilt from gdMasterData, absent entries become placeholders marked deleted
 * so that positions stay aligned with master indexes. Callers read rows through Count, Item,
 * GetList or EnumerateNum once one of the refills has run.
 */
namespace Table
{
	using UnityEngine;
	using System.Collections;
	using System.Collections.Generic;
using System;

	public sealed class eCardAIAttackTrendChangeTable
	{
		public static int NULL
		{
			get { return 0; }
		}

		public static int CARDAIATKTRENDCHG_000
		{
			get { return 1; }
		}

		public static int CARDAIATKTRENDCHG_001
		{
			get { return 2; }
		}

		public static int CARDAIATKTRENDCHG_002
		{
			get { return 3; }
		}

		public static int CARDAIATKTRENDCHG_003
		{
			get { return 4; }
		}

		public static int MAX
		{
			get {
				// Without a master param list the count falls back to 5, covering NULL plus the
				// four ids above; once a list is loaded, VirtualCount is returned instead.
				int count = 0;
				gdMasterParamList paramList = gdMasterData.GetParamList<Table.CardAIAttackTrendChangeTable.Data>();
				if (paramList == null) {
					count = 5;
				} else {
					count = paramList.VirtualCount();
				}
				return count;
			}
		}
}
	public sealed class CardAIAttackTrendChangeTable : ScriptableObject
	{
		public List<ParamSeri> list = new List<ParamSeri>();

		private List<Param> listParam = new List<Param>();

		/// <summary>
		/// アセット名
		/// </summary>
		private static string assetName = "CardAIAttackTrendChangeTable.asset";

		public static string AssetName
		{
			get { return CardAIAttackTrendChangeTable.assetName; }
		}

		#region ParamSeri
		[Serializable]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;

			/// <summary>
			/// The three int fields are copied unchanged; only the flag and the dates are
			/// converted.
			/// </summary>
			public int ai_change_group;
			public int ai_condition;
			public int attack_trend;
			public string insert_date;
			public string update_date;
			public int selfId;
			public byte[] delete_flg = new byte[1];
		}
		#endregion


		/// <summary>
		/// パラメータジェネレータ
		/// </summary>
		Param Copy(ParamSeri i)
		{
			Param r = new Param();

			r.data.ai_change_group = i.ai_change_group;
			r.data.ai_condition = i.ai_condition;
			r.data.attack_trend = i.attack_trend;
			r.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			r.data.insert_date = Util.ConvProxyChar(i.insert_date);
			r.data.update_date = Util.ConvProxyChar(i.update_date);
			r.data.selfId = i.selfId;

			return r;
		}


		public int Count()
		{
			return listParam.Count;
		}

		public Param Item(int index)
		{
			// Returns null with an error log instead of throwing; Param's bool conversion lets
			// callers check the result with if (row).
			if (index < 0 || listParam.Count <= index)
			{
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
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
			foreach (Param data in listParam)
			{
				yield return data;
			}
		}

		public void CopyFromLocal()
		{
			// A null list aborts without touching listParam, while an empty list empties it.
			if (list == null)
			{
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}

			listParam.Clear();

			foreach (ParamSeri i in list)
			{
				listParam.Add(Copy(i));
			}
		}

		public void CopyFromGDMaster()
		{
			gdMasterParamList paramList = gdMasterData.GetParamList<Table.CardAIAttackTrendChangeTable.Data>();

			List<CardAIAttackTrendChangeTable.Data> masterList = gdMasterData.GetList<CardAIAttackTrendChangeTable.Data>();

			// On a null lookup the method returns early and the previous rows stay in place.
			if (masterList == null || paramList == null)
			{
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}


			listParam.Clear();
			int count = paramList.VirtualCount();

			// With VirtualCount 5 and MasterItem returning null for 3, listParam[3] is a new Data
			// with selfId 3 and delete_flg 1, so index-based lookups still line up.
			for (int i = 0; i < count; ++i)
			{
				Data d = (Data)gdMasterData.MasterItem<CardAIAttackTrendChangeTable.Data>(i);

				if (d == null)
				{
					d = new Data();
					d.selfId = i;
					d.delete_flg = 1;
				}

				listParam.Add(new Param((gdMasterParam<Data>)d));
			}
		}

		public static void CopyFromGDMasterStatic()
		{
			// Acts only when the gdTable singleton holds this table.
			if (bsSingleton<gdTable>.Instance.CardAIAttackTrendChange != null)
			{
				bsSingleton<gdTable>.Instance.CardAIAttackTrendChange.CopyFromGDMaster();
			}
		}



		public class Param
		{
			public Data data;
			public Param(gdMasterParam<Data> src)
			{
				this.data = (Data)src;
			}

			public Param()
			{
				this.data = new Data();
			}

			/// <summary>
			/// Shares p's Data reference, so both wrappers read the same values.
			/// </summary>
			public Param(Param p)
			{
				this.data = p.data;
			}

			public virtual int ai_change_group { get { return data.ai_change_group; } }
			public virtual int ai_condition { get { return data.ai_condition; } }
			public virtual int attack_trend { get { return data.attack_trend; } }
			public virtual sbyte delete_flg { get { return data.delete_flg; } }
			/// <summary>
			/// Dates are run through Util.ConvProxyChar on every read.
			/// </summary>
			public virtual string insert_date { get { return Util.ConvProxyChar(data.insert_date); } }
			public virtual string update_date { get { return Util.ConvProxyChar(data.update_date); } }
			public virtual int selfId { get { return data.selfId; } }
			public static implicit operator bool(Param b)
			{
				return (null == b ? false : true);
			}
		};


		public class Data : ParamBase
		{
			public Data()
			{
			}
			/// <summary>
			/// Copies through Param's getters, so the dates are stored already converted.
			/// </summary>
			public Data(Param p)
			{
				this.ai_change_group = p.ai_change_group;
				this.ai_condition = p.ai_condition;
				this.attack_trend = p.attack_trend;
				this.delete_flg = p.delete_flg;
				this.insert_date = p.insert_date;
				this.update_date = p.update_date;
				this.selfId = p.selfId;
			}
			public virtual int ai_change_group { get; set; }
			public virtual int ai_condition { get; set; }
			public virtual int attack_trend { get; set; }
			public override sbyte delete_flg { get; set; }
			public virtual string insert_date { get; set; }
			public virtual string update_date { get; set; }
			public override int selfId { get; set; }
		}
	}
	public sealed class eCardAIAttackTrendTable
	{
		public static int NULL
		{
			get { return 0; }
		}

		public static int CARDAIATKTREND_000
		{
			get { return 1; }
		}

		public static int CARDAIATKTREND_001
		{
			get { return 2; }
		}

		public static int CARDAIATKTREND_002
		{
			get { return 3; }
		}

		public static int CARDAIATKTREND_003
		{
			get { return 4; }
		}

		/// <summary>
		/// The fallback of 5 matches NULL plus CARDAIATKTREND_000 to _003; once master data for
		/// CardAIAttackTrendTable.Data is loaded, VirtualCount is used instead.
		/// </summary>
		public static int MAX
		{
			get {
				int count = 0;
				gdMasterParamList paramList = gdMasterData.GetParamList<Table.CardAIAttackTrendTable.Data>();
				if (paramList == null) {
					count = 5;
				} else {
					count = paramList.VirtualCount();
				}
				return count;
			}
		}
	}
}
