/*
 * Defines integer IDs for marquee entries and a ScriptableObject table of marquee rows, each
 * holding a description ID, a view ID, start and end date strings, a delete flag and creation and
 * update timestamps. Rows reach the read list listParam by one of two paths. CopyFromLocal
 * converts the editor-serialized ParamSeri list through Copy. CopyFromGDMaster wraps each Data the
 * GD master store holds and fills absent positions with deleted placeholders. Callers then read
 * through Count, Item, GetList or EnumerateNum, each seeing whatever the latest load left, while
 * eMarqueeTable.MAX reads the same master count the GD load loops over.
 */
namespace Table {
//*************************************************
//MarqueeTable.cs
//マーキーテーブル
//自動生成なので手動で修正を加えないでください。
//*************************************************
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System;
	/// <summary>
	/// マーキーテーブルのID
	/// </summary>
	public sealed class eMarqueeTable
	{
		/// <summary>
		/// Each ID is a static int property rather than an enum member, so it passes straight to
		/// int parameters; NULL is 0 and the named entries run from 1 to 90 in declaration order.
		/// </summary>
		public static int NULL { get { return 0; } }
		public static int MarqueeTable_000 { get { return 1; } }
		public static int MarqueeTable_001 { get { return 2; } }
		public static int MarqueeTable_002 { get { return 3; } }
		public static int MarqueeTable_003 { get { return 4; } }
		public static int MarqueeTable_004 { get { return 5; } }
		public static int MarqueeTable_005 { get { return 6; } }
		public static int MarqueeTable_006 { get { return 7; } }
		public static int MarqueeTable_007 { get { return 8; } }
		public static int MarqueeTable_008 { get { return 9; } }
		public static int MarqueeTable_009 { get { return 10; } }
		public static int MarqueeTable_010 { get { return 11; } }
		public static int MarqueeTable_011 { get { return 12; } }
		public static int MarqueeTable_012 { get { return 13; } }
		public static int MarqueeTable_013 { get { return 14; } }
		public static int MarqueeTable_014 { get { return 15; } }
		public static int MarqueeTable_015 { get { return 16; } }
		public static int MarqueeTable_016 { get { return 17; } }
		public static int MarqueeTable_017 { get { return 18; } }
		public static int MarqueeTable_018 { get { return 19; } }
		public static int MarqueeTable_019 { get { return 20; } }
		public static int MarqueeTable_020 { get { return 21; } }
		public static int MarqueeTable_021 { get { return 22; } }
		public static int MarqueeTable_022 { get { return 23; } }
		public static int MarqueeTable_023 { get { return 24; } }
		public static int MarqueeTable_024 { get { return 25; } }
		public static int MarqueeTable_025 { get { return 26; } }
		public static int MarqueeTable_026 { get { return 27; } }
		public static int MarqueeTable_027 { get { return 28; } }
		public static int MarqueeTable_028 { get { return 29; } }
		public static int MarqueeTable_029 { get { return 30; } }
		public static int MarqueeTable_030 { get { return 31; } }
		public static int MarqueeTable_031 { get { return 32; } }
		public static int MarqueeTable_032 { get { return 33; } }
		public static int MarqueeTable_033 { get { return 34; } }
		public static int MarqueeTable_034 { get { return 35; } }
		public static int MarqueeTable_035 { get { return 36; } }
		public static int MarqueeTable_036 { get { return 37; } }
		public static int MarqueeTable_037 { get { return 38; } }
		public static int MarqueeTable_038 { get { return 39; } }
		public static int MarqueeTable_039 { get { return 40; } }
		public static int MarqueeTable_040 { get { return 41; } }
		public static int MarqueeTable_041 { get { return 42; } }
		public static int MarqueeTable_042 { get { return 43; } }
		public static int MarqueeTable_043 { get { return 44; } }
		public static int MarqueeTable_044 { get { return 45; } }
		public static int MarqueeTable_045 { get { return 46; } }
		public static int MarqueeTable_046 { get { return 47; } }
		public static int MarqueeTable_047 { get { return 48; } }
		public static int MarqueeTable_048 { get { return 49; } }
		public static int MarqueeTable_049 { get { return 50; } }
		public static int MarqueeTable_050 { get { return 51; } }
		public static int MarqueeTable_051 { get { return 52; } }
		public static int MarqueeTable_052 { get { return 53; } }
		public static int MarqueeTable_053 { get { return 54; } }
		public static int MarqueeTable_054 { get { return 55; } }
		public static int MarqueeTable_055 { get { return 56; } }
		public static int MarqueeTable_056 { get { return 57; } }
		public static int MarqueeTable_057 { get { return 58; } }
		public static int MarqueeTable_058 { get { return 59; } }
		public static int MarqueeTable_059 { get { return 60; } }
		public static int MarqueeTable_060 { get { return 61; } }
		public static int MarqueeTable_061 { get { return 62; } }
		public static int MarqueeTable_062 { get { return 63; } }
		public static int MarqueeTable_063 { get { return 64; } }
		public static int MarqueeTable_064 { get { return 65; } }
		public static int MarqueeTable_065 { get { return 66; } }
		public static int MarqueeTable_066 { get { return 67; } }
		public static int MarqueeTable_067 { get { return 68; } }
		public static int MarqueeTable_068 { get { return 69; } }
		public static int MarqueeTable_069 { get { return 70; } }
		public static int MarqueeTable_070 { get { return 71; } }
		public static int MarqueeTable_071 { get { return 72; } }
		public static int MarqueeTable_072 { get { return 73; } }
		public static int MarqueeTable_073 { get { return 74; } }
		public static int MarqueeTable_074 { get { return 75; } }
		public static int MarqueeTable_075 { get { return 76; } }
		public static int MarqueeTable_076 { get { return 77; } }
		public static int MarqueeTable_077 { get { return 78; } }
		public static int MarqueeTable_078 { get { return 79; } }
		public static int MarqueeTable_079 { get { return 80; } }
		public static int MarqueeTable_080 { get { return 81; } }
		public static int MarqueeTable_081 { get { return 82; } }
		public static int MarqueeTable_082 { get { return 83; } }
		public static int MarqueeTable_083 { get { return 84; } }
		public static int MarqueeTable_084 { get { return 85; } }
		public static int MarqueeTable_085 { get { return 86; } }
		public static int MarqueeTable_086 { get { return 87; } }
		public static int MarqueeTable_087 { get { return 88; } }
		public static int MarqueeTable_088 { get { return 89; } }
		public static int MarqueeTable_089 { get { return 90; } }

