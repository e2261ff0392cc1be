/*
 * Provides the login bonus group master table: eLoginBonusGroupTable names seventeen groups as
 * ints 0 through 16, and LoginBonusGroupTable stores each group's name and description ids,
 * login_bonus_type, display window and banner id in listParam. listParam is built by CopyFromLocal
 * from the serialized list or by CopyFromGDMaster from gdMasterData, each clearing it first, and
 * is read by index, as a list or by enumeration. Param gives read-only access to a Data object and
 * runs all five date strings through Util.ConvProxyChar on every read.
 */
namespace Table
{

using System;
using System.Collections;
using System.Collections.Generic;
using Text = System.Text;
using UnityEngine;
using System.Linq;

/// <summary>
/// Values are consecutive from NULL at 0 to SPECIAL010 at 16 but are not grouped by name:
/// SPECIAL010 at 16 comes after CONTINUITY000 at 15, so a value cannot be worked out from a name's
/// suffix.
/// </summary>
public sealed class eLoginBonusGroupTable
{
	/// <summary>
	/// Properties instead of const fields, so callers read the value at run time rather than having
	/// it compiled in.
	/// </summary>
	public static int NULL
	{
		get
		{
			return( (int)0 );
		}
	}
	
	public static int NORMAL
	{
		get
		{
			return( (int)1 );
		}
	}
	
	public static int SPECIAL000
	{
		get
		{
			return( (int)2 );
		}
	}
	
	public static int SPECIAL001
	{
		get
		{
			return( (int)3 );
		}
	}
	
	public static int SPECIAL002
	{
		get
		{
			return( (int)4 );
		}
	}
	
	public static int SPECIAL003
	{
		get
		{
			return( (int)5 );
		}
	}
	
	public static int SPECIAL004
	{
		get
		{
			return( (int)6 );
		}
	}
	
	public static int SPECIAL005
	{
		get
		{
			return( (int)7 );
		}
	}
	
	public static int SPECIAL006
	{
		get
		{
			return( (int)8 );
		}
	}
	
	public static int SPECIAL007
	{
		get
		{
			return( (int)9 );
		}
	}
	
	public static int SPECIAL008
	{
		get
		{
			return( (int)10 );
		}
	}
	
	public static int SPECIAL009
	{
		get
		{
			return( (int)11 );
		}
	}
	
	public static int COMEBACK
	{
		get
		{
			return( (int)12 );
		}
	}
	
	public static int CONTINUITY
	{
		get
		{
			return( (int)13 );
		}
	}
	
	public static int CONTINUATION
	{
		get
		{
			return( (int)14 );
		}
	}
	
	public static int CONTINUITY000
	{
		get
		{
			return( (int)15 );
		}
	}
	
	public static int SPECIAL010
	{
		get
		{
			return( (int)16 );
		}
	}
	
	public static int MAX
	{
		get
		{
			int ret = 0;
			// Looked up on each read; without master data MAX is 17, one past SPECIAL010 at 16,
			// and with it MAX is the master's VirtualCount.
			gdMasterParamList masterParamList = gdMasterData.GetParamList< LoginBonusGroupTable.Data >();
			if( null == masterParamList )
			{
				ret = (int)17;
			}
			else
			{
				ret = masterParamList.VirtualCount();
			}
			
			return ret;
		}
	}
}


// マスタテーブル.
public sealed class LoginBonusGroupTable : ScriptableObject
{
	// 保持しているテーブル.
	public List< LoginBonusGroupTable.ParamSeri > list = new List< LoginBonusGroupTable.ParamSeri >();
	
	// パラメータの実態リスト.
	private List< LoginBonusGroupTable.Param > listParam = new List< LoginBonusGroupTable.Param >();

	//データ保存/読込み用ファイル名
	private static string assetName = "LoginBonusGroupTable.asset";
	public static string AssetName
	{
		get
		{
			return assetName;
		}
	}
	
