/*
 * Defines the button-menu table along with two groups of int constants: eButtonMenuTable for menu
 * entry ids 0 through 40, and eButtonMenuTable_ActionType for act_type values 0 through 2.
 * ButtonMenuTable keeps its rows in listParam. CopyFromLocal refills that list from the serialized
 * ParamSeri entries, and CopyFromGDMaster refills it from gdMasterData, turning missing positions
 * into placeholders marked deleted. Each refill clears the earlier rows, and Count, Item, GetList
 * and EnumerateNum read what the last refill left. Param gives read-only getters over a shared
 * Data object.
 */
namespace Table
{
	using UnityEngine;
	using System.Collections;
	using System.Collections.Generic;
using System;

	/// <summary>
	/// The ids are properties returning fixed ints, not const fields, so they cannot serve as
	/// switch case constants or attribute arguments.
	/// </summary>
	public sealed class eButtonMenuTable
	{
		public static int NULL
		{
			get { return 0; }
		}

		public static int MENU_NOTICE
		{
			get { return 1; }
		}

		public static int MENU_SETTINGS
		{
			get { return 2; }
		}

		public static int MENU_FRIEND
		{
			get { return 3; }
		}

		public static int MENU_STORY
		{
			get { return 4; }
		}

		public static int MENU_UNIT_DICTIONARY
		{
			get { return 5; }
		}

		public static int MENU_OFFICIAL
		{
			get { return 6; }
		}

		public static int MENU_HELP
		{
			get { return 7; }
		}

		public static int MENU_PURCHASE_INFO
		{
			get { return 8; }
		}

		public static int MENU_TERMS_OF_USE
		{
			get { return 9; }
		}

		public static int TERMS_SETTLEMENT 
		{
			get { return 10; }
		}
		
		public static int TEAMS_TRADE 
		{
			get { return 11; }
		}
		
		public static int MENU_CREDIT_COPYRIGHT
		{
			get { return 12; }
		}

		public static int MENU_OPTION
		{
			get { return 13; }
		}

		public static int MENU_PLAYER_INFO
		{
			get { return 14; }
		}

		public static int MENU_CHATWORD_SETTING
		{
			get { return 15; }
		}

		public static int MENU_ABOUT_GAME
		{
			get { return 16; }
		}

		public static int MENU_INQUIRE
		{
			get { return 17; }
		}

		public static int MENU_CHANGE_DEVICE
		{
			get { return 18; }
		}

		public static int TERMS_SERVICE 
		{
			get { return 19; }
		}
		
		public static int TERMS_PRIVACYPOLICY 
		{
			get { return 20; }
		}

		public static int UNIT_LIST
		{
			get { return 21; }
		}

		public static int UNIT_ENHANCE
		{
			get { return 22; }
		}

		public static int UNIT_REVOLUTION
		{
			get { return 23; }
		}

		public static int UNIT_DECK_EDIT
		{
			get { return 24; }
		}

		public static int UNIT_MATERIAL
		{
			get { return 25; }
		}

		public static int FRIEND_LIST
		{
			get { return 26; }
		}

		public static int FRIEND_APP
		{
			get { return 27; }
		}

		public static int FRIEND_WAIT
		{
			get { return 28; }
		}

		public static int FRIEND_SEARCH
		{
			get { return 29; }
		}

		public static int SHOP_PURCHASE
		{
			get { return 30; }
		}

		public static int SHOP_STAMINA
		{
			get { return 31; }
		}

		public static int SHOP_EXTENSION
		{
			get { return 32; }
		}

		public static int SHOP_EX_FRIEND
		{
			get { return 33; }
		}

		public static int DEBUG_BATTLE
		{
			get { return 34; }
		}

		public static int DEBUG_RESULT
		{
			get { return 35; }
		}

		public static int DEBUG_HOME
		{
			get { return 36; }
		}

		public static int DEBUG_CUTIN_TEST
		{
			get { return 37; }
		}

