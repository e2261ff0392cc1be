/*
 * Defines master-data tables for story scenarios, stories and strings as Unity ScriptableObject
 * assets. Each table has a static class of int id constants, and strip labels have an id class
 * with only MAX. Each table holds a serialized list of ParamSeri rows and a runtime list of Param
 * wrappers. Count, Item, GetList and EnumerateNum read only the runtime list, which stays empty
 * until CopyFromLocal or, for the two story tables, CopyFromGDMaster clears and rebuilds it, so
 * the most recent successful load wins. Param exposes read-only getters over a Data object and
 * converts to bool as a null test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Table
{
	/// <summary>
	/// Id constants for story scenario rows. NULL is 0, and STORYSCENARIO_000 through
	/// STORYSCENARIO_058 map to 1 through 59, so each id is one more than its numeric suffix. These
	/// are properties, not const fields, so they can't serve as switch case labels.
	/// </summary>
	public sealed class eStoryScenarioTable
	{		public static int		NULL	{ get { return 0; } }
		public static int		STORYSCENARIO_000 { get { return 1; } }
		public static int		STORYSCENARIO_001 { get { return 2; } }
		public static int		STORYSCENARIO_002 { get { return 3; } }
		public static int		STORYSCENARIO_003 { get { return 4; } }
		public static int		STORYSCENARIO_004 { get { return 5; } }
		public static int		STORYSCENARIO_005 { get { return 6; } }
		public static int		STORYSCENARIO_006 { get { return 7; } }
		public static int		STORYSCENARIO_007 { get { return 8; } }
		public static int		STORYSCENARIO_008 { get { return 9; } }
		public static int		STORYSCENARIO_009 { get { return 10; } }
		public static int		STORYSCENARIO_010 { get { return 11; } }
		public static int		STORYSCENARIO_011 { get { return 12; } }
		public static int		STORYSCENARIO_012 { get { return 13; } }
		public static int		STORYSCENARIO_013 { get { return 14; } }
		public static int		STORYSCENARIO_014 { get { return 15; } }
		public static int		STORYSCENARIO_015 { get { return 16; } }
		public static int		STORYSCENARIO_016 { get { return 17; } }
		public static int		STORYSCENARIO_017 { get { return 18; } }
		public static int		STORYSCENARIO_018 { get { return 19; } }
		public static int		STORYSCENARIO_019 { get { return 20; } }
		public static int		STORYSCENARIO_020 { get { return 21; } }
		public static int		STORYSCENARIO_021 { get { return 22; } }
		public static int		STORYSCENARIO_022 { get { return 23; } }
		public static int		STORYSCENARIO_023 { get { return 24; } }
		public static int		STORYSCENARIO_024 { get { return 25; } }
		public static int		STORYSCENARIO_025 { get { return 26; } }
		public static int		STORYSCENARIO_026 { get { return 27; } }
		public static int		STORYSCENARIO_027 { get { return 28; } }
		public static int		STORYSCENARIO_028 { get { return 29; } }
		public static int		STORYSCENARIO_029 { get { return 30; } }
		public static int		STORYSCENARIO_030 { get { return 31; } }
		public static int		STORYSCENARIO_031 { get { return 32; } }
		public static int		STORYSCENARIO_032 { get { return 33; } }
		public static int		STORYSCENARIO_033 { get { return 34; } }
		public static int		STORYSCENARIO_034 { get { return 35; } }
		public static int		STORYSCENARIO_035 { get { return 36; } }
		public static int		STORYSCENARIO_036 { get { return 37; } }
		public static int		STORYSCENARIO_037 { get { return 38; } }
		public static int		STORYSCENARIO_038 { get { return 39; } }
		public static int		STORYSCENARIO_039 { get { return 40; } }
		public static int		STORYSCENARIO_040 { get { return 41; } }
		public static int		STORYSCENARIO_041 { get { return 42; } }
		public static int		STORYSCENARIO_042 { get { return 43; } }
		public static int		STORYSCENARIO_043 { get { return 44; } }
		public static int		STORYSCENARIO_044 { get { return 45; } }
		public static int		STORYSCENARIO_045 { get { return 46; } }
		public static int		STORYSCENARIO_046 { get { return 47; } }
		public static int		STORYSCENARIO_047 { get { return 48; } }
		public static int		STORYSCENARIO_048 { get { return 49; } }
		public static int		STORYSCENARIO_049 { get { return 50; } }
		public static int		STORYSCENARIO_050 { get { return 51; } }
		public static int		STORYSCENARIO_051 { get { return 52; } }
		public static int		STORYSCENARIO_052 { get { return 53; } }
		public static int		STORYSCENARIO_053 { get { return 54; } }
		public static int		STORYSCENARIO_054 { get { return 55; } }
		public static int		STORYSCENARIO_055 { get { return 56; } }
		public static int		STORYSCENARIO_056 { get { return 57; } }
		public static int		STORYSCENARIO_057 { get { return 58; } }
		public static int		STORYSCENARIO_058 { get { return 59; } }
		
		/// <summary>
		/// Returns the VirtualCount of gdMasterData's list for StoryScenarioTable.Data when that
		/// list exists, and 60 otherwise. 60 is one past the last named id (STORYSCENARIO_058 =
		/// 59), so a loop from 0 while id &lt; MAX visits NULL and every named id.
		/// </summary>
		public static int MAX
		{
			get
			{
				int max = 0;
				// Nothing is cached; the lookup runs on every read, so MAX can change from the
				// fallback to the master count once master data is present.
				gdMasterParamList pl = gdMasterData.GetParamList< StoryScenarioTable.Data >();
				if( pl == null )
				{
					max = 60;
				}
				else
				{
					// CopyFromGDMaster uses this same VirtualCount as its loop bound, so after a
					// master load MAX equals the table's Count().
					max = pl.VirtualCount();
				}
				return max;
			}
		}
	}

///////////////////////////////
//Table Class
	
	public sealed class StoryScenarioTable : ScriptableObject
	{
		/// <summary>
		/// Serialized form of one row as stored in the asset. The sbyte fields no and delete_flg
		/// are kept as one-byte arrays and converted by Util.ConvByteArrayToSbyte in Copy. KeyLabel
		/// and KeyReference are never read by Copy, so they never reach Param.
		/// </summary>
		[Serializable]
		public class ParamSeri
		{
			public string	KeyLabel;
			public string	KeyReference;
			public int	story_id;
			public byte[]	no = new byte[1];
			public int	res_scenario_id;
			public int	res_bg_image_id;
			public int	sound_bgm_id;
			public int	font_size;
			public string	font_color;
			public int	text_speed;
			public byte[]	delete_flg = new byte[1];
			public string	insert_date;
			public string	update_date;
			public int	selfId;
		}

		/// <summary>
		/// Serialized rows held by the asset. This is the only source CopyFromLocal reads, and no
		/// accessor reads it directly.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();
		/// <summary>
		/// Runtime rows that every accessor reads. It stays empty until CopyFromLocal or
		/// CopyFromGDMaster runs.
		/// </summary>
		private List<Param> listParam = new List<Param>();

		/// <summary>
		/// Asset file name, exposed read-only through AssetName.
		/// </summary>
		private static string		assetName = "StoryScenarioTable.asset";
		public static string AssetName {get{return assetName;}}
		
		/// <summary>
		/// Builds a new Param with its own Data and copies each field of the serialized row into
		/// it. Strings pass through Util.ConvProxyChar here, and Param's string getters apply it
		/// again on every read, so a string read through Param has been passed through that call
		/// twice.
		/// </summary>
		private Param Copy(ParamSeri i)
		{
			//DeSerialize
			Param p = new Param();

			p.data.story_id = i.story_id;
			p.data.no = Util.ConvByteArrayToSbyte(i.no);
			p.data.res_scenario_id = i.res_scenario_id;
			p.data.res_bg_image_id = i.res_bg_image_id;
			p.data.sound_bgm_id = i.sound_bgm_id;
			p.data.font_size = i.font_size;
			p.data.font_color = Util.ConvProxyChar(i.font_color);
			p.data.text_speed = i.text_speed;
			p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			p.data.insert_date = Util.ConvProxyChar(i.insert_date);
			p.data.update_date = Util.ConvProxyChar(i.update_date);
			p.data.selfId = i.selfId;

			return p;
		}
	//******************************************
	// 汎用
	//******************************************
		// Count取得
		public int Count()
		{ 
			// Returns 0 before any load. After CopyFromGDMaster it counts placeholder rows as
			// well.
			return listParam.Count; 
		}
	
		// Item取得
		public Param Item(int index)
		{
			// NullCheck
			if (index < 0 || listParam.Count <= index)
			{
				// For an index below 0 or at least Count(), this logs an error and returns null
				// instead of throwing. For example, with 3 rows Item(3) logs and returns null.
				// Through Param's implicit bool, `if (table.Item(3))` is then false.
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}

			return listParam[index];
		}

		// List取得
		public List<Param> GetList()
		{
			// Returns the live internal list, not a copy. Adding or removing through it changes
			// what Count and Item return, and the next load clears those changes.
			return listParam;
		}
			
		// Enumerator
		public IEnumerable< Param > EnumerateNum()
		{
			// Yields lazily from listParam. If a load clears or fills the list during enumeration,
			// the List<T> enumerator throws InvalidOperationException on its next step.
			foreach(Param data in listParam)
			{
				yield return data;
			}
		}

	//******************************************
	// スタンドアローン用
	//******************************************
		public void CopyFromLocal()
		{
			// REF:SCRIPT[COPY_FROM_LOCAL_FUNC_START]
			
			if(list == null)
			{
				// Only a null list stops the load, and the previous listParam contents stay in
				// place. An empty list still reaches Clear and leaves the table empty.
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}

			// Clearing first lets repeated calls replace the rows instead of appending duplicates.
			listParam.Clear();
			
			foreach(var i in list)
			{
				// Order is preserved, so Item(k) is built from list[k].
				listParam.Add(Copy(i));
			}

			// REF:SCRIPT[COPY_FROM_LOCAL_FUNC_END]
		}
		
	//******************************************
	// サーバーマスタ対応
	//******************************************
		public void CopyFromGDMaster()
		{
			// REF:SCRIPT[COPY_FROM_GDMASTER_FUNC_START]
			gdMasterParamList paramList = gdMasterData.GetParamList< StoryScenarioTable.Data >();
			// Both lists must be non-null. The loop itself reads rows only through MasterItem.
			List< StoryScenarioTable.Data > masterList = gdMasterData.GetList< StoryScenarioTable.Data >();
			
			if(masterList == null || paramList == null)
			{
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				// This return happens before Clear, so a failed master load keeps whatever rows
				// were loaded earlier.
				return;
			}
			
			listParam.Clear();
			
			// The number of slots in the master list, including slots that may have no item.
			int paramListMax = paramList.VirtualCount();

			for(int n = 0;n < paramListMax;n++)
			{
				// Returns null for a slot that has no row. The null case is handled just below.
				StoryScenarioTable.Data data = (StoryScenarioTable.Data)gdMasterData.MasterItem<StoryScenarioTable.Data>( n );

				if( data == null )
				{
					// テーブル側にデータが存在していない
					data = new StoryScenarioTable.Data();
					// A placeholder keeps every slot filled, so index n always corresponds to
					// master slot n. For example, with VirtualCount 4 and items only at 0, 1 and
					// 3, slot 2 gets a Data with selfId 2, delete_flg 1, and 0 or null in every
					// other field.
					data.selfId = n;
					data.delete_flg = 1;
				}

				// Wraps the Data object without copying its fields. Param's getters read this same
				// object.
				listParam.Add( new StoryScenarioTable.Param( data ) );
			}
			// REF:SCRIPT[COPY_FROM_GDMASTER_FUNC_END]
		}
		
		//For Legacy
		public static void CopyFromGDMasterStatic()
		{
			// REF:SCRIPT[COPY_FROM_GDMASTER_STATIC_FUNC_START]
			if( bsSingleton< gdTable >.Instance.StoryScenario != null )
			{
				// Does nothing, and logs nothing, when the gdTable singleton's StoryScenario
				// reference is null.
				bsSingleton< gdTable >.Instance.StoryScenario.CopyFromGDMaster();
			}
			// REF:SCRIPT[COPY_FROM_GDMASTER_STATIC_FUNC_END]
		}
		
	//Param Class
		public class Data : ParamBase
		{
			/// <summary>
			/// Leaves every property at its default: 0 for numbers and null for strings.
			/// </summary>
			public Data(){}

			/// <summary>
			/// Copies values through p's getters, so the three string fields receive the
			/// Util.ConvProxyChar result rather than the raw stored text. The new Data is a
			/// separate object from p.data.
			/// </summary>
			public Data(Param p)
			{
				story_id = p.story_id;
				no = p.no;
				res_scenario_id = p.res_scenario_id;
				res_bg_image_id = p.res_bg_image_id;
				sound_bgm_id = p.sound_bgm_id;
				font_size = p.font_size;
				font_color = p.font_color;
				text_speed = p.text_speed;
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;
			}

			// REF:SCRIPT[DATAMEMBER_FUNC_START]
			public virtual int story_id { get; set; }
			public virtual sbyte no { get; set; }
			public virtual int res_scenario_id { get; set; }
			public virtual int res_bg_image_id { get; set; }
			public virtual int sound_bgm_id { get; set; }
			public virtual int font_size { get; set; }
			public virtual string font_color { get; set; }
			public virtual int text_speed { get; set; }
			/// <summary>
			/// delete_flg and selfId override members of ParamBase. The other properties are
			/// declared here as virtual.
			/// </summary>
			public override sbyte delete_flg { get; set; }
			public virtual string insert_date { get; set; }
			public virtual string update_date { get; set; }
			public override int selfId { get; set; }
			// REF:SCRIPT[DATAMEMBER_FUNC_END]
		}

		// gdMasterParam<Data>
		public class Param
		{
			/// <summary>
			/// Public and reassignable. The getters below dereference it with no null check. The
			/// implicit bool operator on Param returns false only when the Param reference itself
			/// is null, whatever data holds.
			/// </summary>
			public StoryScenarioTable.Data data;
			/// <summary>
			/// Stores src cast to StoryScenarioTable.Data.
			/// </summary>
			public Param( gdMasterParam< StoryScenarioTable.Data > src ){ data = ( StoryScenarioTable.Data )src; }
			public Param(){ data = new StoryScenarioTable.Data(); }
			/// <summary>
			/// Shares the same Data instance rather than copying it. Both Params see any change
			/// made to that object through either one's data field.
			/// </summary>
			public Param( StoryScenarioTable.Param p )
			{
				data = p.data;
			}

			// REF:SCRIPT[PARAM_FUNC_START]
			public virtual int story_id { get{ return data.story_id; } }
			public virtual sbyte no { get{ return data.no; } }
			public virtual int res_scenario_id { get{ return data.res_scenario_id; } }
			public virtual int res_bg_image_id { get{ return data.res_bg_image_id; } }
			public virtual int sound_bgm_id { get{ return data.sound_bgm_id; } }
			public virtual int font_size { get{ return data.font_size; } }
			/// <summary>
			/// The conversion runs on each read and returns a new result each time. Callers that
			/// read often may want to keep the value.
			/// </summary>
			public virtual string font_color { get{ return Util.ConvProxyChar(data.font_color); } }
			public virtual int text_speed { get{ return data.text_speed; } }
			public virtual sbyte delete_flg { get{ return data.delete_flg; } }
			public virtual string insert_date { get{ return Util.ConvProxyChar(data.insert_date); } }
			public virtual string update_date { get{ return Util.ConvProxyChar(data.update_date); } }
			public virtual int selfId { get{ return data.selfId; } }
			// REF:SCRIPT[PARAM_FUNC_END]

			//REF:SCRIPT[CHEAT_CHECK_HELPER_HOOK]

			//Condition
			//Fix当面は、if(SampleTable.Param.Status)という使われ方を想定されているため、比較演算子は暗黙的にboolをオーバーロードしとく。
			public static implicit operator bool(StoryScenarioTable.Param b) { return (null == b) ? false : true; }
		}
	}

	/// <summary>
	/// Id constants for story rows. NULL is 0, and STORY_000 through STORY_057 map to 1 through 58.
	/// </summary>
	public sealed class eStoryTable
	{		public static int		NULL	{ get { return 0; } }
		public static int		STORY_000 { get { return 1; } }
		public static int		STORY_001 { get { return 2; } }
		public static int		STORY_002 { get { return 3; } }
		public static int		STORY_003 { get { return 4; } }
		public static int		STORY_004 { get { return 5; } }
		public static int		STORY_005 { get { return 6; } }
		public static int		STORY_006 { get { return 7; } }
		public static int		STORY_007 { get { return 8; } }
		public static int		STORY_008 { get { return 9; } }
		public static int		STORY_009 { get { return 10; } }
		public static int		STORY_010 { get { return 11; } }
		public static int		STORY_011 { get { return 12; } }
		public static int		STORY_012 { get { return 13; } }
		public static int		STORY_013 { get { return 14; } }
		public static int		STORY_014 { get { return 15; } }
		public static int		STORY_015 { get { return 16; } }
		public static int		STORY_016 { get { return 17; } }
		public static int		STORY_017 { get { return 18; } }
		public static int		STORY_018 { get { return 19; } }
		public static int		STORY_019 { get { return 20; } }
		public static int		STORY_020 { get { return 21; } }
		public static int		STORY_021 { get { return 22; } }
		public static int		STORY_022 { get { return 23; } }
		public static int		STORY_023 { get { return 24; } }
		public static int		STORY_024 { get { return 25; } }
		public static int		STORY_025 { get { return 26; } }
		public static int		STORY_026 { get { return 27; } }
		public static int		STORY_027 { get { return 28; } }
		public static int		STORY_028 { get { return 29; } }
		public static int		STORY_029 { get { return 30; } }
		public static int		STORY_030 { get { return 31; } }
		public static int		STORY_031 { get { return 32; } }
		public static int		STORY_032 { get { return 33; } }
		public static int		STORY_033 { get { return 34; } }
		public static int		STORY_034 { get { return 35; } }
		public static int		STORY_035 { get { return 36; } }
		public static int		STORY_036 { get { return 37; } }
		public static int		STORY_037 { get { return 38; } }
		public static int		STORY_038 { get { return 39; } }
		public static int		STORY_039 { get { return 40; } }
		public static int		STORY_040 { get { return 41; } }
		public static int		STORY_041 { get { return 42; } }
		public static int		STORY_042 { get { return 43; } }
		public static int		STORY_043 { get { return 44; } }
		public static int		STORY_044 { get { return 45; } }
		public static int		STORY_045 { get { return 46; } }
		public static int		STORY_046 { get { return 47; } }
		public static int		STORY_047 { get { return 48; } }
		public static int		STORY_048 { get { return 49; } }
		public static int		STORY_049 { get { return 50; } }
		public static int		STORY_050 { get { return 51; } }
		public static int		STORY_051 { get { return 52; } }
		public static int		STORY_052 { get { return 53; } }
		public static int		STORY_053 { get { return 54; } }
		public static int		STORY_054 { get { return 55; } }
		public static int		STORY_055 { get { return 56; } }
		public static int		STORY_056 { get { return 57; } }
		public static int		STORY_057 { get { return 58; } }
		
		/// <summary>
		/// Returns the master VirtualCount for StoryTable.Data when that list exists, otherwise 59,
		/// one past STORY_057 = 58.
		/// </summary>
		public static int MAX
		{
			get
			{
				int max = 0;
				// Looked up on every read, as in eStoryScenarioTable.MAX.
				gdMasterParamList pl = gdMasterData.GetParamList< StoryTable.Data >();
				if( pl == null )
				{
					max = 59;
				}
				else
				{
					max = pl.VirtualCount();
				}
				return max;
			}
		}
	}

///////////////////////////////
//Table Class
	
	public sealed class StoryTable : ScriptableObject
	{
		/// <summary>
		/// Serialized row holding only bookkeeping fields. delete_flg is a one-byte array converted
		/// in Copy, and KeyLabel and KeyReference are not copied.
		/// </summary>
		[Serializable]
		public class ParamSeri
		{
			public string	KeyLabel;
			public string	KeyReference;
			public byte[]	delete_flg = new byte[1];
			public string	insert_date;
			public string	update_date;
			public int	selfId;
		}

		/// <summary>
		/// Serialized rows, read only by CopyFromLocal.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();
		/// <summary>
		/// Runtime rows behind Count, Item, GetList and EnumerateNum.
		/// </summary>
		private List<Param> listParam = new List<Param>();

		private static string		assetName = "StoryTable.asset";
		public static string AssetName {get{return assetName;}}
		
		/// <summary>
		/// Creates a Param with fresh Data. The dates go through Util.ConvProxyChar here and again
		/// in the Param getters.
		/// </summary>
		private Param Copy(ParamSeri i)
		{
			//DeSerialize
			Param p = new Param();

			p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			p.data.insert_date = Util.ConvProxyChar(i.insert_date);
			p.data.update_date = Util.ConvProxyChar(i.update_date);
			p.data.selfId = i.selfId;

			return p;
		}
	//******************************************
	// 汎用
	//******************************************
		// Count取得
		public int Count()
		{ 
			// Includes placeholder rows after a master load.
			return listParam.Count; 
		}
	
		// Item取得
		public Param Item(int index)
		{
			// NullCheck
			if (index < 0 || listParam.Count <= index)
			{
				// Out-of-range input logs and returns null. For example, Item(-1) returns null,
				// which tests false through the implicit bool.
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}

			return listParam[index];
		}

		// List取得
		public List<Param> GetList()
		{
			// Returns the internal list itself, so changes made through it are visible to every
			// accessor.
			return listParam;
		}
			
		// Enumerator
		public IEnumerable< Param > EnumerateNum()
		{
			// Lazy iteration; modifying listParam while it runs makes the enumerator throw
			// InvalidOperationException.
			foreach(Param data in listParam)
			{
				yield return data;
			}
		}

	//******************************************
	// スタンドアローン用
	//******************************************
		public void CopyFromLocal()
		{
			// REF:SCRIPT[COPY_FROM_LOCAL_FUNC_START]
			
			if(list == null)
			{
				// Leaves existing rows in place on a null list. An empty list empties the table.
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}

			// Prevents duplicate rows when the load runs more than once.
			listParam.Clear();
			
			foreach(var i in list)
			{
				// Keeps the serialized order, so index k maps to list[k].
				listParam.Add(Copy(i));
			}

			// REF:SCRIPT[COPY_FROM_LOCAL_FUNC_END]
		}
		
	//******************************************
	// サーバーマスタ対応
	//******************************************
		public void CopyFromGDMaster()
		{
			// REF:SCRIPT[COPY_FROM_GDMASTER_FUNC_START]
			gdMasterParamList paramList = gdMasterData.GetParamList< StoryTable.Data >();
			// The load goes on only when both lists are non-null.
			List< StoryTable.Data > masterList = gdMasterData.GetList< StoryTable.Data >();
			
			if(masterList == null || paramList == null)
			{
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				// Returns before Clear, so earlier rows survive.
				return;
			}
			
			listParam.Clear();
			
			// The loop bound, equal to eStoryTable.MAX while the master list exists.
			int paramListMax = paramList.VirtualCount();

			for(int n = 0;n < paramListMax;n++)
			{
				StoryTable.Data data = (StoryTable.Data)gdMasterData.MasterItem<StoryTable.Data>( n );

				if( data == null )
				{
					// テーブル側にデータが存在していない
					data = new StoryTable.Data();
					// A placeholder with selfId n and delete_flg 1 fills a missing slot, so
					// Count() equals VirtualCount and index n lines up with slot n.
					data.selfId = n;
					data.delete_flg = 1;
				}

				// The Param reads through this Data without copying it.
				listParam.Add( new StoryTable.Param( data ) );
			}
			// REF:SCRIPT[COPY_FROM_GDMASTER_FUNC_END]
		}
		
		//For Legacy
		public static void CopyFromGDMasterStatic()
		{
			// REF:SCRIPT[COPY_FROM_GDMASTER_STATIC_FUNC_START]
			if( bsSingleton< gdTable >.Instance.Story != null )
			{
				// Runs only when the gdTable singleton's Story reference is non-null.
				bsSingleton< gdTable >.Instance.Story.CopyFromGDMaster();
			}
			// REF:SCRIPT[COPY_FROM_GDMASTER_STATIC_FUNC_END]
		}
		
	//Param Class
		public class Data : ParamBase
		{
			public Data(){}

			/// <summary>
			/// Copies through p's getters, so the date strings hold the converted form.
			/// </summary>
			public Data(Param p)
			{
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;
			}

			// REF:SCRIPT[DATAMEMBER_FUNC_START]
			public override sbyte delete_flg { get; set; }
			public virtual string insert_date { get; set; }
			public virtual string update_date { get; set; }
			public override int selfId { get; set; }
			// REF:SCRIPT[DATAMEMBER_FUNC_END]
		}

		// gdMasterParam<Data>
		public class Param
		{
			/// <summary>
			/// The getters dereference this field directly. A Param is falsy only when the Param
			/// reference itself is null.
			/// </summary>
			public StoryTable.Data data;
			public Param( gdMasterParam< StoryTable.Data > src ){ data = ( StoryTable.Data )src; }
			public Param(){ data = new StoryTable.Data(); }
			/// <summary>
			/// The new Param shares p's Data instance.
			/// </summary>
			public Param( StoryTable.Param p )
			{
				data = p.data;
			}

			// REF:SCRIPT[PARAM_FUNC_START]
			public virtual sbyte delete_flg { get{ return data.delete_flg; } }
			public virtual string insert_date { get{ return Util.ConvProxyChar(data.insert_date); } }
			public virtual string update_date { get{ return Util.ConvProxyChar(data.update_date); } }
			public virtual int selfId { get{ return data.selfId; } }
			// REF:SCRIPT[PARAM_FUNC_END]

			//REF:SCRIPT[CHEAT_CHECK_HELPER_HOOK]

			//Condition
			//Fix当面は、if(SampleTable.Param.Status)という使われ方を想定されているため、比較演算子は暗黙的にboolをオーバーロードしとく。
			public static implicit operator bool(StoryTable.Param b) { return (null == b) ? false : true; }
		}
	}

	/// <summary>
	/// Id constants for string rows. NULL is 0, and TITLEStartAccount through MAIL_TEXT map to 1
	/// through 43 in declaration order.
	/// </summary>
	public sealed class eStringTable
	{		public static int		NULL	{ get { return 0; } }
		public static int		TITLEStartAccount { get { return 1; } }
		public static int		TITLEStartOther { get { return 2; } }
		public static int		TITLECopyright { get { return 3; } }
		public static int		LOGIN_Connection { get { return 4; } }
		public static int		LOGIN_UserDataCreate { get { return 5; } }
		public static int		LOGIN_UserDataGet { get { return 6; } }
		public static int		NET_GUIDE_DEFAULT { get { return 7; } }
		public static int		APP_BACK_CONFIRM { get { return 8; } }
		public static int		APP_BACK_YES { get { return 9; } }
		public static int		APP_BACK_NO { get { return 10; } }
		public static int		BUTTONok { get { return 11; } }
		public static int		BUTTONcancel { get { return 12; } }
		public static int		BUTTONdecide { get { return 13; } }
		public static int		BUTTONclose { get { return 14; } }
		public static int		BUTTONrefuse { get { return 15; } }
		public static int		BUTTONrecognize { get { return 16; } }
		public static int		BUTTONyes { get { return 17; } }
		public static int		BUTTONno { get { return 18; } }
		public static int		Error_Mes_Com_SYSTEM { get { return 19; } }
		public static int		Error_Mes_Com_MAINTENANCE { get { return 20; } }
		public static int		Error_Mes_Com_NETWORK_ERROR { get { return 21; } }
		public static int		Error_Mes_Com_RETRY { get { return 22; } }
		public static int		Error_Mes_Com_INVLID_VER { get { return 23; } }
		public static int		Error_Mes_Com_ERROR_USER_INVALID { get { return 24; } }
		public static int		Error_Mes_Com_ERROR_CHARA_INVALID { get { return 25; } }
		public static int		Error_Mes_Com_ERROR_ITEM_INVALID { get { return 26; } }
		public static int		Error_Mes_Com_EXCEPTION { get { return 27; } }
		public static int		Error_Mes_Com_WWW_ERROR { get { return 28; } }
		public static int		Error_Mes_Com_TIME_OUT { get { return 29; } }
		public static int		Error_Mes_Com_SESSION_DISABLE { get { return 30; } }
		public static int		Error_Mes_Com_EXCEPTION2 { get { return 31; } }
		public static int		Error_Mes_Com_SSKEY_ERROR_SERVER { get { return 32; } }
		public static int		Error_Mes_Com_SSKEY_ERROR_CLIENT { get { return 33; } }
		public static int		Error_Msg_Com_UserName { get { return 34; } }
		public static int		Error_Msg_Com_ButtonRetry { get { return 35; } }
		public static int		Error_Msg_Com_ButtonTitle { get { return 36; } }
		public static int		Error_Msg_Com_ButtonDownload { get { return 37; } }
		public static int		Error_Msg_Chara_Max_Over { get { return 38; } }
		public static int		DISABLE_INPUT_CODE { get { return 39; } }
		public static int		IOS_STORE_URL { get { return 40; } }
		public static int		ANDROID_STORE_URL { get { return 41; } }
		public static int		MAIL_SUBJECT { get { return 42; } }
		public static int		MAIL_TEXT { get { return 43; } }
		
		public static int MAX
		{
			get
			{
				// A fixed 44, one past MAIL_TEXT = 43. Unlike the other MAX properties, this one
				// never queries gdMasterData.
				return 44;
			}
		}
	}

///////////////////////////////
//Table Class
	
	public sealed class StringTable : ScriptableObject
	{
		/// <summary>
		/// Serialized string row with five text fields, strA0 to strA4, plus selfId and a one-byte
		/// delete_flg. KeyLabel and KeyReference are not copied.
		/// </summary>
		[Serializable]
		public class ParamSeri
		{
			public string	KeyLabel;
			public string	KeyReference;
			public string	strA0;
			public string	strA1;
			public string	strA2;
			public string	strA3;
			public string	strA4;
			public int	selfId;
			public byte[]	delete_flg = new byte[1];
		}

		/// <summary>
		/// Serialized rows, the only input to CopyFromLocal.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();
		/// <summary>
		/// Runtime rows. Because CopyFromGDMaster adds nothing here, CopyFromLocal is the only
		/// method that fills this list.
		/// </summary>
		private List<Param> listParam = new List<Param>();

		private static string		assetName = "StringTable.asset";
		public static string AssetName {get{return assetName;}}
		
		/// <summary>
		/// Converts each of the five strings with Util.ConvProxyChar. The Param getters convert
		/// them again on read.
		/// </summary>
		private Param Copy(ParamSeri i)
		{
			//DeSerialize
			Param p = new Param();

			p.data.strA0 = Util.ConvProxyChar(i.strA0);
			p.data.strA1 = Util.ConvProxyChar(i.strA1);
			p.data.strA2 = Util.ConvProxyChar(i.strA2);
			p.data.strA3 = Util.ConvProxyChar(i.strA3);
			p.data.strA4 = Util.ConvProxyChar(i.strA4);
			p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			p.data.selfId = i.selfId;

			return p;
		}
	//******************************************
	// 汎用
	//******************************************
		// Count取得
		public int Count()
		{ 
			// Returns 0 until CopyFromLocal has run with a non-null list.
			return listParam.Count; 
		}
	
		// Item取得
		public Param Item(int index)
		{
			// NullCheck
			if (index < 0 || listParam.Count <= index)
			{
				// Out-of-range input logs and returns null, which tests false through Param's
				// implicit bool.
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}

			return listParam[index];
		}

		// List取得
		public List<Param> GetList()
		{
			// The live internal list. Edits made through it persist until the next CopyFromLocal.
			return listParam;
		}
			
		// Enumerator
		public IEnumerable< Param > EnumerateNum()
		{
			// Lazy iteration over listParam, which must not change while it runs.
			foreach(Param data in listParam)
			{
				yield return data;
			}
		}

	//******************************************
	// スタンドアローン用
	//******************************************
		public void CopyFromLocal()
		{
			// REF:SCRIPT[COPY_FROM_LOCAL_FUNC_START]
			
			if(list == null)
			{
				// A null list leaves the existing rows untouched. An empty list clears them.
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}

			// Clearing first makes repeated loads replace the rows rather than add to them.
			listParam.Clear();
			
			foreach(var i in list)
			{
				// Index k maps to list[k].
				listParam.Add(Copy(i));
			}

			// REF:SCRIPT[COPY_FROM_LOCAL_FUNC_END]
		}
		
	//******************************************
	// サーバーマスタ対応
	//******************************************
		public void CopyFromGDMaster()
		{
			// REF:SCRIPT[COPY_FROM_GDMASTER_FUNC_START]
			// REF:SCRIPT[COPY_FROM_GDMASTER_FUNC_END]
		}
		
		//For Legacy
		public static void CopyFromGDMasterStatic()
		{
			// REF:SCRIPT[COPY_FROM_GDMASTER_STATIC_FUNC_START]
			// REF:SCRIPT[COPY_FROM_GDMASTER_STATIC_FUNC_END]
		}
		
	//Param Class
		public class Data : ParamBase
		{
			public Data(){}

			/// <summary>
			/// Reads the strings through p's getters, so they hold the converted values, or null
			/// when p.data is null.
			/// </summary>
			public Data(Param p)
			{
				strA0 = p.strA0;
				strA1 = p.strA1;
				strA2 = p.strA2;
				strA3 = p.strA3;
				strA4 = p.strA4;
				delete_flg = p.delete_flg;
				selfId = p.selfId;
			}

			// REF:SCRIPT[DATAMEMBER_FUNC_START]
			public string strA0 { get; set; }
			public string strA1 { get; set; }
			public string strA2 { get; set; }
			public string strA3 { get; set; }
			public string strA4 { get; set; }
			public override sbyte delete_flg { get; set; }
			public override int selfId { get; set; }
			// REF:SCRIPT[DATAMEMBER_FUNC_END]
		}

		// gdMasterParam<Data>
		public class Param
		{
			public StringTable.Data data;
			/// <summary>
			/// Stores src cast to StringTable.Data.
			/// </summary>
			public Param( gdMasterParam< StringTable.Data > src ){ data = ( StringTable.Data )src; }
			public Param(){ data = new StringTable.Data(); }
			/// <summary>
			/// Shares p's Data instance rather than copying it.
			/// </summary>
			public Param( StringTable.Param p )
			{
				data = p.data;
			}

			// REF:SCRIPT[PARAM_FUNC_START]
			public string strA0 { get{ return data != null ? Util.ConvProxyChar(data.strA0) : null; } }
			public string strA1 { get{ return data != null ? Util.ConvProxyChar(data.strA1) : null; } }
			public string strA2 { get{ return data != null ? Util.ConvProxyChar(data.strA2) : null; } }
			public string strA3 { get{ return data != null ? Util.ConvProxyChar(data.strA3) : null; } }
			public string strA4 { get{ return data != null ? Util.ConvProxyChar(data.strA4) : null; } }
			public virtual sbyte delete_flg { get{ return data.delete_flg; } }
			public virtual int selfId { get{ return data.selfId; } }
			// REF:SCRIPT[PARAM_FUNC_END]

			//REF:SCRIPT[CHEAT_CHECK_HELPER_HOOK]

			//Condition
			//Fix当面は、if(SampleTable.Param.Status)という使われ方を想定されているため、比較演算子は暗黙的にboolをオーバーロードしとく。
			public static implicit operator bool(StringTable.Param b) { return (null == b) ? false : true; }
		}
	}

	/// <summary>
	/// Holds only MAX for strip labels; no named ids are declared.
	/// </summary>
	public sealed class eStripLabelTable
	{		public static int MAX
		{
			get
			{
				int max = 0;
				gdMasterParamList pl = gdMasterData.GetParamList< StripLabelTable.Data >();
				if( pl == null )
				{
					// With no master list the fallback is 0, so a loop bounded by MAX runs zero
					// times until master data for StripLabelTable.Data exists.
					max = 0;
				}
				else
				{
					// Reflects the master list's VirtualCount once it is available, and is re-read
					// on every access.
					max = pl.VirtualCount();
				}
				return max;
			}
		}
	}
}