	// ParamSeriからParamに値をコピー.
	private LoginBonusGroupTable.Param Copy( LoginBonusGroupTable.ParamSeri i )
	{
		// Param's parameterless constructor supplies the empty Data that the assignments below
		// fill.
		LoginBonusGroupTable.Param result = new LoginBonusGroupTable.Param();
		result.data.name_id = i.name_id;
		result.data.description_id = i.description_id;
		result.data.login_bonus_type = i.login_bonus_type;
		// register_date and the display window dates are converted with ConvProxyChar like the
		// insert and update dates; all five stay strings and none is parsed into a date here.
		result.data.register_date = Util.ConvProxyChar( i.register_date );
		result.data.display_start_date = Util.ConvProxyChar( i.display_start_date );
		result.data.display_end_date = Util.ConvProxyChar( i.display_end_date );
		result.data.banner_id = i.banner_id;
		// The one-byte delete_flg array becomes an sbyte; login_bonus_type and banner_id are
		// copied as plain ints with no range check.
		result.data.delete_flg = Util.ConvByteArrayToSbyte( i.delete_flg );
		result.data.insert_date = Util.ConvProxyChar( i.insert_date );
		result.data.update_date = Util.ConvProxyChar( i.update_date );
		result.data.selfId = i.selfId;
		return result;
	}
	
	// 総データ数を返す.
	public int Count()
	{
		// Counts listParam only, so it is zero until a Copy method has run.
		return this.listParam.Count;
	}

	// インデックスを指定して値を返す.
	public LoginBonusGroupTable.Param Item( int index )
	{
		// Returns null after logging for an index below 0 or at least Count, rather than throwing.
		if( index < 0 || this.listParam.Count <= index )
		{
			NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index );
			return( null );
		}

		return( this.listParam[ index ] );
	}
	
	// フィールド内のリストを返す(中身を弄らないはず).
	public List< LoginBonusGroupTable.Param > GetList()
	{
		// The caller gets the table's own list, not a copy.
		return( this.listParam );
	}
	
	// enumerateの中身を列挙する.
	public System.Collections.Generic.IEnumerable< LoginBonusGroupTable.Param > EnumerateNum()
	{
		// Lazy enumeration over listParam; rebuilding the table mid-loop makes the enumerator
		// throw.
		foreach( var data in this.listParam )
		{
			yield return data;
		}
		yield break;
	}
	
	// リストをローカルのソースから作成する.
	public void CopyFromLocal()
	{
		// A null list returns with listParam unchanged; an empty one goes on and leaves listParam
		// empty.
		if( null == this.list )
		{
			NativeLog.nPrintW( "CopyFromLocal list null or empty." );
			return;
		}

		this.listParam.Clear();
	
		// ローカルのデータを作る.
		foreach( var t in this.list ) 
		{
			// Rows keep the order of the serialized list.
			this.listParam.Add( this.Copy(t) );
		}
	}
	
	// リストをGDMasterのソースから作成する
	//リストに自身のselfIdが記録されていることが前提.
	public void CopyFromGDMaster()
	{
		// Both lookups are checked before listParam is cleared, so a failed lookup leaves the
		// table as it was.
		gdMasterParamList masterParamList = gdMasterData.GetParamList< LoginBonusGroupTable.Data >();
		List< LoginBonusGroupTable.Data > masterList = gdMasterData.GetList< LoginBonusGroupTable.Data >();
		if( null == masterList || null == masterParamList )
		{
			NativeLog.nPrintW( "CopyFromGDMaster masterList null or paramList null." );
			return;
		}

		this.listParam.Clear();
	
		//	仮想的なデータ数.
		int virtual_num = masterParamList.VirtualCount();		
		
		// Exactly one Param per virtual index keeps listParam's positions equal to the master
		// indexes.
		for ( int i0=0; i0<virtual_num; i0++ )
		{		
			//	仮想的に取得する.
			LoginBonusGroupTable.Data d = (LoginBonusGroupTable.Data)gdMasterData.MasterItem< LoginBonusGroupTable.Data >( i0 );
			// A gap becomes a Data with selfId set to the index and delete_flg set to 1, leaving
			// ids at 0 and the date strings null.
			if( null == d )
			{
				//デフォルトで用意されている
				//なければ中身を作って対応
				d = new LoginBonusGroupTable.Data();
				d.selfId = i0;
				d.delete_flg = 1;
			}
		
			listParam.Add( new LoginBonusGroupTable.Param((gdMasterParam< LoginBonusGroupTable.Data >)d) );
		}
	}
	
	// リストをGDMasterのソースから作成する　から実行へのステップを減らすための処理.
	public static void CopyFromGDMasterStatic()
	{
		// Rebuilds only when the singleton table holds a LoginBonusGroup instance.
		if( null != bsSingleton< gdTable >.Instance.LoginBonusGroup )
		{
			bsSingleton< gdTable >.Instance.LoginBonusGroup.CopyFromGDMaster();
		}
	}
		
