/*util_csv2asset_cs.rb*/

using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
	/// <summary>
	/// Named erase-timing ids; each getter returns a fixed int, with NULL as 0 and the named
	/// entries running from 1 to 4.
	/// </summary>
	public sealed class eBuffEraseTimingTable
	{
		public static int NULL				{ get { return 0; } }
		public static int BUFFERASETIMINGTABLE_000				{ get { return 1; } }
		public static int ROUND_END				{ get { return 2; } }
		public static int DEAL_END				{ get { return 3; } }
		public static int WAVE_END				{ get { return 4; } }
		/// <summary>
		/// Asks gdMasterData on every read. Without a param list it falls back to 5, one past
		/// WAVE_END (4); otherwise it returns VirtualCount, which need not equal 5.
		/// </summary>
		public static int MAX { get { int result = 0;gdMasterParamList paramList = gdMasterData.GetParamList<BuffEraseTimingTable.Data>();if(null == paramList){ result = 5; }else{ result = paramList.VirtualCount(); }return result; } }
	}
	/// <summary>
	/// Serialized ParamSeri rows live in list, and the runtime Param wrappers that every lookup
	/// reads live in listParam.
	/// </summary>
	public sealed class BuffEraseTimingTable : ScriptableObject
	{
		[Serializable]
		public class ParamSeri
		{
			public string		KeyLabel;		//UnityEditor上の名前
			public string		KeyReference;	//Resources上の困ったらここ見てね
			public string		abbreviation;
			/// <summary>
			/// One byte by default; Copy converts it to the sbyte delete_flg.
			/// </summary>
			public byte[]		delete_flg = new byte[1];
			public string		insert_date;
			public string		update_date;
			public int			selfId;
		};
		public List<ParamSeri> list = new List<ParamSeri>();

		/// <summary>
		/// Unity does not save this private field, so it must be refilled by CopyFromLocal or
		/// CopyFromGDMaster after the asset loads.
		/// </summary>
		private List<Param> listParam = new List<Param>();

		//SQLiteに格納されているデータの定義
		public class Data : ParamBase
		{
			public Data()
			{
			}
			/// <summary>
			/// Reads through the Param getters, so abbreviation and both dates arrive after
			/// Util.ConvProxyChar.
			/// </summary>
			public Data(Param p)
			{
				abbreviation = p.abbreviation;
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;

			}

			public virtual  string abbreviation {get; set;}
			public override sbyte delete_flg {get; set;}
			public virtual  string insert_date {get; set;}
			public virtual  string update_date {get; set;}
			public override int selfId {get; set;}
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
				// Both wrappers then share one Data instance.
				data = p.data;
			}

			public virtual  string abbreviation {get { return Util.ConvProxyChar(data.abbreviation); } }
			public virtual  sbyte delete_flg {get { return data.delete_flg; } }
			public virtual  string insert_date {get { return Util.ConvProxyChar(data.insert_date); } }
			public virtual  string update_date {get { return Util.ConvProxyChar(data.update_date); } }
			public virtual  int selfId {get { return data.selfId; } }

			/// <summary>
			/// Makes if(record) false for a null Param, which Item gives for an out-of-range index.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return (null == b) ? false : true;
			}
		}
		

		private static string assetName = "BuffEraseTimingTable.asset";
		public static string AssetName
		{
			get { return assetName; }
		}

		/// <summary>
		/// Only the data columns go into the new Data; KeyLabel and KeyReference are left behind.
		/// </summary>
		private Param Copy(ParamSeri i)
		{
			Param data = new Param();
			data.data.abbreviation = Util.ConvProxyChar(i.abbreviation);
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
			// Returns 0 until listParam has been filled.
			return listParam.Count;
		}
		
		//テーブルのレコード取得
		public Param Item(int index)
		{
			// With 5 records the valid range is 0 to 4; Item(5) logs an error and returns null.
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
			// The returned list is the table's own storage, so edits through it change what Count
			// and Item see.
			return listParam;
		}

		public IEnumerable<Param> EnumerateNum()
		{
			// Iteration is deferred, so any change to listParam during a loop throws from the List
			// enumerator.
			foreach(Param data in listParam)
				yield return data;
		}

		//CSVの中身を .asset へコピー
		public void CopyFromLocal()
		{
			// An empty list is not caught here; it clears listParam and adds nothing.
			if(null == list)
			{
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}

			// Clearing before adding makes repeated loads replace the rows rather than append to
			// them.
			listParam.Clear();
			foreach(ParamSeri i in list)
				listParam.Add(Copy(i));
		}
		//GD connection. Sqlite
		public void CopyFromGDMaster()
		{
			gdMasterParamList paramList = gdMasterData.GetParamList<Data>();
			List<Data> masterList = gdMasterData.GetList<Data>();
			if(null == masterList || null == paramList)
			{
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}

			listParam.Clear();
			// One entry per index below VirtualCount, so positions in listParam match master
			// indices.
			for(int count = paramList.VirtualCount(), i = 0; i < count; i++)
			{
				Data data = (Data)gdMasterData.MasterItem<Data>(i);
				if(null == data)
				{
					// Fills a gap with a placeholder whose selfId is its index and whose
					// delete_flg is 1, which keeps the later rows at their positions.
					data = new Data();
					data.selfId = i;
					data.delete_flg = 1;
				}
				listParam.Add(new Param(data));
			}
		}
		public static void CopyFromGDMasterStatic()
		{
			// Does nothing if gdTable has no BuffEraseTiming table.
			if(null != bsSingleton<gdTable>.Instance.BuffEraseTiming)
				bsSingleton<gdTable>.Instance.BuffEraseTiming.CopyFromGDMaster();
		}
	}
}
