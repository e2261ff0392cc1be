/*
 * Holds a table of character evolution rows and serves them as a list of Param wrappers. Each row
 * names a source chara_id and its evolution_chara_id, six material slots (type, item id, count)
 * and a price. Rows come from one of two sources. CopyFromLocal converts the Unity-serialized
 * ParamSeri entries, whose counts and delete flag are stored as byte arrays. CopyFromGDMaster
 * wraps the Data records held by gdMasterData. Either call clears and rebuilds listParam, which
 * Unity does not serialize, so Count, Item, GetList and EnumerateNum see nothing until one of them
 * has run.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
	public sealed class CharaEvolutionTable : ScriptableObject
	{
		/// <summary>
		/// Serialized row shape kept in the asset's list; each material_item_numN holds two bytes
		/// and delete_flg one byte, which Copy turns into Int16 and SByte values through Util.
		/// </summary>
		[System.SerializableAttribute()]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;
			public int chara_id;
			public int evolution_chara_id;
			public int material_type0;
			public int material_item_id0;
			public byte[] material_item_num0 = new byte[2];
			public int material_type1;
			public int material_item_id1;
			public byte[] material_item_num1 = new byte[2];
			public int material_type2;
			public int material_item_id2;
			public byte[] material_item_num2 = new byte[2];
			public int material_type3;
			public int material_item_id3;
			public byte[] material_item_num3 = new byte[2];
			public int material_type4;
			public int material_item_id4;
			public byte[] material_item_num4 = new byte[2];
			public int material_type5;
			public int material_item_id5;
			public byte[] material_item_num5 = new byte[2];
			public int price;
			public byte[] delete_flg = new byte[1];
			public string update_date;
			public string insert_date;
			public int selfId;
		}
		/// <summary>
		/// Typed row record used by both load paths; delete_flg and selfId override members
		/// declared by ParamBase.
		/// </summary>
		public class Data : ParamBase
		{
			public Data()
			{
			}
			/// <summary>
			/// Copies every value out of a Param through its getters, so update_date and
			/// insert_date arrive after Param has already run them through Util.ConvProxyChar.
			/// </summary>
			public Data(Param p)
			{
				chara_id = p.chara_id;
				evolution_chara_id = p.evolution_chara_id;
				material_type0 = p.material_type0;
				material_item_id0 = p.material_item_id0;
				material_item_num0 = p.material_item_num0;
				material_type1 = p.material_type1;
				material_item_id1 = p.material_item_id1;
				material_item_num1 = p.material_item_num1;
				material_type2 = p.material_type2;
				material_item_id2 = p.material_item_id2;
				material_item_num2 = p.material_item_num2;
				material_type3 = p.material_type3;
				material_item_id3 = p.material_item_id3;
				material_item_num3 = p.material_item_num3;
				material_type4 = p.material_type4;
				material_item_id4 = p.material_item_id4;
				material_item_num4 = p.material_item_num4;
				material_type5 = p.material_type5;
				material_item_id5 = p.material_item_id5;
				material_item_num5 = p.material_item_num5;
				price = p.price;
				delete_flg = p.delete_flg;
				update_date = p.update_date;
				insert_date = p.insert_date;
				selfId = p.selfId;

			}

			public virtual int chara_id { get; set; }
			public virtual int evolution_chara_id { get; set; }
			public virtual int material_type0 { get; set; }
			public virtual int material_item_id0 { get; set; }
			public virtual System.Int16 material_item_num0 { get; set; }
			public virtual int material_type1 { get; set; }
			public virtual int material_item_id1 { get; set; }
			public virtual System.Int16 material_item_num1 { get; set; }
			public virtual int material_type2 { get; set; }
			public virtual int material_item_id2 { get; set; }
			public virtual System.Int16 material_item_num2 { get; set; }
			public virtual int material_type3 { get; set; }
			public virtual int material_item_id3 { get; set; }
			public virtual System.Int16 material_item_num3 { get; set; }
			public virtual int material_type4 { get; set; }
			public virtual int material_item_id4 { get; set; }
			public virtual System.Int16 material_item_num4 { get; set; }
			public virtual int material_type5 { get; set; }
			public virtual int material_item_id5 { get; set; }
			public virtual System.Int16 material_item_num5 { get; set; }
			public virtual int price { get; set; }
			public override System.SByte delete_flg { get; set; }
			public virtual string update_date { get; set; }
			public virtual string insert_date { get; set; }
			public override int selfId { get; set; }
		}


		/// <summary>
		/// Read-only view over a Data record; every getter reads straight from data, except the two
		/// date getters, which run Util.ConvProxyChar on each read.
		/// </summary>
		public class Param
		{
			public virtual int chara_id { get { return data.chara_id; } }
			public virtual int evolution_chara_id { get { return data.evolution_chara_id; } }
			public virtual int material_type0 { get { return data.material_type0; } }
			public virtual int material_item_id0 { get { return data.material_item_id0; } }
			public virtual System.Int16 material_item_num0 { get { return data.material_item_num0; } }
			public virtual int material_type1 { get { return data.material_type1; } }
			public virtual int material_item_id1 { get { return data.material_item_id1; } }
			public virtual System.Int16 material_item_num1 { get { return data.material_item_num1; } }
			public virtual int material_type2 { get { return data.material_type2; } }
			public virtual int material_item_id2 { get { return data.material_item_id2; } }
			public virtual System.Int16 material_item_num2 { get { return data.material_item_num2; } }
			public virtual int material_type3 { get { return data.material_type3; } }
			public virtual int material_item_id3 { get { return data.material_item_id3; } }
			public virtual System.Int16 material_item_num3 { get { return data.material_item_num3; } }
			public virtual int material_type4 { get { return data.material_type4; } }
			public virtual int material_item_id4 { get { return data.material_item_id4; } }
			public virtual System.Int16 material_item_num4 { get { return data.material_item_num4; } }
			public virtual int material_type5 { get { return data.material_type5; } }
			public virtual int material_item_id5 { get { return data.material_item_id5; } }
			public virtual System.Int16 material_item_num5 { get { return data.material_item_num5; } }
			public virtual int price { get { return data.price; } }
			public virtual System.SByte delete_flg { get { return data.delete_flg; } }
			public virtual string update_date { get { return Util.ConvProxyChar(data.update_date); } }
			public virtual string insert_date { get { return Util.ConvProxyChar(data.insert_date); } }
			public virtual int selfId { get { return data.selfId; } }

			/// <summary>
			/// The cast throws InvalidCastException if src is not a Data instance.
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
			/// Shares the same Data object as p rather than copying it, so a change made through
			/// either Param's data is seen by both.
			/// </summary>
			public Param(Param p)
			{
				data = p.data;
			}
			public Data data;
			/// <summary>
			/// Lets callers test a Param with if (param), which is false for the null that Item
			/// returns on a bad index.
			/// </summary>
			static public implicit operator bool(Param b) { return !ReferenceEquals(null, b); }
		}
		static private string assetName = "CharaEvolutionTable.asset";
		static public string AssetName { get { return assetName; } }
		/// <summary>
		/// Public so Unity serializes it into the asset; it is the source that CopyFromLocal reads.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();
		/// <summary>
		/// Filled at run time by the two copy methods and cleared at the start of each rebuild.
		/// </summary>
		private List<Param> listParam = new List<Param>();

		/// <summary>
		/// Converts one serialized row into a fresh Param; dates go through Util.ConvProxyChar here
		/// and again whenever Param's date getters are read.
		/// </summary>
		private Param Copy(ParamSeri i)
		{
			Param num0 = new Param();
			num0.data.chara_id = i.chara_id;
			num0.data.evolution_chara_id = i.evolution_chara_id;
			num0.data.material_type0 = i.material_type0;
			num0.data.material_item_id0 = i.material_item_id0;
			num0.data.material_item_num0 = Util.ConvByteArrayToShort(i.material_item_num0);
			num0.data.material_type1 = i.material_type1;
			num0.data.material_item_id1 = i.material_item_id1;
			num0.data.material_item_num1 = Util.ConvByteArrayToShort(i.material_item_num1);
			num0.data.material_type2 = i.material_type2;
			num0.data.material_item_id2 = i.material_item_id2;
			num0.data.material_item_num2 = Util.ConvByteArrayToShort(i.material_item_num2);
			num0.data.material_type3 = i.material_type3;
			num0.data.material_item_id3 = i.material_item_id3;
			num0.data.material_item_num3 = Util.ConvByteArrayToShort(i.material_item_num3);
			num0.data.material_type4 = i.material_type4;
			num0.data.material_item_id4 = i.material_item_id4;
			num0.data.material_item_num4 = Util.ConvByteArrayToShort(i.material_item_num4);
			num0.data.material_type5 = i.material_type5;
			num0.data.material_item_id5 = i.material_item_id5;
			num0.data.material_item_num5 = Util.ConvByteArrayToShort(i.material_item_num5);
			num0.data.price = i.price;
			num0.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			num0.data.update_date = Util.ConvProxyChar(i.update_date);
			num0.data.insert_date = Util.ConvProxyChar(i.insert_date);
			num0.data.selfId = i.selfId;
			return num0;
		}

		//API
		public int Count()
		{
			// Counts rows loaded into listParam, not entries in the serialized list, so it is 0
			// before either copy method has run.
			return listParam.Count;
		}
		/// <summary>
		/// Bounds-checked access: with 3 rows, index 3 or -1 logs an error and returns null instead
		/// of throwing.
		/// </summary>
		public Param Item(int index)
		{
			if (index < 0 || listParam.Count <= index)
			{
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}
			return listParam[index];
		}

		/// <summary>
		/// Returns the internal list itself, not a copy, so callers that add or remove entries
		/// change the table.
		/// </summary>
		public List<Param> GetList()
		{
			return listParam;
		}

		/// <summary>
		/// Lazily yields the rows; changing listParam while this is being enumerated makes List's
		/// enumerator throw InvalidOperationException.
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
			foreach (var i in listParam)
			{
				yield return i;
			}
		}

		public void CopyFromLocal()
		{
			// Only null is rejected here; an empty list still clears listParam and leaves it
			// empty.
			if (list == null)
			{
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}
			// Clearing first means repeated calls replace the rows rather than appending
			// duplicates.
			listParam.Clear();
			foreach (ParamSeri i in list)
			{
				listParam.Add(Copy(i));
			}
		}
		
		public void CopyFromGDMaster()
		{
			var paramList = gdMasterData.GetParamList<Data>();
			// masterList is only null-checked; paramList supplies the slot count and MasterItem
			// supplies each row.
			var masterList = gdMasterData.GetList<Data>();
			// On either null the method returns before clearing, so any rows loaded earlier stay
			// in place.
			if (masterList == null || paramList == null)
			{
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}
			listParam.Clear();
			// Walks every slot up to VirtualCount, including ones with no master item, so position
			// i in listParam matches master index i.
			int count = paramList.VirtualCount();
			for (int i = 0; i < count; ++i)
			{
				var gdmp = (Data)gdMasterData.MasterItem<Data>(i);
				// Empty slots get a placeholder marked deleted with selfId set to its index; for
				// example, if count is 5 and slot 3 is null, listParam[3] wraps a Data with selfId
				// 3 and delete_flg 1.
				if (gdmp == null)
				{
					gdmp = new Data();
					gdmp.selfId = i;
					gdmp.delete_flg = 1;
				}
				listParam.Add(new Param((gdMasterParam<Data>)gdmp));
			}
		}
		/// <summary>
		/// Rebuilds the shared gdTable instance's CharaEvolution table from master data, doing
		/// nothing when that table is null.
		/// </summary>
		public static void CopyFromGDMasterStatic()
		{
			if (bsSingleton<gdTable>.Instance.CharaEvolution != null)
			{
				bsSingleton<gdTable>.Instance.CharaEvolution.CopyFromGDMaster();
			}
		}
	}
}
