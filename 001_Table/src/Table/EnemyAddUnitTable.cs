/*
 * Holds the enemy-add detail table in memory, where each row links an enemy-add set ID to an enemy
 * ID with a weight. eEnemyAddUnitTable gives fixed row numbers and a row count, and
 * EnemyAddUnitTable keeps the asset's serialized rows plus a runtime list of Param wrappers over
 * Data records. CopyFromLocal fills the runtime list from the serialized rows, and
 * CopyFromGDMaster fills it from loaded master data. Both clear the list first. Count, Item,
 * GetList and EnumerateNum read only the runtime list, so one of the copy methods has to run
 * before lookups return rows.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Table
{

	/// <summary>
	/// enum 敵出現詳細テーブル.
	/// </summary>
	public sealed class eEnemyAddUnitTable
	{

		/// <summary>
		/// Values run from 0, the empty entry, to 93, one number per detail row. Several trailing
		/// labels repeat across different rows, so the number, not the label, identifies a row.
		/// </summary>
		public static int NULL { get { return (int)0; } } // null
		public static int ENEMYADDUNIT_000 { get { return (int)1; } } // 東京タワー東_通常戦
		public static int ENEMYADDUNIT_001 { get { return (int)2; } } // 東京タワー東_アイナナ戦
		public static int ENEMYADDUNIT_002 { get { return (int)3; } } // 皇居前_かんたん戦
		public static int ENEMYADDUNIT_003 { get { return (int)4; } } // 皇居前_アイナナ戦
		public static int ENEMYADDUNIT_004 { get { return (int)5; } } // 東京ドーム付近呪_通常戦
		public static int ENEMYADDUNIT_005 { get { return (int)6; } } // 東京ドーム付近呪_アイナナ戦
		public static int ENEMYADDUNIT_006 { get { return (int)7; } } // 煙港区_かんたん戦
		public static int ENEMYADDUNIT_007 { get { return (int)8; } } // 煙港区_アイナナ戦
		public static int ENEMYADDUNIT_008 { get { return (int)9; } } // 玉県付近_かんたん戦
		public static int ENEMYADDUNIT_009 { get { return (int)10; } } // 玉県付近_アイナナ戦
		public static int ENEMYADDUNIT_010 { get { return (int)11; } } // 亀有公園_かんたん戦
		public static int ENEMYADDUNIT_011 { get { return (int)12; } } // 亀有公園_アイナナ戦
		public static int ENEMYADDUNIT_012 { get { return (int)13; } } // 比谷公園_通常戦
		public static int ENEMYADDUNIT_013 { get { return (int)14; } } // 比谷公園_アイナナ戦
		public static int ENEMYADDUNIT_014 { get { return (int)15; } } // 公園_かんたん戦
		public static int ENEMYADDUNIT_015 { get { return (int)16; } } // 公園_アイナナ戦
		public static int ENEMYADDUNIT_016 { get { return (int)17; } } // 浅草寺付近_かんたん戦
		public static int ENEMYADDUNIT_017 { get { return (int)18; } } // 浅草寺付近_アイナナ戦
		public static int ENEMYADDUNIT_018 { get { return (int)19; } } // 東京タワー西_かんたん戦
		public static int ENEMYADDUNIT_019 { get { return (int)20; } } // 東京タワー西_アイナナ戦
		public static int ENEMYADDUNIT_020 { get { return (int)21; } } // 東京タワー宙_かんたん戦
		public static int ENEMYADDUNIT_021 { get { return (int)22; } } // 東京タワー宙_アイナナ戦
		public static int ENEMYADDUNIT_022 { get { return (int)23; } } // 皇居付近_かんたん戦
		public static int ENEMYADDUNIT_023 { get { return (int)24; } } // 皇居付近_アイナナ戦
		public static int ENEMYADDUNIT_024 { get { return (int)25; } } // 東京ドーム付近_かんたん戦
		public static int ENEMYADDUNIT_025 { get { return (int)26; } } // 東京ドーム付近_アイナナ戦
		public static int ENEMYADDUNIT_026 { get { return (int)27; } } // 皇居前エリア_かんたん戦
		public static int ENEMYADDUNIT_027 { get { return (int)28; } } // 皇居前エリア_アイナナ戦
		public static int ENEMYADDUNIT_028 { get { return (int)29; } } // 国会議事堂付近_通常戦
		public static int ENEMYADDUNIT_029 { get { return (int)30; } } // 国会議事堂付近_アイナナ戦
		public static int ENEMYADDUNIT_030 { get { return (int)31; } } // 比谷公園追加セット_通常戦
		public static int ENEMYADDUNIT_031 { get { return (int)32; } } // 比谷公園追加セット_アイナナ戦
		public static int ENEMYADDUNIT_032 { get { return (int)33; } } // 玉県付近_通常戦
		public static int ENEMYADDUNIT_033 { get { return (int)34; } } // 玉県付近_アイナナ戦
		public static int ENEMYADDUNIT_034 { get { return (int)35; } } // 亀有公園_通常戦
		public static int ENEMYADDUNIT_035 { get { return (int)36; } } // 亀有公園_アイナナ戦
		public static int ENEMYADDUNIT_036 { get { return (int)37; } } // 東京ドーム付近_通常戦
		public static int ENEMYADDUNIT_037 { get { return (int)38; } } // 東京ドーム付近_アイナナ戦
		public static int ENEMYADDUNIT_038 { get { return (int)39; } } // 皇居前_かんたん戦
		public static int ENEMYADDUNIT_039 { get { return (int)40; } } // 皇居前_アイナナ戦
		public static int ENEMYADDUNIT_040 { get { return (int)41; } } // 国会議事堂付近_通常戦
		public static int ENEMYADDUNIT_041 { get { return (int)42; } } // 国会議事堂付近_アイナナ戦
		public static int ENEMYADDUNIT_042 { get { return (int)43; } } // 公園_かんたん戦
		public static int ENEMYADDUNIT_043 { get { return (int)44; } } // 公園_アイナナ戦
		public static int ENEMYADDUNIT_044 { get { return (int)45; } } // 大浅草寺付近_かんたん戦
		public static int ENEMYADDUNIT_045 { get { return (int)46; } } // 大浅草寺付近_アイナナ戦
		public static int ENEMYADDUNIT_046 { get { return (int)47; } } // 皇居付近_かんたん戦
		public static int ENEMYADDUNIT_047 { get { return (int)48; } } // 皇居付近_アイナナ戦
		public static int ENEMYADDUNIT_048 { get { return (int)49; } } // 煙港区_かんたん戦
		public static int ENEMYADDUNIT_049 { get { return (int)50; } } // 煙港区_アイナナ戦
		public static int ENEMYADDUNIT_050 { get { return (int)51; } } // 公園_かんたん戦
		public static int ENEMYADDUNIT_051 { get { return (int)52; } } // 公園_アイナナ戦
		public static int ENEMYADDUNIT_052 { get { return (int)53; } } // 皇居前エリア_かんたん戦
		public static int ENEMYADDUNIT_053 { get { return (int)54; } } // 皇居前エリア_アイナナ戦
		public static int ENEMYADDUNIT_054 { get { return (int)55; } } // 公園_かんたん戦
		public static int ENEMYADDUNIT_055 { get { return (int)56; } } // 公園_アイナナ戦
		public static int ENEMYADDUNIT_056 { get { return (int)57; } } // 皇居前エリア_かんたん戦
		public static int ENEMYADDUNIT_057 { get { return (int)58; } } // 皇居前エリア_アイナナ戦
		public static int ENEMYADDUNIT_058 { get { return (int)59; } } // 公園_かんたん戦
		public static int ENEMYADDUNIT_059 { get { return (int)60; } } // 公園_アイナナ戦
		public static int ENEMYADDUNIT_060 { get { return (int)61; } } // 錦糸公園付近_かんたん戦
		public static int ENEMYADDUNIT_061 { get { return (int)62; } } // 錦糸公園付近_アイナナ戦
		public static int ENEMYADDUNIT_062 { get { return (int)63; } } // 比谷公園_通常戦
		public static int ENEMYADDUNIT_063 { get { return (int)64; } } // 比谷公園_アイナナ戦
		public static int ENEMYADDUNIT_064 { get { return (int)65; } } // 国会議事堂付近_通常戦
		public static int ENEMYADDUNIT_065 { get { return (int)66; } } // 国会議事堂付近_アイナナ戦
		public static int ENEMYADDUNIT_066 { get { return (int)67; } } // 東京タワー東_かんたん
		public static int ENEMYADDUNIT_067 { get { return (int)68; } } // 東京タワー東_アイナナ
		public static int ENEMYADDUNIT_068 { get { return (int)69; } } // 東京ドーム付近_かんたん戦
		public static int ENEMYADDUNIT_069 { get { return (int)70; } } // 東京ドーム付近_アイナナ戦
		public static int ENEMYADDUNIT_070 { get { return (int)71; } } // 東京タワー西_かんたん戦
		public static int ENEMYADDUNIT_071 { get { return (int)72; } } // 東京タワー西_アイナナ戦
		public static int ENEMYADDUNIT_072 { get { return (int)73; } } // 東京タワー宙_かんたん戦
		public static int ENEMYADDUNIT_073 { get { return (int)74; } } // 東京タワー宙_アイナナ戦
		public static int ENEMYADDUNIT_074 { get { return (int)75; } } // 皇居付近_かんたん戦
		public static int ENEMYADDUNIT_075 { get { return (int)76; } } // 皇居付近_アイナナ戦
		public static int ENEMYADDUNIT_076 { get { return (int)77; } } // 東京ドーム付近呪_かんたん戦
		public static int ENEMYADDUNIT_077 { get { return (int)78; } } // 東京ドーム付近呪_アイナナ戦
		public static int ENEMYADDUNIT_078 { get { return (int)79; } } // 煙港_かんたん戦
		public static int ENEMYADDUNIT_079 { get { return (int)80; } } // 煙港_アイナナ戦
		public static int ENEMYADDUNIT_080 { get { return (int)81; } } // 玉県付近_かんたん戦
		public static int ENEMYADDUNIT_081 { get { return (int)82; } } // 玉県付近_アイナナ戦
		public static int ENEMYADDUNIT_082 { get { return (int)83; } } // 亀有公園_かんたん戦
		public static int ENEMYADDUNIT_083 { get { return (int)84; } } // 亀有公園_アイナナ戦
		public static int ENEMYADDUNIT_084 { get { return (int)85; } } // 比谷公園_通常戦
		public static int ENEMYADDUNIT_085 { get { return (int)86; } } // 比谷公園_アイナナ戦
		public static int ENEMYADDUNIT_086 { get { return (int)87; } } // 公園_かんたん戦
		public static int ENEMYADDUNIT_087 { get { return (int)88; } } // 公園_アイナナ戦
		public static int ENEMYADDUNIT_088 { get { return (int)89; } } // 浅草寺付近_かんたん戦
		public static int ENEMYADDUNIT_089 { get { return (int)90; } } // 浅草寺付近_アイナナ戦
		public static int ENEMYADDUNIT_090 { get { return (int)91; } } // 皇居前_かんたん戦
		public static int ENEMYADDUNIT_091 { get { return (int)92; } } // 皇居前_アイナナ戦
		public static int ENEMYADDUNIT_092 { get { return (int)93; } } // 国会議事堂付近_通常戦

		/// <summary>
		/// 最大数を取得する
		/// </summary>
		public static int MAX
		{
			// Once master data is loaded, the count follows its VirtualCount rather than the
			// constants. Otherwise it falls back to 94, the number of constants from 0 through 93.
			get
			{
				int maxNum = 0;

				gdMasterParamList cachelist = gdMasterData.GetParamList<EnemyAddUnitTable.Data>();
				if( cachelist == null )
				{
					maxNum = 94;
				}
				else
				{
					maxNum = cachelist.VirtualCount();
				}
				return maxNum;
			}
		}
	}

	/// <summary>
	/// 敵出現詳細テーブル.定義
	/// </summary>
	public sealed class EnemyAddUnitTable : ScriptableObject
	{


		#region 読み込みデータ

		/// <summary>
		/// Serializable so Unity stores these rows inside the asset. Field names match the Data
		/// properties one to one, apart from the two key strings.
		/// </summary>
		[System.Serializable]
		public class ParamSeri
		{
			/// <summary>
			/// KeyLabel and KeyReference exist only on this serialized form. Copy does not transfer
			/// them, so they are absent from Data and Param.
			/// </summary>
			public string KeyLabel;							// ラベル
			public string KeyReference;						// リファレンス
			
			/// <summary>
			/// Holds the ID of a row in the enemy-add set table, per its label. Copy passes it
			/// through unchanged.
			/// </summary>
			public int 	enemy_add_id;	// 敵出現テーブルのID
			public int 	enemy_id;	// 敵存在テーブルのID
			/// <summary>
			/// Copied as is. Nothing in this class checks its range, its sign, or whether it is
			/// zero.
			/// </summary>
			public int 	weight;	// 重み
			/// <summary>
			/// Kept as a one-byte array for serialization. Copy reduces it to a single sbyte
			/// through Util.ConvByteArrayToSbyte.
			/// </summary>
			public byte[] 	delete_flg = new byte[1];	// 削除フラグ
			public string 	insert_date;	// レコード作成日
			public string 	update_date;	// レコード更新日
			public int 	selfId;	// ID
	
		}
		
		/// <summary>
		/// Rows as saved in the asset. CopyFromLocal reads them, and nothing in this class writes
		/// to them.
		/// </summary>
		public List<ParamSeri>	list = new List<ParamSeri>();			// 保存用リスト
		
		private static string assetName = "EnemyAddUnitTable.asset";
		public static string AssetName { get { return assetName; } }
		
		/// <summary>
		/// 敵出現詳細テーブルデータ
		/// </summary>
		public class Data : ParamBase
		{
			/// <summary>
			/// Leaves every property at its default: IDs and weight at 0, dates null. Param() uses
			/// it, and so do the placeholder rows in CopyFromGDMaster.
			/// </summary>
			public Data() { }

			/// <summary>
			/// Reads through the Param getters, so the dates arrive already passed through
			/// Util.ConvProxyChar, while the IDs, weight and flag are copied directly.
			/// </summary>
			public Data(Param p)
			{
				enemy_add_id = p.enemy_add_id;
				enemy_id = p.enemy_id;
				weight = p.weight;
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;
	
			}
			public virtual int 	enemy_add_id	{ get; set; }			// 敵出現テーブルのID
			public virtual int 	enemy_id	{ get; set; }			// 敵存在テーブルのID
			public virtual int 	weight	{ get; set; }			// 重み
			/// <summary>
			/// delete_flg and selfId override ParamBase members, so code that only sees a ParamBase
			/// reads these same values.
			/// </summary>
			public override sbyte 	delete_flg	{ get;  set; } 	// 削除フラグ
			public virtual string 	insert_date	{ get; set; } 	// レコード作成日
			public virtual string 	update_date	{ get; set; } 	// レコード更新日
			public override int 	selfId	{ get;  set; } 	// ID
	
		}

		/// <summary>
		/// 敵出現詳細テーブルデータ
		/// </summary>
		public class Param
		{
			/// <summary>
			/// Public and writable so other code can swap in another record. All the getters below
			/// read through this field, so the swap takes effect immediately.
			/// </summary>
			public Data data;			// CS.cs等で上書きできるようにする

#region constructor

			/// <summary>
			/// Wraps a master entry as Data. CopyFromGDMaster uses this constructor for both real
			/// records and placeholders.
			/// </summary>
			public Param( gdMasterParam<Data> src )
			{
				this.data = (Data)src;
			}

			/// <summary>
			/// Starts with a fresh empty Data, which Copy then fills field by field.
			/// </summary>
			public Param()
			{
				data = new Data();
			}

			/// <summary>
			/// Shares p's Data instance rather than copying it, so editing the record through one
			/// Param also changes the other.
			/// </summary>
			public Param(Param p)
			{
				data = p.data;
			}
#endregion
				public virtual int 	enemy_add_id	{ get { return data.enemy_add_id; } }			// 敵出現テーブルのID
				public virtual int 	enemy_id	{ get { return data.enemy_id; } }			// 敵存在テーブルのID
				public virtual int 	weight	{ get { return data.weight; } }			// 重み
				public virtual sbyte delete_flg	{ get { return data.delete_flg; } } 	// 削除フラグ
				/// <summary>
				/// Dates are converted through Util.ConvProxyChar on every read, in addition to any
				/// conversion applied when the record was filled.
				/// </summary>
				public virtual string 	insert_date	{ get { return Util.ConvProxyChar( data.insert_date ); } } 	// レコード作成日
				public virtual string 	update_date	{ get { return Util.ConvProxyChar( data.update_date ); } } 	// レコード更新日
				public virtual int selfId { get { return data.selfId; } } 	// ID
	
			/// <summary>
			/// Lets callers write if (param) as a null check, for example on the null that Item
			/// returns for an index out of range.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return (null != b);
			}
		}

		/// <summary>
		/// セーブデータ.
		/// </summary>		
		private List<Param>	listParam = new List<Param>() ;		// パラメータリスト

  #endregion

		#region 内部変換用
		
		/// <summary>
		/// 敵出現詳細テーブルデータコピー
		/// </summary>
		/// <param name="i">コピー入力データ</param>
		private Param Copy( ParamSeri i )
		{
			// Each call gets its own new Data, so separate serialized rows never end up sharing a
			// record.
			Param o = new Param();		//識別用
			
			o.data.enemy_add_id = i.enemy_add_id; // 敵出現テーブルのID
			o.data.enemy_id = i.enemy_id; // 敵存在テーブルのID
			o.data.weight = i.weight; // 重み
			// The byte array becomes a single sbyte here. That sbyte is the same value
			// CopyFromGDMaster sets to 1 for placeholder rows.
			o.data.delete_flg = Util.ConvByteArrayToSbyte( i.delete_flg );; // 削除フラグ
			o.data.insert_date = Util.ConvProxyChar( i.insert_date ); // レコード作成日
			o.data.update_date = Util.ConvProxyChar( i.update_date ); // レコード更新日
			o.data.selfId = i.selfId; // ID
	
			return o;
		}

		#endregion

		#region リストアクセス系処理

		/// <summary>
		/// リストの数を取得する.
		/// </summary>
		public int Count()
		{
			// Reflects the last CopyFromLocal or CopyFromGDMaster call, and is 0 before either has
			// run.
			return listParam.Count ;
		}

		/// <summary>
		/// リストから取得する
		/// </summary>
		/// <param name="index">Index.取得位置</param>
		public Param Item( int index )
		{
            // Rejects negative indexes and any index at or past Count. In those cases it logs the
            // index and returns null rather than throwing. For example, with 94 rows, Item(93)
            // returns the last row, and Item(94) or Item(-1) returns null.
            if (index < 0 || listParam.Count <= index)
            {
				NativeLog.nPrintE( "インデックスが範囲外 listParam:"+index );
                return null ;
            }
            return listParam[index];
		}

		/// <summary>
		/// リストから取得する
		/// </summary>
		public List<Param> GetList()
		{
            // Returns the live internal list, not a copy, so changes made through it are seen by
            // Count, Item and EnumerateNum.
            return listParam;
		}

		/// <summary>
		/// リストの変更不可のリストの数分ループを取得する.
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
			// Yields lazily from the live list. Clearing or refilling it through a copy method
			// during the loop makes List's enumerator throw InvalidOperationException.
			foreach (Param data in listParam)
			{	// 実データ分を返す
				yield return data;
			}
		}
		#endregion

		#region ローカル処理系

		/// <summary>
		/// ScriptableObjectに保存してあるデータのローカルリストへコピー
		/// </summary>
		public void CopyFromLocal()
		{
			// Only a null list stops the copy. An empty serialized list still clears listParam and
			// leaves zero rows.
			if( null == list )
			{ // nullの場合中止.
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}

			// Cleared first so a second call replaces the rows instead of appending duplicates
			// after the first set.
			listParam.Clear();
			
			foreach ( ParamSeri i in list )
			{	// リストにコピー
				listParam.Add( Copy( i ));
			}
		}
		#endregion

		#region マスター参照系処理

		/// <summary>
		/// 敵出現詳細テーブルデータ(マスターデータから)
		/// </summary>
		public void CopyFromGDMaster()
		{
			// Both lists must be present before anything is cleared. If either is missing, the
			// earlier contents of listParam stay as they were.
			gdMasterParamList paramList = gdMasterData.GetParamList<EnemyAddUnitTable.Data>();
			List<EnemyAddUnitTable.Data> masterList = gdMasterData.GetList<EnemyAddUnitTable.Data>();
			if( null == masterList || null == paramList )
			{ // nullの場合中止
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}

			listParam.Clear();
			
			// The row count comes from paramList, while each item is fetched separately by index.
			// Every index below this count adds exactly one row, so list position i matches master
			// index i.
			int maxNum = paramList.VirtualCount();

			for( int i=0; i<maxNum; i++ )
			{
				EnemyAddUnitTable.Data data = (EnemyAddUnitTable.Data)gdMasterData.MasterItem<EnemyAddUnitTable.Data>(i);
				// A missing record becomes a placeholder with selfId set to its index, delete_flg
				// set to 1, and IDs and weight left at 0, so the list has no gaps. For example, if
				// index 10 has no record, Item(10) returns a row whose selfId is 10.
				if( null == data )
				{ // nullの場合で誤魔化しデータを作る
					data = new EnemyAddUnitTable.Data();
					data.selfId = i;
					data.delete_flg = 1;
				}
				listParam.Add( new EnemyAddUnitTable.Param(data) );
			}
		}

		/// <summary>
		/// 敵出現詳細テーブルデータ(外部CS.cs用)
		/// </summary>
		public static void CopyFromGDMasterStatic()
		{
			// Refreshes the EnemyAddUnit table held by the gdTable singleton. It does nothing when
			// that table has not been set.
			if( null != bsSingleton<gdTable>.Instance.EnemyAddUnit )
			{
				bsSingleton<gdTable>.Instance.EnemyAddUnit.CopyFromGDMaster();
			}
		}
		#endregion
	}
}
