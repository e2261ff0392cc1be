/*
 * Holds the skill timing master table: eSkillTimingTable names ids 0 to 3 and reports the row
 * count, and SkillTimingTable keeps rows, each with an icon column, in listParam. CopyFromLocal
 * builds rows from the serialized list, while CopyFromGDMaster builds them from gdMasterData.
 * Either loader clears listParam first, and the read methods return whatever the last load left.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{
	public sealed class eSkillTimingTable{
		public static int NULL{get{return 0;}}
		public static int SUMMON{get{return 1;}}
		public static int DICISION{get{return 2;}}
		public static int FINISH{get{return 3;}}

		/// <summary>
		/// Falls back to 4, the count of ids 0 to 3, when gdMasterData has no param list for this
		/// table.
		/// </summary>
		public static int MAX
		{
			get
			{
				int count = 0;
				gdMasterParamList paramList = gdMasterData.GetParamList<SkillTimingTable.Data>();
				if(paramList == null){
					count = 4;
				}else{
					count = paramList.VirtualCount();
				}

				return count;
			}
		}
	}
	public sealed class SkillTimingTable : ScriptableObject
	{
		[System.Serializable]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;
			/// <summary>
			/// Carried through Copy, Data and Param the same way as the other columns.
			/// </summary>
			public int icon;
			public byte[] delete_flg = new byte[1];
			public string insert_date;
			public string update_date;
			public int selfId;
		}

		public List<ParamSeri> list =  new List<ParamSeri>();
		List<Param> listParam =  new List<Param>();

		static string assetName = "SkillTimingTable.asset";
		public static string AssetName {get{return assetName;}}

		/// <summary>
		/// Builds a fresh Param whose Data receives each serialized column; the date strings pass
		/// through Util.ConvProxyChar here and again in Param's getters.
		/// </summary>
		private Param Copy(ParamSeri i)
		{
			Param data = new Param();
			data.data.icon = i.icon;
			data.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			data.data.insert_date = Util.ConvProxyChar(i.insert_date);
			data.data.update_date = Util.ConvProxyChar(i.update_date);
			data.data.selfId = i.selfId;
			return data;
		}

		public int Count()
		{
			return listParam.Count;
		}

		public Param Item(int index)
		{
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

		/// <summary>
		/// Yields lazily from listParam, so reloading the table while a loop is still running makes
		/// the List enumerator throw.
		/// </summary>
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
			/// <summary>
			/// Copies values out through Param's getters, so the dates get one more ConvProxyChar
			/// pass, and the new Data is separate from p.data.
			/// </summary>
			public Data(Param p)
			{
					icon = p.icon;
					delete_flg = p.delete_flg;
					insert_date = p.insert_date;
					update_date = p.update_date;
				selfId = p.selfId;
			}
			public virtual int icon { get; set; }
			public override sbyte delete_flg { get; set; }
			public virtual string insert_date { get; set; }
			public virtual string update_date { get; set; }
			public override int selfId { get; set; }
		}

		public class Param
		{
			public Data data;

			public Param(gdMasterParam<Data> src)
			{
				// The explicit cast throws InvalidCastException if src is not a
				// SkillTimingTable.Data.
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

			public virtual int icon { get{return data.icon;} }
			public virtual sbyte delete_flg { get{return data.delete_flg;} }
			public virtual string insert_date { get{return Util.ConvProxyChar(data.insert_date);} }
			public virtual string update_date { get{return Util.ConvProxyChar(data.update_date);} }
			public virtual int selfId { get{return data.selfId;} }
			public static implicit operator bool(Param b)
			{
				return !(null == b);
			}

		}

		public void CopyFromLocal()
		{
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

		public void CopyFromGDMaster()
		{
			//パラメーター群を取得
			gdMasterParamList paramList = gdMasterData.GetParamList<SkillTimingTable.Data>();
			//テーブル全体を取得
			List<SkillTimingTable.Data> masterList = gdMasterData.GetList<SkillTimingTable.Data>();

			// With either source missing, the method returns before Clear, so listParam keeps its
			// previous rows.
			if( null == masterList || null == paramList){
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}

			listParam.Clear();

			int max = paramList.VirtualCount();
			for(int itemId = 0;itemId < max;itemId++){
				//該当数値のテーブルを取得
				SkillTimingTable.Data data = (SkillTimingTable.Data)gdMasterData.MasterItem<SkillTimingTable.Data>(itemId);

				// データが無かったら削除フラグ
				if(null == data){
					data = new SkillTimingTable.Data();
					data.selfId = itemId;
					data.delete_flg = 1;
				}

				listParam.Add(new Param( data ));
			}
		}

		static public void CopyFromGDMasterStatic()
		{
			// Reloads the singleton's table only when that instance exists.
			if(bsSingleton<gdTable>.Instance.SkillTiming != null)
			{
				bsSingleton<gdTable>.Instance.SkillTiming.CopyFromGDMaster();
			}
		}
	}
}
