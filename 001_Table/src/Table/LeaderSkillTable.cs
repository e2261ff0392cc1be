/*
 * Holds the leader skill master rows and builds listParam, the list callers read, from one of two
 * sources. CopyFromLocal converts the serialized ParamSeri entries in list one by one through
 * Copy, and CopyFromGDMaster walks gdMasterData by virtual index. Both builders clear listParam
 * first, so whichever runs last decides its contents, and the read methods see an empty table
 * until one of them has run. Each Param wraps a Data object and exposes its fields read-only,
 * passing the date strings through Util.ConvProxyChar on every read.
 */
namespace Table
{

using System;
using System.Collections;
using System.Collections.Generic;
using Text = System.Text;
using UnityEngine;
using System.Linq;

// マスタテーブル.
public sealed class LeaderSkillTable : ScriptableObject
{
	// 保持しているテーブル.
	public List< LeaderSkillTable.ParamSeri > list = new List< LeaderSkillTable.ParamSeri >();
	
	// パラメータの実態リスト.
	private List< LeaderSkillTable.Param > listParam = new List< LeaderSkillTable.Param >();

	//データ保存/読込み用ファイル名
	private static string assetName = "LeaderSkillTable.asset";
	public static string AssetName
	{
		get
		{
			return assetName;
		}
	}
	
	// ParamSeriからParamに値をコピー.
	private LeaderSkillTable.Param Copy( LeaderSkillTable.ParamSeri i )
	{
		// Starts from a fresh Param whose parameterless constructor has already created an empty
		// Data, so each field below can be assigned without a null check.
		LeaderSkillTable.Param result = new LeaderSkillTable.Param();
		result.data.name_id = i.name_id;
		result.data.description_id = i.description_id;
		result.data.ls_param_up_id = i.ls_param_up_id;
		result.data.ls_attack_id = i.ls_attack_id;
		result.data.ls_defence_id = i.ls_defence_id;
		result.data.ls_reraise_id = i.ls_reraise_id;
		result.data.ls_hp_recovered_id = i.ls_hp_recovered_id;
		result.data.drop_coin_up = i.drop_coin_up;
		// delete_flg is held as a one-byte array in the serialized form and becomes an sbyte here;
		// this and the two date conversions are the only fields not copied as they are.
		result.data.delete_flg = Util.ConvByteArrayToSbyte( i.delete_flg );
		result.data.insert_date = Util.ConvProxyChar( i.insert_date );
		result.data.update_date = Util.ConvProxyChar( i.update_date );
		result.data.selfId = i.selfId;
		return result;
	}
	
	// 総データ数を返す.
	public int Count()
	{
		// Counts the built listParam, not the serialized list, so it is zero until CopyFromLocal
		// or CopyFromGDMaster has filled it.
		return this.listParam.Count;
	}

	// インデックスを指定して値を返す.
	public LeaderSkillTable.Param Item( int index )
	{
		// A negative index, or one equal to or above Count, logs an error and returns null instead
		// of throwing; with 3 rows, Item(3) returns null, which the bool operator on Param turns
		// into false.
		if( index < 0 || this.listParam.Count <= index )
		{
			NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index );
			return( null );
		}

		return( this.listParam[ index ] );
	}
	
	// フィールド内のリストを返す(中身を弄らないはず).
	public List< LeaderSkillTable.Param > GetList()
	{
		// The live list is returned, not a copy, so an Add, Remove or reorder by a caller changes
		// what Count, Item and EnumerateNum see.
		return( this.listParam );
	}
	
	// enumerateの中身を列挙する.
	public System.Collections.Generic.IEnumerable< LeaderSkillTable.Param > EnumerateNum()
	{
		// Rows are yielded lazily; rebuilding listParam while a caller is still iterating makes
		// the List enumerator throw InvalidOperationException.
		foreach( var data in this.listParam )
		{
			yield return data;
		}
		yield break;
	}
	
	// リストをローカルのソースから作成する.
	public void CopyFromLocal()
	{
		// Only a null list stops here, and then listParam keeps its earlier contents; an empty
		// list goes on, clears listParam and leaves it empty.
		if( null == this.list )
		{
			NativeLog.nPrintW( "CopyFromLocal list null or empty." );
			return;
		}

		this.listParam.Clear();
	
		// ローカルのデータを作る.
		foreach( var t in this.list ) 
		{
			// Rows keep the order of list, so Item(i) is the i-th serialized entry; selfId is
			// copied from the entry, not taken from the position.
			this.listParam.Add( this.Copy(t) );
		}
	}
	
	// リストをGDMasterのソースから作成する
	//リストに自身のselfIdが記録されていることが前提.
	public void CopyFromGDMaster()
	{
		// Both lookups must succeed before anything is cleared, so when the master data is missing
		// the previous listParam stays as it was.
		gdMasterParamList masterParamList = gdMasterData.GetParamList< LeaderSkillTable.Data >();
		List< LeaderSkillTable.Data > masterList = gdMasterData.GetList< LeaderSkillTable.Data >();
		if( null == masterList || null == masterParamList )
		{
			NativeLog.nPrintW( "CopyFromGDMaster masterList null or paramList null." );
			return;
		}

		this.listParam.Clear();
	
		//	仮想的なデータ数.
		int virtual_num = masterParamList.VirtualCount();		
		
		// Every index from 0 to virtual_num - 1 adds exactly one Param, even where no row is
		// stored, so the position in listParam always equals i0.
		for ( int i0=0; i0<virtual_num; i0++ )
		{		
			//	仮想的に取得する.
			LeaderSkillTable.Data d = (LeaderSkillTable.Data)gdMasterData.MasterItem< LeaderSkillTable.Data >( i0 );
			// A missing row becomes a placeholder with selfId set to its index and delete_flg set
			// to 1, all other fields at their defaults; if index 4 has no row, listParam[4].selfId
			// is 4 and its delete_flg is 1.
			if( null == d )
			{
				//デフォルトで用意されている
				//なければ中身を作って対応
				d = new LeaderSkillTable.Data();
				d.selfId = i0;
				d.delete_flg = 1;
			}
		
			listParam.Add( new LeaderSkillTable.Param((gdMasterParam< LeaderSkillTable.Data >)d) );
		}
	}
	
