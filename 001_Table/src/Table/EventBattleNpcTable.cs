/*
 * Holds rows that link NPC groups to NPC user ids. Unity serializes the raw rows into list, and
 * CopyFromLocal converts each row through Copy into a Param wrapping a Data object in listParam.
 * Count, Item, GetList and EnumerateNum then read listParam. The byte-array fields become numbers
 * during that conversion, so readers only see long and sbyte values. listParam stays empty until
 * CopyFromLocal runs.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{
	public sealed class EventBattleNpcTable : ScriptableObject
	{
		[SerializeField]
		public List<ParamSeri> list = new List<ParamSeri>();
		/// <summary>
		/// Unity does not serialize this field, so it is rebuilt at runtime. Each CopyFromLocal
		/// call clears it first, so repeated calls do not duplicate rows.
		/// </summary>
		List<Param> listParam = new List<Param>();

		static string assetName = "EventBattleNpcTable.asset";
		public static string AssetName{ get { return assetName; } }

		[System.SerializableAttribute]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;
			[UnityEngine.SerializeField]
			public int npc_group_id;
			[UnityEngine.SerializeField]
			public byte[] npc_user_id = new byte[8];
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
			public Data(Param p)
			{
				npc_group_id = p.npc_group_id;
				npc_user_id = p.npc_user_id;
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;
			}
			public virtual int npc_group_id { get; set; }
			public virtual long npc_user_id { get; set; }
			public override sbyte delete_flg { get; set; }
			public virtual string insert_date { get; set; }
			public virtual string update_date { get; set; }
			public override int selfId { get; set; }
		}

		public class Param
		{
			public Param(gdMasterParam<Data> src){ data = (Data)src; }

			public Param(){ data = new Data(); }

			/// <summary>
			/// Shares the source's Data object rather than copying it, so writes through either
			/// Param's data are seen by both.
			/// </summary>
			public Param(Param p)
			{
				this.data = p.data;
			}

			public virtual int npc_group_id { get{ return data.npc_group_id; } }
			public virtual long npc_user_id { get{ return data.npc_user_id; } }
			public virtual sbyte delete_flg { get{ return data.delete_flg; } }
			/// <summary>
			/// Dates go through Util.ConvProxyChar on every read, on top of the conversion Copy
			/// already applied when storing them.
			/// </summary>
			public virtual string insert_date { get{ return Util.ConvProxyChar(data.insert_date); } }
			public virtual string update_date { get{ return Util.ConvProxyChar(data.update_date); } }
			public virtual int selfId { get{ return data.selfId; } }

			/// <summary>
			/// Lets callers write if (param) as a null test, for example on the null that Item
			/// returns for a bad index.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return !(null == b);
			}

			public Data data;
		}

		private Param Copy(ParamSeri i)
		{
			Param p = new Param();
			p.data.npc_group_id = i.npc_group_id;
			p.data.npc_user_id = Util.ConvByteArrayToLong(i.npc_user_id);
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
			foreach (var data in listParam)
			{
				yield return data;
			}
		}

		public void CopyFromLocal()
		{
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
		}
		public static void CopyFromGDMasterStatic()
		{
		}
	}
}