	//保存するためのパラメータ定義.
	[Serializable]
	public class ParamSeri
	{
		// 変更検出用名称.
		public string	KeyLabel;		//!< ラベル名.
		/// <summary>
		/// The two key strings stay in the serialized form only; Copy leaves them out of Data.
		/// </summary>
		public string	KeyReference;	//!< リファレンスファイル.

		// データ本体.
		public int name_id;
		public int description_id;
		public int login_bonus_type;
		public string register_date;
		public string display_start_date;
		public string display_end_date;
		public int banner_id;
		/// <summary>
		/// Sized for the single byte that Copy reads as delete_flg.
		/// </summary>
		public byte[] delete_flg = new byte[ 1 ];
		public string insert_date;
		public string update_date;
		public int selfId;
	}
	
	public class Data : ParamBase
	{
		// コンストラクタ.
		public Data() : base()
		{
		}

		/// <summary>
		/// The five date strings are read through Param's getters, so this Data holds the converted
		/// values rather than the raw ones in p.data.
		/// </summary>
		public Data( LoginBonusGroupTable.Param p ) : base()
		{
			this.name_id = p.name_id;
			this.description_id = p.description_id;
			this.login_bonus_type = p.login_bonus_type;
			this.register_date = p.register_date;
			this.display_start_date = p.display_start_date;
			this.display_end_date = p.display_end_date;
			this.banner_id = p.banner_id;
			this.delete_flg = p.delete_flg;
			this.insert_date = p.insert_date;
			this.update_date = p.update_date;
			this.selfId = p.selfId;
		}

		// 値の設定用.
		public virtual int name_id{ get; set; }
		public virtual int description_id{ get; set; }
		public virtual int login_bonus_type{ get; set; }
		public virtual string register_date{ get; set; }
		public virtual string display_start_date{ get; set; }
		public virtual string display_end_date{ get; set; }
		public virtual int banner_id{ get; set; }
		public override sbyte delete_flg{ get; set; }
		public virtual string insert_date{ get; set; }
		public virtual string update_date{ get; set; }
		public override int selfId{ get; set; }
	}

	//　アクセス用クラス.
	public class Param
	{
		// パラメータのコピー.
		public LoginBonusGroupTable.Data	data;

		// クラス生成.
		public Param( gdMasterParam< LoginBonusGroupTable.Data > src )
		{
			// Rows reaching here from CopyFromGDMaster are already LoginBonusGroupTable.Data, so
			// the cast back succeeds.
			this.data = (LoginBonusGroupTable.Data)src;
		}

		// コンストラクタ.
		public Param()
		{
			this.data = new LoginBonusGroupTable.Data();
		}

		public Param( LoginBonusGroupTable.Param p )
		{
			// Shares p's Data object, so both Params see the same values.
			this.data = p.data;

		}


		virtual public int name_id
		{
			get
			{
				return this.data.name_id;
			}
		}
		virtual public int description_id
		{
			get
			{
				return this.data.description_id;
			}
		}
		virtual public int login_bonus_type
		{
			get
			{
				return this.data.login_bonus_type;
			}
		}
		virtual public string register_date
		{
			get
			{
				// Each date getter converts on every read, on top of the conversion Copy applies
				// for rows built from list.
				return Util.ConvProxyChar( this.data.register_date );
			}
		}
		virtual public string display_start_date
		{
			get
			{
				return Util.ConvProxyChar( this.data.display_start_date );
			}
		}
		virtual public string display_end_date
		{
			get
			{
				return Util.ConvProxyChar( this.data.display_end_date );
			}
		}
		virtual public int banner_id
		{
			get
			{
				return this.data.banner_id;
			}
		}
		virtual public sbyte delete_flg
		{
			get
			{
				return this.data.delete_flg;
			}
		}
		virtual public string insert_date
		{
			get
			{
				return Util.ConvProxyChar( this.data.insert_date );
			}
		}
		virtual public string update_date
		{
			get
			{
				return Util.ConvProxyChar( this.data.update_date );
			}
		}
		virtual public int selfId
		{
			get
			{
				return this.data.selfId;
			}
		}

		// boolへのキャスト.
		public static implicit operator bool( LoginBonusGroupTable.Param b )
		{
			// Lets callers test an Item result directly: null is false and any instance is true.
			return( !( null == b ) );	
		}		

	}

}
}
