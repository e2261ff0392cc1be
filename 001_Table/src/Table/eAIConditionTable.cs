/*
 * Provides integer row ids for AI conditions, code constants for a condition's target and type,
 * and a ScriptableObject table holding the condition rows. Rows reach listParam by one of two
 * paths: CopyFromLocal converts the asset's serialized list through Copy, and CopyFromGDMaster
 * reads rows from gdMasterData. Count, Item, GetList and EnumerateNum read listParam, so they
 * return nothing until one of those copy methods has run. eAIConditionTable.MAX asks gdMasterData
 * for the row count and falls back to a fixed value when no list is loaded.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
namespace Table
{
/// <summary>
/// Static row ids where NULL is 0 and each AICondition_nnn returns nnn plus one, so AICondition_000
/// is 1 and AICondition_134 is 135.
/// </summary>
public sealed class eAIConditionTable
{
	public eAIConditionTable() {}
	public static int NULL    { get { return 0; } }
	public static int AICondition_000 { get { return 1; } }
	public static int AICondition_001 { get { return 2; } }
	public static int AICondition_002 { get { return 3; } }
	public static int AICondition_003 { get { return 4; } }
	public static int AICondition_004 { get { return 5; } }
	public static int AICondition_005 { get { return 6; } }
	public static int AICondition_006 { get { return 7; } }
	public static int AICondition_007 { get { return 8; } }
	public static int AICondition_008 { get { return 9; } }
	public static int AICondition_009 { get { return 10; } }
	public static int AICondition_010 { get { return 11; } }
	public static int AICondition_011 { get { return 12; } }
	public static int AICondition_012 { get { return 13; } }
	public static int AICondition_013 { get { return 14; } }
	public static int AICondition_014 { get { return 15; } }
	public static int AICondition_015 { get { return 16; } }
	public static int AICondition_016 { get { return 17; } }
	public static int AICondition_017 { get { return 18; } }
	public static int AICondition_018 { get { return 19; } }
	public static int AICondition_019 { get { return 20; } }
	public static int AICondition_020 { get { return 21; } }
	public static int AICondition_021 { get { return 22; } }
	public static int AICondition_022 { get { return 23; } }
	public static int AICondition_023 { get { return 24; } }
	public static int AICondition_024 { get { return 25; } }
	public static int AICondition_025 { get { return 26; } }
	public static int AICondition_026 { get { return 27; } }
	public static int AICondition_027 { get { return 28; } }
	public static int AICondition_028 { get { return 29; } }
	public static int AICondition_029 { get { return 30; } }
	public static int AICondition_030 { get { return 31; } }
	public static int AICondition_031 { get { return 32; } }
	public static int AICondition_032 { get { return 33; } }
	public static int AICondition_033 { get { return 34; } }
	public static int AICondition_034 { get { return 35; } }
	public static int AICondition_035 { get { return 36; } }
	public static int AICondition_036 { get { return 37; } }
	public static int AICondition_037 { get { return 38; } }
	public static int AICondition_038 { get { return 39; } }
	public static int AICondition_039 { get { return 40; } }
	public static int AICondition_040 { get { return 41; } }
	public static int AICondition_041 { get { return 42; } }
	public static int AICondition_042 { get { return 43; } }
	public static int AICondition_043 { get { return 44; } }
	public static int AICondition_044 { get { return 45; } }
	public static int AICondition_045 { get { return 46; } }
	public static int AICondition_046 { get { return 47; } }
	public static int AICondition_047 { get { return 48; } }
	public static int AICondition_048 { get { return 49; } }
	public static int AICondition_049 { get { return 50; } }
	public static int AICondition_050 { get { return 51; } }
	public static int AICondition_051 { get { return 52; } }
	public static int AICondition_052 { get { return 53; } }
	public static int AICondition_053 { get { return 54; } }
	public static int AICondition_054 { get { return 55; } }
	public static int AICondition_055 { get { return 56; } }
	public static int AICondition_056 { get { return 57; } }
	public static int AICondition_057 { get { return 58; } }
	public static int AICondition_058 { get { return 59; } }
	public static int AICondition_059 { get { return 60; } }
	public static int AICondition_060 { get { return 61; } }
	public static int AICondition_061 { get { return 62; } }
	public static int AICondition_062 { get { return 63; } }
	public static int AICondition_063 { get { return 64; } }
	public static int AICondition_064 { get { return 65; } }
	public static int AICondition_065 { get { return 66; } }
	public static int AICondition_066 { get { return 67; } }
	public static int AICondition_067 { get { return 68; } }
	public static int AICondition_068 { get { return 69; } }
	public static int AICondition_069 { get { return 70; } }
	public static int AICondition_070 { get { return 71; } }
	public static int AICondition_071 { get { return 72; } }
	public static int AICondition_072 { get { return 73; } }
	public static int AICondition_073 { get { return 74; } }
	public static int AICondition_074 { get { return 75; } }
	public static int AICondition_075 { get { return 76; } }
	public static int AICondition_076 { get { return 77; } }
	public static int AICondition_077 { get { return 78; } }
	public static int AICondition_078 { get { return 79; } }
	public static int AICondition_079 { get { return 80; } }
	public static int AICondition_080 { get { return 81; } }
	public static int AICondition_081 { get { return 82; } }
	public static int AICondition_082 { get { return 83; } }
	public static int AICondition_083 { get { return 84; } }
	public static int AICondition_084 { get { return 85; } }
	public static int AICondition_085 { get { return 86; } }
	public static int AICondition_086 { get { return 87; } }
	public static int AICondition_087 { get { return 88; } }
	public static int AICondition_088 { get { return 89; } }
	public static int AICondition_089 { get { return 90; } }
	public static int AICondition_090 { get { return 91; } }
	public static int AICondition_091 { get { return 92; } }
	public static int AICondition_092 { get { return 93; } }
	public static int AICondition_093 { get { return 94; } }
	public static int AICondition_094 { get { return 95; } }
	public static int AICondition_095 { get { return 96; } }
	public static int AICondition_096 { get { return 97; } }
	public static int AICondition_097 { get { return 98; } }
	public static int AICondition_098 { get { return 99; } }
	public static int AICondition_099 { get { return 100; } }
	public static int AICondition_100 { get { return 101; } }
	public static int AICondition_101 { get { return 102; } }
	public static int AICondition_102 { get { return 103; } }
	public static int AICondition_103 { get { return 104; } }
	public static int AICondition_104 { get { return 105; } }
	public static int AICondition_105 { get { return 106; } }
	public static int AICondition_106 { get { return 107; } }
	public static int AICondition_107 { get { return 108; } }
	public static int AICondition_108 { get { return 109; } }
	public static int AICondition_109 { get { return 110; } }
	public static int AICondition_110 { get { return 111; } }
	public static int AICondition_111 { get { return 112; } }
	public static int AICondition_112 { get { return 113; } }
	public static int AICondition_113 { get { return 114; } }
	public static int AICondition_114 { get { return 115; } }
	public static int AICondition_115 { get { return 116; } }
	public static int AICondition_116 { get { return 117; } }
	public static int AICondition_117 { get { return 118; } }
	public static int AICondition_118 { get { return 119; } }
	public static int AICondition_119 { get { return 120; } }
	public static int AICondition_120 { get { return 121; } }
	public static int AICondition_121 { get { return 122; } }
	public static int AICondition_122 { get { return 123; } }
	public static int AICondition_123 { get { return 124; } }
	public static int AICondition_124 { get { return 125; } }
	public static int AICondition_125 { get { return 126; } }
	public static int AICondition_126 { get { return 127; } }
	public static int AICondition_127 { get { return 128; } }
	public static int AICondition_128 { get { return 129; } }
	public static int AICondition_129 { get { return 130; } }
	public static int AICondition_130 { get { return 131; } }
	public static int AICondition_131 { get { return 132; } }
	public static int AICondition_132 { get { return 133; } }
	public static int AICondition_133 { get { return 134; } }
	public static int AICondition_134 { get { return 135; } }
	/// <summary>
	/// Recomputed on every read, not cached. With a master list loaded it returns that list's
	/// VirtualCount. Without one it returns 136, which is one past the highest id here (135), so it
	/// works as an exclusive upper bound when looping over ids.
	/// </summary>
	public static int MAX    { get {
		int max = 0;
		gdMasterParamList temp = gdMasterData.GetParamList<AIConditionTable.Data>();
		if( temp == null ){
			max = 136;
		}else{
			max = temp.VirtualCount();
		}
		return max;
	}}
}

public sealed class AIConditionTable : ScriptableObject
{
	/// <summary>
	/// Static field backing AssetName; it has no setter, so AssetName always reads this value.
	/// </summary>
	static string assetName = "AIConditionTable.asset";
	public static string AssetName { get { return assetName; } }
	
	/// <summary>
	/// Serialized row shape stored inside the asset. Copy does not carry KeyLabel or KeyReference
	/// into the runtime Data.
	/// </summary>
	[Serializable]
	public class ParamSeri
	{
		public string KeyLabel;
		public string KeyReference;
		public int target;
		public int type;
		public int compare;
		public int val0;
		public int buff_proc;
		public int specific_action;
		public int skill_group;
		public int enemy_id;
		public int deck_skill_id;
		/// <summary>
		/// The flag is stored as a one-element byte array and becomes a single sbyte through
		/// Util.ConvByteArrayToSbyte when copied.
		/// </summary>
		public byte[] delete_flg = new byte[1];
		public string insert_date;
		public string update_date;
		public int selfId;
	}
	/// <summary>
	/// Serialized rows and the only source CopyFromLocal reads; their order becomes the index order
	/// in listParam.
	/// </summary>
	public List<ParamSeri> list = new List<ParamSeri>();
	/// <summary>
	/// Builds a new Param, whose parameterless constructor creates a fresh Data, then copies the
	/// fields one by one. The date strings pass through Util.ConvProxyChar on the way in.
	/// </summary>
	private Param Copy(ParamSeri i)
	{
		Param d = new Param();
		d.data.target = i.target;
		d.data.type = i.type;
		d.data.compare = i.compare;
		d.data.val0 = i.val0;
		d.data.buff_proc = i.buff_proc;
		d.data.specific_action = i.specific_action;
		d.data.skill_group = i.skill_group;
		d.data.enemy_id = i.enemy_id;
		d.data.deck_skill_id = i.deck_skill_id;
		d.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
		d.data.insert_date = Util.ConvProxyChar(i.insert_date);
		d.data.update_date = Util.ConvProxyChar(i.update_date);
		d.data.selfId = i.selfId;
		return d;
	}
	/// <summary>
	/// Runtime row type that gdMasterData stores and returns. delete_flg and selfId override
	/// members of ParamBase, while the other fields are declared here.
	/// </summary>
	public class Data : ParamBase
	{
		public Data(){}
		/// <summary>
		/// Reads through Param's getters, so insert_date and update_date pass through
		/// Util.ConvProxyChar once more on this copy.
		/// </summary>
		public Data(Param p)
		{
			target = p.target;
			type = p.type;
			compare = p.compare;
			val0 = p.val0;
			buff_proc = p.buff_proc;
			specific_action = p.specific_action;
			skill_group = p.skill_group;
			enemy_id = p.enemy_id;
			deck_skill_id = p.deck_skill_id;
			delete_flg = p.delete_flg;
			insert_date = p.insert_date;
			update_date = p.update_date;
			selfId = p.selfId;
		}
		public virtual int target { get; set; }
		public virtual int type { get; set; }
		public virtual int compare { get; set; }
		public virtual int val0 { get; set; }
		public virtual int buff_proc { get; set; }
		public virtual int specific_action { get; set; }
		public virtual int skill_group { get; set; }
		public virtual int enemy_id { get; set; }
		public virtual int deck_skill_id { get; set; }
		public override sbyte delete_flg { get; set; }
		public virtual string insert_date { get; set; }
		public virtual string update_date { get; set; }
		public override int selfId { get; set; }
	}
	/// <summary>
	/// Read-only view over one Data object. Each getter reads data at call time, so later edits to
	/// that Data show through every Param that holds it.
	/// </summary>
	public class Param
	{
		public Data data;
		
		/// <summary>
		/// Casts the master row to Data and keeps it as this Param's data; CopyFromGDMaster builds
		/// its entries this way.
		/// </summary>
		public Param(gdMasterParam<Data> src){
			data = (Data)src;
		}
		public Param(){
			data = new Data();
		}
		/// <summary>
		/// Assigns the same Data reference, so both Params share a single row object rather than
		/// holding separate copies.
		/// </summary>
		public Param(Param p){
			data = p.data;
		}
		public virtual int target { get { return data.target; } }
		public virtual int type { get { return data.type; } }
		public virtual int compare { get { return data.compare; } }
		public virtual int val0 { get { return data.val0; } }
		public virtual int buff_proc { get { return data.buff_proc; } }
		public virtual int specific_action { get { return data.specific_action; } }
		public virtual int skill_group { get { return data.skill_group; } }
		public virtual int enemy_id { get { return data.enemy_id; } }
		public virtual int deck_skill_id { get { return data.deck_skill_id; } }
		public virtual sbyte delete_flg { get { return data.delete_flg; } }
		/// <summary>
		/// The conversion runs on every read, so the stored string stays as it was loaded and
		/// callers receive the converted form.
		/// </summary>
		public virtual string insert_date { get { return Util.ConvProxyChar(data.insert_date); } }
		public virtual string update_date { get { return Util.ConvProxyChar(data.update_date); } }
		public virtual int selfId { get { return data.selfId; } }
		/// <summary>
		/// Lets callers test a Param with if (param). It is true for any non-null reference,
		/// including placeholder rows whose delete_flg is 1.
		/// </summary>
		public static implicit operator bool(Param b)
		{
			return !(null == b);
		}
	}
	
	/// <summary>
	/// Runtime rows in load order; the copy methods clear and refill it.
	/// </summary>
	List<Param> listParam = new List<Param>();
	public int Count()
	{
		return listParam.Count;
	}
	/// <summary>
	/// Bounds-checked access. With three rows, index 2 returns the last row, while index 3 or -1
	/// logs an error and returns null instead of throwing.
	/// </summary>
	public Param Item(int index)
	{
		if( index < 0 || listParam.Count <= index ){
			NativeLog.nPrintE("インデックスが範囲外 listParam:"+index);
			return null;
		}
		return listParam[index];
	}
	/// <summary>
	/// Returns the live list itself, so anything a caller adds or removes changes the table
	/// directly.
	/// </summary>
	public List<Param> GetList()
	{
		return listParam;
	}
	/// <summary>
	/// Yields rows in list order. Because it enumerates listParam lazily, adding to or removing
	/// from that list before the loop ends makes List's enumerator throw InvalidOperationException.
	/// </summary>
	public IEnumerable<Param> EnumerateNum()
	{
		foreach(var d in listParam){
			yield return d;
		}
	}
	/// <summary>
	/// Replaces listParam with converted copies of the serialized rows.
	/// </summary>
	public void CopyFromLocal()
	{
		// Only a null list stops the copy, and it returns before Clear, so earlier rows stay. An
		// empty list passes this check and leaves listParam empty.
		if( null == list ){
			NativeLog.nPrintW("CopyFromLocal list null or empty.");
			return;
		}
		listParam.Clear();
		foreach(var d in list){
			listParam.Add(Copy(d));
		}
	}
	/// <summary>
	/// Rebuilds listParam from gdMasterData so that a row's position equals its index in the master
	/// data.
	/// </summary>
	public void CopyFromGDMaster()
	{
		gdMasterParamList paramList = gdMasterData.GetParamList<Data>();
		List<Data> masterList = gdMasterData.GetList<Data>();
		// If either source is missing, the method returns before Clear, so existing rows are kept.
		if( null == masterList || null == paramList ){
			NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
			return;
		}
		listParam.Clear();
		// VirtualCount sets the number of slots, which can be more than the number of rows
		// MasterItem actually returns.
		int max = paramList.VirtualCount();
		for(int i=0;i<max;i++){
			Data d = (Data)gdMasterData.MasterItem<Data>(i);
			// Fills a gap with a placeholder so the indexes stay aligned. For example, with
			// VirtualCount 5 and no row at index 2, slot 2 gets a Data with selfId 2 and
			// delete_flg 1.
			if( null == d ){
				d = new Data();
				d.selfId = i;
				d.delete_flg = 1;
			}
			listParam.Add(new Param((gdMasterParam<Data>)d));
		}
	}
	/// <summary>
	/// Static hook that reloads the shared gdTable singleton's AICondition table from master data.
	/// It does nothing when that table is null.
	/// </summary>
	public static void CopyFromGDMasterStatic()
	{
		if( null != bsSingleton<gdTable>.Instance.AICondition ){
			bsSingleton<gdTable>.Instance.AICondition.CopyFromGDMaster();
		}
	}
}

/// <summary>
/// Codes for the side a condition inspects. MAX is 4, one past OPPONENT, so it also equals the
/// number of codes including NULL.
/// </summary>
public sealed class eAIConditionTable_Target
{
	public eAIConditionTable_Target() {}
	public static int NULL    { get { return 0; } }
	public static int MY_ALL    { get { return 1; } }
	public static int MY_SELF    { get { return 2; } }
	public static int OPPONENT    { get { return 3; } }
	public static int MAX    { get { return 4; } }
}

/// <summary>
/// Codes for what a condition measures, such as hand size, HP or buffs. MAX is 11, one past
/// SP_LOOK_AHEAD.
/// </summary>
public sealed class eAIConditionTable_Type
{
	public eAIConditionTable_Type() {}
	public static int NULL    { get { return 0; } }
	public static int HAND_CARD_NUM    { get { return 1; } }
	public static int HP    { get { return 2; } }
	public static int BUFF    { get { return 3; } }
	public static int BUFF_REMAIN_COUNT    { get { return 4; } }
	public static int ATK_LV    { get { return 5; } }
	public static int DEF_LV    { get { return 6; } }
	public static int CHARA_NUM    { get { return 7; } }
	public static int DECK_SKILL_GAUGE    { get { return 8; } }
	public static int SPECIFIC_ACTION    { get { return 9; } }
	public static int SP_LOOK_AHEAD    { get { return 10; } }
	public static int MAX    { get { return 11; } }
}
}
