/*
 * Defines integer ids for quest step reward groups, plus a ScriptableObject table of named group
 * rows. CopyFromLocal fills the table from its serialized ParamSeri list; it clears listParam and
 * refills it with Param wrappers, which Count, Item, GetList and EnumerateNum then read. The
 * eQuestStepRewardGroupTable constants run from NULL at 0 to BASIC_STEP_REWARD_10 at 16.
 */
namespace Table{
using UnityEngine;
using System;
using System.Collections.Generic;


public sealed class eQuestStepRewardGroupTable
{
	public static int NULL{ get{ return 0; } }
	public static int TEST_REWARD{ get{ return 1; } }
	public static int BASIC_STEP_REWARD{ get{ return 2; } }
	public static int BASIC_STEP_REWARD_1ST{ get{ return 3; } }
	public static int CP_STEP_REWARD_001{ get{ return 4; } }
	public static int CP_STEP_REWARD_101{ get{ return 5; } }
	public static int CP_STEP_REWARD_102{ get{ return 6; } }
	public static int CP_STEP_REWARD_103{ get{ return 7; } }
	public static int QuestStepRewardGroupTable_000{ get{ return 8; } }
	public static int QuestStepRewardGroupTable_001{ get{ return 9; } }
	public static int QuestStepRewardGroupTable_002{ get{ return 10; } }
	public static int QuestStepRewardGroupTable_003{ get{ return 11; } }
	public static int QuestStepRewardGroupTable_004{ get{ return 12; } }
	public static int QuestStepRewardGroupTable_005{ get{ return 13; } }
	public static int QuestStepRewardGroupTable_006{ get{ return 14; } }
	public static int QuestStepRewardGroupTable_007{ get{ return 15; } }
	public static int BASIC_STEP_REWARD_10{ get{ return 16; } }

	/// <summary>
	/// One past the highest constant (16), so it works as an exclusive upper bound when looping
	/// over the ids.
	/// </summary>
	public static int MAX{ get{ return 17; } }
}


public sealed class QuestStepRewardGroupTable : ScriptableObject
{
	[Serializable]
	public class ParamSeri
	{	
		public string					KeyLabel;
		public string					KeyReference;
		public string name;
		public byte[]					delete_flg	= new byte[1];
		public string					insert_date;
		public string					update_date;
		public int     selfId = 0;
	}
	
	/// <summary>
	/// Row record holding name plus delete_flg, the dates and selfId. The constructor copies them
	/// from a Param, taking the converted strings its getters return.
	/// </summary>
	public class Data : ParamBase
	{
		public Data(){}
		public Data(Param p){
name=p.name;
delete_flg=p.delete_flg;
insert_date=p.insert_date;
update_date=p.update_date;
selfId=p.selfId;
		}
public virtual string name {get;set;}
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
		/// Shares p's Data instance instead of copying it, so both wrappers read and see changes to
		/// the same row.
		/// </summary>
		public Param(Param p){
			data = p.data;		}
	public virtual string name{get{ return Util.ConvProxyChar(data.name); }}
	public virtual sbyte delete_flg{get{ return (sbyte)data.delete_flg; }}
	public virtual string insert_date{get{ return Util.ConvProxyChar(data.insert_date); }}
	public virtual string update_date{get{ return Util.ConvProxyChar(data.update_date); }}
	public virtual int selfId{get{ return (int)data.selfId; }}
	/// <summary>
	/// Non-null Params convert to true, letting callers test Item's result directly.
	/// </summary>
	public static implicit operator bool(Param b) { return !(null == b); }
	}
	
	public List<ParamSeri> list = new List<ParamSeri>();
	private List<Param> listParam = new List<Param>();
	
	private static string assetName = "QuestStepRewardGroupTable.asset";
	public static string AssetName{
		get{ return assetName; }
	}
	
	/// <summary>
	/// name and both dates pass through ConvProxyChar when copied, and the name getter applies it
	/// again on read.
	/// </summary>
	private Param Copy(ParamSeri i)
	{
		Param p = new Param();
p.data.name = Util.ConvProxyChar(i.name);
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
	/// Logs and returns null when index falls outside 0 to Count() minus one, so callers must check
	/// the result.
	/// </summary>
	public Param Item( int index )
	{
		if( index < 0 || listParam.Count <= index ){
			NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
			return null;
		}
		return listParam[index];
	}
	
	public List<Param> GetList() { return listParam;}
	
	public System.Collections.Generic.IEnumerable<Param> EnumerateNum()
   	{
   		foreach( Param data in listParam ){
   			yield return data;
   		}
	}
	
	
	public void CopyFromLocal()
	{
		// A null list returns before Clear, keeping any rows loaded earlier; an empty list leaves
		// the table empty.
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
	}
	
	static public void CopyFromGDMasterStatic()
	{
	}
}

}
