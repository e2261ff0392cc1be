/*
 * Stores web texture rows, each with a group number, a path, and start and end date strings. The
 * rows live in a Unity-serialized ParamSeri list and in a runtime list of Param wrappers read
 * through Count, Item, GetList and EnumerateNum. CopyFromLocal fills the runtime list from the
 * serialized rows via Copy, while CopyFromGDMaster rebuilds it from gdMasterData with one entry
 * per index up to VirtualCount. Both clear the runtime list first, so whichever ran last
 * determines what readers see. String fields go through Util.ConvProxyChar when copied from
 * ParamSeri and again on every Param getter read.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

namespace Table
{
	public sealed class WebTextureTable : ScriptableObject
	{
		[System.Serializable]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;
			public byte[] delete_flg = new byte[1];
			/// <summary>
			/// group_no is kept as a plain int, and nothing in this class checks it against
			/// eWebTextureGroupTable.
			/// </summary>
			public int group_no;
			public string path;
			public string start_date;
			public string end_date;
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
			/// Built from Param's getters, so path and the date strings are converted by
			/// Util.ConvProxyChar on the way in.
			/// </summary>
			public Data( Param p )
			{
				group_no = p.group_no;
				path = p.path;
				start_date = p.start_date;
				end_date = p.end_date;
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;
			}

			///<summary>追加先グループ番号</summary>
			public virtual int group_no{ get; set; }

			///<summary>WEBテクスチャパス</summary>
			public virtual string path{ get; set; }

			///<summary>開始日</summary>
			public virtual string start_date{ get; set; }

			///<summary>終了日</summary>
			public virtual string end_date{ get; set; }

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
				data = p.data;
			}

			//*データ
			public Data data;
			///<summary>追加先グループ番号</summary>
			public virtual int group_no
			{
				get
				{
					return data.group_no;
				}
			}

			///<summary>WEBテクスチャパス</summary>
			public virtual string path
			{
				get
				{
					// Converted on each read rather than cached.
					return Util.ConvProxyChar(data.path);
				}
			}

			///<summary>開始日</summary>
			public virtual string start_date
			{
				get
				{
					return Util.ConvProxyChar(data.start_date);
				}
			}

			///<summary>終了日</summary>
			public virtual string end_date
			{
				get
				{
					return Util.ConvProxyChar(data.end_date);
				}
			}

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
			/// Allows if (param) as a null test for Item's null return.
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

		private static string assetName = "WebTextureTable.asset";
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

			// KeyLabel and KeyReference are dropped, and every other serialized field lands in the
			// new Data.
			tbl.data.group_no = i.group_no;
			tbl.data.path = Util.ConvProxyChar(i.path);
			tbl.data.start_date = Util.ConvProxyChar(i.start_date);
			tbl.data.end_date = Util.ConvProxyChar(i.end_date);
			tbl.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			tbl.data.insert_date = Util.ConvProxyChar(i.insert_date);
			tbl.data.update_date = Util.ConvProxyChar(i.update_date);
			tbl.data.selfId = i.selfId;

			return tbl;
		}
		///<summary>リストのインデックスアクセス用のカウント</summary>
		public int Count()
		{
			return listParam.Count;
		}

		///<summary>リストのインデックスアクセス</summary>
		public Param Item( int index )
		{
			// An index equal to Count is out of range too. For example, Item(5) on five entries
			// logs an error and returns null.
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
			// A null list leaves the current entries in place, while an empty list clears them.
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
			gdMasterParamList paramList=gdMasterData.GetParamList<Data>();
			List<Data> masterList = gdMasterData.GetList<Data>();

			// Both master lookups must succeed, or listParam keeps its previous contents.
			if ( null == masterList || paramList == null ) { NativeLog.nPrintW( "CopyFromGDMaster masterList null or paramList null." ); return; }

			listParam.Clear();

			int max = paramList.VirtualCount();

			for (int index = 0; index < max; index++)
			{
				Data src=(Data)gdMasterData.MasterItem<Data>(index);

				// Missing master rows become placeholders with selfId = index and delete_flg = 1,
				// which keeps index i aligned with master index i. For example, VirtualCount 4
				// with item 2 null gives four entries, the third being a placeholder.
				if ( null == src )
				{
					src = new Data();
					src.selfId = index;
					src.delete_flg = 1;
				}

				listParam.Add(new Param(src));
			}
		}

		public static void CopyFromGDMasterStatic()
		{
			// Acts only on the WebTexture instance the gdTable singleton holds, and skips the
			// refresh when it is null.
			if (bsSingleton<gdTable>.Instance.WebTexture != null)
			{
				bsSingleton<gdTable>.Instance.WebTexture.CopyFromGDMaster();
			}
		}
	}
	//end of class
}
//end of namespace Table
