/*
 * Holds rows made of a name, a delete flag, two date strings and selfId, in two forms: serialized
 * ParamSeri entries in the asset and runtime Param wrappers around Data. CopyFromLocal clears
 * listParam and rebuilds it from the serialized list through Copy. Count, Item, GetList and
 * EnumerateNum then read that rebuilt list.
 */
using UnityEngine;
using System.Collections.Generic;
namespace Table { 
	public sealed class QuestRewardGroupTable : ScriptableObject
	{
		[System.Serializable]
		public class ParamSeri
		{
			public			string				KeyLabel;
			public			string				KeyReference;
			public			string		name;
			public			byte[]		delete_flg 	= new byte[1] {0};
			public			string				insert_date;
			public			string				update_date;
			public			int		selfId 	=	0;
		}
		public 		List<ParamSeri>		list	=	new	List<ParamSeri>();
		private		List<Param>			listParam	=	new	List<Param>();

		// リソース参照パス(スプレッドシートのファイル名)
		private	static string		assetName = "QuestRewardGroupTable" + ".asset";
		public static string AssetName
		{
			get { return assetName; }
		}

		public class Data : ParamBase
		{
			public Data ()
			{

			}
			public Data (QuestRewardGroupTable.Param p)
			{
				// The name and dates come through Param's getters, so they have already passed
				// through Util.ConvProxyChar.
				this.name	=	p.name;
				this.delete_flg = p.delete_flg;
				this.insert_date = p.insert_date;
				this.update_date = p.update_date;
				this.selfId = p.selfId;
			}
			virtual public string name
			{
				set;
				get;
			}
			override public sbyte delete_flg
			{
				set;
				get;
			}
			virtual public string insert_date
			{
				set;
				get;
			}
			virtual public string update_date
			{
				set;
				get;
			}
			override public int selfId
			{
				set;
				get;
			}
		}
		
		public class Param
		{
			public	QuestRewardGroupTable.Data data;
			public Param (gdMasterParam<QuestRewardGroupTable.Data> src)
			{
				data = (QuestRewardGroupTable.Data)src;
			}
			public Param ()
			{
				data = new QuestRewardGroupTable.Data();
			}
			public Param (QuestRewardGroupTable.Param p)
			{
				// Shares p's Data instead of copying it, so both Params see and change the same
				// row.
				data = p.data;
			}

			virtual public string name
			{
				// Converts on every read; on the CopyFromLocal path, Copy has already converted
				// the stored value once.
				get { return Util.ConvProxyChar(data.name); }
			}
			virtual public sbyte delete_flg
			{
				get { return data.delete_flg; }
			}
			virtual public string insert_date
			{
				get { return Util.ConvProxyChar(data.insert_date); }
			}
			virtual public string update_date
			{
				get { return Util.ConvProxyChar(data.update_date); }
			}
			virtual public int selfId
			{
				get { return data.selfId; }
			}

			/// <summary>
			/// True for any non-null Param, so callers can test Item's result directly, since an
			/// out-of-range index gives null.
			/// </summary>
			public static implicit operator bool (QuestRewardGroupTable.Param b)
			{
				return (null != b) ? true : false;
			}

		}
		
		// プライベートで、param型を作ります
		private Param Copy (QuestRewardGroupTable.ParamSeri i)
		{
			QuestRewardGroupTable.Param	d = new QuestRewardGroupTable.Param();
			d.data.name = Util.ConvProxyChar (i.name);
			d.data.delete_flg = Util.ConvByteArrayToSbyte (i.delete_flg);
			d.data.insert_date = Util.ConvProxyChar (i.insert_date);
			d.data.update_date = Util.ConvProxyChar (i.update_date);
			d.data.selfId = i.selfId;
			return	d;
		}
		
		public int Count ()
		{
			return	listParam.Count;
		}
		
		public QuestRewardGroupTable.Param Item (int index)
		{
			// Accepts 0 to Count()-1; on an empty table every index fails, logs an error and
			// returns null.
			if (index < 0 || listParam.Count <= index)
			{
				NativeLog.nPrintE ("インデックスが範囲外 listParam:" + index);
				return null;	
			}
			return	listParam[index];
		}

		public List<Param> GetList ()
		{
			// Hands out the internal list itself, not a copy.
			return listParam;
		}

		public IEnumerable<QuestRewardGroupTable.Param> EnumerateNum()
		{
			foreach(QuestRewardGroupTable.Param data in listParam)
			{
				yield return data;
			}
		}

		/// <summary>
		/// ローカルデータテーブルからコピー
		/// </summary>
		public void CopyFromLocal ()
		{
			// Only null is rejected here, keeping the old rows; an empty list clears listParam to
			// zero rows.
			if (null == list)
			{
				NativeLog.nPrintW ("CopyFromLocal list null or empty.");
				return;
			}
			
			listParam.Clear();
			foreach(var i in list)
			{
				var param = Copy(i);
				listParam.Add (param);
			}
		}
		
		public void CopyFromGDMaster ()
		{
		}

		public static void CopyFromGDMasterStatic()
		{
		}
	}

} // namespace Table
