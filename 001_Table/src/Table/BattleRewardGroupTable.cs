/*
 * Holds the battle reward group master. A Unity asset keeps the rows as a serialized list of
 * ParamSeri, and CopyFromLocal turns each row into a Param wrapping a Data object in a private
 * runtime list. Count, Item, GetList and EnumerateNum all read that runtime list, so they see
 * nothing until CopyFromLocal has run after the asset is loaded. eBattleRewardGroupTable gives
 * named integer constants for the table's entries. Data carries the field values, and Param
 * exposes them read-only and adds a bool conversion for null checks.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;


#pragma warning disable 168
#pragma warning restore 168


namespace Table
{

	/// <summary>
	/// グループ報酬設定マスター
	/// </summary>
	public sealed class eBattleRewardGroupTable
	{
		/// <summary>
		/// 0 is kept apart from the numbered entries, which start at 1.
		/// </summary>
		public static int NULL { get { return 0; } }

		/// <summary>
		/// Entries count up by one from 1 to 36, so a loop from 1 while below MAX visits each of
		/// the 36 constants.
		/// </summary>
		public static int BattleRewardGroupTable_000 { get { return 1; } } // 1-1-1
		public static int BattleRewardGroupTable_001 { get { return 2; } } // 1-1-2
		public static int BattleRewardGroupTable_002 { get { return 3; } } // 1-1-3
		public static int BattleRewardGroupTable_003 { get { return 4; } } // 1-2-1
		public static int BattleRewardGroupTable_004 { get { return 5; } } // 1-2-2
		public static int BattleRewardGroupTable_005 { get { return 6; } } // 1-2-3
		public static int BattleRewardGroupTable_006 { get { return 7; } } // 1-3-1
		public static int BattleRewardGroupTable_007 { get { return 8; } } // 1-3-2
		public static int BattleRewardGroupTable_008 { get { return 9; } } // 1-3-3
		public static int BattleRewardGroupTable_009 { get { return 10; } } // 2-0-0
		public static int BattleRewardGroupTable_010 { get { return 11; } } // 3-0-0
		public static int BattleRewardGroupTable_011 { get { return 12; } } // 4-0-0
		public static int BattleRewardGroupTable_012 { get { return 13; } } // 5-0-0
		public static int BattleRewardGroupTable_013 { get { return 14; } } // 6-0-0
		public static int BattleRewardGroupTable_014 { get { return 15; } } // 7-0-0
		public static int BattleRewardGroupTable_015 { get { return 16; } } // 8-0-0
		public static int BattleRewardGroupTable_016 { get { return 17; } } // 1-1-1
		public static int BattleRewardGroupTable_017 { get { return 18; } } // 1-1-2
		public static int BattleRewardGroupTable_018 { get { return 19; } } // 1-1-3
		public static int BattleRewardGroupTable_019 { get { return 20; } } // 1-2-1
		public static int BattleRewardGroupTable_020 { get { return 21; } } // 1-2-2
		public static int BattleRewardGroupTable_021 { get { return 22; } } // 1-2-3
		public static int BattleRewardGroupTable_022 { get { return 23; } } // 1-3-1
		public static int BattleRewardGroupTable_023 { get { return 24; } } // 1-3-2
		public static int BattleRewardGroupTable_024 { get { return 25; } } // 1-3-3
		public static int BattleRewardGroupTable_025 { get { return 26; } } // 2-0-0
		public static int BattleRewardGroupTable_026 { get { return 27; } } // 3-0-0
		public static int BattleRewardGroupTable_027 { get { return 28; } } // 4-0-0
		public static int BattleRewardGroupTable_028 { get { return 29; } } // 5-0-0
		public static int BattleRewardGroupTable_029 { get { return 30; } } // 6-0-0
		public static int BattleRewardGroupTable_030 { get { return 31; } } // 7-0-0
		public static int BattleRewardGroupTable_031 { get { return 32; } } // 8-0-0
		public static int BattleRewardGroupTable_032 { get { return 33; } } // 1-1-1
		public static int BattleRewardGroupTable_033 { get { return 34; } } // 1-1-2
		public static int BattleRewardGroupTable_034 { get { return 35; } } // 1-1-3
		public static int BattleRewardGroupTable_035 { get { return 36; } } // 1-2-3
		/// <summary>
		/// One past the last entry (36 + 1), usable as an exclusive upper bound.
		/// </summary>
		public static int MAX { get { return 37; } }
	}

	/// <summary>
	/// グループ報酬設定マスター
	/// </summary>
	public sealed class BattleRewardGroupTable : ScriptableObject
	{
		/// <summary>
		/// Shape of one row as Unity serializes it into the asset; Copy reads it field by field.
		/// </summary>
		[Serializable]
		public class ParamSeri
		{
			public string	KeyLabel;
			public string	KeyReference;

			public Int32	group_no;
			public Int32	weight;
			public Int32	type;
			public Int32	object_id;
			public Int32	count;
			public Int32	image_id;
			/// <summary>
			/// Stored here as a one-element byte array; Copy turns it into the sbyte that
			/// Data.delete_flg holds.
			/// </summary>
			public byte[]	delete_flg = new byte[1];
			public String	update_date;
			public String	insert_date;
			public Int32	selfId;
		}

		/// <summary>
		/// Mutable store of one row's values; Copy fills it, and each Param reads through to it.
		/// </summary>
		public class Data : ParamBase
		{
			public Data()
			{
			}

			/// <summary>
			/// Values come through the Param getters, so the two dates here have already been
			/// passed through Util.ConvProxyChar.
			/// </summary>
			public Data( Param p )
			{

				group_no = p.group_no;
				weight = p.weight;
				type = p.type;
				object_id = p.object_id;
				count = p.count;
				image_id = p.image_id;
				delete_flg = p.delete_flg;
				update_date = p.update_date;
				insert_date = p.insert_date;
				selfId = p.selfId;
			}
			public virtual Int32 group_no{ get; set; }																																								// グループNo例）10000(1-2)
			public virtual Int32 weight{ get; set; }																																								// 重み
			public virtual Int32 type{ get; set; }																																								// 種別／1：ゴールド、2：リソース、3：はんたいぬ、4：キャラ、5：限定キャラ
			public virtual Int32 object_id{ get; set; }																																								// 報酬オブジェクトID
			public virtual Int32 count{ get; set; }																																								// 数
			public virtual Int32 image_id{ get; set; }																																								// 表示用イメージID
			public override sbyte delete_flg{ get; set; }																																						// 0：有効 1：無効
			public virtual String update_date{ get; set; }																																						// 更新日時
			public virtual String insert_date{ get; set; }																																						// 登録日時
			public override Int32 selfId{ get; set; }																																							// 自らの連番
		}

		public class Param
		{
			/// <summary>
			/// Every getter below reads from this object, so Params sharing one Data see the same
			/// values.
			/// </summary>
			public Data data;

			public Param( gdMasterParam<Data> src )
			{
				 data = ( Data )src;
				}

			/// <summary>
			/// /// コピー系
			/// </summary>
			public Param()
			{
				data = new Data();
			}

			/// <summary>
			/// Copies only the reference, so the new Param and p share one Data, and a change to it
			/// shows in both.
			/// </summary>
			public Param( Param p )
			{

				data = p.data;
			}

			public virtual Int32 group_no{ get { return data.group_no; } }																																										// グループNo例）10000(1-2)
			public virtual Int32 weight{ get { return data.weight; } }																																										// 重み
			public virtual Int32 type{ get { return data.type; } }																																										// 種別／1：ゴールド、2：リソース、3：はんたいぬ、4：キャラ、5：限定キャラ
			public virtual Int32 object_id{ get { return data.object_id; } }																																										// 報酬オブジェクトID
			public virtual Int32 count{ get { return data.count; } }																																										// 数
			public virtual Int32 image_id{ get { return data.image_id; } }																																										// 表示用イメージID
			public virtual sbyte delete_flg{ get { return data.delete_flg; } }																																										// 0：有効 1：無効
			/// <summary>
			/// Dates go through Util.ConvProxyChar on each read, in addition to the pass Copy made
			/// when the row was loaded.
			/// </summary>
			public virtual String update_date{ get { return Util.ConvProxyChar( data.update_date ); } }																																										// 更新日時
			public virtual String insert_date{ get { return Util.ConvProxyChar( data.insert_date ); } }																																										// 登録日時
			public virtual Int32 selfId{ get { return data.selfId; } }																																										// 自らの連番

			/// <summary>
			/// データの存在チェック
			/// </summary>
			public static implicit operator bool( Param b )
			{
				return !( null == b );
			}
		}

		/// <summary>
		/// アセットファイル名
		/// </summary>
		private static string assetName = "BattleRewardGroupTable.asset";
		public static string AssetName { get { return assetName; } }
		/// <summary>
		/// Serialized rows stored in the asset; the accessors ignore them until CopyFromLocal
		/// copies them into listParam.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();
		/// <summary>
		/// Runtime rows built by CopyFromLocal; it is empty until then, and as a private field
		/// without SerializeField Unity does not save it into the asset.
		/// </summary>
		List<Param> listParam = new List<Param>();
		/// <summary/>
		/// <param name="i">ParamSeri型のパラメータ</param>
		private Param Copy( ParamSeri i )
		{
			// The parameterless Param creates a fresh Data, so each row gets its own object.
			var param = new Param();

			param.data.group_no = i.group_no;
			param.data.weight = i.weight;
			param.data.type = i.type;
			param.data.object_id = i.object_id;
			param.data.count = i.count;
			param.data.image_id = i.image_id;
			param.data.delete_flg = Util.ConvByteArrayToSbyte( i.delete_flg );
			param.data.update_date = Util.ConvProxyChar( i.update_date );
			param.data.insert_date = Util.ConvProxyChar( i.insert_date );
			param.data.selfId = i.selfId;


			return param;
		}

		/// <summary>
		/// Listのカウント
		/// </summary>
		public int Count()
		{
			return listParam.Count;
		}

		/// <summary>
		/// Listの引き渡し
		/// </summary>
		/// <param name="index">取りたいindex</param>
		public Param Item( int index )
		{
			// Example: with 3 rows, index 3 or -1 logs an error and returns null instead of
			// throwing.
			if( index < 0 || listParam.Count <= index )
			{
				NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index );
				return null;
			}

			return listParam[ index ];
		}

		/// <summary>
		/// Listの参照渡し
		/// </summary>
		public List<Param> GetList()
		{
			// Returns the live list, not a copy: edits by the caller change what Count and Item
			// report, and the next CopyFromLocal clears them.
			return listParam;
		}

		/// <summary>
		/// Listの列挙渡し
		/// </summary>
		public System.Collections.Generic.IEnumerable<Param> EnumerateNum()
		{
			// Runs lazily; changing listParam while a caller is still iterating makes the List
			// enumerator throw InvalidOperationException.
			foreach( var data in listParam ) yield return data;
		}

		/// <summary>
		/// ローカル環境からのマスターコピー
		/// </summary>
		public void CopyFromLocal()
		{
			// A null list leaves listParam untouched, so earlier rows stay; an empty list passes
			// this check and ends with listParam cleared.
			if ( null == list )
			{
				NativeLog.nPrintW( "CopyFromLocal list null or empty." );
				return;
			}
			// Clearing first makes repeated calls rebuild rather than append, so rows are never
			// duplicated.
			listParam.Clear();      //各マスターごとのListを初期化

			foreach( ParamSeri i in list )
			{
				listParam.Add( Copy( i ) );
			}
		}

		/// <summary>
		/// サーバマスターからのマスターコピー
		/// </summary>
		public void CopyFromGDMaster()
		{
		}

		/// <summary>
		/// サーバーからのマスターコピー
		/// </summary>
		public static void CopyFromGDMasterStatic()
		{
		}

	}
}
