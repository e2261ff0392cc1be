/*
 * A Unity asset table of achievement conditions: name and description ids, achievement id, level,
 * condition value, reward group, delete flag, timestamps and id. It can be filled two ways, and
 * each one clears and rebuilds the private listParam. CopyFromLocal converts the serialized
 * ParamSeri rows. CopyFromGDMaster instead wraps the Data entries held by gdMasterData and pads
 * any missing index with a deleted placeholder. CopyFromGDMasterStatic applies the master path to
 * the instance found on the gdTable singleton. Count, Item, GetList and EnumerateNum then read
 * listParam.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
	public sealed class AchievementConditionTable : ScriptableObject
	{
		public static string AssetName {
			get { return assetName;}
		}

		public List<AchievementConditionTable.ParamSeri> list = new List<AchievementConditionTable.ParamSeri>();

		[Serializable]
		public class ParamSeri {
			public string KeyLabel;
			public string KeyReference;
			public int name_id;
			public int description_id;
			public int achievement_id;
			public int level;
			public int cond_value;
			public int reward_group;
			public byte[] delete_flg = new byte[1];
			public string insert_date;
			public string update_date;
			public int selfId;
			public ParamSeri() {
			}
		}
public class Data : ParamBase
		{
			public Data(){}
			public Data(AchievementConditionTable.Param p){
				name_id = p.name_id;
				description_id = p.description_id;
				achievement_id = p.achievement_id;
				level = p.level;
				cond_value = p.cond_value;
				reward_group = p.reward_group;
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;
			}

			public virtual int name_id { get; set; }
			public virtual int description_id { get; set; }
			public virtual int achievement_id { get; set; }
			public virtual int level { get; set; }
			public virtual int cond_value { get; set; }
			public virtual int reward_group { get; set; }
			public override sbyte delete_flg { get; set; }
			public virtual string insert_date { get; set; }
			public virtual string update_date { get; set; }
			public override int selfId { get; set; }
		}

		public class Param
		{
			public Param(gdMasterParam<AchievementConditionTable.Data> src){ data = (AchievementConditionTable.Data)src; }
			public Param(){ data = new AchievementConditionTable.Data(); }
			/// <summary>
			/// Reuses the source's Data object, so the two Params stay linked.
			/// </summary>
			public Param(AchievementConditionTable.Param p){ data = p.data; }
			public AchievementConditionTable.Data data;
		 	//タスクラベル
			public virtual int name_id {
				get {
					return data.name_id;
				}
			}
		 	//タスクディスクリプション
			public virtual int description_id {
				get {
					return data.description_id;
				}
			}
		 	//実績ID
			public virtual int achievement_id {
				get {
					return data.achievement_id;
				}
			}
		 	//受注LV
			public virtual int level {
				get {
					return data.level;
				}
			}
		 	//条件
			public virtual int cond_value {
				get {
					return data.cond_value;
				}
			}
		 	//報酬グループ
			public virtual int reward_group {
				get {
					return data.reward_group;
				}
			}
			public virtual sbyte delete_flg {
				get {
					return data.delete_flg;
				}
			}
			public virtual string insert_date {
				get {
					return Util.ConvProxyChar(data.insert_date);
				}
			}
			public virtual string update_date {
				get {
					return Util.ConvProxyChar(data.update_date);
				}
			}
			public virtual int selfId {
				get {
					return data.selfId;
				}
			}
			public static implicit operator bool(Param b) 
			{ 
			  return !ReferenceEquals(null, b);
			}
		}
		
		 
		private static string assetName = "AchievementConditionTable.asset";
		
/// <summary>
/// Not serialized by Unity; it is empty until one of the Copy methods runs.
/// </summary>
private List<AchievementConditionTable.Param> listParam = new List<AchievementConditionTable.Param>();
		
			/*
			 * 変換
			 */
			private AchievementConditionTable.Param Copy(AchievementConditionTable.ParamSeri i){
				AchievementConditionTable.Param p = new AchievementConditionTable.Param();
				p.data.name_id = i.name_id;
				p.data.description_id = i.description_id;
				p.data.achievement_id = i.achievement_id;
				p.data.level = i.level;
				p.data.cond_value = i.cond_value;
				p.data.reward_group = i.reward_group;
				p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
				p.data.insert_date = Util.ConvProxyChar(i.insert_date);
				p.data.update_date = Util.ConvProxyChar(i.update_date);
				p.data.selfId = i.selfId;
				return p;
			}
			
			public int Count(){
				return listParam.Count;
			}
			
			public AchievementConditionTable.Param Item(int index){
				if(0 > index || listParam.Count <= index){
					// Logs and returns null for a negative index or one at or past Count.
					NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
					return null;
				}
				return listParam[index];
			}
			
			public List<AchievementConditionTable.Param> GetList(){
				return listParam;
			}
			
			public IEnumerable<AchievementConditionTable.Param> EnumerateNum()
			{
				 foreach (var data in listParam)
				 {
				 	 yield return data;
				 }
			}
			
			public void CopyFromLocal(){
				// An empty list is not rejected; it only leads to an empty listParam.
				if(null == list){
					NativeLog.nPrintW("CopyFromLocal list null or empty.");
					return;
				}
			 	listParam.Clear();
			 	foreach (AchievementConditionTable.ParamSeri i in list)
				{
					listParam.Add(Copy(i));
				}
			}
		
			public void CopyFromGDMaster(){
				var paramList = gdMasterData.GetParamList<AchievementConditionTable.Data>();
				var masterList= gdMasterData.GetList<AchievementConditionTable.Data>();
				// Both lookups must succeed. The check comes before Clear, so on failure the rows
				// from the earlier copy are kept.
				if(null==masterList || null==paramList){ NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null."); return; }
				
				listParam.Clear();
				// The row count comes from paramList.VirtualCount(), not from masterList, and one
				// entry is added for every index from 0 to total-1.
				var total = paramList.VirtualCount();
				for( int i = 0; i < total; i++ ){
					var gdData = (AchievementConditionTable.Data)gdMasterData.MasterItem<AchievementConditionTable.Data>(i);
					// A missing row becomes a placeholder with selfId = i and delete_flg = 1, so
					// positions do not shift. With total 5 and index 2 missing, listParam still
					// holds 5 entries, and the third is a deleted row with selfId 2.
					if( null == gdData ){
						gdData = new AchievementConditionTable.Data();
						gdData.selfId = i;
						gdData.delete_flg = 1;
					}
					listParam.Add(new AchievementConditionTable.Param(gdData));
				}
			}
			
			public static void CopyFromGDMasterStatic(){
				// Does nothing when the singleton has no AchievementCondition table; otherwise it
				// rebuilds that instance's list from master data.
				if(null != bsSingleton<gdTable>.Instance.AchievementCondition) bsSingleton<gdTable>.Instance.AchievementCondition.CopyFromGDMaster();
			}
		}
}
