/*
 * Holds the enemy-add set table in memory: eEnemyAddTable gives fixed row numbers and a row count,
 * and EnemyAddTable keeps the asset's serialized rows plus a runtime list of Param wrappers over
 * Data records. CopyFromLocal fills that runtime list from the serialized rows. CopyFromGDMaster
 * fills it from loaded master data instead. Each refill clears the list first, so the most recent
 * call decides the contents. Count, Item, GetList and EnumerateNum read only the runtime list, so
 * they return nothing until one of the copy methods has run.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Table
{

	/// <summary>
	/// enum 敵出現セットテーブル.
	/// </summary>
	public sealed class eEnemyAddTable
	{

		/// <summary>
		/// Values rise by one from 0, the empty entry, to 35 for the last set, giving 36 numbers in
		/// all.
		/// </summary>
		public static int NULL { get { return (int)0; } } // null
		public static int ENEMYADD_000 { get { return (int)1; } } // 東京タワー東
		public static int ENEMYADD_001 { get { return (int)2; } } // 東京タワー東2
		public static int ENEMYADD_002 { get { return (int)3; } } // 東京タワー西
		public static int ENEMYADD_003 { get { return (int)4; } } // 東京タワー西2
		public static int ENEMYADD_004 { get { return (int)5; } } // 東京タワー宙
		public static int ENEMYADD_005 { get { return (int)6; } } // 東京タワー宙2
		public static int ENEMYADD_006 { get { return (int)7; } } // 皇居前
		public static int ENEMYADD_007 { get { return (int)8; } } // 皇居前2
		public static int ENEMYADD_008 { get { return (int)9; } } // 皇居付近
		public static int ENEMYADD_009 { get { return (int)10; } } // 皇居付近2
		public static int ENEMYADD_010 { get { return (int)11; } } // 皇居付近3
		public static int ENEMYADD_011 { get { return (int)12; } } // 煙港区
		public static int ENEMYADD_012 { get { return (int)13; } } // 煙港区2
		public static int ENEMYADD_013 { get { return (int)14; } } // 東京ドーム付近
		public static int ENEMYADD_014 { get { return (int)15; } } // 東京ドーム付近2
		public static int ENEMYADD_015 { get { return (int)16; } } // 東京ドーム付近3
		public static int ENEMYADD_016 { get { return (int)17; } } // 公園
		public static int ENEMYADD_017 { get { return (int)18; } } // 公園2
		public static int ENEMYADD_018 { get { return (int)19; } } // 国会議事堂付近
		public static int ENEMYADD_019 { get { return (int)20; } } // 国会議事堂付近2
		public static int ENEMYADD_020 { get { return (int)21; } } // 浅草寺付近
		public static int ENEMYADD_021 { get { return (int)22; } } // 浅草寺付近2
		public static int ENEMYADD_022 { get { return (int)23; } } // 浅草寺付近3
		public static int ENEMYADD_023 { get { return (int)24; } } // 比谷公園
		public static int ENEMYADD_024 { get { return (int)25; } } // 比谷公園2
		public static int ENEMYADD_025 { get { return (int)26; } } // 玉県付近
		public static int ENEMYADD_026 { get { return (int)27; } } // 玉県付近2
		public static int ENEMYADD_027 { get { return (int)28; } } // 亀有公園
		public static int ENEMYADD_028 { get { return (int)29; } } // 亀有公園2
		public static int ENEMYADD_029 { get { return (int)30; } } // 亀有公園3
		public static int ENEMYADD_030 { get { return (int)31; } } // 亀有公園4
		public static int ENEMYADD_031 { get { return (int)32; } } // 亀有公園5
		public static int ENEMYADD_032 { get { return (int)33; } } // 亀有公園6
		public static int ENEMYADD_033 { get { return (int)34; } } // 錦糸公園付近
		public static int ENEMYADD_034 { get { return (int)35; } } // 錦糸公園付近2

		/// <summary>
		/// 最大数を取得する
		/// </summary>
		public static int MAX
		{
			// Once master data is loaded, the count comes from its VirtualCount. Otherwise it
			// falls back to 36, the number of constants above (0 through 35).
			get
			{
				int maxNum = 0;

				gdMasterParamList cachelist = gdMasterData.GetParamList<EnemyAddTable.Data>();
				if( cachelist == null )
				{
					maxNum = 36;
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
	/// 敵出現セットテーブル.定義
	/// </summary>
	public sealed class EnemyAddTable : ScriptableObject
	{


		#region 読み込みデータ

		/// <summary>
		/// Serializable so Unity can store these rows inside the asset. delete_flg is kept here as
		/// a one-byte array and is reduced to a single sbyte by Copy.
		/// </summary>
		[System.Serializable]
		public class ParamSeri
		{
			public string KeyLabel;							// ラベル
			public string KeyReference;						// リファレンス
			
			public int 	add_min;	// 最小出現数
			public int 	add_max;	// 最大出現数
			public byte[] 	delete_flg = new byte[1];	// 削除フラグ: Not_Deleted：存在 Deleted：削除
			public string 	insert_date;	// レコード作成日
			public string 	update_date;	// レコード更新日
			public int 	selfId;	// ID
	
		}
		
		/// <summary>
		/// Rows as saved in the asset. CopyFromLocal reads them, and nothing in this class writes
		/// to them.
		/// </summary>
		public List<ParamSeri>	list = new List<ParamSeri>();			// 保存用リスト
		
		private static string assetName = "EnemyAddTable.asset";
		public static string AssetName { get { return assetName; } }
		
		/// <summary>
		/// 敵出現セットテーブルデータ
		/// </summary>
		public class Data : ParamBase
		{
			/// <summary>
			/// Leaves every property at its default. Param() uses it, and so do the placeholder
			/// rows built in CopyFromGDMaster.
			/// </summary>
			public Data() { }

			/// <summary>
			/// Reads through the Param getters, so the two date strings pass through
			/// Util.ConvProxyChar on the way in.
			/// </summary>
			public Data(Param p)
			{
				add_min = p.add_min;
				add_max = p.add_max;
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;
	
			}
			public virtual int 	add_min	{ get; set; }			// 最小出現数
			public virtual int 	add_max	{ get; set; }			// 最大出現数
			/// <summary>
			/// delete_flg and selfId override ParamBase members, so code holding a ParamBase reads
			/// the same values.
			/// </summary>
			public override sbyte 	delete_flg	{ get;  set; } 	// 削除フラグ: Not_Deleted：存在 Deleted：削除
			public virtual string 	insert_date	{ get; set; } 	// レコード作成日
			public virtual string 	update_date	{ get; set; } 	// レコード更新日
			public override int 	selfId	{ get;  set; } 	// ID
	
		}

		/// <summary>
		/// 敵出現セットテーブルデータ
		/// </summary>
		public class Param
		{
			/// <summary>
			/// Public and writable so other code can replace the record. Every getter below reads
			/// through this field, so a replaced Data is seen at once.
			/// </summary>
			public Data data;			// CS.cs等で上書きできるようにする

#region constructor

			public Param( gdMasterParam<Data> src )
			{
				this.data = (Data)src;
			}

			public Param()
			{
				data = new Data();
			}

			/// <summary>
			/// Shares p's Data instance rather than copying it, so a change made through either
			/// Param shows in both.
			/// </summary>
			public Param(Param p)
			{
				data = p.data;
			}
#endregion
				public virtual int 	add_min	{ get { return data.add_min; } }			// 最小出現数
				public virtual int 	add_max	{ get { return data.add_max; } }			// 最大出現数
				public virtual sbyte delete_flg	{ get { return data.delete_flg; } } 	// 削除フラグ: Not_Deleted：存在 Deleted：削除
				/// <summary>
				/// Dates are converted through Util.ConvProxyChar on every read, in addition to any
				/// conversion done when the record was filled.
				/// </summary>
				public virtual string 	insert_date	{ get { return Util.ConvProxyChar( data.insert_date ); } } 	// レコード作成日
				public virtual string 	update_date	{ get { return Util.ConvProxyChar( data.update_date ); } } 	// レコード更新日
				public virtual int selfId { get { return data.selfId; } } 	// ID
	
			/// <summary>
			/// Lets callers write if (param) as a null check, for example on the null that Item
			/// returns for a bad index.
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
		/// 敵出現セットテーブルデータコピー
		/// </summary>
		/// <param name="i">コピー入力データ</param>
		private Param Copy( ParamSeri i )
		{
			// Each call gets its own new Data, so rows copied from the asset never share records.
			// KeyLabel and KeyReference are not carried over.
			Param o = new Param();		//識別用
			
			o.data.add_min = i.add_min; // 最小出現数
			o.data.add_max = i.add_max; // 最大出現数
			o.data.delete_flg = Util.ConvByteArrayToSbyte( i.delete_flg );; // 削除フラグ: Not_Deleted：存在 Deleted：削除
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
            // index and returns null instead of throwing. For example, with 36 rows, Item(36)
            // returns null.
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
            // Returns the live internal list, not a copy, so anything added or removed through it
            // changes what Count and Item see.
            return listParam;
		}

		/// <summary>
		/// リストの変更不可のリストの数分ループを取得する.
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
			// Yields lazily from the live list. If a copy method clears or refills the list while
			// a loop is running, List's enumerator throws InvalidOperationException.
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
			// Only a null list stops the copy. An empty list still clears listParam and leaves it
			// empty.
			if( null == list )
			{ // nullの場合中止.
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}

			// Cleared first so that repeated calls replace the rows rather than appending to them.
			listParam.Clear();
			
			foreach ( ParamSeri i in list )
			{	// リストにコピー
				listParam.Add( Copy( i ));
			}
		}
		#endregion

		#region マスター参照系処理

		/// <summary>
		/// 敵出現セットテーブルデータ(マスターデータから)
		/// </summary>
		public void CopyFromGDMaster()
		{
			// Both lists must be present. The row count comes from paramList, while each item is
			// fetched by index through gdMasterData.MasterItem.
			gdMasterParamList paramList = gdMasterData.GetParamList<EnemyAddTable.Data>();
			List<EnemyAddTable.Data> masterList = gdMasterData.GetList<EnemyAddTable.Data>();
			if( null == masterList || null == paramList )
			{ // nullの場合中止
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}

			listParam.Clear();
			
			int maxNum = paramList.VirtualCount();

			// Every index below VirtualCount adds exactly one row, so listParam position i always
			// corresponds to master index i.
			for( int i=0; i<maxNum; i++ )
			{
				EnemyAddTable.Data data = (EnemyAddTable.Data)gdMasterData.MasterItem<EnemyAddTable.Data>(i);
				// A missing record becomes a placeholder with selfId set to its index and
				// delete_flg set to 1, which keeps the list without gaps. For example, if index 5
				// is empty, Item(5) still returns a row whose selfId is 5.
				if( null == data )
				{ // nullの場合で誤魔化しデータを作る
					data = new EnemyAddTable.Data();
					data.selfId = i;
					data.delete_flg = 1;
				}
				listParam.Add( new EnemyAddTable.Param(data) );
			}
		}

		/// <summary>
		/// 敵出現セットテーブルデータ(外部CS.cs用)
		/// </summary>
		public static void CopyFromGDMasterStatic()
		{
			// Refreshes the EnemyAdd table held by the gdTable singleton. It does nothing when
			// that table has not been set.
			if( null != bsSingleton<gdTable>.Instance.EnemyAdd )
			{
				bsSingleton<gdTable>.Instance.EnemyAdd.CopyFromGDMaster();
			}
		}
		#endregion
	}
}
