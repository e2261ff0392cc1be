/*
 * Holds the card skill group master table as a Unity asset, plus a set of numeric group ids. The
 * serialized rows in list are turned by CopyFromLocal into Param objects, each wrapping a Data
 * record, and those are kept in a private list. Count, Item, GetList and EnumerateNum read only
 * that converted list, so they see nothing until CopyFromLocal has run. Param gives read-only
 * access to a row, while Data carries the mutable fields.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{
	/// <summary>
	/// Group ids run from 1 for CARDSKILLGROUP_000 to 34 for CARDSKILLGROUP_033, so each id is its
	/// suffix plus one (CARDSKILLGROUP_005 is 6). NULL is 0, and MAX is 35, one past the last id.
	/// </summary>
	public sealed class eCardSkillGroupTable 
	{
		public static int NULL { get { return 0; } }
		public static int CARDSKILLGROUP_000 { get { return 1; } }
		public static int CARDSKILLGROUP_001 { get { return 2; } }
		public static int CARDSKILLGROUP_002 { get { return 3; } }
		public static int CARDSKILLGROUP_003 { get { return 4; } }
		public static int CARDSKILLGROUP_004 { get { return 5; } }
		public static int CARDSKILLGROUP_005 { get { return 6; } }
		public static int CARDSKILLGROUP_006 { get { return 7; } }
		public static int CARDSKILLGROUP_007 { get { return 8; } }
		public static int CARDSKILLGROUP_008 { get { return 9; } }
		public static int CARDSKILLGROUP_009 { get { return 10; } }
		public static int CARDSKILLGROUP_010 { get { return 11; } }
		public static int CARDSKILLGROUP_011 { get { return 12; } }
		public static int CARDSKILLGROUP_012 { get { return 13; } }
		public static int CARDSKILLGROUP_013 { get { return 14; } }
		public static int CARDSKILLGROUP_014 { get { return 15; } }
		public static int CARDSKILLGROUP_015 { get { return 16; } }
		public static int CARDSKILLGROUP_016 { get { return 17; } }
		public static int CARDSKILLGROUP_017 { get { return 18; } }
		public static int CARDSKILLGROUP_018 { get { return 19; } }
		public static int CARDSKILLGROUP_019 { get { return 20; } }
		public static int CARDSKILLGROUP_020 { get { return 21; } }
		public static int CARDSKILLGROUP_021 { get { return 22; } }
		public static int CARDSKILLGROUP_022 { get { return 23; } }
		public static int CARDSKILLGROUP_023 { get { return 24; } }
		public static int CARDSKILLGROUP_024 { get { return 25; } }
		public static int CARDSKILLGROUP_025 { get { return 26; } }
		public static int CARDSKILLGROUP_026 { get { return 27; } }
		public static int CARDSKILLGROUP_027 { get { return 28; } }
		public static int CARDSKILLGROUP_028 { get { return 29; } }
		public static int CARDSKILLGROUP_029 { get { return 30; } }
		public static int CARDSKILLGROUP_030 { get { return 31; } }
		public static int CARDSKILLGROUP_031 { get { return 32; } }
		public static int CARDSKILLGROUP_032 { get { return 33; } }
		public static int CARDSKILLGROUP_033 { get { return 34; } }
		public static int MAX { get { return 35; } }
	}

	public sealed class CardSkillGroupTable : ScriptableObject
	{

		[System.Serializable]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;
			/// <summary>
			/// Holds a single byte, which Copy turns into Data's sbyte delete_flg.
			/// </summary>
			public byte[] delete_flg = new byte[1];
			public string insert_date;
			public string update_date;
			public int selfId;
		}

		public class Data : ParamBase
		{
			public Data() : base() { }
			/// <summary>
			/// Copies the field values out of p into this new record rather than sharing p's Data.
			/// </summary>
			public Data(CardSkillGroupTable.Param p) {
				delete_flg = p.delete_flg;	insert_date = p.insert_date;	update_date = p.update_date;	selfId = p.selfId;	
			}

			public override sbyte delete_flg { get; set; }
			public virtual string insert_date { get; set; }
			public virtual string update_date { get; set; }
			public override int selfId { get; set; }
		}

		public class Param
		{
			public Data data;
			public Param(gdMasterParam<Data> src) { data = (Data)src; }
			public Param() { data = new Data(); }
			/// <summary>
			/// Shares p's Data instance, so a later change made through either Param's data shows
			/// in both.
			/// </summary>
			public Param(CardSkillGroupTable.Param p) { data = p.data; }
			public virtual sbyte delete_flg { get { return data.delete_flg; } }
			/// <summary>
			/// The date strings pass through Util.ConvProxyChar twice: once in Copy and again on
			/// every read here.
			/// </summary>
			public virtual string insert_date { get { return Util.ConvProxyChar(data.insert_date); } }
			public virtual string update_date { get { return Util.ConvProxyChar(data.update_date); } }
			public virtual int selfId { get { return data.selfId; } }
			/// <summary>
			/// Lets callers write if (param), which is false for the null that Item returns on a
			/// bad index.
			/// </summary>
			public static implicit operator bool(CardSkillGroupTable.Param b) { return !(null == b); }
		}

		private static string assetName = "CardSkillGroupTable.asset"; 
		public static string AssetName { get { return assetName; } }

		public List<ParamSeri>	list = new List<ParamSeri>();

		private List<Param>	listParam = new List<Param>();
		private Param Copy(ParamSeri i)
		{
			Param p = new Param();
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
		public Param Item(int index)
		{
			// An index of -1 or Count fails this check, so the call logs an error and returns null
			// instead of throwing.
			if (index < 0 || listParam.Count <= index)
			{
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return default(Param);
			}
			return listParam[index];
		}
		public List<Param> GetList()
		{
			// Returns the internal list itself, so changes a caller makes to it change the table.
			return listParam;
		}
		public IEnumerable<Param> EnumerateNum()
		{
			// The values are produced lazily, so changing listParam (for example by calling
			// CopyFromLocal) during enumeration throws InvalidOperationException.
			foreach (var data in listParam)
			{
				yield return data;
			}
		}
		public void CopyFromLocal()
		{
			// When list is null, the previously converted rows are kept unchanged. An empty list,
			// by contrast, clears them.
			if (null == list)
			{
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}

			// Clearing first means repeated calls rebuild the list instead of adding the same rows
			// twice.
			listParam.Clear();
			foreach (var i in list)
			{
				listParam.Add(Copy(i));
			}
		}
		public void CopyFromGDMaster()
		{
		}

		public static void CopyFromGDMasterStatic()
		{
		}
	}
}
