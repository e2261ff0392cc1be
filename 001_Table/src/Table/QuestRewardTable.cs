/*
 * Holds quest reward rows in a Unity ScriptableObject and exposes them as read-only Param wrappers
 * that callers index or enumerate. CopyFromLocal fills listParam from the asset's serialized
 * ParamSeri list. CopyFromGDMaster fills it from gdMasterData, and CopyFromGDMasterStatic reaches
 * the instance held by the gdTable singleton. Both loaders clear listParam first, so the last one
 * called wins. Count, Item, GetList and EnumerateNum read that list and see nothing until a loader
 * has run.
 */
namespace Table{
using UnityEngine;
using System;
using System.Collections.Generic;


public sealed class QuestRewardTable : ScriptableObject
{
	[Serializable]
	public class ParamSeri
	{	
		public string					KeyLabel;
		public string					KeyReference;
		public int group_no = 0;
		public int weight = 0;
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
	/// Mutable row record. Its Param constructor copies every value back out of a wrapper, so the
	/// date strings come from the wrapper's ConvProxyChar getters.
	/// </summary>
	public class Data : ParamBase
	{
		public Data(){}
		public Data(Param p){
group_no=p.group_no;
weight=p.weight;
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
public virtual int weight {get;set;}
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
	
	/// <summary>
	/// Read-only view over one Data. The copy constructor shares the same Data instance rather than
	/// cloning it, so a change to one wrapper's data shows in both.
	/// </summary>
	public class Param
	{
		public Data data;
		public Param(gdMasterParam<Data> src){ data = (Data)src; }
		public Param(){ data = new Data(); }
		public Param(Param p){
			data = p.data;		}
	public virtual int group_no{get{ return (int)data.group_no; }}
	public virtual int weight{get{ return (int)data.weight; }}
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
	/// Lets callers write if (param) to test for the null that Item returns on a bad index.
	/// </summary>
	public static implicit operator bool(Param b) { return !(null == b); }
	}
	
	public List<ParamSeri> list = new List<ParamSeri>();
	private List<Param> listParam = new List<Param>();
	
	private static string assetName = "QuestRewardTable.asset";
	public static string AssetName{
		get{ return assetName; }
	}
	
	/// <summary>
	/// Builds a fresh Param from one serialized row; delete_flg is kept as a byte array in the
	/// asset and reduced to a single sbyte here.
	/// </summary>
	private Param Copy(ParamSeri i)
	{
		Param p = new Param();
p.data.group_no = i.group_no;
p.data.weight = i.weight;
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
	/// Out-of-range indexes are logged and return null instead of throwing; with 3 rows, Item(3)
	/// and Item(-1) both return null.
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
	/// Returns the internal list itself, not a copy, so callers that add or remove entries change
	/// the table's contents.
	/// </summary>
	public List<Param> GetList() { return listParam;}
	
	public System.Collections.Generic.IEnumerable<Param> EnumerateNum()
   	{
   		foreach( Param data in listParam ){
   			yield return data;
   		}
	}
	
	
	public void CopyFromLocal()
	{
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
		
		if( masterList == null || paramList == null )
		{
			NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
			return;
		}

		listParam.Clear();

		// Every index below VirtualCount gets an entry, so positions in listParam line up with
		// master positions. If VirtualCount is 4 and item 2 is null, slot 2 holds a blank Data
		// with selfId 2 and delete_flg 1.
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
	
	static public void CopyFromGDMasterStatic()
	{
		//gdTableを参照していない場合はここでnullを返すのでここでする
		if( bsSingleton<gdTable>.Instance.QuestReward != null)
		{
			bsSingleton<gdTable>.Instance.QuestReward.CopyFromGDMaster();
		}
	}
}

}