	// リストをGDMasterのソースから作成する　から実行へのステップを減らすための処理.
	public static void CopyFromGDMasterStatic()
	{
		// Does nothing when the singleton table has no LeaderSkill instance; otherwise rebuilds
		// that instance from the master data.
		if( null != bsSingleton< gdTable >.Instance.LeaderSkill )
		{
			bsSingleton< gdTable >.Instance.LeaderSkill.CopyFromGDMaster();
		}
	}
		
	//保存するためのパラメータ定義.
	[Serializable]
	public class ParamSeri
	{
		// 変更検出用名称.
		public string	KeyLabel;		//!< ラベル名.
		public string	KeyReference;	//!< リファレンスファイル.

		// データ本体.
		public int name_id;
		public int description_id;
		public int ls_param_up_id;
		public int ls_attack_id;
		public int ls_defence_id;
		public int ls_reraise_id;
		public int ls_hp_recovered_id;
		public int drop_coin_up;
		/// <summary>
		/// One byte, which Copy turns into the sbyte delete_flg of Data.
		/// </summary>
		public byte[] delete_flg = new byte[ 1 ];
		public string insert_date;
		public string update_date;
		public int selfId;
	}
	
	/// <summary>
	/// delete_flg and selfId override members declared on ParamBase, while the other properties are
	/// declared here.
	/// </summary>
	public class Data : ParamBase
	{
		// コンストラクタ.
		public Data() : base()
		{
		}

		/// <summary>
		/// Reads p through its getters, so the two date strings stored here are the ConvProxyChar
		/// results, not the raw values in p.data.
		/// </summary>
		public Data( LeaderSkillTable.Param p ) : base()
		{
			this.name_id = p.name_id;
			this.description_id = p.description_id;
			this.ls_param_up_id = p.ls_param_up_id;
			this.ls_attack_id = p.ls_attack_id;
			this.ls_defence_id = p.ls_defence_id;
			this.ls_reraise_id = p.ls_reraise_id;
			this.ls_hp_recovered_id = p.ls_hp_recovered_id;
			this.drop_coin_up = p.drop_coin_up;
			this.delete_flg = p.delete_flg;
			this.insert_date = p.insert_date;
			this.update_date = p.update_date;
			this.selfId = p.selfId;
		}

		// 値の設定用.
		public virtual int name_id{ get; set; }
		public virtual int description_id{ get; set; }
		public virtual int ls_param_up_id{ get; set; }
		public virtual int ls_attack_id{ get; set; }
		public virtual int ls_defence_id{ get; set; }
		public virtual int ls_reraise_id{ get; set; }
		public virtual int ls_hp_recovered_id{ get; set; }
		public virtual int drop_coin_up{ get; set; }
		public override sbyte delete_flg{ get; set; }
		public virtual string insert_date{ get; set; }
		public virtual string update_date{ get; set; }
		public override int selfId{ get; set; }
	}

	//　アクセス用クラス.
	public class Param
	{
		// パラメータのコピー.
		public LeaderSkillTable.Data	data;

		// クラス生成.
		public Param( gdMasterParam< LeaderSkillTable.Data > src )
		{
			// The source is cast back to Data; in CopyFromGDMaster each row is already a
			// LeaderSkillTable.Data before it reaches this constructor.
			this.data = (LeaderSkillTable.Data)src;
		}

		// コンストラクタ.
		public Param()
		{
			this.data = new LeaderSkillTable.Data();
		}

		public Param( LeaderSkillTable.Param p )
		{
			// Shares p's Data object instead of copying it, so both Params see the same values.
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
		virtual public int ls_param_up_id
		{
			get
			{
				return this.data.ls_param_up_id;
			}
		}
		virtual public int ls_attack_id
		{
			get
			{
				return this.data.ls_attack_id;
			}
		}
		virtual public int ls_defence_id
		{
			get
			{
				return this.data.ls_defence_id;
			}
		}
		virtual public int ls_reraise_id
		{
			get
			{
				return this.data.ls_reraise_id;
			}
		}
		virtual public int ls_hp_recovered_id
		{
			get
			{
				return this.data.ls_hp_recovered_id;
			}
		}
		virtual public int drop_coin_up
		{
			get
			{
				return this.data.drop_coin_up;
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
				// ConvProxyChar runs on each read, on top of the conversion Copy applies when rows
				// come from list.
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
		public static implicit operator bool( LeaderSkillTable.Param b )
		{
			// A null Param converts to false and any instance to true, so callers can test the
			// null that Item returns for a bad index with a plain if.
			return( !( null == b ) );	
		}		

	}

}
}
