/*
 * Defines quest step reward ids and a ScriptableObject table whose rows carry a group number,
 * clear count, reward type, object id, level, count and image id. CopyFromLocal fills listParam
 * from the asset's serialized ParamSeri list. CopyFromGDMaster fills it from gdMasterData, and the
 * static CopyFromGDMasterStatic reaches the instance stored on the gdTable singleton. Each loader
 * clears the list before refilling, so the last one called decides what Count, Item, GetList and
 * EnumerateNum expose. eQuestStepRewardTable.MAX follows the master data once it is available.
 */
namespace Table{
using UnityEngine;
using System;
using System.Collections.Generic;


public sealed class eQuestStepRewardTable
{
	public static int NULL{ get{ return 0; } }
	public static int STEP_REWARD_TEST_000{ get{ return 1; } }
	public static int STEP_REWARD_TEST_001{ get{ return 2; } }
	public static int STEP_REWARD_TEST_002{ get{ return 3; } }
	public static int STEP_REWARD_TEST_003{ get{ return 4; } }
	public static int STEP_REWARD_TEST_004{ get{ return 5; } }
	public static int STEP_REWARD_TEST_005{ get{ return 6; } }
	public static int STEP_REWARD_TEST_006{ get{ return 7; } }
	public static int STEP_REWARD_TEST_007{ get{ return 8; } }
	public static int STEP_REWARD_TEST_008{ get{ return 9; } }
	public static int STEP_REWARD_TEST_009{ get{ return 10; } }
	public static int STEP_REWARD_TEST_010{ get{ return 11; } }
	public static int STEP_REWARD_TEST_011{ get{ return 12; } }
	public static int STEP_REWARD_TEST_012{ get{ return 13; } }
	public static int STEP_REWARD_BASIC_000{ get{ return 14; } }
	public static int STEP_REWARD_BASIC_001{ get{ return 15; } }
	public static int STEP_REWARD_BASIC_002{ get{ return 16; } }
	public static int STEP_REWARD_BASIC_003{ get{ return 17; } }
	public static int BASIC_STEP_REWARD_1ST{ get{ return 18; } }
	public static int CP_STEP_REWARD_001_01{ get{ return 19; } }
	public static int CP_STEP_REWARD_001_02{ get{ return 20; } }
	public static int CP_STEP_REWARD_001_03{ get{ return 21; } }
	public static int CP_STEP_REWARD_001_04{ get{ return 22; } }
	public static int CP_STEP_REWARD_101_01{ get{ return 23; } }
	public static int CP_STEP_REWARD_102_01{ get{ return 24; } }
	public static int CP_STEP_REWARD_102_02{ get{ return 25; } }
	public static int CP_STEP_REWARD_102_03{ get{ return 26; } }
	public static int CP_STEP_REWARD_102_04{ get{ return 27; } }
	public static int CP_STEP_REWARD_103_01{ get{ return 28; } }
	public static int CP_STEP_REWARD_103_02{ get{ return 29; } }
	public static int CP_STEP_REWARD_103_03{ get{ return 30; } }
	public static int CP_STEP_REWARD_103_04{ get{ return 31; } }
	public static int QuestStepRewardTable_000{ get{ return 32; } }
	public static int QuestStepRewardTable_001{ get{ return 33; } }
	public static int QuestStepRewardTable_002{ get{ return 34; } }
	public static int QuestStepRewardTable_003{ get{ return 35; } }
	public static int QuestStepRewardTable_004{ get{ return 36; } }
	public static int QuestStepRewardTable_005{ get{ return 37; } }
	public static int QuestStepRewardTable_006{ get{ return 38; } }
	public static int QuestStepRewardTable_007{ get{ return 39; } }
	public static int QuestStepRewardTable_008{ get{ return 40; } }
	public static int QuestStepRewardTable_009{ get{ return 41; } }
	public static int QuestStepRewardTable_010{ get{ return 42; } }
	public static int QuestStepRewardTable_011{ get{ return 43; } }
	public static int QuestStepRewardTable_012{ get{ return 44; } }
	public static int QuestStepRewardTable_013{ get{ return 45; } }
	public static int QuestStepRewardTable_014{ get{ return 46; } }
	public static int QuestStepRewardTable_015{ get{ return 47; } }
	public static int QuestStepRewardTable_016{ get{ return 48; } }
	public static int QuestStepRewardTable_017{ get{ return 49; } }
	public static int QuestStepRewardTable_018{ get{ return 50; } }
	public static int QuestStepRewardTable_019{ get{ return 51; } }
	public static int QuestStepRewardTable_020{ get{ return 52; } }
	public static int QuestStepRewardTable_021{ get{ return 53; } }
	public static int QuestStepRewardTable_022{ get{ return 54; } }
	public static int QuestStepRewardTable_023{ get{ return 55; } }
	public static int QuestStepRewardTable_024{ get{ return 56; } }
	public static int QuestStepRewardTable_025{ get{ return 57; } }
	public static int QuestStepRewardTable_026{ get{ return 58; } }