		/// <summary>
		/// 件数（マスター未取得時は定義数）
		/// </summary>
		public static int MAX
		{
			// When master data is present this equals MarqueeTable.Count() after a successful
			// CopyFromGDMaster, because both take VirtualCount from the same parameter list.
			get
			{
				int max = 0;
				gdMasterParamList paramList = gdMasterData.GetParamList<MarqueeTable.Data>();
				if( paramList == null )
				{
					// With no master parameter list the count falls back to 91, the number of IDs
					// declared above counting NULL (0 through 90).
					max = 91;
				}
				else
				{
					max = paramList.VirtualCount();
				}
				return max;
			}
		}
	}

	/// <summary>
	/// A ScriptableObject, so the serialized list can be set in the editor and saved as the asset
	/// named by AssetName; listParam is a private field of a type without [Serializable], so Unity
	/// does not save it and it must be rebuilt at runtime.
	/// </summary>
	public sealed class MarqueeTable : ScriptableObject {

		//エディタからの設定用データリスト
		public List<ParamSeri> list = new List<ParamSeri>();

		//参照用リスト
		[System.Serializable]
		public class ParamSeri
		{

			/// <summary>
			/// 説明ID
			/// </summary>
			public System.Int32 	description_id;

			/// <summary>
			/// 表示ID
			/// </summary>
			public System.Int32 	view_id;

			/// <summary>
			/// 告知の有効開始日時
			/// </summary>
			public System.String 		start_date;

			/// <summary>
			/// 告知の終了日時
			/// </summary>
			public System.String 		end_date;

			/// <summary>
			/// 削除フラグ
			/// </summary>
			public System.Byte[] 		delete_flg = new System.Byte[1];

			/// <summary>
			/// データ作成日時
			/// </summary>
			public System.String 		insert_date;

			/// <summary>
			/// データ更新日時
			/// </summary>
			public System.String 		update_date;

