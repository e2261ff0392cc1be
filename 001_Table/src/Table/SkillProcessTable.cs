/*
 * Defines the skill process IDs as named integer properties. It also defines a ScriptableObject
 * table of skill process rows, each holding a sprite name, type, icon id, two buff ids, an up/down
 * type and a combination type, plus three small ID sets for icon type, up/down type and
 * combination type. The table fills listParam either from its serialized list through
 * CopyFromLocal and Copy, or from the gdMaster store through CopyFromGDMaster, and both paths
 * clear it first. Each Param is a read-only view over one Data record, and its string getters
 * re-apply Util.ConvProxyChar on each read. eSkillProcessTable.MAX also reads gdMaster, so its
 * value can change once master data is present.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table
{
	// スキル処理テーブル
	// processテーブルのIDと同じ
	public sealed class eSkillProcessTable {
		/// <summary>
		/// IDs are static get-only properties, not const or enum members, so they cannot be switch
		/// case labels. They run from 0 to 96 in declaration order, with the named entries placed
		/// among the numbered ones.
		/// </summary>
		public static int NULL { get{ return ( 0 ); } }
		public static int SKILLPROCESSTABLE_000 { get{ return ( 1 ); } }
		public static int DISPEL_DEBUFF { get{ return ( 2 ); } }
		public static int DISPEL_BUFF { get{ return ( 3 ); } }
		public static int SKILLPROCESSTABLE_001 { get{ return ( 4 ); } }
		public static int SKILLPROCESSTABLE_002 { get{ return ( 5 ); } }
		public static int SKILLPROCESSTABLE_003 { get{ return ( 6 ); } }
		public static int SKILLPROCESSTABLE_004 { get{ return ( 7 ); } }
		public static int SKILLPROCESSTABLE_005 { get{ return ( 8 ); } }
		public static int SKILLPROCESSTABLE_006 { get{ return ( 9 ); } }
		public static int SKILLPROCESSTABLE_007 { get{ return ( 10 ); } }
		public static int SKILLPROCESSTABLE_008 { get{ return ( 11 ); } }
		public static int SKILLPROCESSTABLE_009 { get{ return ( 12 ); } }
		public static int SKILLPROCESSTABLE_010 { get{ return ( 13 ); } }
		public static int SKILLPROCESSTABLE_011 { get{ return ( 14 ); } }
		public static int SKILLPROCESSTABLE_012 { get{ return ( 15 ); } }
		public static int SKILLPROCESSTABLE_013 { get{ return ( 16 ); } }
		public static int SKILLPROCESSTABLE_014 { get{ return ( 17 ); } }
		public static int SKILLPROCESSTABLE_015 { get{ return ( 18 ); } }
		public static int SKILLPROCESSTABLE_016 { get{ return ( 19 ); } }
		public static int SKILLPROCESSTABLE_017 { get{ return ( 20 ); } }
		public static int SKILLPROCESSTABLE_018 { get{ return ( 21 ); } }
		public static int SKILLPROCESSTABLE_019 { get{ return ( 22 ); } }
		public static int SKILLPROCESSTABLE_020 { get{ return ( 23 ); } }
		public static int SKILLPROCESSTABLE_021 { get{ return ( 24 ); } }
		public static int SKILLPROCESSTABLE_022 { get{ return ( 25 ); } }
		public static int SKILLPROCESSTABLE_023 { get{ return ( 26 ); } }
		public static int SKILLPROCESSTABLE_024 { get{ return ( 27 ); } }
		public static int DECK_SKILL_GAUGE_UP { get{ return ( 28 ); } }
		public static int SKILLPROCESSTABLE_025 { get{ return ( 29 ); } }
		public static int SKILLPROCESSTABLE_026 { get{ return ( 30 ); } }
		public static int SKILLPROCESSTABLE_027 { get{ return ( 31 ); } }
		public static int SKILLPROCESSTABLE_028 { get{ return ( 32 ); } }
		public static int SKILLPROCESSTABLE_029 { get{ return ( 33 ); } }
		public static int SKILLPROCESSTABLE_030 { get{ return ( 34 ); } }
		public static int SKILLPROCESSTABLE_031 { get{ return ( 35 ); } }
		public static int SKILLPROCESSTABLE_032 { get{ return ( 36 ); } }
		public static int SKILLPROCESSTABLE_033 { get{ return ( 37 ); } }
		public static int SKILLPROCESSTABLE_034 { get{ return ( 38 ); } }
		public static int SKILLPROCESSTABLE_035 { get{ return ( 39 ); } }
		public static int SKILLPROCESSTABLE_036 { get{ return ( 40 ); } }
		public static int SKILLPROCESSTABLE_037 { get{ return ( 41 ); } }
		public static int SKILLPROCESSTABLE_038 { get{ return ( 42 ); } }
		public static int SKILLPROCESSTABLE_039 { get{ return ( 43 ); } }
		public static int SKILLPROCESSTABLE_040 { get{ return ( 44 ); } }
		public static int SKILLPROCESSTABLE_041 { get{ return ( 45 ); } }
		public static int SKILLPROCESSTABLE_042 { get{ return ( 46 ); } }
		public static int SKILLPROCESSTABLE_043 { get{ return ( 47 ); } }
		public static int SKILLPROCESSTABLE_044 { get{ return ( 48 ); } }
		public static int SKILLPROCESSTABLE_045 { get{ return ( 49 ); } }
		public static int SKILLPROCESSTABLE_046 { get{ return ( 50 ); } }
		public static int SKILLPROCESSTABLE_047 { get{ return ( 51 ); } }
		public static int SKILLPROCESSTABLE_048 { get{ return ( 52 ); } }
		public static int SKILLPROCESSTABLE_049 { get{ return ( 53 ); } }
		public static int SKILLPROCESSTABLE_050 { get{ return ( 54 ); } }
		public static int SKILLPROCESSTABLE_051 { get{ return ( 55 ); } }
		public static int SKILLPROCESSTABLE_052 { get{ return ( 56 ); } }
		public static int SKILLPROCESSTABLE_053 { get{ return ( 57 ); } }
		public static int SKILLPROCESSTABLE_054 { get{ return ( 58 ); } }
		public static int SKILLPROCESSTABLE_055 { get{ return ( 59 ); } }
		public static int SKILLPROCESSTABLE_056 { get{ return ( 60 ); } }
		public static int SKILLPROCESSTABLE_057 { get{ return ( 61 ); } }
		public static int SKILLPROCESSTABLE_058 { get{ return ( 62 ); } }
		public static int SKILLPROCESSTABLE_059 { get{ return ( 63 ); } }
		public static int SKILLPROCESSTABLE_060 { get{ return ( 64 ); } }
		public static int SKILLPROCESSTABLE_061 { get{ return ( 65 ); } }
		public static int SKILLPROCESSTABLE_062 { get{ return ( 66 ); } }
		public static int SKILLPROCESSTABLE_063 { get{ return ( 67 ); } }
		public static int SKILLPROCESSTABLE_064 { get{ return ( 68 ); } }
		public static int SKILLPROCESSTABLE_065 { get{ return ( 69 ); } }
		public static int ENEMY_ADD { get{ return ( 70 ); } }
		public static int SKILLPROCESSTABLE_066 { get{ return ( 71 ); } }
		public static int SKILLPROCESSTABLE_067 { get{ return ( 72 ); } }
		public static int SKILLPROCESSTABLE_068 { get{ return ( 73 ); } }
		public static int SKILLPROCESSTABLE_069 { get{ return ( 74 ); } }
		public static int SKILLPROCESSTABLE_070 { get{ return ( 75 ); } }
		public static int SKILLPROCESSTABLE_071 { get{ return ( 76 ); } }
		public static int SKILLPROCESSTABLE_072 { get{ return ( 77 ); } }
		public static int SKILLPROCESSTABLE_073 { get{ return ( 78 ); } }
		public static int SKILLPROCESSTABLE_074 { get{ return ( 79 ); } }
		public static int SKILLPROCESSTABLE_075 { get{ return ( 80 ); } }
		public static int SKILLPROCESSTABLE_076 { get{ return ( 81 ); } }
		public static int SKILLPROCESSTABLE_077 { get{ return ( 82 ); } }
		public static int SKILLPROCESSTABLE_078 { get{ return ( 83 ); } }
		public static int SKILLPROCESSTABLE_079 { get{ return ( 84 ); } }
		public static int SKILLPROCESSTABLE_080 { get{ return ( 85 ); } }
		public static int SKILLPROCESSTABLE_081 { get{ return ( 86 ); } }
		public static int SKILLPROCESSTABLE_082 { get{ return ( 87 ); } }
		public static int SKILLPROCESSTABLE_083 { get{ return ( 88 ); } }
		public static int SKILLPROCESSTABLE_084 { get{ return ( 89 ); } }
		public static int SKILLPROCESSTABLE_085 { get{ return ( 90 ); } }
		public static int SKILLPROCESSTABLE_086 { get{ return ( 91 ); } }
		public static int SKILLPROCESSTABLE_087 { get{ return ( 92 ); } }
		public static int SKILLPROCESSTABLE_088 { get{ return ( 93 ); } }
		public static int SKILLPROCESSTABLE_089 { get{ return ( 94 ); } }
		public static int SKILLPROCESSTABLE_090 { get{ return ( 95 ); } }
		public static int SKILLPROCESSTABLE_091 { get{ return ( 96 ); } }
		/// <summary>
		/// Not a fixed count. When gdMaster has a param list for SkillProcessTable.Data, MAX is its
		/// VirtualCount, for example 120 if that list reports 120. Only without that list does it
		/// fall back to 97, one past the highest named ID 96. Range checks against MAX can
		/// therefore give different results before and after master data loads.
		/// </summary>
		public static int MAX { get{
				int ret;

				ret=97;

				gdMasterParamList paramList		= gdMasterData.GetParamList<SkillProcessTable.Data >();
				if( paramList == null )
				{
					ret = 97;
				}
				else
				{
					ret=paramList.VirtualCount();
				}
				return ret;
		} }
	}

	// SkillProcessTable.mdb
	public sealed class SkillProcessTable : ScriptableObject
	{
		/// <summary>
		/// Serialized rows stored in the asset; this class only reads them, in CopyFromLocal.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();		// ※エディタ拡張から利用

		/// <summary>
		/// Runtime rows; empty until CopyFromLocal or CopyFromGDMaster runs.
		/// </summary>
		private List<Param> listParam = new List<Param>();			// ※プログラムから利用

		//----------------------------------------------------------------------

		private static string assetName = "SkillProcessTable.asset";
		public static string AssetName { get {  return assetName; } }

		//----------------------------------------------------------------------
		[System.Serializable]
		public class ParamSeri
		{
			public string		KeyLabel;			// 本クラスにはない情報
			public string		KeyReference;		// 本クラスにはない情報
			public string		txt_sprite_name;
			public int			type;
			public int			type_icon_id;
			public int			buff_id;
			public int			buff_id2;
			public int			up_down_type;
			public int			combination_type;
			/// <summary>
			/// A one-element byte array here, converted to the sbyte Data.delete_flg by
			/// Util.ConvByteArrayToSbyte in Copy.
			/// </summary>
			public byte[]		delete_flg = new byte[1];
			public string		insert_date;
			public string		update_date;
			public int			selfId;
		}

		//----------------------------------------------------------------------
		/// <summary>
		/// 作成したテキストファイルからパースしたシリアライズデータを
		/// 実行形式に転記する
		/// </summary>
		/// <returns>The copy.</returns>
		/// <param name="i">The index.</param>
		private Param Copy(ParamSeri i)
		{
			// The parameterless Param constructor allocates a fresh Data, so each copied row has
			// its own storage; KeyLabel and KeyReference are not carried over.
			Param p = new Param();
			// The sprite name and both dates pass through Util.ConvProxyChar here and again in the
			// Param getters on each read.
			p.data.txt_sprite_name = Util.ConvProxyChar( i.txt_sprite_name);
			p.data.type = i.type;
			p.data.type_icon_id = i.type_icon_id;
			p.data.buff_id = i.buff_id;
			p.data.buff_id2 = i.buff_id2;
			p.data.up_down_type = i.up_down_type;
			p.data.combination_type = i.combination_type;
			p.data.delete_flg = Util.ConvByteArrayToSbyte( i.delete_flg);
			p.data.insert_date = Util.ConvProxyChar( i.insert_date);
			p.data.update_date = Util.ConvProxyChar( i.update_date);
			p.data.selfId = i.selfId;

			return p;
		}

		//----------------------------------------------------------------------

		public int Count()
		{
			return listParam.Count;
		}

		public Param Item( int index )
		{
			// Valid indices run from 0 to Count()-1; with 4 rows, index 4 or -1 is logged through
			// NativeLog.nPrintE and returns null instead of throwing.
			if( index < 0 || listParam.Count <= index )
			{
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index );
				return null;
			}
			
			return listParam[index];
		}

		public List<Param> GetList()
		{
			// Returns the live internal list, not a copy, so adding or removing entries changes
			// the table itself.
			return listParam;
		}

		public IEnumerable<Param> EnumerateNum()
		{
			// Lazy: rows are read as the caller iterates, and changing listParam during the loop
			// makes the List enumerator throw.
			foreach( Param data in listParam )
			{
				yield return data;
			}
			yield break;
		}

		/// <summary>
		/// ローカルのデータを元に表示用データを再構築する
		/// </summary>
		public void CopyFromLocal()
		{
			// Only a null list stops the rebuild; an empty list still clears listParam and leaves
			// it empty.
			if( list == null )
			{
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}
			
			listParam.Clear();
			foreach( ParamSeri e in list )
			{
				listParam.Add( Copy( e ) );
			}
		}
		
		//----------------------------------------------------------------------

		/// <summary>
		/// gdMasterから指定のデータを取得し、表示用データテーブルに変換したパラメータリストを再構成する
		/// </summary>
		public void CopyFromGDMaster()
		{	
			// gdMasterからDataのパラメータ情報を得るために必要
			gdMasterParamList paramList		= gdMasterData.GetParamList<Data >();
			var masterList					= gdMasterData.GetList<Data >();
			
			// Both lookups must succeed before listParam is cleared, so a missing gdMaster table
			// leaves the previous rows in place.
			if( masterList == null || paramList == null )
			{
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}
			
			// 表示用データリストをクリアして再構築する
			listParam.Clear();
			// Walks every virtual index, adding exactly one entry each, so position i in listParam
			// always holds the row for index i, which lets callers index it by process ID.
			int n = paramList.VirtualCount();
			for( int i = 0; i < n; ++i )
			{
				Data data;
					
				// gdMasterの物理データ指定IDからデータを取得する
				data = ( Data )gdMasterData.MasterItem<Data >( i );
				// A virtual index with no physical record gets a placeholder: with VirtualCount 5
				// and no record at index 2, entry 2 is a new Data with selfId 2, delete_flg 1 and
				// all other fields at 0 or null.
				if( data == null )
				{
					//仮想データに物理データない場合

					data = new Data();
					data.selfId = i;

					//物理削除フラグをつける
					data.delete_flg=(sbyte)1;
				}
				listParam.Add( new Param( (gdMasterParam<Data > )data ) );
			}
			
		}

		/// <summary>
		/// 他のシーンから簡便に表示用データテーブルを再構成できるように
		/// </summary>
		public static void CopyFromGDMasterStatic()
		{
			// Does nothing when the gdTable singleton has no SkillProcess table assigned.
			if( bsSingleton<gdTable>.Instance.SkillProcess != null )
			{
				bsSingleton<gdTable>.Instance.SkillProcess.CopyFromGDMaster();
			}
		}

		//----------------------------------------------------------------------
		/// <summary>
		/// 実行時にgdMasterのデータは物理テーブルに格納され、GDから受け取った物理IDにてデータの取得をしている
		///　gdMasterParamList、取得レコード管理クラス データと雑に考えればよい。
		/// </summary>
		public class Data : ParamBase
		{
			/// <summary>
			/// Leaves every property at 0 or null; CopyFromGDMaster relies on this for placeholders
			/// before setting selfId and delete_flg.
			/// </summary>
			public Data()
			{
			}

			// parmから値を代入してデータを初期化する
			public Data (SkillProcessTable.Param p) 
			{
				// Reads through the Param getters, so the sprite name and dates arrive already
				// passed through Util.ConvProxyChar.
				this.txt_sprite_name	= p.txt_sprite_name;
				this.type				= p.type;
				this.type_icon_id		= p.type_icon_id;
				this.buff_id			= p.buff_id;
				this.buff_id2			= p.buff_id2;
				this.up_down_type		= p.up_down_type;
				this.combination_type	= p.combination_type;
				this.delete_flg			= p.delete_flg;
				this.insert_date		= p.insert_date;
				this.update_date		= p.update_date;
				this.selfId				= p.selfId;
			}
			public 		virtual	string			txt_sprite_name			{get;set;}
			public 		virtual	int				type					{get;set;}
			public 		virtual	int				type_icon_id			{get;set;}
			public 		virtual	int				buff_id					{get;set;}
			public 		virtual	int				buff_id2				{get;set;}
			public 		virtual	int				up_down_type			{get;set;}
			public 		virtual	int				combination_type		{get;set;}
			/// <summary>
			/// delete_flg and selfId override ParamBase members, so code holding a ParamBase sees
			/// these values.
			/// </summary>
			public	override	sbyte			delete_flg				{get;set;}
			public 		virtual	string			insert_date				{get;set;}
			public 		virtual	string			update_date				{get;set;}
			public	override	int				selfId					{get;set;}
		}

		//----------------------------------------------------------------------
		/// <summary>
		/// 実行時にUI側で使用するクラス
		/// 物理テーブルのデータを参照し、
		/// データ取得時にstringに戻して返す
		/// </summary>
		public class Param
		{
			/// <summary>
			/// Every getter dereferences this record, so it must be non-null before any property is
			/// read.
			/// </summary>
			public Data data;

			public Param(gdMasterParam<Data > src) 
			{
				this.data = (Data)src;
			}

			// デフォルトコンストラクタ
			public Param ()
			{
				this.data = new Data ();
			}

			public Param (SkillProcessTable.Param p)
			{
				// Shares the source's Data object instead of copying it, so both Params show the
				// same values.
				this.data				= p.data;
			}

			/// <summary>
			/// String getters convert on each read, so callers get the Util.ConvProxyChar form even
			/// if Data was set directly.
			/// </summary>
			public 		virtual	string			txt_sprite_name		{get{return Util.ConvProxyChar(data.txt_sprite_name)	; }}
			public 		virtual	int				type				{get{return data.type									; }}
			public 		virtual	int				type_icon_id		{get{return data.type_icon_id							; }}
			public 		virtual	int				buff_id				{get{return data.buff_id								; }}
			public 		virtual	int				buff_id2			{get{return data.buff_id2								; }}
			public 		virtual	int				up_down_type		{get{return data.up_down_type							; }}
			public 		virtual	int				combination_type	{get{return data.combination_type						; }}
			public 		virtual	sbyte			delete_flg			{get{return data.delete_flg								; }}
			public 		virtual	string			insert_date			{get{return Util.ConvProxyChar(data.insert_date)		; }}
			public 		virtual	string			update_date			{get{return Util.ConvProxyChar(data.update_date)		; }}
			public 		virtual	int				selfId				{get{return data.selfId									; }}
			
			/// <summary>
			/// Lets a Param stand as a condition, for example if (table.Item(id)), which is false
			/// exactly when Item returned null.
			/// </summary>
			public static implicit operator bool (SkillProcessTable.Param b) {return ! (null == b);}
		}

	}

	//====================================================================================================
	//====================================================================================================
	//====================================================================================================

	// アイコン種別用テーブル
	public sealed class eSkillProcessTable_IconId {
		/// <summary>
		/// Icon types 0 to 7; MAX is 8, the count of named types, so a valid value satisfies 0
		/// &lt;= value &lt; MAX.
		/// </summary>
		public static int TYPE_000 { get{ return ( 0 ); } }
		public static int TYPE_001 { get{ return ( 1 ); } }
		public static int TYPE_002 { get{ return ( 2 ); } }
		public static int TYPE_003 { get{ return ( 3 ); } }
		public static int TYPE_004 { get{ return ( 4 ); } }
		public static int TYPE_005 { get{ return ( 5 ); } }
		public static int TYPE_006 { get{ return ( 6 ); } }
		public static int TYPE_007 { get{ return ( 7 ); } }
		public static int MAX { get{ return ( 8 ); } }
	}
	//====================================================================================================
	//====================================================================================================
	//====================================================================================================

	// atk/def アップ/ダウン区別用テーブル
	public sealed class eSkillProcessTable_UpDownType {
		/// <summary>
		/// NULL is 0 and MAX 3 is one past DEF, so ATK and DEF are the only non-zero values below
		/// MAX.
		/// </summary>
		public static int NULL { get{ return ( 0 ); } }
		public static int ATK { get{ return ( 1 ); } }
		public static int DEF { get{ return ( 2 ); } }
		public static int MAX { get{ return ( 3 ); } }
	}
	//====================================================================================================
	//====================================================================================================
	//====================================================================================================

	// atk/def アップ/ダウン組み合わせ用テーブル
	public sealed class eSkillProcessTable_CombinationType {
		/// <summary>
		/// NULL is 0, WHOLE, MULTIPLE and POWER_UP are 1 to 3, and MAX 4 is one past the last.
		/// </summary>
		public static int NULL { get{ return ( 0 ); } }
		public static int WHOLE { get{ return ( 1 ); } }
		public static int MULTIPLE { get{ return ( 2 ); } }
		public static int POWER_UP { get{ return ( 3 ); } }
		public static int MAX { get{ return ( 4 ); } }
	}

} // Table
