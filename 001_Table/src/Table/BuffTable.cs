/*
 * Holds buff rows as Param wrappers that callers read by index or by enumeration. CopyFromLocal
 * fills them by converting the Unity-serialized ParamSeri rows through Copy. CopyFromGDMaster
 * fills them by wrapping rows from gdMasterData and padding missing positions with placeholders
 * marked deleted. Both refills clear listParam first, so readers see only the latest load; before
 * either runs, Count is zero and Item returns null.
 */
namespace Table
{
	using UnityEngine;
	using System.Collections;
	using System.Collections.Generic;
using System;

	public sealed class BuffTable : ScriptableObject
	{
		/// <summary>
		/// Serialized rows stored with the asset; only CopyFromLocal reads them.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();

		private List<Param> listParam = new List<Param>();

		/// <summary>
		/// アセット名
		/// </summary>
		private static string assetName = "BuffTable.asset";

		public static string AssetName
		{
			get { return BuffTable.assetName; }
		}

		#region ParamSeri
		/// <summary>
		/// Each flag is kept as a one-byte array, which Copy narrows to an sbyte with
		/// Util.ConvByteArrayToSbyte; KeyLabel and KeyReference are not carried into Data.
		/// </summary>
		[Serializable]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;

			public int erase_timing;
			public int erase_ratio;
			public int erase_count;
			public int var_0;
			public int var_1;
			public int var_2;
			public int var_3;
			public int var_4;
			public int buff_process_id;
			public int priority;
			public int shield_attribute;
			public int shield_atk_type;
			public int change_buff;
			public int atk_lv_offset;
			public int def_lv_offset;
			public int continue_count;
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
			// Builds a fresh Param with its own Data, converting both date strings with
			// Util.ConvProxyChar and the delete flag from its byte array.
			Param r = new Param();

			r.data.erase_timing = i.erase_timing;
			r.data.erase_ratio = i.erase_ratio;
			r.data.erase_count = i.erase_count;
			r.data.var_0 = i.var_0;
			r.data.var_1 = i.var_1;
			r.data.var_2 = i.var_2;
			r.data.var_3 = i.var_3;
			r.data.var_4 = i.var_4;
			r.data.buff_process_id = i.buff_process_id;
			r.data.priority = i.priority;
			r.data.shield_attribute = i.shield_attribute;
			r.data.shield_atk_type = i.shield_atk_type;
			r.data.change_buff = i.change_buff;
			r.data.atk_lv_offset = i.atk_lv_offset;
			r.data.def_lv_offset = i.def_lv_offset;
			r.data.continue_count = i.continue_count;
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
			// Out-of-range indexes are logged and give null rather than throwing; with three rows,
			// index 3 or -1 both return null, so callers should test the result.
			if (index < 0 || listParam.Count <= index)
			{
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}

			return listParam[index];
		}

		/// <summary>
		/// Returns the live list, not a copy, so caller edits change the table and a later refill
		/// changes what the caller holds.
		/// </summary>
		public List<Param> GetList()
		{
			return listParam;
		}