	/// <summary>
	/// Uses the master data's VirtualCount when a parameter list exists, and falls back to 59, one
	/// past the last constant (58), when it does not. With 70 master entries, MAX is 70 even though
	/// only ids up to 58 have names here.
	/// </summary>
	public static int MAX{
		get{
			int max;
			// Looked up on each read, so MAX can return 59 before master data loads and a
			// different value afterwards.
			gdMasterParamList paramList = gdMasterData.GetParamList<QuestStepRewardTable.Data>();
			if( paramList == null ){
				max = 59;
			}else{
				max = paramList.VirtualCount();
			}
			return max;
		}
	}
}


public sealed class QuestStepRewardTable : ScriptableObject
{
	[Serializable]
	public class ParamSeri
	{	
		public string					KeyLabel;
		public string					KeyReference;
		public int group_no = 0;
		public int clear_count = 0;
		public int type = 0;
		public int object_id = 0;
		public int level = 0;
		public int count = 0;
		public int image_id = 0;
		public byte[]					delete_flg	= new byte[1];
		public string					insert_date;
		public string					update_date;
		public int     selfId = 0;
	}
	
	/// <summary>
	/// Mutable row record. The Param constructor copies every value back out of a wrapper, with the
	/// dates taken from the wrapper's converted getters.
	/// </summary>
	public class Data : ParamBase
	{
		public Data(){}
		public Data(Param p){
group_no=p.group_no;
clear_count=p.clear_count;
type=p.type;
object_id=p.object_id;
level=p.level;
count=p.count;
image_id=p.image_id;
delete_flg=p.delete_flg;
insert_date=p.insert_date;
update_date=p.update_date;
selfId=p.selfId;
		}
public virtual int group_no {get;set;}
public virtual int clear_count {get;set;}
public virtual int type {get;set;}
public virtual int object_id {get;set;}
public virtual int level {get;set;}
public virtual int count {get;set;}
public virtual int image_id {get;set;}
		public override sbyte delete_flg{get;set;}
public virtual string insert_date {get;set;}
public virtual string update_date {get;set;}
		public override int selfId {get;set;}
	}
	
	public class Param
	{
		public Data data;
		public Param(gdMasterParam<Data> src){ data = (Data)src; }
		public Param(){ data = new Data(); }
		/// <summary>
		/// Shares p's Data rather than copying it, so a change to one wrapper's data is visible
		/// through the other.
		/// </summary>
		public Param(Param p){
			data = p.data;		}
	public virtual int group_no{get{ return (int)data.group_no; }}
	public virtual int clear_count{get{ return (int)data.clear_count; }}
	public virtual int type{get{ return (int)data.type; }}
	public virtual int object_id{get{ return (int)data.object_id; }}
	public virtual int level{get{ return (int)data.level; }}
	public virtual int count{get{ return (int)data.count; }}
	public virtual int image_id{get{ return (int)data.image_id; }}
	public virtual sbyte delete_flg{get{ return (sbyte)data.delete_flg; }}
	public virtual string insert_date{get{ return Util.ConvProxyChar(data.insert_date); }}
	public virtual string update_date{get{ return Util.ConvProxyChar(data.update_date); }}
	public virtual int selfId{get{ return (int)data.selfId; }}
	/// <summary>
	/// Converts to false only for null, so if (Item(i)) guards against the null that bad indexes
	/// return.
	/// </summary>
	public static implicit operator bool(Param b) { return !(null == b); }
	}
	
