namespace Table {
//*************************************************
//LoginBonusTable.cs
//ログインボーナステーブル
//自動生成なので手動で修正を加えないでください。
//*************************************************
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System;
	/// <summary>
	/// Holds one master table in two forms: the serialized list filled in the editor, and the
	/// runtime listParam that all reads go through. Nothing can be read until CopyFromLocal or
	/// CopyFromGDMaster has run.
	/// </summary>
	public sealed class LoginBonusTable : ScriptableObject {

		//エディタからの設定用データリスト
		public List<ParamSeri> list = new List<ParamSeri>();

		//参照用リスト
		[System.Serializable]
		public class ParamSeri
		{

			/// <summary>
			/// ログインボーナスID
			/// </summary>
			public System.Int32 login_bonus_group_id;

			/// <summary>
			/// ログイン日数
			/// </summary>
			public System.Int32 login_count;

			/// <summary>
			/// タイプ
			/// </summary>
			public System.Int32 type;

			/// <summary>
			/// オブジェクトID
			/// </summary>
			public System.Int32 object_id;

			/// <summary>
			/// 個数
			/// </summary>
			public System.Int32 count;

			/// <summary>
			/// レベル
			/// </summary>
			public System.Int32 level;

			/// <summary>
			/// 削除フラグ
			/// </summary>
			public System.Byte[] delete_flg = new System.Byte[ 1 ];

			/// <summary>
			/// データ作成日時
			/// </summary>
			public System.String insert_date;

			/// <summary>
			/// データ更新日時
			/// </summary>
			public System.String update_date;

			/// <summary>
			/// KeyLabel and KeyReference are never copied into Data, so only selfId among these
			/// three reaches the runtime rows.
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
			public Data()
			{
			}
			/// <summary>
			/// コピーコンストラクタ
			/// </summary>
			public Data( Param p )
			{
				// Copies the field values out of the Param's data. Those values come through the
				// Param getters, so insert_date and update_date pass through Util.ConvProxyChar
				// again.
				login_bonus_group_id = p.login_bonus_group_id;
				login_count = p.login_count;
				type = p.type;
				object_id = p.object_id;
				count = p.count;
				level = p.level;
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;
			}
			/// <summary>
			/// ログインボーナスID
			/// Int32
			/// </summary>
			public virtual System.Int32 login_bonus_group_id
			{
				get;
				set;
			}
			/// <summary>
			/// ログイン日数
			/// Int32
			/// </summary>
			public virtual System.Int32 login_count
			{
				get;
				set;
			}
			/// <summary>
			/// タイプ
			/// Int32
			/// </summary>
			public virtual System.Int32 type
			{
				get;
				set;
			}
			/// <summary>
			/// オブジェクトID
			/// Int32
			/// </summary>
			public virtual System.Int32 object_id
			{
				get;
				set;
			}
			/// <summary>
			/// 個数
			/// Int32
			/// </summary>
			public virtual System.Int32 count
			{
				get;
				set;
			}
			/// <summary>
			/// レベル
			/// Int32
			/// </summary>
			public virtual System.Int32 level
			{
				get;
				set;
			}
			/// <summary>
			/// 削除フラグ
			/// SByte
			/// </summary>
			public override System.SByte delete_flg
			{
				get;
				set;
			}
			/// <summary>
			/// データ作成日時
			/// DateTime
			/// </summary>
			public virtual System.String insert_date
			{
				get;
				set;
			}
			/// <summary>
			/// データ更新日時
			/// DateTime
			/// </summary>
			public virtual System.String update_date
			{
				get;
				set;
			}
			/// <summary>
			/// ID
			/// Int32
			/// </summary>
			public override System.Int32 selfId{
				get;
				set;
			}
		}

		/// <summary>
		/// Runtime row wrapper exposing read-only views of one Data. The constructors taking a
		/// source and a Param share that Data reference rather than copying it.
		/// </summary>
		public class Param
		{
			//データ
			public LoginBonusTable.Data data;

			/// <summary>
			/// dataにキャストを代入したコンストラクタ
			/// </summary>
			public Param( gdMasterParam<LoginBonusTable.Data> src)
			{
				// This cast relies on the master object really being a LoginBonusTable.Data; any
				// other runtime type throws InvalidCastException.
				data = (LoginBonusTable.Data)src;
			}
			/// <summary>
			/// コンストラクタ
			/// </summary>
			public Param() { 
				data = new LoginBonusTable.Data();
			}

			/// <summary>
			/// コピーコンストラクタ
			/// </summary>
			public Param( Param p )
			{
				data = p.data;
			}

			/// <summary>
			/// Lets callers write if (param) as a null check. It tests only the reference, so a
			/// placeholder row marked as deleted still converts to true.
			/// </summary>
			public static implicit operator bool( Param b )
			{
				return !( null == b );
			}