		/// <summary>
		/// Lazy iterator over listParam; refilling the table during enumeration makes the List
		/// enumerator throw InvalidOperationException.
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
			foreach (Param data in listParam)
			{
				yield return data;
			}
		}

		public void CopyFromLocal()
		{
			// Only a null list stops the refill; an empty list still clears listParam and leaves
			// it empty.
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
			gdMasterParamList paramList = gdMasterData.GetParamList<Table.BuffTable.Data>();

			List<BuffTable.Data> masterList = gdMasterData.GetList<BuffTable.Data>();

			// If either lookup is null, the previous rows are kept.
			if (masterList == null || paramList == null)
			{
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}


			listParam.Clear();
			int count = paramList.VirtualCount();

			// Walks VirtualCount positions so listParam index i matches master index i; with a
			// count of 4 and no item at 2, listParam[2] becomes a placeholder with selfId 2 and
			// delete_flg 1.
			for (int i = 0; i < count; ++i)
			{
				Data d = (Data)gdMasterData.MasterItem<BuffTable.Data>(i);

				if (d == null)
				{
					d = new Data();
					d.selfId = i;
					d.delete_flg = 1;
				}

				listParam.Add(new Param((gdMasterParam<Data>)d));
			}
		}

		/// <summary>
		/// Refreshes the instance held by the gdTable singleton and does nothing when it is not
		/// set.
		/// </summary>
		public static void CopyFromGDMasterStatic()
		{
			if (bsSingleton<gdTable>.Instance.Buff != null)
			{
				bsSingleton<gdTable>.Instance.Buff.CopyFromGDMaster();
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
			/// Shares p's Data instance, so a change through either wrapper's data shows in both.
			/// </summary>
			public Param(Param p)
			{
				this.data = p.data;
			}

			public virtual int erase_timing { get { return data.erase_timing; } }
			public virtual int erase_ratio { get { return data.erase_ratio; } }
			public virtual int erase_count { get { return data.erase_count; } }
			public virtual int var_0 { get { return data.var_0; } }
			public virtual int var_1 { get { return data.var_1; } }
			public virtual int var_2 { get { return data.var_2; } }
			public virtual int var_3 { get { return data.var_3; } }
			public virtual int var_4 { get { return data.var_4; } }
			public virtual int buff_process_id { get { return data.buff_process_id; } }
			public virtual int priority { get { return data.priority; } }
			public virtual int shield_attribute { get { return data.shield_attribute; } }
			public virtual int shield_atk_type { get { return data.shield_atk_type; } }
			public virtual int change_buff { get { return data.change_buff; } }
			public virtual int atk_lv_offset { get { return data.atk_lv_offset; } }
			public virtual int def_lv_offset { get { return data.def_lv_offset; } }
			public virtual int continue_count { get { return data.continue_count; } }
			public virtual sbyte delete_flg { get { return data.delete_flg; } }
			/// <summary>
			/// The date getters run Util.ConvProxyChar on every read of the stored value.
			/// </summary>
			public virtual string insert_date { get { return Util.ConvProxyChar(data.insert_date); } }
			public virtual string update_date { get { return Util.ConvProxyChar(data.update_date); } }
			public virtual int selfId { get { return data.selfId; } }
			/// <summary>
			/// Lets callers write if (param) to check a result of Item for null.
			/// </summary>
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
			/// Reads through Param's getters, so the dates arrive already passed through
			/// Util.ConvProxyChar.
			/// </summary>
			public Data(Param p)
			{
				this.erase_timing = p.erase_timing;
				this.erase_ratio = p.erase_ratio;
				this.erase_count = p.erase_count;
				this.var_0 = p.var_0;
				this.var_1 = p.var_1;
				this.var_2 = p.var_2;
				this.var_3 = p.var_3;
				this.var_4 = p.var_4;
				this.buff_process_id = p.buff_process_id;
				this.priority = p.priority;
				this.shield_attribute = p.shield_attribute;
				this.shield_atk_type = p.shield_atk_type;
				this.change_buff = p.change_buff;
				this.atk_lv_offset = p.atk_lv_offset;
				this.def_lv_offset = p.def_lv_offset;
				this.continue_count = p.continue_count;
				this.delete_flg = p.delete_flg;
				this.insert_date = p.insert_date;
				this.update_date = p.update_date;
				this.selfId = p.selfId;
			}
			public virtual int erase_timing { get; set; }
			public virtual int erase_ratio { get; set; }
			public virtual int erase_count { get; set; }
			public virtual int var_0 { get; set; }
			public virtual int var_1 { get; set; }
			public virtual int var_2 { get; set; }
			public virtual int var_3 { get; set; }
			public virtual int var_4 { get; set; }
			public virtual int buff_process_id { get; set; }
			public virtual int priority { get; set; }
			public virtual int shield_attribute { get; set; }
			public virtual int shield_atk_type { get; set; }
			public virtual int change_buff { get; set; }
			public virtual int atk_lv_offset { get; set; }
			public virtual int def_lv_offset { get; set; }
			public virtual int continue_count { get; set; }
			public override sbyte delete_flg { get; set; }
			public virtual string insert_date { get; set; }
			public virtual string update_date { get; set; }
			public override int selfId { get; set; }
		}
	}
}
