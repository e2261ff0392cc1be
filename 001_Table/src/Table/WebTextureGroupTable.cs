/*
 * Stores web texture group rows, each carrying only a delete flag, two date strings and selfId.
 * The rows live in a Unity-serialized ParamSeri list and in a runtime list of Param wrappers.
 * CopyFromLocal rebuilds the runtime list from the serialized one through Copy, converting the
 * byte-array flag to sbyte and passing the dates through Util.ConvProxyChar. Count, Item, GetList
 * and EnumerateNum then read that runtime list.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

namespace Table
{
	public sealed class WebTextureGroupTable : ScriptableObject
	{
		[System.Serializable]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;
			/// <summary>
			/// A one-element array, so a new row's flag is never null before the asset fills it.
			/// </summary>
			public byte[] delete_flg = new byte[1];
			public string insert_date;
			public string update_date;
			public int selfId;
		}

		public class Data : ParamBase
		{
			public Data()
			{
			}

			/// <summary>
			/// Reads through Param's getters, so the dates go through Util.ConvProxyChar again.
			/// </summary>
			public Data( Param p )
			{
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;
			}

			///<summary>削除フラグ</summary>
			public override sbyte delete_flg{ get; set; }

			///<summary>登録日時</summary>
			public virtual string insert_date{ get; set; }

			///<summary>更新日時</summary>
			public virtual string update_date{ get; set; }

			///<summary>テーブル内自分のId</summary>
			public override int selfId{ get; set; }
		}

		public class Param
		{
			//コンストラクタ
			public Param( gdMasterParam<Data> src )
			{
				data = (Data)src;
			}

			//コンストラクタ
			public Param()
			{
				data = new Data();
			}

			//コンストラクタ
			public Param( Param p )
			{
				// Shares p's Data object, so later edits to it show through both Params.
				data = p.data;
			}

			//*データ
			public Data data;
			///<summary>削除フラグ</summary>
			public virtual sbyte delete_flg
			{
				get
				{
					return data.delete_flg;
				}
			}

			///<summary>登録日時</summary>
			public virtual string insert_date
			{
				get
				{
					return Util.ConvProxyChar(data.insert_date);
				}
			}

			///<summary>更新日時</summary>
			public virtual string update_date
			{
				get
				{
					return Util.ConvProxyChar(data.update_date);
				}
			}

			///<summary>テーブル内自分のId</summary>
			public virtual int selfId
			{
				get
				{
					return data.selfId;
				}
			}

			/// <summary>
			/// Makes if (param) a null test for results such as Item's out-of-range null.
			/// </summary>
			public static implicit operator bool( Param b )
			{
				return null != b;
			}
		}

		//ローカルので使えます
		public List<ParamSeri> list = new List<ParamSeri>();

		//FodeNativeとのデータのやり取りに利用できるのはこっち
		//このテーブルの全パラメータ
		private List<Param> listParam = new List<Param>();

		private static string assetName = "WebTextureGroupTable.asset";
		public static string AssetName
		{
			get
			{
				return assetName;
			}
		}

		private Param Copy( ParamSeri i )
		{
			Param tbl = new Param();

			tbl.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			tbl.data.insert_date = Util.ConvProxyChar(i.insert_date);
			tbl.data.update_date = Util.ConvProxyChar(i.update_date);
			tbl.data.selfId = i.selfId;

			return tbl;
		}
		///<summary>リストのインデックスアクセスの数</summary>
		public int Count()
		{
			return listParam.Count;
		}

		///<summary>リストのインデックスアクセス</summary>
		public Param Item( int index )
		{
			// Bad indexes, including one equal to Count, log an error and return null rather than
			// throw.
			if( index < 0 || listParam.Count <= index )
			{
				NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index );
				return null;
			}

			return listParam[index];
		}

		///<summary>リストの取得</summary>
		public System.Collections.Generic.List<Param> GetList()
		{
			// Returns the live internal list, so caller changes persist until CopyFromLocal clears
			// it.
			return listParam;
		}

		///<summary>列挙アクセス用</summary>
		public System.Collections.Generic.IEnumerable<Param> EnumerateNum()
		{
			foreach( Param data in listParam )
			{
				yield return data;
			}
		}

		///<summary>FodeNativeの形式にデータを変換</summary>
		public void CopyFromLocal()
		{
			// Only a null list stops the rebuild. An empty list clears listParam.
			if( null == list ) { NativeLog.nPrintW( "CopyFromLocal list null or empty." ); return; }

			listParam.Clear();

			foreach( ParamSeri i in list )
			{
				listParam.Add( Copy( i ) );
			}
		}

		///<summary>GDMasterの形式にデータを変換</summary>
		public void CopyFromGDMaster()
		{
		}

		public static void CopyFromGDMasterStatic()
		{
		}
	}
	//end of class
}
//end of namespace Table
