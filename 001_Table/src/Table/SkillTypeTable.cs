/*
 * Holds the skill type master table: eSkillTypeTable numbers the types from NULL (0) to
 * TYPE_DEBUFF_ATTACK (11) and reports the row count. SkillTypeTable stores the rows in listParam.
 * CopyFromLocal converts each serialized ParamSeri through Copy, while CopyFromGDMaster walks the
 * master ids and fills gaps with deleted placeholders. Callers reach rows by index, as a whole
 * list or by enumeration.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{
	public sealed class eSkillTypeTable{
		public static int NULL{get{return 0;}}
		public static int TYPE_ATTACK{get{return 1;}}
		public static int TYPE_HEALING{get{return 2;}}
		public static int TYPE_WEAKEN{get{return 3;}}
		public static int TYPE_ENHANCE{get{return 4;}}
		public static int TYPE_BUFF{get{return 5;}}
		public static int TYPE_DEBUFF{get{return 6;}}
		public static int TYPE_DISPEL_BUFF{get{return 7;}}
		public static int TYPE_DISPEL_DEBUFF{get{return 8;}}
		public static int TYPE_SPECIAL{get{return 9;}}
		public static int TYPE_COMBINATION{get{return 10;}}
		public static int TYPE_DEBUFF_ATTACK{get{return 11;}}

		/// <summary>
		/// Returns the master param list's VirtualCount when present, otherwise 12, the count of
		/// ids 0 to 11 above.
		/// </summary>
		public static int MAX
		{
			get
			{
				int count = 0;
				gdMasterParamList paramList = gdMasterData.GetParamList<SkillTypeTable.Data>();
				if(paramList == null){
					count = 12;
				}else{
					count = paramList.VirtualCount();
				}

				return count;
			}
		}
	}
	public sealed class SkillTypeTable : ScriptableObject
	{
		[System.Serializable]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;
			public byte[] delete_flg = new byte[1];
			public string insert_date;
			public string update_date;
			public int selfId;
		}

		public List<ParamSeri> list =  new List<ParamSeri>();
		/// <summary>
		/// Not serialized like list; it exists only at runtime and is rebuilt on every load.
		/// </summary>
		List<Param> listParam =  new List<Param>();

		static string assetName = "SkillTypeTable.asset";
		public static string AssetName {get{return assetName;}}

		private Param Copy(ParamSeri i)
		{
			Param data = new Param();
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
			// Bounds check: for a 12-row table, index 12 or -1 logs the error and yields null.
			if(index < 0 || listParam.Count <= index){
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}

			return listParam[index];
		}

		public List<Param> GetList()
		{
			// Hands out the internal list itself, so adding or removing entries changes what Count
			// and Item see.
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
					insert_date = p.insert_date;
					update_date = p.update_date;
				selfId = p.selfId;
			}
			/// <summary>
			/// Overrides the ParamBase members, so code holding the row as a ParamBase reads these
			/// same values.
			/// </summary>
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

			/// <summary>
			/// Each getter reads the live Data object, so later changes to it show here; the date
			/// getters convert on every read.
			/// </summary>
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

			// Cleared only after the null check, so a failed load leaves the earlier rows in
			// place.
			listParam.Clear();

			foreach(var i in list)
			{
				listParam.Add(Copy(i));
			}
		}

		public void CopyFromGDMaster()
		{
			//パラメーター群を取得
			gdMasterParamList paramList = gdMasterData.GetParamList<SkillTypeTable.Data>();
			//テーブル全体を取得
			List<SkillTypeTable.Data> masterList = gdMasterData.GetList<SkillTypeTable.Data>();

			if( null == masterList || null == paramList){
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}

			listParam.Clear();

			int max = paramList.VirtualCount();
			// Example: VirtualCount 12 with id 5 missing gives 12 rows, where row 5 has selfId 5
			// and delete_flg 1.
			for(int itemId = 0;itemId < max;itemId++){
				//該当数値のテーブルを取得
				SkillTypeTable.Data data = (SkillTypeTable.Data)gdMasterData.MasterItem<SkillTypeTable.Data>(itemId);

				// データが無かったら削除フラグ
				if(null == data){
					data = new SkillTypeTable.Data();
					data.selfId = itemId;
					data.delete_flg = 1;
				}

				listParam.Add(new Param( data ));
			}
		}

		static public void CopyFromGDMasterStatic()
		{
			// Calls the instance loader on the table held by the gdTable singleton, skipping it
			// when that field is null.
			if(bsSingleton<gdTable>.Instance.SkillType != null)
			{
				bsSingleton<gdTable>.Instance.SkillType.CopyFromGDMaster();
			}
		}
	}
}
