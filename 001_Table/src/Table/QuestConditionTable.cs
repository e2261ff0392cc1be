/*
 * Holds quest-condition rows in two forms: the serialized list of ParamSeri rows kept in the
 * asset, and listParam, a runtime list of Param wrappers around Data objects. CopyFromLocal
 * converts each serialized row through Copy. CopyFromGDMaster instead pulls rows from gdMasterData
 * and fills gaps with placeholder rows. Both clear listParam before refilling it. Count, Item,
 * GetList and EnumerateNum all read listParam, so until one copy method has run they see zero
 * rows.
 */
using UnityEngine;
using System.Collections.Generic;
namespace Table { 
	public sealed class QuestConditionTable : ScriptableObject
	{
		[System.Serializable]
		public class ParamSeri
		{
			public			string				KeyLabel;
			public			string				KeyReference;
			public			int		quest_id 	=	0;
			public			int		condition_type 	=	0;
			public			int		object_id 	=	0;
			public			int		condition_value 	=	0;
			public			int		count 	=	0;
			/// <summary>
			/// Defaults to a single zero byte; Copy turns this array into the sbyte delete_flg
			/// through Util.ConvByteArrayToSbyte.
			/// </summary>
			public			byte[]		delete_flg 	= new byte[1] {0};
			public			string				insert_date;
			public			string				update_date;
			public			int		selfId 	=	0;
		}
		public 		List<ParamSeri>		list	=	new	List<ParamSeri>();
		private		List<Param>			listParam	=	new	List<Param>();

		// リソース参照パス(スプレッドシートのファイル名)
		private	static string		assetName = "QuestConditionTable" + ".asset";
		/// <summary>
		/// Yields "QuestConditionTable.asset", the class name joined with the extension when the
		/// static field is initialised.
		/// </summary>
		public static string AssetName
		{
			get { return assetName; }
		}

		public class Data : ParamBase
		{
			public Data ()
			{

			}
			/// <summary>
			/// Reads through the Param getters, so the two date strings arrive here already passed
			/// through Util.ConvProxyChar by those getters.
			/// </summary>
			public Data (QuestConditionTable.Param p)
			{
				this.quest_id	=	p.quest_id;
				this.condition_type	=	p.condition_type;
				this.object_id	=	p.object_id;
				this.condition_value	=	p.condition_value;
				this.count	=	p.count;
				this.delete_flg = p.delete_flg;
				this.insert_date = p.insert_date;
				this.update_date = p.update_date;
				this.selfId = p.selfId;
			}
			virtual public int quest_id
			{
				set;
				get;
			}
			virtual public int condition_type
			{
				set;
				get;
			}
			virtual public int object_id
			{
				set;
				get;
			}
			virtual public int condition_value
			{
				set;
				get;
			}
			virtual public int count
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
			public	QuestConditionTable.Data data;
			public Param (gdMasterParam<QuestConditionTable.Data> src)
			{
				data = (QuestConditionTable.Data)src;
			}
			public Param ()
			{
				data = new QuestConditionTable.Data();
			}
			/// <summary>
			/// Shares p's Data object rather than copying it, so a later change made through either
			/// Param's data field shows in both.
			/// </summary>
			public Param (QuestConditionTable.Param p)
			{
				data = p.data;
			}

			virtual public int quest_id
			{
				get { return data.quest_id; }
			}
			virtual public int condition_type
			{
				get { return data.condition_type; }
			}
			virtual public int object_id
			{
				get { return data.object_id; }
			}
			virtual public int condition_value
			{
				get { return data.condition_value; }
			}
			virtual public int count
			{
				get { return data.count; }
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
			/// Lets a Param be tested as a condition: true for any non-null reference, so if
			/// (table.Item(i)) skips the null that Item returns for a bad index.
			/// </summary>
			public static implicit operator bool (QuestConditionTable.Param b)
			{
				return (null != b) ? true : false;
			}

		}
		
		// プライベートで、param型を作ります
		private Param Copy (QuestConditionTable.ParamSeri i)
		{
			QuestConditionTable.Param	d = new QuestConditionTable.Param();
			d.data.quest_id	=	i.quest_id;
			d.data.condition_type	=	i.condition_type;
			d.data.object_id	=	i.object_id;
			d.data.condition_value	=	i.condition_value;
			d.data.count	=	i.count;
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
		
		public QuestConditionTable.Param Item (int index)
		{
			// Valid indices are 0 to Count()-1; with 3 rows, index 3 or -1 logs an error and
			// yields null instead of throwing.
			if (index < 0 || listParam.Count <= index)
			{
				NativeLog.nPrintE ("インデックスが範囲外 listParam:" + index);
				return null;	
			}
			return	listParam[index];
		}

		public List<Param> GetList ()
		{
			// Returns the live internal list, so any change a caller makes to it changes the table
			// itself.
			return listParam;
		}

		public IEnumerable<QuestConditionTable.Param> EnumerateNum()
		{
			foreach(QuestConditionTable.Param data in listParam)
			{
				yield return data;
			}
		}

		/// <summary>
		/// ローカルデータテーブルからコピー
		/// </summary>
		public void CopyFromLocal ()
		{
			// A null list leaves the previous listParam untouched; an empty list passes this check
			// and clears the table to zero rows.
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
		
		/// <summary>
		/// gdMasterからコピー
		/// </summary>
		public void CopyFromGDMaster ()
		{
			var paramList = gdMasterData.GetParamList<Data>();
			var masterList = gdMasterData.GetList<Data>();
			// Both lists must exist; masterList is read only for this check, and the loop walks
			// paramList's VirtualCount.
			if (null == masterList || null == paramList)
			{
				NativeLog.nPrintW ("CopyFromGDMaster masterList null or paramList null.");
				return;
			}
			
			listParam.Clear();

			for(int i=0, end=paramList.VirtualCount(); i<end; i++)
			{
				var masterparam	=	(QuestConditionTable.Data)gdMasterData.MasterItem<Data>(i);
				// A missing master item becomes a placeholder whose selfId is its index and whose
				// delete_flg is 1, so positions stay aligned: with VirtualCount 4 and item 2
				// absent, listParam still gets 4 entries, and entry 2 has selfId 2.
				if (null == masterparam)
				{
					masterparam = new QuestConditionTable.Data();
					masterparam.selfId = i;
					masterparam.delete_flg = (sbyte)1;
				}
				listParam.Add (new QuestConditionTable.Param(masterparam));
			}
		}

		public static void CopyFromGDMasterStatic()
		{
			// Does nothing when the gdTable singleton has no QuestCondition table.
			if (null != bsSingleton<gdTable>.Instance.QuestCondition)
			{
				bsSingleton<gdTable>.Instance.QuestCondition.CopyFromGDMaster();
			}
		}
	}

} // namespace Table
