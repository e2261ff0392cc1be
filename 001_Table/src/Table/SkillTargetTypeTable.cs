/*
 * Holds the skill target type master table in Unity. eSkillTargetTypeTable exposes ids 0 to 15 as
 * int properties plus a row count. SkillTargetTypeTable keeps its rows in listParam, which
 * CopyFromLocal (from the serialized list) or CopyFromGDMaster (from gdMasterData) clears and
 * refills. Count, Item, GetList and EnumerateNum only read that shared list, so one loader must
 * run before reads return rows.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{
	public sealed class eSkillTargetTypeTable{
		public static int NULL{get{return 0;}}
		public static int INVOKE_CHARA{get{return 1;}}
		public static int MY_CHARA{get{return 2;}}
		public static int MY_CHARA_EXCEPT_INVOKE_CHARA{get{return 3;}}
		public static int MY_CAMP{get{return 4;}}
		public static int MY_ALL{get{return 5;}}
		public static int ALLY_CHARA{get{return 6;}}
		public static int ALLY_CHARA_EXCEPT_INVOKE_CHARA{get{return 7;}}
		public static int ALLY_CHARA_EXCEPT_MY_CHARA{get{return 8;}}
		public static int ALLY_CAMP{get{return 9;}}
		public static int ALLY_CAMP_EXCEPT_MY_CAMP{get{return 10;}}
		public static int ALLY_ALL{get{return 11;}}
		public static int OPPONENT_CHARA{get{return 12;}}
		public static int OPPONENT_CAMP{get{return 13;}}
		public static int OPPONENT_ALL{get{return 14;}}
		public static int ALL{get{return 15;}}

		/// <summary>
		/// Uses the master data's VirtualCount; when no param list is registered it falls back to
		/// 16, the number of ids declared above (0 through 15).
		/// </summary>
		public static int MAX
		{
			get
			{
				int count = 0;
				gdMasterParamList paramList = gdMasterData.GetParamList<SkillTargetTypeTable.Data>();
				if(paramList == null){
					count = 16;
				}else{
					count = paramList.VirtualCount();
				}

				return count;
			}
		}
	}
	public sealed class SkillTargetTypeTable : ScriptableObject
	{
		[System.Serializable]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;
			/// <summary>
			/// Stored as a one-byte array; Copy turns it into the sbyte flag through
			/// Util.ConvByteArrayToSbyte.
			/// </summary>
			public byte[] delete_flg = new byte[1];
			public string insert_date;
			public string update_date;
			public int selfId;
		}

		public List<ParamSeri> list =  new List<ParamSeri>();
		/// <summary>
		/// Runtime rows read by every accessor; empty until CopyFromLocal or CopyFromGDMaster fills
		/// it.
		/// </summary>
		List<Param> listParam =  new List<Param>();

		static string assetName = "SkillTargetTypeTable.asset";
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
			// A negative index or one at least Count logs an error and returns null instead of
			// throwing, so callers must check the result.
			if(index < 0 || listParam.Count <= index){
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}

			return listParam[index];
		}

		/// <summary>
		/// Returns the live list, not a copy, so a caller's changes alter the table itself.
		/// </summary>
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
					insert_date = p.insert_date;
					update_date = p.update_date;
				selfId = p.selfId;
			}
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

			/// <summary>
			/// Shares p's Data instance, so a change made through one Param shows in the other.
			/// </summary>
			public Param(Param p)
			{
					data = p.data;
			}

			public virtual sbyte delete_flg { get{return data.delete_flg;} }
			public virtual string insert_date { get{return Util.ConvProxyChar(data.insert_date);} }
			public virtual string update_date { get{return Util.ConvProxyChar(data.update_date);} }
			public virtual int selfId { get{return data.selfId;} }
			/// <summary>
			/// Lets callers write if (param); true only for a non-null reference.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return !(null == b);
			}

		}

		public void CopyFromLocal()
		{
			// Only null stops the load and keeps the old rows; an empty list still clears
			// listParam.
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
			gdMasterParamList paramList = gdMasterData.GetParamList<SkillTargetTypeTable.Data>();
			//テーブル全体を取得
			List<SkillTargetTypeTable.Data> masterList = gdMasterData.GetList<SkillTargetTypeTable.Data>();

			if( null == masterList || null == paramList){
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}

			listParam.Clear();

			int max = paramList.VirtualCount();
			// Walks ids 0 to VirtualCount-1 so the list index equals the id: with VirtualCount 16
			// and no entry for id 3, a placeholder with selfId 3 and delete_flg 1 fills index 3,
			// and Item(3) still matches id 3.
			for(int itemId = 0;itemId < max;itemId++){
				//該当数値のテーブルを取得
				SkillTargetTypeTable.Data data = (SkillTargetTypeTable.Data)gdMasterData.MasterItem<SkillTargetTypeTable.Data>(itemId);

				// データが無かったら削除フラグ
				if(null == data){
					data = new SkillTargetTypeTable.Data();
					data.selfId = itemId;
					data.delete_flg = 1;
				}

				listParam.Add(new Param( data ));
			}
		}

		static public void CopyFromGDMasterStatic()
		{
			// Does nothing when the gdTable singleton holds no SkillTargetType instance.
			if(bsSingleton<gdTable>.Instance.SkillTargetType != null)
			{
				bsSingleton<gdTable>.Instance.SkillTargetType.CopyFromGDMaster();
			}
		}
	}
}
