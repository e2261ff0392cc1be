/*
 * Holds the card skill rows and turns them into read-only Param objects for lookup by position.
 * Rows come from one of two sources: the Unity-serialized `list` of ParamSeri, converted field by
 * field by Copy in CopyFromLocal, or the gdMasterData store, read in CopyFromGDMaster. Both
 * loaders clear and refill the private listParam, which Count, Item, GetList and EnumerateNum then
 * read. Until one loader has run, listParam is empty. Each Param wraps a mutable Data object and
 * exposes its columns through getters only.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

namespace Table
{
public sealed class CardSkillTable : ScriptableObject
{
	/// <summary>
	/// Row shape as stored in the asset. max_level, growth_type and delete_flg are kept as byte
	/// arrays and converted by Util only when Copy builds a Param. KeyLabel and KeyReference are
	/// not carried over by Copy.
	/// </summary>
	[Serializable]
	public class ParamSeri
	{
		public string KeyLabel;
		public string KeyReference;
		public int name_id;
		public int description_id;
		public int card_skill_group;
		/// <summary>
		/// Two bytes each; Copy turns them into the short columns of Data through
		/// Util.ConvByteArrayToShort.
		/// </summary>
		public byte[] max_level = new byte[2];
		public byte[] growth_type = new byte[2];
		public int timing;
		public int trigger_condition;
		public int trigger_condition_param0;
		public int trigger_condition_param1;
		public int trigger_condition_suit;
		public int target_type;
		public int target_type_sub;
		public int target_sub_param0;
		public int target_sub_attribute;
		public int target_sub_buff_proc;
		public int trigger_num_limit;
		public int attribute;
		public int atk_type;
		public int skill_type;
		public int skill_process0;
		public int dispel_buff_proc;
		public int target_type_icon;
		public int atk_count;
		public int var_0;
		public int var_1;
		public int var_2;
		public int var_3;
		public int var_4;
		public int var_5;
		public int var_6;
		public int var_7;
		public int log_flag;
		public int trigger_card_no_bit;
		public int target_card_no_bit;
		public int target_enemy_id;
		public int skill_attribute;
		/// <summary>
		/// One byte; Copy turns it into the sbyte delete_flg of Data through
		/// Util.ConvByteArrayToSbyte.
		/// </summary>
		public byte[] delete_flg = new byte[1];
		public string insert_date;
		public string update_date;
		public int selfId;
	}
	/// <summary>
	/// Public, so Unity serializes it into the asset. Only CopyFromLocal reads it, and editing it
	/// later has no effect until that method runs again.
	/// </summary>
	public List<ParamSeri> list = new List<ParamSeri>();
	/// <summary>
	/// Runtime rows filled by CopyFromLocal or CopyFromGDMaster and read by every accessor below.
	/// It is not serialized, so it starts empty on each load.
	/// </summary>
	private List<Param> listParam = new List<Param>();
	private static string assetName = "CardSkillTable.asset";
	public static string AssetName { get {return assetName; } }
	/// <summary>
	/// Builds a new Param with its own Data from one serialized row. Byte-array columns are widened
	/// through Util, and the date strings go through Util.ConvProxyChar before they are stored.
	/// </summary>
	private Param Copy( ParamSeri i )
	{
		Param param = new Param();
		param.data.name_id = i.name_id;
		param.data.description_id = i.description_id;
		param.data.card_skill_group = i.card_skill_group;
		param.data.max_level = Util.ConvByteArrayToShort( i.max_level );
		param.data.growth_type = Util.ConvByteArrayToShort( i.growth_type );
		param.data.timing = i.timing;
		param.data.trigger_condition = i.trigger_condition;
		param.data.trigger_condition_param0 = i.trigger_condition_param0;
		param.data.trigger_condition_param1 = i.trigger_condition_param1;
		param.data.trigger_condition_suit = i.trigger_condition_suit;
		param.data.target_type = i.target_type;
		param.data.target_type_sub = i.target_type_sub;
		param.data.target_sub_param0 = i.target_sub_param0;
		param.data.target_sub_attribute = i.target_sub_attribute;
		param.data.target_sub_buff_proc = i.target_sub_buff_proc;
		param.data.trigger_num_limit = i.trigger_num_limit;
		param.data.attribute = i.attribute;
		param.data.atk_type = i.atk_type;
		param.data.skill_type = i.skill_type;
		param.data.skill_process0 = i.skill_process0;
		param.data.dispel_buff_proc = i.dispel_buff_proc;
		param.data.target_type_icon = i.target_type_icon;
		param.data.atk_count = i.atk_count;
		param.data.var_0 = i.var_0;
		param.data.var_1 = i.var_1;
		param.data.var_2 = i.var_2;
		param.data.var_3 = i.var_3;
		param.data.var_4 = i.var_4;
		param.data.var_5 = i.var_5;
		param.data.var_6 = i.var_6;
		param.data.var_7 = i.var_7;
		param.data.log_flag = i.log_flag;
		param.data.trigger_card_no_bit = i.trigger_card_no_bit;
		param.data.target_card_no_bit = i.target_card_no_bit;
		param.data.target_enemy_id = i.target_enemy_id;
		param.data.skill_attribute = i.skill_attribute;
		param.data.delete_flg = Util.ConvByteArrayToSbyte( i.delete_flg );
		param.data.insert_date = Util.ConvProxyChar( i.insert_date );
		param.data.update_date = Util.ConvProxyChar( i.update_date );
		param.data.selfId = i.selfId;
		return param;
	}

	/// <summary>
	/// Mutable row. delete_flg and selfId override ParamBase members, so code that works on
	/// ParamBase sees the same values set here.
	/// </summary>
	public class Data : ParamBase
	{
		public Data()
		{
		}

		/// <summary>
		/// Copies values through Param's getters, so insert_date and update_date pass through
		/// Util.ConvProxyChar again on the way in.
		/// </summary>
		public Data( Param p )
		{
			name_id = p.name_id;
			description_id = p.description_id;
			card_skill_group = p.card_skill_group;
			max_level = p.max_level;
			growth_type = p.growth_type;
			timing = p.timing;
			trigger_condition = p.trigger_condition;
			trigger_condition_param0 = p.trigger_condition_param0;
			trigger_condition_param1 = p.trigger_condition_param1;
			trigger_condition_suit = p.trigger_condition_suit;
			target_type = p.target_type;
			target_type_sub = p.target_type_sub;
			target_sub_param0 = p.target_sub_param0;
			target_sub_attribute = p.target_sub_attribute;
			target_sub_buff_proc = p.target_sub_buff_proc;
			trigger_num_limit = p.trigger_num_limit;
			attribute = p.attribute;
			atk_type = p.atk_type;
			skill_type = p.skill_type;
			skill_process0 = p.skill_process0;
			dispel_buff_proc = p.dispel_buff_proc;
			target_type_icon = p.target_type_icon;
			atk_count = p.atk_count;
			var_0 = p.var_0;
			var_1 = p.var_1;
			var_2 = p.var_2;
			var_3 = p.var_3;
			var_4 = p.var_4;
			var_5 = p.var_5;
			var_6 = p.var_6;
			var_7 = p.var_7;
			log_flag = p.log_flag;
			trigger_card_no_bit = p.trigger_card_no_bit;
			target_card_no_bit = p.target_card_no_bit;
			target_enemy_id = p.target_enemy_id;
			skill_attribute = p.skill_attribute;
			delete_flg = p.delete_flg;
			insert_date = p.insert_date;
			update_date = p.update_date;
			selfId = p.selfId;
		}

		public virtual int name_id { get; set; }
		public virtual int description_id { get; set; }
		public virtual int card_skill_group { get; set; }
		public virtual short max_level { get; set; }
		public virtual short growth_type { get; set; }
		public virtual int timing { get; set; }
		public virtual int trigger_condition { get; set; }
		public virtual int trigger_condition_param0 { get; set; }
		public virtual int trigger_condition_param1 { get; set; }
		public virtual int trigger_condition_suit { get; set; }
		public virtual int target_type { get; set; }
		public virtual int target_type_sub { get; set; }
		public virtual int target_sub_param0 { get; set; }
		public virtual int target_sub_attribute { get; set; }
		public virtual int target_sub_buff_proc { get; set; }
		public virtual int trigger_num_limit { get; set; }
		public virtual int attribute { get; set; }
		public virtual int atk_type { get; set; }
		public virtual int skill_type { get; set; }
		public virtual int skill_process0 { get; set; }
		public virtual int dispel_buff_proc { get; set; }
		public virtual int target_type_icon { get; set; }
		public virtual int atk_count { get; set; }
		public virtual int var_0 { get; set; }
		public virtual int var_1 { get; set; }
		public virtual int var_2 { get; set; }
		public virtual int var_3 { get; set; }
		public virtual int var_4 { get; set; }
		public virtual int var_5 { get; set; }
		public virtual int var_6 { get; set; }
		public virtual int var_7 { get; set; }
		public virtual int log_flag { get; set; }
		public virtual int trigger_card_no_bit { get; set; }
		public virtual int target_card_no_bit { get; set; }
		public virtual int target_enemy_id { get; set; }
		public virtual int skill_attribute { get; set; }
		public override sbyte delete_flg { get; set; }
		public virtual string insert_date { get; set; }
		public virtual string update_date { get; set; }
		public override int selfId { get; set; }
	}

	/// <summary>
	/// Read-only face of a row. Every getter reads straight from the shared data object, so later
	/// changes to that Data show up through this Param.
	/// </summary>
	public class Param
	{
		public Data data;
		/// <summary>
		/// Keeps the cast object itself rather than a copy, so the master store and this Param
		/// refer to the same Data.
		/// </summary>
		public Param( gdMasterParam<Data> src )
		{
			data = (Data)src;
		}
		
		public Param()
		{
			data = new Data();
		}

		/// <summary>
		/// Shares p's Data reference instead of cloning it, so a write to the Data is seen through
		/// both Params.
		/// </summary>
		public Param( Param p )
		{
			data = p.data;
		}

		public virtual int name_id { get { return data.name_id; } }
		public virtual int description_id { get { return data.description_id; } }
		public virtual int card_skill_group { get { return data.card_skill_group; } }
		public virtual short max_level { get { return data.max_level; } }
		public virtual short growth_type { get { return data.growth_type; } }
		public virtual int timing { get { return data.timing; } }
		public virtual int trigger_condition { get { return data.trigger_condition; } }
		public virtual int trigger_condition_param0 { get { return data.trigger_condition_param0; } }
		public virtual int trigger_condition_param1 { get { return data.trigger_condition_param1; } }
		public virtual int trigger_condition_suit { get { return data.trigger_condition_suit; } }
		public virtual int target_type { get { return data.target_type; } }
		public virtual int target_type_sub { get { return data.target_type_sub; } }
		public virtual int target_sub_param0 { get { return data.target_sub_param0; } }
		public virtual int target_sub_attribute { get { return data.target_sub_attribute; } }
		public virtual int target_sub_buff_proc { get { return data.target_sub_buff_proc; } }
		public virtual int trigger_num_limit { get { return data.trigger_num_limit; } }
		public virtual int attribute { get { return data.attribute; } }
		public virtual int atk_type { get { return data.atk_type; } }
		public virtual int skill_type { get { return data.skill_type; } }
		public virtual int skill_process0 { get { return data.skill_process0; } }
		public virtual int dispel_buff_proc { get { return data.dispel_buff_proc; } }
		public virtual int target_type_icon { get { return data.target_type_icon; } }
		public virtual int atk_count { get { return data.atk_count; } }
		public virtual int var_0 { get { return data.var_0; } }
		public virtual int var_1 { get { return data.var_1; } }
		public virtual int var_2 { get { return data.var_2; } }
		public virtual int var_3 { get { return data.var_3; } }
		public virtual int var_4 { get { return data.var_4; } }
		public virtual int var_5 { get { return data.var_5; } }
		public virtual int var_6 { get { return data.var_6; } }
		public virtual int var_7 { get { return data.var_7; } }
		public virtual int log_flag { get { return data.log_flag; } }
		public virtual int trigger_card_no_bit { get { return data.trigger_card_no_bit; } }
		public virtual int target_card_no_bit { get { return data.target_card_no_bit; } }
		public virtual int target_enemy_id { get { return data.target_enemy_id; } }
		public virtual int skill_attribute { get { return data.skill_attribute; } }
		public virtual sbyte delete_flg { get { return data.delete_flg; } }
		/// <summary>
		/// The conversion is applied on every read, not cached.
		/// </summary>
		public virtual string insert_date { get { return Util.ConvProxyChar( data.insert_date ); } }
		public virtual string update_date { get { return Util.ConvProxyChar( data.update_date ); } }
		public virtual int selfId { get { return data.selfId; } }
		
		/// <summary>
		/// Lets callers write `if (param)` as a null test, which pairs with Item returning null for
		/// a bad index.
		/// </summary>
		public static implicit operator bool( Param b )
		{
			return null != b;
		}
	}
	
	public int Count()
	{
		return listParam.Count;
	}

	/// <summary>
	/// Bounds-checked lookup. With three rows, an index of 3 or -1 logs an error and returns null
	/// instead of throwing.
	/// </summary>
	public Param Item(int index)
	{
		if( index < 0 || listParam.Count <= index ) {
			NativeLog.nPrintE("インデックスが範囲外 listParam:" + index );
			return null;
		}
		return listParam[ index ];
	}
	
	/// <summary>
	/// Returns the internal list itself, so adding or removing items through it changes what Count
	/// and Item report.
	/// </summary>
	public List<Param> GetList()
	{
		return listParam;
	}

	/// <summary>
	/// Yields rows lazily. Changing listParam while a loop over this is running makes the List
	/// enumerator throw InvalidOperationException.
	/// </summary>
	public System.Collections.Generic.IEnumerable<Param>
	EnumerateNum()
	{
		foreach( var data in listParam ) {
			yield return data;
		}
	}

	/// <summary>
	/// Rebuilds listParam from the serialized `list`, one new Param per row, in the same order.
	/// </summary>
	public void CopyFromLocal()
	{
		// Only a null list stops here, and listParam is left as it was. An empty list passes the
		// check and leaves listParam cleared and empty.
		if( null == list ) {
			NativeLog.nPrintW("CopyFromLocal list null or empty.");
			return;
		}
		
		listParam.Clear();
		foreach( var data in list ) {
			listParam.Add(Copy(data));
		}
	}
	
	/// <summary>
	/// Rebuilds listParam from gdMasterData so that position i matches master index i. If either
	/// source list is null, it returns before clearing and keeps the old rows.
	/// </summary>
	public void CopyFromGDMaster()
	{
		gdMasterParamList paramList = gdMasterData.GetParamList<Data>();
		List<Data> masterList = gdMasterData.GetList<Data>();
		if( null == masterList || null == paramList ) {
			NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
			return;
		}
		
		listParam.Clear();
		// The loop length comes from VirtualCount, not masterList.Count, so slots with no master
		// entry are still visited.
		int nParamMax = paramList.VirtualCount();
		for( int i = 0; i < nParamMax; ++i ) {
			Data temp = (Data)gdMasterData.MasterItem<Data>( i );
			// A missing entry becomes a placeholder so positions stay aligned. With VirtualCount 3
			// and nothing at index 1, listParam holds rows 0, 1 and 2, and row 1 has selfId 1 and
			// delete_flg 1.
			if( null == temp ) {
				temp = new Data();
				temp.selfId = i;
				temp.delete_flg = (sbyte)1;
			}
			listParam.Add( new Param( temp ) );
		}
	}
	
	/// <summary>
	/// Static entry that refreshes the table held by gdTable.Instance, and does nothing when that
	/// table is null.
	/// </summary>
	public static void CopyFromGDMasterStatic()
	{
		if( null != gdTable.Instance.CardSkill ) {
			gdTable.Instance.CardSkill.CopyFromGDMaster();
		}
	}
}
}
