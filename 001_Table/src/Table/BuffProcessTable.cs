/*util_csv2asset_cs.rb*/

using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
	/// <summary>
	/// Named buff process ids; BUFFPROCESS_nnn maps to nnn + 1, so BUFFPROCESS_010 is 11, and NULL
	/// is 0.
	/// </summary>
	public sealed class eBuffProcessTable
	{
		public static int NULL				{ get { return 0; } }
		public static int BUFFPROCESS_000				{ get { return 1; } }
		public static int BUFFPROCESS_001				{ get { return 2; } }
		public static int BUFFPROCESS_002				{ get { return 3; } }
		public static int BUFFPROCESS_003				{ get { return 4; } }
		public static int BUFFPROCESS_004				{ get { return 5; } }
		public static int BUFFPROCESS_005				{ get { return 6; } }
		public static int BUFFPROCESS_006				{ get { return 7; } }
		public static int BUFFPROCESS_007				{ get { return 8; } }
		public static int BUFFPROCESS_008				{ get { return 9; } }
		public static int BUFFPROCESS_009				{ get { return 10; } }
		public static int BUFFPROCESS_010				{ get { return 11; } }
		public static int BUFFPROCESS_011				{ get { return 12; } }
		public static int BUFFPROCESS_012				{ get { return 13; } }
		public static int BUFFPROCESS_013				{ get { return 14; } }
		public static int BUFFPROCESS_014				{ get { return 15; } }
		public static int BUFFPROCESS_015				{ get { return 16; } }
		public static int BUFFPROCESS_016				{ get { return 17; } }
		public static int BUFFPROCESS_017				{ get { return 18; } }
		public static int BUFFPROCESS_018				{ get { return 19; } }
		public static int BUFFPROCESS_019				{ get { return 20; } }
		public static int BUFFPROCESS_020				{ get { return 21; } }
		public static int BUFFPROCESS_021				{ get { return 22; } }
		public static int BUFFPROCESS_022				{ get { return 23; } }
		/// <summary>
		/// Reads gdMasterData on every access. If no param list exists it returns 24, one past
		/// BUFFPROCESS_022 (23); otherwise it returns VirtualCount, which may differ from the named
		/// range.
		/// </summary>
		public static int MAX { get { int result = 0;gdMasterParamList paramList = gdMasterData.GetParamList<BuffProcessTable.Data>();if(null == paramList){ result = 24; }else{ result = paramList.VirtualCount(); }return result; } }
	}

	/// <summary>
	/// Constant codes 0 to 2; MAX is 3, one past DEBUFF, and is fixed rather than read from
	/// gdMasterData.
	/// </summary>
	public sealed class eBuffProcessTable_Type
	{
		public static int NULL				{ get { return 0; } }
		public static int BUFF				{ get { return 1; } }
		public static int DEBUFF				{ get { return 2; } }
		public static int MAX				{ get { return 3; } }
	}

	/// <summary>
	/// Constant codes 0 to 16; MAX 17 is the count including NULL, fixed in code.
	/// </summary>
	public sealed class eBuffProcessTable_Kind
	{
		public static int NULL				{ get { return 0; } }
		public static int REFLECTION				{ get { return 1; } }
		public static int SLIP_DAMAGE				{ get { return 2; } }
		public static int SLEEP				{ get { return 3; } }
		public static int STONE				{ get { return 4; } }
		public static int IRON				{ get { return 5; } }
		public static int PARALYSIS				{ get { return 6; } }
		public static int CHAOS				{ get { return 7; } }
		public static int STRONG				{ get { return 8; } }
		public static int WEAK				{ get { return 9; } }
		public static int RAGE				{ get { return 10; } }
		public static int BERSERK				{ get { return 11; } }
		public static int REVERSAL_ATK_DEF_BUFF				{ get { return 12; } }
		public static int REVERSAL_ATK_DEF_DEBUFF				{ get { return 13; } }
		public static int SKILL_LEVEL_UP				{ get { return 14; } }
		public static int SKILL_LEVEL_DOWN				{ get { return 15; } }
		public static int SHIELD				{ get { return 16; } }
		public static int MAX				{ get { return 17; } }
	}

	/// <summary>
	/// Constant codes 0 to 5; MAX 6 is one past CHASE_DEBUFF.
	/// </summary>
	public sealed class eBuffProcessTable_Group
	{
		public static int NULL				{ get { return 0; } }
		public static int BUFF				{ get { return 1; } }
		public static int DEBUFF				{ get { return 2; } }
		public static int SHIELD				{ get { return 3; } }
		public static int SLIP_DAMAGE				{ get { return 4; } }
		public static int CHASE_DEBUFF				{ get { return 5; } }
		public static int MAX				{ get { return 6; } }
	}
	/// <summary>
	/// Buff process records are kept twice: list holds the serialized rows, and listParam holds the
	/// Param wrappers that Count, Item, GetList and EnumerateNum use.
	/// </summary>
	public sealed class BuffProcessTable : ScriptableObject
	{
		[Serializable]
		public class ParamSeri
		{
			public string		KeyLabel;		//UnityEditor上の名前
			public string		KeyReference;	//Resources上の困ったらここ見てね
			public int			name_id;
			public int			type;
			public int			kind;
			public int			group;
			public int			attribute;
			public int			target_flag;
			public int			state_flag;
			public string		icon_name;
			/// <summary>
			/// A one-byte array by default; Copy turns it into sbyte through
			/// Util.ConvByteArrayToSbyte.
			/// </summary>
			public byte[]		delete_flg = new byte[1];
			public string		insert_date;
			public string		update_date;
			public int			selfId;
		};
		/// <summary>
		/// A public field that Unity saves with the asset; CopyFromLocal reads it.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();

		/// <summary>
		/// Private and unmarked, so Unity does not save it; it stays empty after load until a Copy
		/// method runs.
		/// </summary>
		private List<Param> listParam = new List<Param>();

		//SQLiteに格納されているデータの定義
		public class Data : ParamBase
		{
			public Data()
			{
			}
			/// <summary>
			/// Rebuilds a Data from a Param's getters, so icon_name and the dates come back through
			/// Util.ConvProxyChar.
			/// </summary>
			public Data(Param p)
			{
				name_id = p.name_id;
				type = p.type;
				kind = p.kind;
				group = p.group;
				attribute = p.attribute;
				target_flag = p.target_flag;
				state_flag = p.state_flag;
				icon_name = p.icon_name;
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;

			}

			public virtual  int name_id {get; set;}
			public virtual  int type {get; set;}
			public virtual  int kind {get; set;}
			public virtual  int group {get; set;}
			public virtual  int attribute {get; set;}
			public virtual  int target_flag {get; set;}
			public virtual  int state_flag {get; set;}
			public virtual  string icon_name {get; set;}
			/// <summary>
			/// These two override ParamBase members; the other properties are declared here.
			/// </summary>
			public override sbyte delete_flg {get; set;}
			public virtual  string insert_date {get; set;}
			public virtual  string update_date {get; set;}
			public override int selfId {get; set;}
		}
		
		/// <summary>
		/// Read-only wrapper: every getter reads the data field, and the string getters pass
		/// through Util.ConvProxyChar.
		/// </summary>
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
			/// Copies only the reference, so both Params read the same Data.
			/// </summary>
			public Param(Param p)
			{
				data = p.data;
			}

			public virtual  int name_id {get { return data.name_id; } }
			public virtual  int type {get { return data.type; } }
			public virtual  int kind {get { return data.kind; } }
			public virtual  int group {get { return data.group; } }
			public virtual  int attribute {get { return data.attribute; } }
			public virtual  int target_flag {get { return data.target_flag; } }
			public virtual  int state_flag {get { return data.state_flag; } }
			public virtual  string icon_name {get { return Util.ConvProxyChar(data.icon_name); } }
			public virtual  sbyte delete_flg {get { return data.delete_flg; } }
			public virtual  string insert_date {get { return Util.ConvProxyChar(data.insert_date); } }
			public virtual  string update_date {get { return Util.ConvProxyChar(data.update_date); } }
			public virtual  int selfId {get { return data.selfId; } }

			/// <summary>
			/// Allows if(p) checks: a null Param, which Item returns for a bad index, is false, and
			/// any other Param is true.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return (null == b) ? false : true;
			}
		}
		

		private static string assetName = "BuffProcessTable.asset";
		public static string AssetName
		{
			get { return assetName; }
		}

		/// <summary>
		/// Fills a new Param field by field from a serialized row; KeyLabel and KeyReference are
		/// dropped, and delete_flg goes from byte[] to sbyte.
		/// </summary>
		private Param Copy(ParamSeri i)
		{
			Param data = new Param();
			data.data.name_id = i.name_id;
			data.data.type = i.type;
			data.data.kind = i.kind;
			data.data.group = i.group;
			data.data.attribute = i.attribute;
			data.data.target_flag = i.target_flag;
			data.data.state_flag = i.state_flag;
			data.data.icon_name = Util.ConvProxyChar(i.icon_name);
			data.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			data.data.insert_date = Util.ConvProxyChar(i.insert_date);
			data.data.update_date = Util.ConvProxyChar(i.update_date);
			data.data.selfId = i.selfId;
		
			return data;
		}

		//テーブル参照系

		//テーブルのレコード数返却
		public int Count(/*なし*/)
		{
			// Counts the runtime list, so it is 0 before CopyFromLocal or CopyFromGDMaster.
			return listParam.Count;
		}
		
		//テーブルのレコード取得
		public Param Item(int index)
		{
			// Rejects negatives and any index at or past Count(); with 24 records, Item(24) logs
			// an error and returns null.
			if(index < 0 || listParam.Count <= index)
			{
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}
			return listParam[index];
		}
		
		//テーブルのレコードリストを取得
		public List<Param> GetList(/*なし*/)
		{
			// Hands out the internal list itself; edits by the caller change what Count and Item
			// see.
			return listParam;
		}

		public IEnumerable<Param> EnumerateNum()
		{
			// Yields lazily over listParam, so clearing or refilling it during iteration makes the
			// List enumerator throw.
			foreach(Param data in listParam)
				yield return data;
		}

		//CSVの中身を .asset へコピー
		public void CopyFromLocal()
		{
			// Catches only a null list; an empty one clears listParam and leaves it empty.
			if(null == list)
			{
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}

			// Clearing first means each call replaces the rows instead of appending to them.
			listParam.Clear();
			foreach(ParamSeri i in list)
				listParam.Add(Copy(i));
		}
		//GD connection. Sqlite
		public void CopyFromGDMaster()
		{
			gdMasterParamList paramList = gdMasterData.GetParamList<Data>();
			List<Data> masterList = gdMasterData.GetList<Data>();
			// masterList serves only as this guard; records are read one at a time through
			// MasterItem.
			if(null == masterList || null == paramList)
			{
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}

			listParam.Clear();
			// Runs once per index below VirtualCount and adds exactly one entry each time, so
			// listParam[i] always belongs to master index i.
			for(int count = paramList.VirtualCount(), i = 0; i < count; i++)
			{
				Data data = (Data)gdMasterData.MasterItem<Data>(i);
				if(null == data)
				{
					// A missing record becomes a placeholder marked with delete_flg 1. If index 7
					// is missing out of 10, listParam still has 10 entries, and entry 7 has selfId
					// 7.
					data = new Data();
					data.selfId = i;
					data.delete_flg = 1;
				}
				listParam.Add(new Param(data));
			}
		}
		public static void CopyFromGDMasterStatic()
		{
			// Skips the refresh when gdTable's BuffProcess is null.
			if(null != bsSingleton<gdTable>.Instance.BuffProcess)
				bsSingleton<gdTable>.Instance.BuffProcess.CopyFromGDMaster();
		}
	}
}