		public static int DEBUG_CONBI_CUTIN_TEST
		{
			get { return 38; }
		}

		public static int MENU_TITLE_BACK
		{
			get { return 39; }
		}
		
		public static int DEBUG_GACHA_TEST
		{
			get { return 40; }
		}

		public static int MAX
		{
			get {
				// Falls back to 41, one more than the highest id above, when no param list for
				// ButtonMenuTable.Data is loaded; otherwise VirtualCount is returned, and it need
				// not equal 41.
				int count = 0;
				gdMasterParamList paramList = gdMasterData.GetParamList<Table.ButtonMenuTable.Data>();
				if (paramList == null) {
					count = 41;
				} else {
					count = paramList.VirtualCount();
				}
				return count;
			}
		}
}
	public sealed class ButtonMenuTable : ScriptableObject
	{
		/// <summary>
		/// Unity-serialized rows, read only by CopyFromLocal.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();

		private List<Param> listParam = new List<Param>();

		/// <summary>
		/// アセット名
		/// </summary>
		private static string assetName = "ButtonMenuTable.asset";

		public static string AssetName
		{
			get { return ButtonMenuTable.assetName; }
		}

		#region ParamSeri
		/// <summary>
		/// enabled, is_debug_only and delete_flg are one-byte arrays that Copy narrows to sbyte
		/// values.
		/// </summary>
		[Serializable]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;

			public int view_id;
			public int dialog_id;
			public int sort;
			public string label;
			public int act_type;
			public int dest_view;
			public string update_date;
			public string insert_date;
			public int selfId;
			public byte[] enabled = new byte[1];
			public byte[] is_debug_only = new byte[1];
			public byte[] delete_flg = new byte[1];
		}
		#endregion


		/// <summary>
		/// パラメータジェネレータ
		/// </summary>
		Param Copy(ParamSeri i)
		{
			// label is passed through Util.ConvProxyChar together with both dates, while the int
			// fields are copied unchanged.
			Param r = new Param();

			r.data.view_id = i.view_id;
			r.data.dialog_id = i.dialog_id;
			r.data.sort = i.sort;
			r.data.label = Util.ConvProxyChar(i.label);
			r.data.act_type = i.act_type;
			r.data.dest_view = i.dest_view;
			r.data.enabled = Util.ConvByteArrayToSbyte(i.enabled);
			r.data.is_debug_only = Util.ConvByteArrayToSbyte(i.is_debug_only);
			r.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			r.data.update_date = Util.ConvProxyChar(i.update_date);
			r.data.insert_date = Util.ConvProxyChar(i.insert_date);
			r.data.selfId = i.selfId;

			return r;
		}


		public int Count()
		{
			return listParam.Count;
		}

		public Param Item(int index)
		{
			// With 41 rows the valid indexes are 0 to 40; index 41 logs an error and returns null.
			if (index < 0 || listParam.Count <= index)
			{
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}

			return listParam[index];
		}

		public List<Param> GetList()
		{
			// Hands out the internal list itself rather than a copy.
			return listParam;
		}

		public IEnumerable<Param> EnumerateNum()
		{
			foreach (Param data in listParam)
			{
				yield return data;
			}
		}

		public void CopyFromLocal()
		{
			// An empty list passes this check and leaves listParam empty after the clear.
			if (list == null)
			{
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}

			listParam.Clear();

			foreach (ParamSeri i in list)
			{
				listParam.Add(Copy(i));
			}
		}

		public void CopyFromGDMaster()
		{
			gdMasterParamList paramList = gdMasterData.GetParamList<Table.ButtonMenuTable.Data>();

			List<ButtonMenuTable.Data> masterList = gdMasterData.GetList<ButtonMenuTable.Data>();

			// masterList is only tested for null; the rows themselves are fetched one at a time
			// through MasterItem.
			if (masterList == null || paramList == null)
			{
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}


			listParam.Clear();
			int count = paramList.VirtualCount();

			// Positions follow VirtualCount so each row sits at its master index even when entries
			// are absent; a gap at 5 yields a placeholder with selfId 5 and delete_flg 1.
			for (int i = 0; i < count; ++i)
			{
				Data d = (Data)gdMasterData.MasterItem<ButtonMenuTable.Data>(i);

				if (d == null)
				{
					d = new Data();
					d.selfId = i;
					d.delete_flg = 1;
				}

				listParam.Add(new Param((gdMasterParam<Data>)d));
			}
		}