			/// <summary>
			/// ログインボーナスID
			/// Int32
			/// </summary>
			public virtual System.Int32 login_bonus_group_id
			{
				get
				{
					return data.login_bonus_group_id;
				}
			}
			/// <summary>
			/// ログイン日数
			/// Int32
			/// </summary>
			public virtual System.Int32 login_count
			{
				get
				{
					return data.login_count;
				}
			}
			/// <summary>
			/// タイプ
			/// Int32
			/// </summary>
			public virtual System.Int32 type
			{
				get
				{
					return data.type;
				}
			}
			/// <summary>
			/// オブジェクトID
			/// Int32
			/// </summary>
			public virtual System.Int32 object_id
			{
				get
				{
					return data.object_id;
				}
			}
			/// <summary>
			/// 個数
			/// Int32
			/// </summary>
			public virtual System.Int32 count
			{
				get
				{
					return data.count;
				}
			}
			/// <summary>
			/// レベル
			/// Int32
			/// </summary>
			public virtual System.Int32 level
			{
				get
				{
					return data.level;
				}
			}
			/// <summary>
			/// 削除フラグ
			/// SByte
			/// </summary>
			public virtual System.SByte delete_flg
			{
				get
				{
					return data.delete_flg;
				}
			}
			/// <summary>
			/// データ作成日時
			/// DateTime
			/// </summary>
			public virtual System.String insert_date
			{
				get
				{
					// Strings are converted on every read as well as when they are copied in.
					return Util.ConvProxyChar(data.insert_date);
				}
			}
			/// <summary>
			/// データ更新日時
			/// DateTime
			/// </summary>
			public virtual System.String update_date
			{
				get
				{
					return Util.ConvProxyChar(data.update_date);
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
		private static string assetName = "LoginBonusTable.asset";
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
			// Builds a fresh Data for each serialized row, so later edits to the serialized list
			// do not reach rows already loaded.
			Param p = new Param();
			p.data.login_bonus_group_id = i.login_bonus_group_id;
			p.data.login_count = i.login_count;
			p.data.type = i.type;
			p.data.object_id = i.object_id;
			p.data.count = i.count;
			p.data.level = i.level;
			// The serialized flag is a one-byte array and is narrowed here to a single SByte.
			p.data.delete_flg = Util.ConvByteArrayToSbyte( i.delete_flg );
			p.data.insert_date = Util.ConvProxyChar( i.insert_date );
			p.data.update_date = Util.ConvProxyChar( i.update_date );
			p.data.selfId = i.selfId;
			return p;
		}

		/// <summary>
		/// リストの数
		/// </summary>
		public int Count()
		{
			return listParam.Count;
		}

		//参照用リスト
		private List<Param> listParam = new List<Param>();



		/// <summary>
		/// 有効データ番号取得
		/// </summary>
		public Param Item( int index )
		{
			// Out-of-range indexes log an error and return null instead of throwing, so callers
			// must check for null.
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
			// Returns the live internal list, not a copy; changes made through it show up in every
			// later lookup.
			return listParam;
		}

		/// <summary>
		/// EnumerateNum
		/// </summary>
		public IEnumerable<Param> EnumerateNum()
		{
			// Yielding from listParam means adding to or clearing it during enumeration throws
			// InvalidOperationException.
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
			// Only a null list is rejected. An empty list still clears listParam and leaves the
			// table empty.
			if( list == null )
			{
				NativeLog.nPrintW( "CopyFromLocal list null or empty." );
				return;
			}
			// Clearing first means a second load replaces earlier rows instead of adding to them.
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
			// If either lookup returns null, the method returns before clearing, so rows from an
			// earlier load stay in place.
			gdMasterParamList paramList = gdMasterData.GetParamList<Data>();
			List<Data> mList = gdMasterData.GetList<Data>();
			if( mList == null || paramList == null )
			{
				NativeLog.nPrintW( "CopyFromGDMaster masterList null or paramList null." );
				return;
			}
			//情報を移動
			listParam.Clear();
			// The row count comes from VirtualCount, and each list index is passed to MasterItem.
			// The position in listParam therefore matches the index i.
			int num = paramList.VirtualCount();
			for( int i =0; i < num; i++ )
			{
				Data md = (Data)gdMasterData.MasterItem<Data>(i);
				if( md == null )
				{
					// Missing entries are filled with a placeholder so later rows keep their
					// positions. For example, a gap at index 3 gives a row with selfId 3 and
					// delete_flg 1.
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
			// Does nothing if the singleton has no LoginBonus table.
			if( bsSingleton<gdTable>.Instance.LoginBonus != null )
			{
				bsSingleton<gdTable>.Instance.LoginBonus.CopyFromGDMaster();
			}
		}

	}
}
