/*
 * Defines named integer IDs for achievements and a Unity ScriptableObject holding achievement
 * rows, each with a category and a cond_reference_id. Rows live serialized in the public list and
 * are turned into Param wrappers in listParam by CopyFromLocal, or rebuilt from gdMasterData by
 * CopyFromGDMaster. Lookups through Count and Item see nothing until one of these has run.
 * eAchievementTable.MAX prefers the master row count and falls back to a fixed 30.
 */
using System;


using System.Linq;  // xml用

using System.Collections;
using System.Collections.Generic;  // List用


using System.Xml.Serialization;	// XML利用

using System.Runtime.Serialization.Formatters.Binary; // バイナリ用

// バイナリ用
using Ionic.Zip;
using Ionic.Crc;  // DLL追加

using UnityEngine;





namespace Table
{
// AchievementTable 親
public sealed class eAchievementTable {
	
	public eAchievementTable ()
	{}
	
	/// <summary>
	/// The values run contiguously from NULL at 0 to SPECIFIC_ENEMY_008 at 29. SPECIFIC_ENEMY_007
	/// and 008 come after the other IDs rather than beside SPECIFIC_ENEMY_006.
	/// </summary>
	public static int NULL { get { return (0); } }
	public static int LOGIN_001 { get { return (1); } }
	public static int PLAYER_RANK_001 { get { return (2); } }
	public static int UNSEAL_001 { get { return (3); } }
	public static int GAPORI_001 { get { return (4); } }
	public static int BOOST_001 { get { return (5); } }
	public static int ELIMINATE_ENEMYS_001 { get { return (6); } }
	public static int SPECIFIC_ENEMY_001 { get { return (7); } }
	public static int SPECIFIC_ENEMY_002 { get { return (8); } }
	public static int SPECIFIC_ENEMY_003 { get { return (9); } }
	public static int SPECIFIC_ENEMY_004 { get { return (10); } }
	public static int SPECIFIC_ENEMY_005 { get { return (11); } }
	public static int SPECIFIC_ENEMY_006 { get { return (12); } }
	public static int QUEST_CLEAR_001 { get { return (13); } }
	public static int GET_KINDS_UNIT_001 { get { return (14); } }
	public static int COLLECT_RARITY_UNITY_001 { get { return (15); } }
	public static int COLLECT_RARITY_UNITY_002 { get { return (16); } }
	public static int COLLECT_RARITY_UNITY_003 { get { return (17); } }
	public static int GET_KINDS_ITEM_001 { get { return (18); } }
	public static int ENHANCE_001 { get { return (19); } }
	public static int EVOLUTION_001 { get { return (20); } }
	public static int EXTEND_001 { get { return (21); } }
	public static int REGISTERED_FRIENDS_001 { get { return (22); } }
	public static int LENGTH_7_OR_UPPER_STAIR_001 { get { return (23); } }
	public static int SUIT_LOCK_001 { get { return (24); } }
	public static int REVOLUTION_001 { get { return (25); } }
	public static int SPADE_3_COUNTER_001 { get { return (26); } }
	public static int ROUND_WIN_001 { get { return (27); } }
	public static int SPECIFIC_ENEMY_007 { get { return (28); } }
	public static int SPECIFIC_ENEMY_008 { get { return (29); } }
	
	/// <summary>
	/// Without a master parameter list for AchievementTable.Data this returns 30, one past the
	/// highest constant 29. Otherwise it returns the list's VirtualCount, which need not match the
	/// constants.
	/// </summary>
	public static int MAX
	{
		get
		{
			int count = (0);
					
			gdMasterParamList paramList = gdMasterData.GetParamList<AchievementTable.Data >();
			if(paramList == (null))
			{
				count = (30);
			}
			else
			{
				count = (paramList.VirtualCount());
			}
			
			return count;
		}
	}
}


// AchievementTable
public sealed class AchievementTable : ScriptableObject{
	
	// Info
	private static string assetName = "AchievementTable.asset";
	public static string AssetName 
	{
		get { return assetName; }
	}
	
	// UnityEdでパラメータを表示するためのリスト
	[Serializable]
	public class ParamSeri
	{
		public string KeyLabel = (null);
		public string KeyReference = (null);

		// saveメンバ
		public int category = (0);
		public int cond_reference_id = (0);
		/// <summary>
		/// The one-byte array is converted to Data's sbyte delete_flg by Util.ConvByteArrayToSbyte
		/// in Copy.
		/// </summary>
		public byte[] delete_flg = new byte[1];
		public string insert_date = (null);
		public string update_date = (null);

		// 管理用ID
		public int selfId = (0);
	}
	
	// 非公開データクラス
	public class Data : ParamBase
	{
		// コンストラクタ
		public Data(){}
		
