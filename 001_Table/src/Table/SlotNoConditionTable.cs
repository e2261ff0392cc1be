/*
 * Holds the slot number condition table, whose ids NULL, ODD, EVEN and PRIME run 0 to 3.
 * SlotNoConditionTable fills listParam only from its serialized list through CopyFromLocal; both
 * master data loaders have empty bodies, so they leave the rows as they are. Readers use Count,
 * Item, GetList or EnumerateNum on that list.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{
	public sealed class eSlotNoConditionTable{
		public static int NULL{get{return 0;}}
		public static int ODD{get{return 1;}}
		public static int EVEN{get{return 2;}}
		public static int PRIME{get{return 3;}}

		/// <summary>
		/// Fixed at 4, the count of ids 0 to 3; it never consults gdMasterData.
		/// </summary>
		public static int MAX{get{return 4;}}
	}
	public sealed class SlotNoConditionTable : ScriptableObject
	{
		[System.Serializable]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;
			public byte[] delete_flg = new byte[1];
			public string update_date;
			public string insert_date;
			public int selfId;
		}

		public List<ParamSeri> list =  new List<ParamSeri>();
		List<Param> listParam =  new List<Param>();

		static string assetName = "SlotNoConditionTable.asset";
		public static string AssetName {get{return assetName;}}

		private Param Copy(ParamSeri i)
		{
			// A new Param already owns a fresh Data, so each serialized column is written straight
			// into it.
			Param data = new Param();
			data.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			data.data.update_date = Util.ConvProxyChar(i.update_date);
			data.data.insert_date = Util.ConvProxyChar(i.insert_date);
			data.data.selfId = i.selfId;
			return data;
		}

		public int Count()
		{
			return listParam.Count;
		}

		public Param Item(int index)
		{
			// An index outside 0 to Count-1 logs an error and returns null rather than throwing.
			if(index < 0 || listParam.Count <= index){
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
			foreach(var data in listParam){
				yield return data;
			}
		}

		public class Data : ParamBase
		{
			public Data()
			{
			}
			public Data(Param p)
			{
					delete_flg = p.delete_flg;
					update_date = p.update_date;
					insert_date = p.insert_date;
				selfId = p.selfId;
			}
			public override sbyte delete_flg { get; set; }
			public virtual string update_date { get; set; }
			public virtual string insert_date { get; set; }
			public override int selfId { get; set; }
		}

		public class Param
		{
			public Data data;

			public Param(gdMasterParam<Data> src)
			{
				data = (Data)src;
			}

			public Param()
			{
				data = new Data();
			}

			public Param(Param p)
			{
					data = p.data;
			}

			public virtual sbyte delete_flg { get{return data.delete_flg;} }
			public virtual string update_date { get{return Util.ConvProxyChar(data.update_date);} }
			public virtual string insert_date { get{return Util.ConvProxyChar(data.insert_date);} }
			public virtual int selfId { get{return data.selfId;} }
			public static implicit operator bool(Param b)
			{
				return !(null == b);
			}

		}

		public void CopyFromLocal()
		{
			// A null list leaves listParam untouched; an empty list empties it.
			if(null == list){
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}

			listParam.Clear();

			foreach(var i in list)
			{
				listParam.Add(Copy(i));
			}
		}

		/// <summary>
		/// Has an empty body, so calling it keeps whatever CopyFromLocal loaded.
		/// </summary>
		public void CopyFromGDMaster()
		{
		}

		/// <summary>
		/// Also empty, unlike its counterparts that reload through the gdTable singleton.
		/// </summary>
		static public void CopyFromGDMasterStatic()
		{
		}
	}
}