		public static void CopyFromGDMasterStatic()
		{
			// Skips the refresh when the singleton holds no ButtonMenu table.
			if (bsSingleton<gdTable>.Instance.ButtonMenu != null)
			{
				bsSingleton<gdTable>.Instance.ButtonMenu.CopyFromGDMaster();
			}
		}



		public class Param
		{
			public Data data;
			public Param(gdMasterParam<Data> src)
			{
				this.data = (Data)src;
			}

			public Param()
			{
				this.data = new Data();
			}

			/// <summary>
			/// Shares p's Data reference instead of copying its values.
			/// </summary>
			public Param(Param p)
			{
				this.data = p.data;
			}

			public virtual int view_id { get { return data.view_id; } }
			public virtual int dialog_id { get { return data.dialog_id; } }
			public virtual int sort { get { return data.sort; } }
			/// <summary>
			/// label and the dates go through Util.ConvProxyChar on every read.
			/// </summary>
			public virtual string label { get { return Util.ConvProxyChar(data.label); } }
			public virtual int act_type { get { return data.act_type; } }
			public virtual int dest_view { get { return data.dest_view; } }
			public virtual sbyte enabled { get { return data.enabled; } }
			public virtual sbyte is_debug_only { get { return data.is_debug_only; } }
			public virtual sbyte delete_flg { get { return data.delete_flg; } }
			public virtual string update_date { get { return Util.ConvProxyChar(data.update_date); } }
			public virtual string insert_date { get { return Util.ConvProxyChar(data.insert_date); } }
			public virtual int selfId { get { return data.selfId; } }
			/// <summary>
			/// null converts to false and any instance to true, so if (row) can check a result of
			/// Item.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return (null == b ? false : true);
			}
		};


		public class Data : ParamBase
		{
			public Data()
			{
			}
			/// <summary>
			/// Copies through Param's getters, so label and the dates are stored in their converted
			/// form.
			/// </summary>
			public Data(Param p)
			{
				this.view_id = p.view_id;
				this.dialog_id = p.dialog_id;
				this.sort = p.sort;
				this.label = p.label;
				this.act_type = p.act_type;
				this.dest_view = p.dest_view;
				this.enabled = p.enabled;
				this.is_debug_only = p.is_debug_only;
				this.delete_flg = p.delete_flg;
				this.update_date = p.update_date;
				this.insert_date = p.insert_date;
				this.selfId = p.selfId;
			}
			public virtual int view_id { get; set; }
			public virtual int dialog_id { get; set; }
			public virtual int sort { get; set; }
			public virtual string label { get; set; }
			public virtual int act_type { get; set; }
			public virtual int dest_view { get; set; }
			public virtual sbyte enabled { get; set; }
			public virtual sbyte is_debug_only { get; set; }
			public override sbyte delete_flg { get; set; }
			public virtual string update_date { get; set; }
			public virtual string insert_date { get; set; }
			public override int selfId { get; set; }
		}
	}
	/// <summary>
	/// act_type values, with ChangeView as 1 and OpenDialog as 2; MAX here is a fixed 3 and does
	/// not depend on master data.
	/// </summary>
	public sealed class eButtonMenuTable_ActionType
	{
		public static int NULL
		{
			get { return 0; }
		}

		public static int ChangeView
		{
			get { return 1; }
		}

		public static int OpenDialog
		{
			get { return 2; }
		}

		public static int MAX
		{
			get { return 3; }
		}
	}
}