		// パラメータクラスから取得
		public 	Data(Param p)
		{
			// Copies through Param's getters, so both date strings come through
			// Util.ConvProxyChar, and the result is a new Data separate from p.data.
			category = p.category;
			cond_reference_id = p.cond_reference_id;
			delete_flg = p.delete_flg;
			insert_date = p.insert_date;
			update_date = p.update_date;
			selfId = p.selfId;
		}
		
		#region PARAM
		public virtual int			category { get; set; }
		public virtual int			cond_reference_id { get; set; }
		public override sbyte				delete_flg { get; set; }
		public virtual string		insert_date { get; set; }
		public virtual string		update_date { get; set; }
		public override int				selfId { get; set; }
		#endregion
	}
	
	// 公開クラス
	public class Param
	{
		// ゲームシステムで使用する変数
		public Data data;
		
		// Dataパラメータを作成
		public Param(gdMasterParam<Data> src)
		{
			// Throws InvalidCastException if src is not a Data at run time.
			this.data = (Data)src;
		}
		
		// 空の情報としてのパラメータを作る
		public Param()
		{
			data = new Data();
		}
		
		// コピーコンストラクタ
		public Param(Param p)
		{
			// Shares the Data object, so the two Params see each other's field changes.
			data = p.data;
		}
		
		#region PARAM
		public virtual int			category { get { return (data.category); } }
		public virtual int			cond_reference_id { get { return (data.cond_reference_id); } }
		public virtual sbyte				delete_flg { get { return (data.delete_flg); } }
		public virtual string		insert_date { get { return (Util.ConvProxyChar(data.insert_date)); } }
		public virtual string		update_date { get { return (Util.ConvProxyChar(data.update_date)); } }
		public virtual int				selfId { get { return (data.selfId); } }
		#endregion
		
		// if (bool) 判定用関数オーバーロード
		public static implicit operator bool (Param b) { return (!(null == b)); }
	}
	
	/// <summary>
	/// Filled only by CopyFromLocal or CopyFromGDMaster, each of which clears it first.
	/// </summary>
	private List<Param	> listParam = new List<Param>();// コード側で使用するリスト
	
	// アセットに保存する要素
	public List<ParamSeri	> list = new List<ParamSeri	>();// Inspectorに表示設定させるために、publicにしておく

	/// <summary>
	/// Each call creates a new Data, so rows from the asset never share state with one another.
	/// </summary>
	private Param Copy(ParamSeri i)
	{
		Param p = new Param();

		p.data.category = i.category;
		p.data.cond_reference_id = i.cond_reference_id;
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
		// Returns null and logs an error for an out-of-range index; with 30 rows, index 30 gives
		// null.
		if (index < 0 || listParam.Count <= index)
		{
			NativeLog.nPrintE("インデックスが範囲外 listParam:"+index);
			return null;
		}
		
		return listParam[index];
	}
	
	public List<Param> GetList()
	{
		// Hands out the live list, so caller edits change this table's rows.
		return listParam;
	}
	
	public IEnumerable<Param> EnumerateNum()
	{
		foreach (Param data in listParam)
		{
			yield return data;
		}
	}
	
	// 同一アセット内でのデータのコピー
	// リストの変換を行う
	public void CopyFromLocal()
	{
		// A null list leaves existing rows in place; an empty list clears them.
		if (list == null)
		{
			// リストが空なのでコピー不可能
			NativeLog.nPrintW("CopyFromLocal list null or empty.");
			return;
		}
		
		listParam.Clear();
		
		foreach (ParamSeri i in list)
		{
			listParam.Add(Copy(i));
		}
	}
	
	/// gdMasterからデータを取得して, Scriptable内のデータを置き換える
	/// csvからデータをいきなり抜いてくるので処理が速い
	public void CopyFromGDMaster()
	{
		var paramList = gdMasterData.GetParamList<Data>();
		var masterList = gdMasterData.GetList<Data>();
		
		// If either master lookup is null, the method warns and keeps the current rows.
		if(masterList == null ||
				paramList == null)
		{
			// gdMasterからのデータの取得不可能
			NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
			return;
		}
		
		listParam.Clear();
		
		var max = paramList.VirtualCount();
		for(var i = 0; i < max; ++i)
		{
			Data data = (Data)gdMasterData.MasterItem<Data>(i);
			// A missing master slot becomes a placeholder with selfId set to the index and
			// delete_flg set to 1. Row i therefore always sits at index i, and Count equals
			// VirtualCount.
			if(data == null)
			{
				data=new Data();
				data.selfId=i;
				data.delete_flg=1;
			}
			listParam.Add(new Param((gdMasterParam<Data>)data));
		}	
	}
	
	public static void CopyFromGDMasterStatic()
	{
		// Skips silently when gdTable has no Achievement instance.
		if(bsSingleton<gdTable>.Instance.Achievement != null)
		{
			bsSingleton<gdTable>.Instance.Achievement.CopyFromGDMaster();
		}
	}
}
}
