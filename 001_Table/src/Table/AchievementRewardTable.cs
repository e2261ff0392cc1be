/*
 * Defines named integer IDs for achievement rewards, and a Unity ScriptableObject that holds the
 * reward rows in two forms. The serialized list of ParamSeri is what the asset stores. The private
 * listParam of Param wrappers is what game code reads through Count, Item, GetList and
 * EnumerateNum. listParam stays empty until CopyFromLocal converts the stored rows or
 * CopyFromGDMaster rebuilds them from gdMasterData, so one of these must run before any lookup.
 * eAchievementRewardTable.MAX also consults gdMasterData and falls back to a fixed count when that
 * lookup returns no list.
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
// AchievementRewardTable 親
public sealed class eAchievementRewardTable {
	
	public eAchievementRewardTable ()
	{}
	
	/// <summary>
	/// IDs are contiguous: NULL is 0, TEST_REWARD_000 to TEST_REWARD_004 are 1 to 5, and REWARD_n
	/// is n + 5, so REWARD_001 is 6 and REWARD_175 is 180. These are static read-only properties,
	/// not const, so they cannot be used as switch case labels.
	/// </summary>
	public static int NULL { get { return (0); } }
	public static int TEST_REWARD_000 { get { return (1); } }
	public static int TEST_REWARD_001 { get { return (2); } }
	public static int TEST_REWARD_002 { get { return (3); } }
	public static int TEST_REWARD_003 { get { return (4); } }
	public static int TEST_REWARD_004 { get { return (5); } }
	public static int REWARD_001 { get { return (6); } }
	public static int REWARD_002 { get { return (7); } }
	public static int REWARD_003 { get { return (8); } }
	public static int REWARD_004 { get { return (9); } }
	public static int REWARD_005 { get { return (10); } }
	public static int REWARD_006 { get { return (11); } }
	public static int REWARD_007 { get { return (12); } }
	public static int REWARD_008 { get { return (13); } }
	public static int REWARD_009 { get { return (14); } }
	public static int REWARD_010 { get { return (15); } }
	public static int REWARD_011 { get { return (16); } }
	public static int REWARD_012 { get { return (17); } }
	public static int REWARD_013 { get { return (18); } }
	public static int REWARD_014 { get { return (19); } }
	public static int REWARD_015 { get { return (20); } }
	public static int REWARD_016 { get { return (21); } }
	public static int REWARD_017 { get { return (22); } }
	public static int REWARD_018 { get { return (23); } }
	public static int REWARD_019 { get { return (24); } }
	public static int REWARD_020 { get { return (25); } }
	public static int REWARD_021 { get { return (26); } }
	public static int REWARD_022 { get { return (27); } }
	public static int REWARD_023 { get { return (28); } }
	public static int REWARD_024 { get { return (29); } }
	public static int REWARD_025 { get { return (30); } }
	public static int REWARD_026 { get { return (31); } }
	public static int REWARD_027 { get { return (32); } }
	public static int REWARD_028 { get { return (33); } }
	public static int REWARD_029 { get { return (34); } }
	public static int REWARD_030 { get { return (35); } }
	public static int REWARD_031 { get { return (36); } }
	public static int REWARD_032 { get { return (37); } }
	public static int REWARD_033 { get { return (38); } }
	public static int REWARD_034 { get { return (39); } }
	public static int REWARD_035 { get { return (40); } }
	public static int REWARD_036 { get { return (41); } }
	public static int REWARD_037 { get { return (42); } }
	public static int REWARD_038 { get { return (43); } }
	public static int REWARD_039 { get { return (44); } }
	public static int REWARD_040 { get { return (45); } }
	public static int REWARD_041 { get { return (46); } }
	public static int REWARD_042 { get { return (47); } }
	public static int REWARD_043 { get { return (48); } }
	public static int REWARD_044 { get { return (49); } }
	public static int REWARD_045 { get { return (50); } }
	public static int REWARD_046 { get { return (51); } }
	public static int REWARD_047 { get { return (52); } }
	public static int REWARD_048 { get { return (53); } }
	public static int REWARD_049 { get { return (54); } }
	public static int REWARD_050 { get { return (55); } }
	public static int REWARD_051 { get { return (56); } }
	public static int REWARD_052 { get { return (57); } }
	public static int REWARD_053 { get { return (58); } }
	public static int REWARD_054 { get { return (59); } }
	public static int REWARD_055 { get { return (60); } }
	public static int REWARD_056 { get { return (61); } }
	public static int REWARD_057 { get { return (62); } }
	public static int REWARD_058 { get { return (63); } }
	public static int REWARD_059 { get { return (64); } }
	public static int REWARD_060 { get { return (65); } }
	public static int REWARD_061 { get { return (66); } }
	public static int REWARD_062 { get { return (67); } }
	public static int REWARD_063 { get { return (68); } }
	public static int REWARD_064 { get { return (69); } }
	public static int REWARD_065 { get { return (70); } }
	public static int REWARD_066 { get { return (71); } }
	public static int REWARD_067 { get { return (72); } }
	public static int REWARD_068 { get { return (73); } }
	public static int REWARD_069 { get { return (74); } }
	public static int REWARD_070 { get { return (75); } }
	public static int REWARD_071 { get { return (76); } }
	public static int REWARD_072 { get { return (77); } }
	public static int REWARD_073 { get { return (78); } }
	public static int REWARD_074 { get { return (79); } }
	public static int REWARD_075 { get { return (80); } }
	public static int REWARD_076 { get { return (81); } }
	public static int REWARD_077 { get { return (82); } }
	public static int REWARD_078 { get { return (83); } }
	public static int REWARD_079 { get { return (84); } }
	public static int REWARD_080 { get { return (85); } }
	public static int REWARD_081 { get { return (86); } }
	public static int REWARD_082 { get { return (87); } }
	public static int REWARD_083 { get { return (88); } }
	public static int REWARD_084 { get { return (89); } }
	public static int REWARD_085 { get { return (90); } }
	public static int REWARD_086 { get { return (91); } }
	public static int REWARD_087 { get { return (92); } }
	public static int REWARD_088 { get { return (93); } }
	public static int REWARD_089 { get { return (94); } }
	public static int REWARD_090 { get { return (95); } }
	public static int REWARD_091 { get { return (96); } }
	public static int REWARD_092 { get { return (97); } }
	public static int REWARD_093 { get { return (98); } }
	public static int REWARD_094 { get { return (99); } }
	public static int REWARD_095 { get { return (100); } }
	public static int REWARD_096 { get { return (101); } }
	public static int REWARD_097 { get { return (102); } }
	public static int REWARD_098 { get { return (103); } }
	public static int REWARD_099 { get { return (104); } }
	public static int REWARD_100 { get { return (105); } }
	public static int REWARD_101 { get { return (106); } }
	public static int REWARD_102 { get { return (107); } }
	public static int REWARD_103 { get { return (108); } }
	public static int REWARD_104 { get { return (109); } }
	public static int REWARD_105 { get { return (110); } }
	public static int REWARD_106 { get { return (111); } }
	public static int REWARD_107 { get { return (112); } }
	public static int REWARD_108 { get { return (113); } }
	public static int REWARD_109 { get { return (114); } }
	public static int REWARD_110 { get { return (115); } }
	public static int REWARD_111 { get { return (116); } }
	public static int REWARD_112 { get { return (117); } }
	public static int REWARD_113 { get { return (118); } }
	public static int REWARD_114 { get { return (119); } }
	public static int REWARD_115 { get { return (120); } }
	public static int REWARD_116 { get { return (121); } }
	public static int REWARD_117 { get { return (122); } }
	public static int REWARD_118 { get { return (123); } }
	public static int REWARD_119 { get { return (124); } }
	public static int REWARD_120 { get { return (125); } }
	public static int REWARD_121 { get { return (126); } }
	public static int REWARD_122 { get { return (127); } }
	public static int REWARD_123 { get { return (128); } }
	public static int REWARD_124 { get { return (129); } }
	public static int REWARD_125 { get { return (130); } }
	public static int REWARD_126 { get { return (131); } }
	public static int REWARD_127 { get { return (132); } }
	public static int REWARD_128 { get { return (133); } }
	public static int REWARD_129 { get { return (134); } }
	public static int REWARD_130 { get { return (135); } }
	public static int REWARD_131 { get { return (136); } }
	public static int REWARD_132 { get { return (137); } }
	public static int REWARD_133 { get { return (138); } }
	public static int REWARD_134 { get { return (139); } }
	public static int REWARD_135 { get { return (140); } }
	public static int REWARD_136 { get { return (141); } }
	public static int REWARD_137 { get { return (142); } }
	public static int REWARD_138 { get { return (143); } }
	public static int REWARD_139 { get { return (144); } }
	public static int REWARD_140 { get { return (145); } }
	public static int REWARD_141 { get { return (146); } }
	public static int REWARD_142 { get { return (147); } }
	public static int REWARD_143 { get { return (148); } }
	public static int REWARD_144 { get { return (149); } }
	public static int REWARD_145 { get { return (150); } }
	public static int REWARD_146 { get { return (151); } }
	public static int REWARD_147 { get { return (152); } }
	public static int REWARD_148 { get { return (153); } }
	public static int REWARD_149 { get { return (154); } }
	public static int REWARD_150 { get { return (155); } }
	public static int REWARD_151 { get { return (156); } }
	public static int REWARD_152 { get { return (157); } }
	public static int REWARD_153 { get { return (158); } }
	public static int REWARD_154 { get { return (159); } }
	public static int REWARD_155 { get { return (160); } }
	public static int REWARD_156 { get { return (161); } }
	public static int REWARD_157 { get { return (162); } }
	public static int REWARD_158 { get { return (163); } }
	public static int REWARD_159 { get { return (164); } }
	public static int REWARD_160 { get { return (165); } }
	public static int REWARD_161 { get { return (166); } }
	public static int REWARD_162 { get { return (167); } }
	public static int REWARD_163 { get { return (168); } }
	public static int REWARD_164 { get { return (169); } }
	public static int REWARD_165 { get { return (170); } }
	public static int REWARD_166 { get { return (171); } }
	public static int REWARD_167 { get { return (172); } }
	public static int REWARD_168 { get { return (173); } }
	public static int REWARD_169 { get { return (174); } }
	public static int REWARD_170 { get { return (175); } }
	public static int REWARD_171 { get { return (176); } }
	public static int REWARD_172 { get { return (177); } }
	public static int REWARD_173 { get { return (178); } }
	public static int REWARD_174 { get { return (179); } }
	public static int REWARD_175 { get { return (180); } }
	
	/// <summary>
	/// Returns a row count rather than naming a row. A caller looping 0 &lt;= id &lt; MAX covers
	/// every ID when the fallback applies, but with master data loaded the bound follows the master
	/// list and may not match the constants above.
	/// </summary>
	public static int MAX
	{
		get
		{
			int count = (0);
					
			gdMasterParamList paramList = gdMasterData.GetParamList<AchievementRewardTable.Data >();
			// A null parameter list for AchievementRewardTable.Data selects the fixed fallback
			// instead of the master count.
			if(paramList == (null))
			{
				// 181 is one past REWARD_175's value of 180, so NULL through REWARD_175 all fall
				// below it.
				count = (181);
			}
			else
			{
				count = (paramList.VirtualCount());
			}
			
			return count;
		}
	}
}


// AchievementRewardTable
public sealed class AchievementRewardTable : ScriptableObject{
	
	// Info
	private static string assetName = "AchievementRewardTable.asset";
	/// <summary>
	/// Exposes the asset file name read-only; the backing static field is never reassigned in this
	/// class.
	/// </summary>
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
		public int reward_group = (0);
		public int type = (0);
		public int object_id = (0);
		public int level = (0);
		public int count = (0);
		public int image_id = (0);
		/// <summary>
		/// Stored as a one-byte array in the asset; Copy turns it into the sbyte that Data holds
		/// via Util.ConvByteArrayToSbyte.
		/// </summary>
		public byte[] delete_flg = new byte[1];
		/// <summary>
		/// The date strings are stored as they are here; Copy passes both through
		/// Util.ConvProxyChar before they reach Data.
		/// </summary>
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
			// Reads through Param's getters, so insert_date and update_date arrive already passed
			// through Util.ConvProxyChar. The new Data is a separate object from p.data, so later
			// sets on one do not affect the other.
			reward_group = p.reward_group;
			type = p.type;
			object_id = p.object_id;
			level = p.level;
			count = p.count;
			image_id = p.image_id;
			delete_flg = p.delete_flg;
			insert_date = p.insert_date;
			update_date = p.update_date;
			selfId = p.selfId;
		}
		
		#region PARAM
		public virtual int			reward_group { get; set; }
		public virtual int			type { get; set; }
		public virtual int			object_id { get; set; }
		public virtual int			level { get; set; }
		public virtual int			count { get; set; }
		public virtual int			image_id { get; set; }
		/// <summary>
		/// delete_flg and selfId override ParamBase members, so code holding only a ParamBase
		/// reaches these values. CopyFromGDMaster sets delete_flg to 1 on the placeholder rows it
		/// creates.
		/// </summary>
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
			// The explicit cast throws InvalidCastException if src is not actually a Data.
			// CopyFromGDMaster passes only Data objects into this constructor.
			this.data = (Data)src;
		}
		
		// 空の情報としてのパラメータを作る
		public Param()
		{
			// Gives an empty Param its own Data, so Copy can assign p.data fields one by one
			// without a null check.
			data = new Data();
		}
		
		// コピーコンストラクタ
		public Param(Param p)
		{
			// Shares p's Data object rather than cloning it, so a field set through either Param's
			// data is seen by both.
			data = p.data;
		}
		
		#region PARAM
		public virtual int			reward_group { get { return (data.reward_group); } }
		public virtual int			type { get { return (data.type); } }
		public virtual int			object_id { get { return (data.object_id); } }
		public virtual int			level { get { return (data.level); } }
		public virtual int			count { get { return (data.count); } }
		public virtual int			image_id { get { return (data.image_id); } }
		public virtual sbyte				delete_flg { get { return (data.delete_flg); } }
		/// <summary>
		/// The getters run Util.ConvProxyChar on every read, on top of the conversion Copy already
		/// applied when loading from the asset.
		/// </summary>
		public virtual string		insert_date { get { return (Util.ConvProxyChar(data.insert_date)); } }
		public virtual string		update_date { get { return (Util.ConvProxyChar(data.update_date)); } }
		public virtual int				selfId { get { return (data.selfId); } }
		#endregion
		
		// if (bool) 判定用関数オーバーロード
		public static implicit operator bool (Param b) { return (!(null == b)); }
	}
	
	/// <summary>
	/// Holds the runtime rows and is rebuilt only by CopyFromLocal and CopyFromGDMaster. Each
	/// rebuild clears it first, so rows never pile up across repeated calls.
	/// </summary>
	private List<Param	> listParam = new List<Param>();// コード側で使用するリスト
	
	// アセットに保存する要素
	public List<ParamSeri	> list = new List<ParamSeri	>();// Inspectorに表示設定させるために、publicにしておく

	/// <summary>
	/// Builds a fresh Param with its own Data from one stored row. KeyLabel and KeyReference are
	/// not carried into Data.
	/// </summary>
	private Param Copy(ParamSeri i)
	{
		Param p = new Param();

		p.data.reward_group = i.reward_group;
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
		// Counts converted rows, not the serialized list, so it stays 0 until one of the CopyFrom
		// methods has run.
		return listParam.Count;
	}
	
	public Param Item(int index)
	{
		// An out-of-range index logs an error and returns null instead of throwing. With 181 rows,
		// indexes 0 to 180 return rows, while -1 or 181 give null.
		if (index < 0 || listParam.Count <= index)
		{
			NativeLog.nPrintE("インデックスが範囲外 listParam:"+index);
			return null;
		}
		
		return listParam[index];
	}
	
	public List<Param> GetList()
	{
		// Returns the live internal list, not a copy, so a caller's Add, Remove or Clear changes
		// what Count and Item see.
		return listParam;
	}
	
	public IEnumerable<Param> EnumerateNum()
	{
		// A deferred iterator over listParam. If a CopyFrom method clears the list while
		// enumeration is under way, List<T> throws InvalidOperationException on the next step.
		foreach (Param data in listParam)
		{
			yield return data;
		}
	}
	
	// 同一アセット内でのデータのコピー
	// リストの変換を行う
	public void CopyFromLocal()
	{
		// Only null is rejected, and it leaves listParam untouched. An empty list passes this
		// check and clears listParam to zero rows.
		if (list == null)
		{
			// リストが空なのでコピー不可能
			NativeLog.nPrintW("CopyFromLocal list null or empty.");
			return;
		}
		
		listParam.Clear();
		
		// Rows keep the serialized list's order, so Item(i) corresponds to list[i].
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
		
		// Both the parameter list and the master list must exist. If either is null, the method
		// warns and keeps the current listParam unchanged.
		if(masterList == null ||
				paramList == null)
		{
			// gdMasterからのデータの取得不可能
			NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
			return;
		}
		
		listParam.Clear();
		
		// VirtualCount sets the row count, and every index from 0 to max - 1 gets an entry, so
		// listParam.Count equals max afterwards.
		var max = paramList.VirtualCount();
		for(var i = 0; i < max; ++i)
		{
			Data data = (Data)gdMasterData.MasterItem<Data>(i);
			// A null slot becomes a placeholder Data with selfId equal to the index and delete_flg
			// set to 1, which keeps positions aligned. If slot 5 is null, Item(5) still returns a
			// row, and its selfId is 5.
			if(data == null)
			{
				data=new Data();
				data.selfId=i;
				data.delete_flg=1;
			}
			// The Data is cast to gdMasterParam<Data> for the Param constructor, which casts it
			// back. The Param then wraps that same object, not a copy.
			listParam.Add(new Param((gdMasterParam<Data>)data));
		}	
	}
	
	public static void CopyFromGDMasterStatic()
	{
		// Does nothing when gdTable's AchievementReward instance is null; otherwise that instance
		// rebuilds its own rows from master data.
		if(bsSingleton<gdTable>.Instance.AchievementReward != null)
		{
			bsSingleton<gdTable>.Instance.AchievementReward.CopyFromGDMaster();
		}
	}
}
}
