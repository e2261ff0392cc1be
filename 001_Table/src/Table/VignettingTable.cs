/*
 * Keeps vignetting rows in two forms: the Unity-serialized ParamSeri list stored in the asset, and
 * a runtime list of Param wrappers that callers read through Count, Item, GetList and
 * EnumerateNum. CopyFromLocal converts each ParamSeri into a fresh Data via Copy, turning
 * one-element byte arrays into sbyte flags and passing strings through Util.ConvProxyChar.
 * CopyFromGDMaster instead rebuilds the runtime list from gdMasterData, with one entry per index
 * up to VirtualCount. Both rebuilds clear the runtime list first, so whichever ran last decides
 * its contents. Unity does not serialize the private listParam, so it stays empty until one of
 * them runs.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

namespace Table
{
	public sealed class VignettingTable : ScriptableObject
	{
		[System.Serializable]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;
			/// <summary>
			/// Starts as a one-element array, so the field is never null on a newly created row.
			/// </summary>
			public byte[] vignetting_enable = new byte[1];
			public int vignetting;
			public int blurred_corners;
			public int blur_distance;
			public int aberration;
			public int chromatic_aberration;
			public byte[] delete_flg = new byte[1];
			public string insert_date;
			public string update_date;
			public int selfId;
		}

		/// <summary>
		/// Runtime row values. delete_flg and selfId override members declared by ParamBase, and
		/// the rest are declared here.
		/// </summary>
		public class Data : ParamBase
		{
			public Data()
			{
			}

			/// <summary>
			/// Copies through Param's getters, so insert_date and update_date pass through
			/// Util.ConvProxyChar once more on the way in.
			/// </summary>
			public Data( Param p )
			{
				vignetting_enable = p.vignetting_enable;
				vignetting = p.vignetting;
				blurred_corners = p.blurred_corners;
				blur_distance = p.blur_distance;
				aberration = p.aberration;
				chromatic_aberration = p.chromatic_aberration;
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;
			}

			///<summary>ビネット絵有効或いは無効</summary>
			public virtual sbyte vignetting_enable{ get; set; }

			///<summary>ビネット強度</summary>
			public virtual int vignetting{ get; set; }

			///<summary>ビネット角を暈す</summary>
			public virtual int blurred_corners{ get; set; }

			///<summary>ビネット-角ブラー距離</summary>
			public virtual int blur_distance{ get; set; }

			///<summary>収差</summary>
			public virtual int aberration{ get; set; }

			///<summary>色収差</summary>
			public virtual int chromatic_aberration{ get; set; }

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
				// Wraps the given master object as Data. CopyFromGDMaster uses this for each
				// master row or placeholder.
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
				// Shares p's Data object rather than cloning it, so both Params see the same
				// values.
				data = p.data;
			}

			//*データ
			public Data data;
			///<summary>ビネット絵有効或いは無効</summary>
			public virtual sbyte vignetting_enable
			{
				get
				{
					return data.vignetting_enable;
				}
			}

			///<summary>ビネット強度</summary>
			public virtual int vignetting
			{
				get
				{
					return data.vignetting;
				}
			}

			///<summary>ビネット角を暈す</summary>
			public virtual int blurred_corners
			{
				get
				{
					return data.blurred_corners;
				}
			}

			///<summary>ビネット-角ブラー距離</summary>
			public virtual int blur_distance
			{
				get
				{
					return data.blur_distance;
				}
			}

			///<summary>収差</summary>
			public virtual int aberration
			{
				get
				{
					return data.aberration;
				}
			}

			///<summary>色収差</summary>
			public virtual int chromatic_aberration
			{
				get
				{
					return data.chromatic_aberration;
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
					// Converted on every read rather than stored converted. Copy has already
					// converted the value once when building from the local list.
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
			/// Lets callers write if (param) as a null test, which matches Item's null return for
			/// bad indexes.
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

		private static string assetName = "VignettingTable.asset";
		public static string AssetName
		{
			get
			{
				return assetName;
			}
		}

		/// <summary>
		/// Builds a fresh Param per serialized row. KeyLabel and KeyReference are not carried into
		/// Data.
		/// </summary>
		private Param Copy( ParamSeri i )
		{
			Param tbl = new Param();

			tbl.data.vignetting_enable = Util.ConvByteArrayToSbyte(i.vignetting_enable);
			tbl.data.vignetting = i.vignetting;
			tbl.data.blurred_corners = i.blurred_corners;
			tbl.data.blur_distance = i.blur_distance;
			tbl.data.aberration = i.aberration;
			tbl.data.chromatic_aberration = i.chromatic_aberration;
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
			// An out-of-range index logs an error and returns null instead of throwing. With Count
			// 3, Item(3) and Item(-1) both return null.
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
			// Returns the internal list itself, so caller edits change the table and the next
			// CopyFrom call clears them.
			return listParam;
		}

		///<summary>列挙アクセス用</summary>
		public System.Collections.Generic.IEnumerable<Param> EnumerateNum()
		{
			// Lazy iterator over listParam. Changing the list while enumerating makes List<T>
			// throw.
			foreach( Param data in listParam )
			{
				yield return data;
			}
		}

		///<summary>FodeNativeの形式にデータを変換</summary>
		public void CopyFromLocal()
		{
			// A null list leaves listParam untouched. An empty list passes this check and empties
			// listParam below.
			if( null == list ) { NativeLog.nPrintW( "CopyFromLocal list null or empty." ); return; }

			// Cleared first so that repeated calls replace entries rather than append. listParam
			// order then follows list order.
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

			// masterList is only checked for null here. The rows themselves are fetched by index
			// below.
			if ( null == masterList || paramList == null ) { NativeLog.nPrintW( "CopyFromGDMaster masterList null or paramList null." ); return; }

			listParam.Clear();

			// VirtualCount sets the length, so listParam ends with exactly that many entries, with
			// index i holding master index i.
			int max = paramList.VirtualCount();

			for (int index = 0; index < max; index++)
			{
				Data src=(Data)gdMasterData.MasterItem<Data>(index);

				// Gaps in master data become placeholders flagged deleted, with selfId set to the
				// index. For example, a null item at index 3 of 5 yields an entry with selfId 3
				// and delete_flg 1.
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
			// Refreshes only the instance held by the gdTable singleton, and does nothing when it
			// holds none.
			if (bsSingleton<gdTable>.Instance.Vignetting != null)
			{
				bsSingleton<gdTable>.Instance.Vignetting.CopyFromGDMaster();
			}
		}
	}
	//end of class
}
//end of namespace Table
