/*util_csv2asset_cs.rb*/

using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
	/// <summary>
	/// A ScriptableObject that keeps boost records twice: serialized ParamSeri rows in list, and
	/// the Param wrappers in listParam that every lookup reads.
	/// </summary>
	public sealed class BoostTable : ScriptableObject
	{
		/// <summary>
		/// One row as saved in the asset; Copy moves every field except KeyLabel and KeyReference
		/// into a Param.
		/// </summary>
		[Serializable]
		public class ParamSeri
		{
			public string		KeyLabel;		//UnityEditor上の名前
			public string		KeyReference;	//Resources上の困ったらここ見てね
			public int			name_id;
			public int			compress_name_id;
			public int			description_id;
			public int			effect_type;
			public int			effect_time;
			public int			efect_value;
			/// <summary>
			/// A one-byte array by default; Copy turns it into the sbyte delete_flg through
			/// Util.ConvByteArrayToSbyte.
			/// </summary>
			public byte[]		delete_flg = new byte[1];
			public string		insert_date;
			public string		update_date;
			public int			selfId;
		};
		/// <summary>
		/// Public, so Unity saves it with the asset; CopyFromLocal reads from it.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();

		/// <summary>
		/// Private and not marked SerializeField, so Unity does not save it. It is empty after the
		/// asset loads until CopyFromLocal or CopyFromGDMaster fills it.
		/// </summary>
		private List<Param> listParam = new List<Param>();

		//SQLiteに格納されているデータの定義
		public class Data : ParamBase
		{
			public Data()
			{
			}
			/// <summary>
			/// Reads through the Param getters, so insert_date and update_date arrive already
			/// passed through Util.ConvProxyChar.
			/// </summary>
			public Data(Param p)
			{
				name_id = p.name_id;
				compress_name_id = p.compress_name_id;
				description_id = p.description_id;
				effect_type = p.effect_type;
				effect_time = p.effect_time;
				efect_value = p.efect_value;
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;

			}

			public virtual  int name_id {get; set;}
			public virtual  int compress_name_id {get; set;}
			public virtual  int description_id {get; set;}
			public virtual  int effect_type {get; set;}
			public virtual  int effect_time {get; set;}
			public virtual  int efect_value {get; set;}
			/// <summary>
			/// delete_flg and selfId override members of ParamBase; the other properties are
			/// declared here.
			/// </summary>
			public override sbyte delete_flg {get; set;}
			public virtual  string insert_date {get; set;}
			public virtual  string update_date {get; set;}
			public override int selfId {get; set;}
		}
		
		/// <summary>
		/// Read-only view over one Data instance; every getter reads the data field, and the string
		/// getters pass through Util.ConvProxyChar.
		/// </summary>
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
				// Copies only the reference, so both Params read the same Data and a later change
				// to it shows through both.
				data = p.data;
			}

			public virtual  int name_id {get { return data.name_id; } }
			public virtual  int compress_name_id {get { return data.compress_name_id; } }
			public virtual  int description_id {get { return data.description_id; } }
			public virtual  int effect_type {get { return data.effect_type; } }
			public virtual  int effect_time {get { return data.effect_time; } }
			public virtual  int efect_value {get { return data.efect_value; } }
			public virtual  sbyte delete_flg {get { return data.delete_flg; } }
			public virtual  string insert_date {get { return Util.ConvProxyChar(data.insert_date); } }
			public virtual  string update_date {get { return Util.ConvProxyChar(data.update_date); } }
			public virtual  int selfId {get { return data.selfId; } }

			/// <summary>
			/// Lets callers write if(table.Item(i)): a null Param, which Item returns for a bad
			/// index, converts to false and any other Param to true.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return (null == b) ? false : true;
			}
		}
		

		private static string assetName = "BoostTable.asset";
		public static string AssetName
		{
			get { return assetName; }
		}

		/// <summary>
		/// Builds a new Param with a new Data and fills it field by field from the serialized row;
		/// strings pass through Util.ConvProxyChar here and again in the Param getters.
		/// </summary>
		private Param Copy(ParamSeri i)
		{
			Param data = new Param();
			data.data.name_id = i.name_id;
			data.data.compress_name_id = i.compress_name_id;
			data.data.description_id = i.description_id;
			data.data.effect_type = i.effect_type;
			data.data.effect_time = i.effect_time;
			data.data.efect_value = i.efect_value;
			data.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			data.data.insert_date = Util.ConvProxyChar(i.insert_date);
			data.data.update_date = Util.ConvProxyChar(i.update_date);
			data.data.selfId = i.selfId;
		
			return data;
		}

		//テーブル参照系

		//テーブルのレコード数返却
		public int Count(/*なし*/)
		{
			// Counts listParam, not list, so it is 0 until a Copy method has run.
			return listParam.Count;
		}
		
		//テーブルのレコード取得
		public Param Item(int index)
		{
			// Valid indices are 0 to Count()-1; with 3 records, Item(3) or Item(-1) logs an error
			// and returns null.
			if(index < 0 || listParam.Count <= index)
			{
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}
			return listParam[index];
		}
		
		//テーブルのレコードリストを取得
		public List<Param> GetList(/*なし*/)
		{
			// Returns the table's own list, so callers that add or remove entries change the table
			// itself.
			return listParam;
		}

		public IEnumerable<Param> EnumerateNum()
		{
			// Lazy: the list is read as the caller iterates, so refilling listParam during the
			// loop makes the List enumerator throw.
			foreach(Param data in listParam)
				yield return data;
		}

		//CSVの中身を .asset へコピー
		public void CopyFromLocal()
		{
			// Only null is rejected; an empty list passes, clears listParam and adds nothing.
			if(null == list)
			{
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}

			// Clearing first means a second call replaces the rows instead of appending
			// duplicates.
			listParam.Clear();
			foreach(ParamSeri i in list)
				listParam.Add(Copy(i));
		}
		//GD connection. Sqlite
		public void CopyFromGDMaster()
		{
			gdMasterParamList paramList = gdMasterData.GetParamList<Data>();
			List<Data> masterList = gdMasterData.GetList<Data>();
			// masterList is used only for this check; the loop reads each record through
			// MasterItem.
			if(null == masterList || null == paramList)
			{
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}

			listParam.Clear();
			// Adds exactly one entry per index below VirtualCount, so listParam[i] always belongs
			// to master index i.
			for(int count = paramList.VirtualCount(), i = 0; i < count; i++)
			{
				Data data = (Data)gdMasterData.MasterItem<Data>(i);
				if(null == data)
				{
					// A missing record becomes a placeholder with selfId = i and delete_flg = 1.
					// With VirtualCount 4 and index 2 missing, listParam still has 4 entries, and
					// entry 2 is the placeholder.
					data = new Data();
					data.selfId = i;
					data.delete_flg = 1;
				}
				listParam.Add(new Param(data));
			}
		}
		public static void CopyFromGDMasterStatic()
		{
			// Skips the refresh when the gdTable singleton has no Boost table.
			if(null != bsSingleton<gdTable>.Instance.Boost)
				bsSingleton<gdTable>.Instance.Boost.CopyFromGDMaster();
		}
	}
}