			/// <summary>
			/// KeyLabel and KeyReference stay in the serialized row only; Copy carries selfId into
			/// Data but not these two fields.
			/// </summary>
			public string KeyLabel;
			public string KeyReference;
			public int selfId;
		}
		//////////////////////////////////////////////////////////////////////////////
		//参照用データテーブル
		//EXCELのデータシート項目名そのままがクラス名＆変数名
		public class Data : ParamBase
		{
			/// <summary>
			/// Leaves every field at its default (0 or null); Param() and the placeholder rows
			/// built in CopyFromGDMaster start from this state.
			/// </summary>
			public Data()
			{
			}
			/// <summary>
			/// コピーコンストラクタ
			/// </summary>
			public Data( Param p )
			{
				// Values are read through the Param getters, so the four date strings arrive
				// already passed through Util.ConvProxyChar.
				description_id = p.description_id	;
				view_id = p.view_id	;
				start_date = p.start_date	;
				end_date = p.end_date	;
				delete_flg = p.delete_flg	;
				insert_date = p.insert_date	;
				update_date = p.update_date	;
				selfId = p.selfId;
			}
			/// <summary>
			/// 説明ID
			/// Int32
			/// </summary>
			public virtual System.Int32 	description_id	{
				get;
				set;
			}
			/// <summary>
			/// 表示ID
			/// Int32
			/// </summary>
			public virtual System.Int32 	view_id	{
				get;
				set;
			}
			/// <summary>
			/// 告知の有効開始日時
			/// DateTime
			/// </summary>
			public virtual System.String 		start_date	{
				get;
				set;
			}
			/// <summary>
			/// 告知の終了日時
			/// DateTime
			/// </summary>
			public virtual System.String 		end_date	{
				get;
				set;
			}
			/// <summary>
			/// 削除フラグ
			/// SByte
			/// </summary>
			public override System.SByte 		delete_flg	{
				// Overrides the ParamBase member, so code holding a ParamBase reads this same
				// flag; CopyFromGDMaster sets it to 1 on placeholder rows.
				get;
				set;
			}
			/// <summary>
			/// データ作成日時
			/// DateTime
			/// </summary>
			public virtual System.String 		insert_date	{
				get;
				set;
			}
			/// <summary>
			/// データ更新日時
			/// DateTime
			/// </summary>
			public virtual System.String 		update_date	{
				get;
				set;
			}
			/// <summary>
			/// ID
			/// Int32
			/// </summary>
			public override System.Int32 selfId{
				// Also an override of ParamBase; on placeholder rows it holds the row's position
				// in listParam.
				get;
				set;
			}
		}

		/// <summary>
		/// Read-only view: every property forwards to data and nothing in Param writes back, so
		/// values change only through the Data object.
		/// </summary>
		public class Param
		{
			//データ
			public MarqueeTable.Data data;

			/// <summary>
			/// dataにキャストを代入したコンストラクタ
			/// </summary>
			public Param( gdMasterParam<MarqueeTable.Data> src)
			{
				data = (MarqueeTable.Data)src;
			}
			/// <summary>
			/// コンストラクタ
			/// </summary>
			public Param() { 
				// Gives Copy a fresh Data to fill, so data is not null after this constructor.
				data = new MarqueeTable.Data();
			}

			/// <summary>
			/// コピーコンストラクタ
			/// </summary>
			public Param( Param p )
			{
				// Copies the reference only: both Param objects share one Data, so a change made
				// through either one's data field shows in the other.
				data = p.data;
			}

			/// <summary>
			/// Lets a Param stand as a condition, so if (table.Item(i)) skips the null that Item
			/// returns for an out-of-range index; null == b is a plain reference test because Param
			/// defines no == operator.
			/// </summary>
			public static implicit operator bool( Param b )
			{
				return !( null == b );
			}

			/// <summary>
			/// 説明ID
			/// Int32
			/// </summary>
			public virtual System.Int32 	description_id	{
				get
				{
					return data.description_id;
				}
			}
			/// <summary>
			/// 表示ID
			/// Int32
			/// </summary>
			public virtual System.Int32 	view_id	{
				get
				{
					return data.view_id;
				}
			}
			/// <summary>
			/// 告知の有効開始日時
			/// DateTime
			/// </summary>
			public virtual System.String 		start_date	{
				get
				{
					// The conversion runs on every read, on top of the one Copy already applied
					// when the row came from the serialized list.
					return Util.ConvProxyChar( data.start_date );
				}
			}
			/// <summary>
			/// 告知の終了日時
			/// DateTime
			/// </summary>
			public virtual System.String 		end_date	{
				get
				{
					return Util.ConvProxyChar( data.end_date );
				}
			}
			/// <summary>
			/// 削除フラグ
			/// SByte
			/// </summary>
			public virtual System.SByte 		delete_flg	{
				get
				{
					return data.delete_flg;
				}
			}
			/// <summary>
			/// データ作成日時
			/// DateTime
			/// </summary>
			public virtual System.String 		insert_date	{
				get
				{
					return Util.ConvProxyChar( data.insert_date );
				}
			}
			/// <summary>
			/// データ更新日時
			/// DateTime
			/// </summary>
			public virtual System.String 		update_date	{
				get
				{
					return Util.ConvProxyChar( data.update_date );
				}
			}
			/// <summary>
			/// ID
			/// Int32
			/// </summary>
			public virtual System.Int32 selfId{
				get
				{
					return data.selfId;
				}
			}

		}


		//=========================================
		//データ参照用メソッド
		//=========================================

