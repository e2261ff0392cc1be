/*
 * Holds event battle rows with fields such as battle_id, difficulty, need_rank, open_date and
 * npc_group_id in listParam, filled from one of two sources. CopyFromLocal converts the
 * Unity-serialized list through Copy. CopyFromGDMaster wraps the Data entries that gdMasterData
 * holds and pads gaps with placeholders. CopyFromGDMasterStatic reaches the shared instance
 * through bsSingleton<gdTable>.Instance.EventBattle. Once past its null check, either copy method
 * replaces the previous contents, and the accessors read whatever the last one produced.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{
	public sealed class EventBattleTable : ScriptableObject
	{
		[SerializeField]
		public List<ParamSeri> list = new List<ParamSeri>();
		List<Param> listParam = new List<Param>();

		static string assetName = "EventBattleTable.asset";
		public static string AssetName{ get { return assetName; } }

		[System.SerializableAttribute]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;
			[UnityEngine.SerializeField]
			public int event_set_id;
			[UnityEngine.SerializeField]
			public int battle_id;
			[UnityEngine.SerializeField]
			public int name_id;
			[UnityEngine.SerializeField]
			public int difficulty;
			[UnityEngine.SerializeField]
			public int need_rank;
			[UnityEngine.SerializeField]
			public int base_event_point;
			[UnityEngine.SerializeField]
			public string open_date;
			[UnityEngine.SerializeField]
			public int npc_group_id;
			[UnityEngine.SerializeField]
			public int recruit_end_hp_rate;
			[UnityEngine.SerializeField]
			public byte[] delete_flg = new byte[1];
			[UnityEngine.SerializeField]
			public string insert_date;
			[UnityEngine.SerializeField]
			public string update_date;
			[UnityEngine.SerializeField]
			public int selfId;
		}

		public class Data : ParamBase
		{
			public Data() { }
			/// <summary>
			/// Rebuilds a Data from a Param's getters, so the three date strings pass through
			/// Util.ConvProxyChar once more on the way in.
			/// </summary>
			public Data(Param p)
			{
				event_set_id = p.event_set_id;
				battle_id = p.battle_id;
				name_id = p.name_id;
				difficulty = p.difficulty;
				need_rank = p.need_rank;
				base_event_point = p.base_event_point;
				open_date = p.open_date;
				npc_group_id = p.npc_group_id;
				recruit_end_hp_rate = p.recruit_end_hp_rate;
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;
			}
			public virtual int event_set_id { get; set; }
			public virtual int battle_id { get; set; }
			public virtual int name_id { get; set; }
			public virtual int difficulty { get; set; }
			public virtual int need_rank { get; set; }
			public virtual int base_event_point { get; set; }
			public virtual string open_date { get; set; }
			public virtual int npc_group_id { get; set; }
			public virtual int recruit_end_hp_rate { get; set; }
			public override sbyte delete_flg { get; set; }
			public virtual string insert_date { get; set; }
			public virtual string update_date { get; set; }
			public override int selfId { get; set; }
		}

		public class Param
		{
			public Param(gdMasterParam<Data> src){ data = (Data)src; }

			public Param(){ data = new Data(); }

			public Param(Param p)
			{
				this.data = p.data;
			}

			public virtual int event_set_id { get{ return data.event_set_id; } }
			public virtual int battle_id { get{ return data.battle_id; } }
			public virtual int name_id { get{ return data.name_id; } }
			public virtual int difficulty { get{ return data.difficulty; } }
			public virtual int need_rank { get{ return data.need_rank; } }
			public virtual int base_event_point { get{ return data.base_event_point; } }
			public virtual string open_date { get{ return Util.ConvProxyChar(data.open_date); } }
			public virtual int npc_group_id { get{ return data.npc_group_id; } }
			public virtual int recruit_end_hp_rate { get{ return data.recruit_end_hp_rate; } }
			public virtual sbyte delete_flg { get{ return data.delete_flg; } }
			public virtual string insert_date { get{ return Util.ConvProxyChar(data.insert_date); } }
			public virtual string update_date { get{ return Util.ConvProxyChar(data.update_date); } }
			public virtual int selfId { get{ return data.selfId; } }

			public static implicit operator bool(Param b)
			{
				return !(null == b);
			}

			public Data data;
		}

		private Param Copy(ParamSeri i)
		{
			Param p = new Param();
			p.data.event_set_id = i.event_set_id;
			p.data.battle_id = i.battle_id;
			p.data.name_id = i.name_id;
			p.data.difficulty = i.difficulty;
			p.data.need_rank = i.need_rank;
			p.data.base_event_point = i.base_event_point;
			p.data.open_date = Util.ConvProxyChar(i.open_date);
			p.data.npc_group_id = i.npc_group_id;
			p.data.recruit_end_hp_rate = i.recruit_end_hp_rate;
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

		public Param Item(int index)
		{
			// Out-of-range indexes log an error and return null instead of throwing. With 5 rows,
			// both -1 and 5 give null.
			if (index < 0 || listParam.Count <= index)
			{
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}
			return listParam[index];
		}

		/// <summary>
		/// Returns the live internal list, not a copy, so adding or removing rows through it
		/// changes what Count and Item see.
		/// </summary>
		public List<Param> GetList()
		{
			return listParam;
		}

		/// <summary>
		/// Yields lazily over listParam. If the list changes while a caller is still enumerating,
		/// the List enumerator throws InvalidOperationException.
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
			foreach (var data in listParam)
			{
				yield return data;
			}
		}

		public void CopyFromLocal()
		{
			// Only a null list is rejected, and that case leaves the old rows in place. An empty
			// list clears listParam and leaves it empty.
			if (null == list)
			{
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}
			listParam.Clear();
			foreach (var i in list)
			{
				listParam.Add(Copy(i));
			}
		}

		public void CopyFromGDMaster()
		{
			var paramlist = gdMasterData.GetParamList<Data>();
			var masterlist = gdMasterData.GetList<Data>();
			// Both lists must exist before anything is cleared, so a missing master source keeps
			// the previous rows.
			if (null == masterlist || null == paramlist)
			{
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}
			listParam.Clear();
			// Loops up to the param list's VirtualCount rather than the number of real entries, so
			// listParam ends up exactly that long.
			for (int i = 0, count = paramlist.VirtualCount(); i < count; i++)
			{
				var data = (Data)(gdMasterData.MasterItem<Data>(i));
				// A missing entry becomes a placeholder with selfId set to its index and
				// delete_flg set to 1, which keeps positions aligned. If entry 3 is null,
				// listParam[3] still exists with selfId 3.
				if (null == data)
				{
					data = new Data();
					data.selfId = i;
					data.delete_flg = 1;
				}
				listParam.Add(new Param((gdMasterParam<Data>)data));
			}
		}
		public static void CopyFromGDMasterStatic()
		{
			// Does nothing when the gdTable singleton has no EventBattle table yet; otherwise it
			// refreshes that shared instance.
			if (bsSingleton<gdTable>.Instance.EventBattle != null)
			{
				bsSingleton<gdTable>.Instance.EventBattle.CopyFromGDMaster();
			}
		}
	}
}