	public List<ParamSeri> list = new List<ParamSeri>();
	/// <summary>
	/// Private and unmarked, so Unity does not serialize it; it starts empty and stays empty until
	/// a loader runs.
	/// </summary>
	private List<Param> listParam = new List<Param>();
	
	private static string assetName = "QuestStepRewardTable.asset";
	public static string AssetName{
		get{ return assetName; }
	}
	
	/// <summary>
	/// Builds an independent row from serialized data. The delete_flg byte array becomes a single
	/// sbyte, and the string fields pass through ConvProxyChar.
	/// </summary>
	private Param Copy(ParamSeri i)
	{
		Param p = new Param();
p.data.group_no = i.group_no;
p.data.clear_count = i.clear_count;
p.data.type = i.type;
p.data.object_id = i.object_id;
p.data.level = i.level;
p.data.count = i.count;
p.data.image_id = i.image_id;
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
	/// <summary>
	/// With 59 rows, valid indexes are 0 to 58; Item(59) logs an error and returns null.
	/// </summary>
	public Param Item( int index )
	{
		if( index < 0 || listParam.Count <= index ){
			NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
			return null;
		}
		return listParam[index];
	}
	
	/// <summary>
	/// Hands out the internal list, not a copy, so changes made through it alter the table.
	/// </summary>
	public List<Param> GetList() { return listParam;}
	
	/// <summary>
	/// Lazy iterator over listParam; adding or removing rows while it runs makes the list
	/// enumerator throw InvalidOperationException.
	/// </summary>
	public System.Collections.Generic.IEnumerable<Param> EnumerateNum()
   	{
   		foreach( Param data in listParam ){
   			yield return data;
   		}
	}
	
	
	public void CopyFromLocal()
	{
		// Returning before Clear keeps whatever rows a previous load left.
		if( null == list ){
			NativeLog.nPrintW("CopyFromLocal list null or empty.");
			return;/*リストがヌルでこのタイミングで初めてリストにアクセスするプロジェクトで、ここヌルもあり得る*/
		}
		listParam.Clear();
		foreach( ParamSeri i in list){
			listParam.Add(Copy(i));
		}
	}

	public void CopyFromGDMaster()
	{
		gdMasterParamList paramList = gdMasterData.GetParamList<Data>();
		List<Data> masterList = gdMasterData.GetList<Data>();
		
		// Both lookups must succeed; if either is null, the method logs and returns without
		// touching listParam.
		if( masterList == null || paramList == null )
		{
			NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
			return;
		}

		listParam.Clear();

		// Walks every virtual index, not just existing rows, so list position i matches master
		// position i. A null item at index 5 becomes a blank Data with selfId 5 and delete_flg 1,
		// which keeps later rows at their positions.
		int count = paramList.VirtualCount();
		for( int i = 0; i < count; i++ ){
			Data cParam = (Data)gdMasterData.MasterItem<Data>(i);
			if( null == cParam ){
				cParam = new Data();
				cParam.selfId = i;
				cParam.delete_flg = 1;
			}
			listParam.Add(new Param(cParam));
	   	}
	}
	
	/// <summary>
	/// Static entry point; it does nothing when the gdTable singleton holds no QuestStepReward
	/// table.
	/// </summary>
	static public void CopyFromGDMasterStatic()
	{
		//gdTableを参照していない場合はここでnullを返すのでここでする
		if( bsSingleton<gdTable>.Instance.QuestStepReward != null)
		{
			bsSingleton<gdTable>.Instance.QuestStepReward.CopyFromGDMaster();
		}
	}
}

}