		/// <summary>
		/// アセット名取得
		/// </summary>
		private static string assetName = "MarqueeTable.asset";
		/// <summary>
		/// Fixed file name of the asset holding the editor-set list; the property has no setter.
		/// </summary>
		public static string AssetName
		{
			get
			{
				return assetName;
			}
		}

		//-------------------------------------

		/// <summary>
		/// リストを代入する
		/// </summary>
		private Param Copy( ParamSeri i )
		{
			// Builds a separate Param for each serialized row; delete_flg arrives as a one-element
			// byte array and Util.ConvByteArrayToSbyte reduces it to a single sbyte.
			Param p = new Param();
			p.data.description_id =	i.description_id;
			p.data.view_id =	i.view_id;
			p.data.start_date =	Util.ConvProxyChar( i.start_date );
			p.data.end_date =	Util.ConvProxyChar( i.end_date );
			p.data.delete_flg =	Util.ConvByteArrayToSbyte( i.delete_flg );
			p.data.insert_date =	Util.ConvProxyChar( i.insert_date );
			p.data.update_date =	Util.ConvProxyChar( i.update_date );
			p.data.selfId = i.selfId;
			return p;
		}

		/// <summary>
		/// リストの数
		/// </summary>
		public int Count()
		{
			// Counts listParam, not the serialized list, so it is 0 until CopyFromLocal or
			// CopyFromGDMaster has filled it.
			return listParam.Count;
		}

		//参照用リスト
		private List<Param> listParam = new List<Param>();



		/// <summary>
		/// 有効データ番号取得
		/// </summary>
		public Param Item( int index )
		{
			// Rejects negative and too-large indices alike: with three rows, Item(3) and Item(-1)
			// log an error and return null, while Item(2) returns the last row.
			if( index < 0 || listParam.Count <= index )
			{
				NativeLog.nPrintE( "インデックスが範囲外 listParam:"+index );
				return null;
			}
			return listParam[index];
		}

		/// <summary>
		/// GetList
		/// </summary>
		public List<Param> GetList()
		{
			// Returns the live internal list, not a copy; adding or removing through it changes
			// what Count, Item and EnumerateNum see.
			return listParam;
		}

		/// <summary>
		/// EnumerateNum
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
			// Iterates lazily over listParam, so reloading the table while a caller is still
			// enumerating makes the List enumerator throw InvalidOperationException.
			foreach(Param data in listParam){
				yield return data;
			}
		}

		//-------------------------------------
		//初期化


		/// <summary>
		/// リストをリソースからコピー
		/// </summary>
		public void CopyFromLocal()
		{
			// Only null is tested: an empty list passes, clears listParam and leaves Count at 0,
			// whereas null keeps whatever the previous load stored.
			if( list == null )
			{
				NativeLog.nPrintW( "CopyFromLocal list null or empty." );
				return;
			}
			// Clearing first makes each call replace the previous contents instead of appending to
			// them.
			listParam.Clear();
			foreach( ParamSeri i in list ){
				listParam.Add( Copy( i ) );
			}
		}


		/// <summary>
		/// GDMasterからロード
		/// </summary>
		public void CopyFromGDMaster()
		{
			// mList is fetched only for the availability check below; when either source is null
			// the warning is logged and listParam keeps its old rows.
			gdMasterParamList paramList = gdMasterData.GetParamList<Data>();
			List<Data> mList = gdMasterData.GetList<Data>();
			if( mList == null || paramList == null )
			{
				NativeLog.nPrintW( "CopyFromGDMaster masterList null or paramList null." );
				return;
			}
			//情報を移動
			listParam.Clear();
			int num = paramList.VirtualCount();
			for( int i =0; i < num; i++ )
			{
				Data md = (Data)gdMasterData.MasterItem<Data>(i);
				// A missing master row becomes a placeholder with selfId set to its position and
				// delete_flg 1, so position i in listParam always belongs to MasterItem(i): with
				// VirtualCount 5 and item 2 absent, listParam[2] is the placeholder and
				// listParam[3] still holds MasterItem(3).
				if( md == null )
				{
					md = new Data();
					md.selfId = i;
					md.delete_flg = 1;
				}
				listParam.Add( new Param( md ) );
			}
		}

		/// <summary>
		/// GDMasterからロード
		/// </summary>
		public static void CopyFromGDMasterStatic()
		{
			// Static entry point that reaches the instance through the gdTable singleton and does
			// nothing when its Marquee table is not set.
			if( bsSingleton<gdTable>.Instance.Marquee != null )
			{
				bsSingleton<gdTable>.Instance.Marquee.CopyFromGDMaster();
			}
		}

	}



}
