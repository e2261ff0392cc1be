/*
 * Holds the home banner data: id constants, a ScriptableObject table of banner rows, and constant
 * sets for display location and action type. The table fills its working list `listParam` in one
 * of two ways: from the serialized `list` rows through `CopyFromLocal`, or from `gdMasterData`
 * through `CopyFromGDMaster`. Since `listParam` starts empty, `Count`, `Item`, `GetList` and
 * `EnumerateNum` return nothing until one of those copies has run. Each `Param` wraps a `Data`
 * object and reads its fields through getters, passing the date strings through
 * `Util.ConvProxyChar`.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ホームバナー.
/// </summary>
namespace Table
{
	/// <summary>
	/// ゲーム設定/ホームバナー.
	/// </summary>
	public sealed class eHomeBannerTable
	{
		public static int NULL { get { return 0; } }
		public static int GACHA_BANNER_TEST_00 { get { return 1; } }
		public static int GACHA_BANNER_TEST_01 { get { return 2; } }
		public static int GACHA_BANNER_TEST_02 { get { return 3; } }
		public static int GACHA_BANNER_TEST_03 { get { return 4; } }
		public static int GACHA_BANNER_TEST_04 { get { return 5; } }
		public static int GACHA_BANNER_TEST_05 { get { return 6; } }
		public static int EVENT_BANNER_TEST_00 { get { return 7; } }
		public static int AREA_MAP_BANNER_00 { get { return 8; } }
		public static int AREA_MAP_BANNER_01 { get { return 9; } }
		public static int EVENT_BANNER_000t { get { return 10; } }
		public static int EVENT_BANNER_000b { get { return 11; } }
		public static int EVENT_BANNER_000m { get { return 12; } }
		public static int EVENT_BANNER_001t { get { return 13; } }
		public static int EVENT_BANNER_001b { get { return 14; } }
		public static int EVENT_BANNER_001m { get { return 15; } }
		public static int EVENT_BANNER_PVE_HT { get { return 16; } }
		public static int EVENT_BANNER_PVE_HB { get { return 17; } }
		public static int EVENT_BANNER_PVE_MT { get { return 18; } }
		public static int EVENT_BANNER_PVE_MB { get { return 19; } }
		public static int EVENT_BANNER_002t { get { return 20; } }
		public static int EVENT_BANNER_002b { get { return 21; } }
		public static int EVENT_BANNER_002m { get { return 22; } }
		public static int EVENT_BANNER_003t { get { return 23; } }
		public static int EVENT_BANNER_003b { get { return 24; } }
		public static int EVENT_BANNER_003m { get { return 25; } }
		public static int EVENT_BANNER_GACHA_001 { get { return 26; } }
		public static int EVENT_BANNER_GACHA_002 { get { return 27; } }
		public static int EVENT_BANNER_GACHA_003 { get { return 28; } }
		/// <summary>
		/// Falls back to 29, one past the last constant (28), when the master list is not loaded;
		/// otherwise it returns the master's virtual count, which need not match the constants
		/// above.
		/// </summary>
		public static int MAX { get { int num = 0; gdMasterParamList pl = gdMasterData.GetParamList<HomeBannerTable.Data>( ); if( pl == null ) { num = 29; } else { num = pl.VirtualCount( ); } return num; } }
	}

	/// <summary>
	/// ゲーム設定/ホームバナー.
	/// </summary>
	public sealed class HomeBannerTable : ScriptableObject
	{
		/// <summary>
		/// Unity serializes this public list of raw rows; the private `listParam` is not serialized
		/// and must be rebuilt after loading.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>( );
		private List<Param> listParam = new List<Param>( );
		private static string	assetName = "HomeBannerTable.asset";
		public static string	AssetName
		{
			get { return assetName; }
		}

		/// <summary>
		/// Builds a new `Param` with its own `Data` from one serialized row, turning the one-byte
		/// arrays into sbytes and converting the date strings; `KeyLabel` and `KeyReference` are
		/// not carried over.
		/// </summary>
		private Param Copy( ParamSeri i )
		{
			Param temp = new Param( );
			temp.data.resource_id = i.resource_id;
			temp.data.location = Util.ConvByteArrayToSbyte( i.location );
			temp.data.act_type = Util.ConvByteArrayToSbyte( i.act_type );
			temp.data.view_id = i.view_id;
			temp.data.dialog_id = i.dialog_id;
			temp.data.order = i.order;
			temp.data.act_data = i.act_data;
			temp.data.start_date = Util.ConvProxyChar( i.start_date );
			temp.data.end_date = Util.ConvProxyChar( i.end_date );
			temp.data.schedule_group_id = i.schedule_group_id;
			temp.data.delete_flg = Util.ConvByteArrayToSbyte( i.delete_flg );
			temp.data.update_date = Util.ConvProxyChar( i.update_date );
			temp.data.insert_date = Util.ConvProxyChar( i.insert_date );
			temp.data.selfId = i.selfId;
			return temp;
		}

		/// <summary>
		/// ゲーム設定/ホームバナー.
		/// </summary>
		[Serializable]
		public class ParamSeri
		{
			/// <summary>
			/// Single-byte arrays that `Copy` turns into the sbyte fields of `Data`.
			/// </summary>
			public byte[] location = new byte[1];
			public byte[] act_type = new byte[1];
			public byte[] delete_flg = new byte[1];
			public string KeyLabel;
			public string KeyReference;
			public int resource_id;
			public int view_id;
			public int dialog_id;
			public int order;
			public int act_data;
			public string start_date;
			public string end_date;
			public int schedule_group_id;
			public string update_date;
			public string insert_date;
			public int selfId;
		}

		/// <summary>
		/// ゲーム設定/ホームバナー.
		/// </summary>
		public class Data : ParamBase
		{
			/// <summary>
			/// ゲーム設定/ホームバナー.
			/// </summary>
			public Data( ) { }
			/// <summary>ゲーム設定/ホームバナー.</summary>
			public Data( Param p )
			{
				// Reads through the `Param` getters, so the date strings go through
				// `Util.ConvProxyChar` once more on the way in.
				resource_id = p.resource_id;
				location = p.location;
				act_type = p.act_type;
				view_id = p.view_id;
				dialog_id = p.dialog_id;
				order = p.order;
				act_data = p.act_data;
				start_date = p.start_date;
				end_date = p.end_date;
				schedule_group_id = p.schedule_group_id;
				delete_flg = p.delete_flg;
				update_date = p.update_date;
				insert_date = p.insert_date;
				selfId = p.selfId;
			}
			public virtual int			resource_id { get; set; }
			public virtual sbyte		location { get; set; }
			public virtual sbyte		act_type { get; set; }
			public virtual int			view_id { get; set; }
			public virtual int			dialog_id { get; set; }
			public virtual int			order { get; set; }
			public virtual int			act_data { get; set; }
			public virtual string		start_date { get; set; }
			public virtual string		end_date { get; set; }
			public virtual int			schedule_group_id { get; set; }
			/// <summary>
			/// These two override `ParamBase` members; `CopyFromGDMaster` sets them on placeholder
			/// rows for missing master entries.
			/// </summary>
			public override sbyte		delete_flg { get; set; }
			public virtual string		update_date { get; set; }
			public virtual string		insert_date { get; set; }
			public override int			selfId { get; set; }
		}

		/// <summary>
		/// ゲーム設定/ホームバナー.
		/// </summary>
		public class Param
		{
			public Data data;

			/// <summary>
			/// Keeps the master object itself rather than a copy; the cast throws if `src` is not a
			/// `Data`.
			/// </summary>
			public Param( gdMasterParam<Data> src )
			{
				data = (Data)src;
			}
			public Param( )
			{
				data = new Data( );
			}
			/// <summary>ゲーム設定/ホームバナー.</summary>
			public Param( Param p )
			{
				// Shares `p`'s `Data` instance, so a change made through either `Param` is seen by
				// both.
				data = p.data;
			}

			public virtual int			resource_id { get { return data.resource_id; } }
			public virtual sbyte		location { get { return data.location; } }
			public virtual sbyte		act_type { get { return data.act_type; } }
			public virtual int			view_id { get { return data.view_id; } }
			public virtual int			dialog_id { get { return data.dialog_id; } }
			public virtual int			order { get { return data.order; } }
			public virtual int			act_data { get { return data.act_data; } }
			/// <summary>
			/// The date getters convert on every read; the other getters return the stored field as
			/// it is.
			/// </summary>
			public virtual string		start_date { get { return Util.ConvProxyChar( data.start_date ); } }
			public virtual string		end_date { get { return Util.ConvProxyChar( data.end_date ); } }
			public virtual int			schedule_group_id { get { return data.schedule_group_id; } }
			public virtual sbyte		delete_flg { get { return data.delete_flg; } }
			public virtual string		update_date { get { return Util.ConvProxyChar( data.update_date ); } }
			public virtual string		insert_date { get { return Util.ConvProxyChar( data.insert_date ); } }
			public virtual int			selfId{ get { return data.selfId; } }

			/// <summary>Boolへの暗黙のキャスト の定義.</summary>
			public static implicit operator bool( Param b )
			{
				// True for any non-null `Param`, so callers can test `Item`'s result with `if(
				// table.Item( i ) )`.
				return !( null == b );
			}
		}

		/// <summary>
		/// 要素数を返す.
		/// </summary>
		public int Count( )
		{
			return listParam.Count;
		}

		/// <summary>
		/// 指定インデックスの要素を返す.
		/// 範囲外の場合は null を返す.
		/// </summary>
		public Param Item( int index )
		{
			// With three rows, indices 0 to 2 return a row; -1 or 3 logs an error and returns
			// null.
			if( ( index < 0 ) || ( listParam.Count <= index ) )
			{
				NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index );
				return null;
			}
			return listParam[index];
		}

		/// <summary>
		/// リストを返す.
		/// </summary>
		public List<Param> GetList( )
		{
			// Returns the internal list itself, so any change a caller makes to it changes the
			// table.
			return listParam;
		}

		/// <summary>
		/// 要素を列挙する.
		/// </summary>
		public IEnumerable<Param> EnumerateNum( )
		{
			// Lazy iteration over `listParam`; adding or removing rows during the loop makes the
			// list enumerator throw.
			foreach( Param data in listParam )
			{
				yield return data;
			}
		}

		/// <summary>
		/// ローカルのデータからパラメータリストを作成する.
		/// </summary>
		public void CopyFromLocal( )
		{
			// A null list leaves `listParam` as it was; an empty list clears it to zero rows.
			if( list == null )
			{
				NativeLog.nPrintW( "CopyFromLocal list null or empty." );
				return;
			}
			listParam.Clear( );

			foreach( var i in list )
			{
				listParam.Add( Copy( i ) );
			}
		}

		/// <summary>
		/// マスターデータからパラメータリストを作成する.
		/// </summary>
		public void CopyFromGDMaster( )
		{
			gdMasterParamList paramlist = gdMasterData.GetParamList<HomeBannerTable.Data>( );
			List<HomeBannerTable.Data> masterList = gdMasterData.GetList<HomeBannerTable.Data>( );
			if( masterList == null || paramlist == null )
			{
				NativeLog.nPrintW( "CopyFromGDMaster masterList null or paramList null." );
				return;
			}
			// Clearing only after both null checks keeps the earlier rows when master data is
			// unavailable.
			listParam.Clear( );
			// Loops over the virtual count, so index i in `listParam` matches master index i even
			// where entries are missing.
			int num = paramlist.VirtualCount( );
			for( int i = 0; i < num; i++ )
			{
				HomeBannerTable.Data item = (HomeBannerTable.Data) gdMasterData.MasterItem<HomeBannerTable.Data>( i );
				if( item == null )
				{
					// A missing entry becomes a placeholder with `selfId` i and `delete_flg` 1;
					// e.g. with count 5 and entry 3 absent, `listParam[3]` is such a placeholder.
					item = new HomeBannerTable.Data( );
					item.selfId = i;
					item.delete_flg = 1;
				}
				// Wraps the master `Data` without copying it, so later changes to that object show
				// through the table.
				listParam.Add( new Param( (gdMasterParam<HomeBannerTable.Data>) item ) );
			}
		}

		/// <summary>
		/// マスターデータからパラメータリストを作成する.
		/// </summary>
		public static void CopyFromGDMasterStatic( )
		{
			// Refreshes the table held by the `gdTable` singleton; does nothing if `HomeBanner` is
			// not set.
			if( bsSingleton<gdTable>.Instance.HomeBanner != null )
			{
				bsSingleton<gdTable>.Instance.HomeBanner.CopyFromGDMaster( );
			}
		}

	}

	/// <summary>
	/// ゲーム設定/ホームバナー表示位置.
	/// </summary>
	public sealed class eHomeBannerTable_Location
	{
		/// <summary>
		/// Location codes; `MAX` is one past the last value.
		/// </summary>
		public static int NULL { get { return 0; } }
		public static int HOME_TOP { get { return 1; } }
		public static int HOME_BOTTOM { get { return 2; } }
		public static int AREA_MAP { get { return 3; } }
		public static int AREA_MAP_BOTTOM { get { return 4; } }
		public static int MAX { get { return 5; } }
	}

	/// <summary>
	/// ゲーム設定/ホームバナー遷移タイプ.
	/// </summary>
	public sealed class eHomeBannerTable_ActionType
	{
		/// <summary>
		/// Action type codes; `MAX` is one past the last value.
		/// </summary>
		public static int NULL { get { return 0; } }
		public static int CHANGE_VIEW { get { return 1; } }
		public static int POPUP_DIALOG { get { return 2; } }
		public static int POPUP_WEBVIEW { get { return 3; } }
		public static int MAX { get { return 4; } }
	}

}
