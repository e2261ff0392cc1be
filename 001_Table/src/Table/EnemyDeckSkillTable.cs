/*
 * Keeps enemy deck skill rows in a Unity asset and hands them out as read-only Param wrappers.
 * CopyFromLocal turns the serialized ParamSeri rows in list into Params. CopyFromGDMaster instead
 * rebuilds the same listParam from master data items, by index. One of the two must run before
 * Count, Item, GetList or EnumerateNum see any rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Table;

namespace Table
{

public sealed class EnemyDeckSkillTable : UnityEngine.ScriptableObject {
	[Serializable]
	public partial class ParamSeri
	{
		/// <summary>
		/// KeyLabel and KeyReference are serialized, but Copy does not carry them into the Param.
		/// </summary>
		public string	KeyLabel;
		public string	KeyReference;
		public int	enemy_id = 0;
		public int	deck_skill_id = 0;
		public int	invoke_rate = 0;
		public int	ai_group = 0;
		public int	invoke_reserve_turn = 0;
		/// <summary>
		/// A one-byte array for serialization; Copy turns it into the sbyte delete_flg through
		/// Util.ConvByteArrayToSbyte.
		/// </summary>
		public byte[]	delete_flg = new byte[1];
		public string	update_date;
		public string	insert_date;

		public int	selfId;
	}
	public List<ParamSeri> list = new List< ParamSeri >();
	/// <summary>
	/// Runtime rows, empty until a Copy method fills them. Both Copy methods clear the list first,
	/// so a second call replaces the rows rather than appending.
	/// </summary>
	List<Param> listParam = new List<Param>();
	static string assetName="EnemyDeckSkillTable.asset";
	public	static	string	AssetName{get{return assetName;}}
	/// <summary>
	/// Builds a fresh Param field by field. The dates pass through Util.ConvProxyChar here and
	/// again in the Param getters.
	/// </summary>
	Param	Copy(ParamSeri i)
	{
		Param param = new Param();
		param.data.enemy_id = i.enemy_id;
		param.data.deck_skill_id = i.deck_skill_id;
		param.data.invoke_rate = i.invoke_rate;
		param.data.ai_group = i.ai_group;
		param.data.invoke_reserve_turn = i.invoke_reserve_turn;
		param.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
		param.data.update_date = Util.ConvProxyChar(i.update_date);
		param.data.insert_date = Util.ConvProxyChar(i.insert_date);
		param.data.selfId = i.selfId;
		return param;
	}
	
	public int Count() {
		return listParam.Count;
	}
	
	public Param Item(int index) {
		// An out-of-range index logs an error and returns null instead of throwing. With 3 rows,
		// index 3 or -1 gives null, which the Param bool conversion reads as false.
		if (index < 0 || listParam.Count <= index) {
			NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
			return null;
		}
	
		return listParam[index];
	}

	/// <summary>
	/// Returns the live list, so a caller's changes alter the table itself.
	/// </summary>
	public List<Param> GetList(){return listParam;}

	/// <summary>
	/// Lazy: adding or removing rows while a loop runs makes the List enumerator throw.
	/// </summary>
	public IEnumerable<Param> EnumerateNum()
	{
		foreach(Param data in listParam)
		{
			yield return data;
		}
	}
	public	new void	CopyFromLocal()
	{
		// A null list leaves the old rows in place. An empty list clears listParam to zero rows.
		if(list == null)
		{
			NativeLog.nPrintW("CopyFromLocal list null or empty.");
			return;
		}
		listParam.Clear();
		foreach(ParamSeri i in list)
		{
			listParam.Add(Copy(i));
		}
	}

	public class Data : ParamBase
	{
		public Data(){}
		/// <summary>
		/// Copies through Param's getters, so the dates arrive already passed through
		/// Util.ConvProxyChar.
		/// </summary>
		public Data (Param p)
		{
			this.enemy_id = p.enemy_id;
			this.deck_skill_id = p.deck_skill_id;
			this.invoke_rate = p.invoke_rate;
			this.ai_group = p.ai_group;
			this.invoke_reserve_turn = p.invoke_reserve_turn;
			this.delete_flg = p.delete_flg;
			this.update_date = p.update_date;
			this.insert_date = p.insert_date;
			this.selfId = p.selfId;
		}
		public	virtual	int	enemy_id {get;set;}
		public	virtual	int	deck_skill_id {get;set;}
		public	virtual	int	invoke_rate {get;set;}
		public	virtual	int	ai_group {get;set;}
		public	virtual	int	invoke_reserve_turn {get;set;}
		public	override	sbyte	delete_flg {get;set;}
		public	virtual	string	update_date {get;set;}
		public	virtual	string	insert_date {get;set;}
	
		public	override	int	selfId {get;set;}
	}
	
	public	new	void	CopyFromGDMaster()
	{
		gdMasterParamList pList=gdMasterData.GetParamList<EnemyDeckSkillTable.Data>();
		List<EnemyDeckSkillTable.Data> masterList = gdMasterData.GetList<EnemyDeckSkillTable.Data>();
		// If either lookup is null, the old rows stay as they were.
		if(masterList == null || pList == null)
		{
			NativeLog.nPrintW ("CopyFromGDMaster masterList null or paramList null.");
			return;
		}
		listParam.Clear();
		int max=pList.VirtualCount();
		for(int i=0;i<max;i++)
		{
			EnemyDeckSkillTable.Data	data=(EnemyDeckSkillTable.Data)(gdMasterData.MasterItem<EnemyDeckSkillTable.Data>(i));
			// A missing item becomes a placeholder with selfId i and delete_flg 1, so position i
			// still matches index i. With VirtualCount 5 and item 2 missing, listParam[2] is that
			// placeholder.
			if(data == null)
			{
				data = new EnemyDeckSkillTable.Data();
				data.selfId = i;
				data.delete_flg=1;
			}
			listParam.Add(new Param(data));
		}
	}
	public	static	new	void	CopyFromGDMasterStatic()
	{
		// Refreshes the table held by the gdTable singleton and does nothing when that instance
		// has none.
		if(bsSingleton<gdTable>.Instance.EnemyDeckSkill != null)bsSingleton<gdTable>.Instance.EnemyDeckSkill.CopyFromGDMaster();
	}
	public class Param
	{
		public	Param(gdMasterParam<EnemyDeckSkillTable.Data> src)
		{
			this.data = (EnemyDeckSkillTable.Data)src;
		}
		public	Param(){data = new EnemyDeckSkillTable.Data();}
		/// <summary>
		/// Shares p's Data object rather than copying it, so a change made through one shows in the
		/// other.
		/// </summary>
		public Param (Param p)
		{
			this.data = p.data;
		}
		/// <summary>
		/// Lets callers test a Param with if (item); the result is false only for a null reference.
		/// </summary>
		public	static	implicit	operator bool(EnemyDeckSkillTable.Param b)
		{
			return !(null == b);
		}
		public	EnemyDeckSkillTable.Data	data;
		public	virtual	int	enemy_id{get{return	data.enemy_id;}}
		public	virtual	int	deck_skill_id{get{return	data.deck_skill_id;}}
		public	virtual	int	invoke_rate{get{return	data.invoke_rate;}}
		public	virtual	int	ai_group{get{return	data.ai_group;}}
		public	virtual	int	invoke_reserve_turn{get{return	data.invoke_reserve_turn;}}
		public	virtual	sbyte	delete_flg{get{return	data.delete_flg;}}
		public	virtual	string	update_date{get{return	Util.ConvProxyChar(data.update_date);}}
		public	virtual	string	insert_date{get{return	Util.ConvProxyChar(data.insert_date);}}
	
		public	virtual	int	selfId{get{return	data.selfId;}}
	}	
}
}
