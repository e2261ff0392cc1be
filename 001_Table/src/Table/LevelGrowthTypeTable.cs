/*
 * Provides the level growth type master table: eLevelGrowthTypeTable gives named growth types
 * consecutive int values, and LevelGrowthTypeTable keeps the rows, each carrying a max_exp, in
 * listParam. listParam is filled either from the serialized list through Copy or from gdMasterData
 * by virtual index, each path clearing it first. When built from the master, position i in
 * listParam holds the row for virtual index i, including placeholders for indexes without a row.
 * MAX reports the master's virtual count when that data is available and a fixed count otherwise.
 * Param exposes Data read-only.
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
/// Values run from 0 for NULL and 1 for DUMMY_GROWTH_000 through 2 to 31 for
/// LevelGrowthTypeTable_000 to _029, thirty-two in all, which is the count MAX falls back to.
/// </summary>
public sealed class eLevelGrowthTypeTable
{
	/// <summary>
	/// These are properties rather than const fields, so each value is read at run time instead of
	/// being compiled into calling code.
	/// </summary>
	public static int NULL
	{
		get
		{
			return( (int)0 );
		}
	}
	
	public static int DUMMY_GROWTH_000
	{
		get
		{
			return( (int)1 );
		}
	}
	
	public static int LevelGrowthTypeTable_000
	{
		get
		{
			return( (int)2 );
		}
	}
	
	public static int LevelGrowthTypeTable_001
	{
		get
		{
			return( (int)3 );
		}
	}
	
	public static int LevelGrowthTypeTable_002
	{
		get
		{
			return( (int)4 );
		}
	}
	
	public static int LevelGrowthTypeTable_003
	{
		get
		{
			return( (int)5 );
		}
	}
	
	public static int LevelGrowthTypeTable_004
	{
		get
		{
			return( (int)6 );
		}
	}
	
	public static int LevelGrowthTypeTable_005
	{
		get
		{
			return( (int)7 );
		}
	}
	
	public static int LevelGrowthTypeTable_006
	{
		get
		{
			return( (int)8 );
		}
	}
	
	public static int LevelGrowthTypeTable_007
	{
		get
		{
			return( (int)9 );
		}
	}
	
	public static int LevelGrowthTypeTable_008
	{
		get
		{
			return( (int)10 );
		}
	}
	
	public static int LevelGrowthTypeTable_009
	{
		get
		{
			return( (int)11 );
		}
	}
	
	public static int LevelGrowthTypeTable_010
	{
		get
		{
			return( (int)12 );
		}
	}
	
	public static int LevelGrowthTypeTable_011
	{
		get
		{
			return( (int)13 );
		}
	}
	
	public static int LevelGrowthTypeTable_012
	{
		get
		{
			return( (int)14 );
		}
	}
	
	public static int LevelGrowthTypeTable_013
	{
		get
		{
			return( (int)15 );
		}
	}
	
	public static int LevelGrowthTypeTable_014
	{
		get
		{
			return( (int)16 );
		}
	}
	
	public static int LevelGrowthTypeTable_015
	{
		get
		{
			return( (int)17 );
		}
	}
	
	public static int LevelGrowthTypeTable_016
	{
		get
		{
			return( (int)18 );
		}
	}
	
	public static int LevelGrowthTypeTable_017
	{
		get
		{
			return( (int)19 );
		}
	}
	
	public static int LevelGrowthTypeTable_018
	{
		get
		{
			return( (int)20 );
		}
	}
	
	public static int LevelGrowthTypeTable_019
	{
		get
		{
			return( (int)21 );
		}
	}
	
	public static int LevelGrowthTypeTable_020
	{
		get
		{
			return( (int)22 );
		}
	}
	
	public static int LevelGrowthTypeTable_021
	{
		get
		{
			return( (int)23 );
		}
	}
	
	public static int LevelGrowthTypeTable_022
	{
		get
		{
			return( (int)24 );
		}
	}
	
	public static int LevelGrowthTypeTable_023
	{
		get
		{
			return( (int)25 );
		}
	}
	
	public static int LevelGrowthTypeTable_024
	{
		get
		{
			return( (int)26 );
		}
	}
	
	public static int LevelGrowthTypeTable_025
	{
		get
		{
			return( (int)27 );
		}
	}
	
	public static int LevelGrowthTypeTable_026
	{
		get
		{
			return( (int)28 );
		}
	}
	
	public static int LevelGrowthTypeTable_027
	{
		get
		{
			return( (int)29 );
		}
	}
	
	public static int LevelGrowthTypeTable_028
	{
		get
		{
			return( (int)30 );
		}
	}
	
	public static int LevelGrowthTypeTable_029
	{
		get
		{
			return( (int)31 );
		}
	}
	
	public static int MAX
	{
		get
		{
			int ret = 0;
			// The lookup runs on every read of MAX. Without master data the result is 32, one past
			// _029 at 31; with it, MAX follows VirtualCount and can differ from 32 if the master
			// holds more or fewer indexes.
			gdMasterParamList masterParamList = gdMasterData.GetParamList< LevelGrowthTypeTable.Data >();
			if( null == masterParamList )
			{
				ret = (int)32;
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
public sealed class LevelGrowthTypeTable : ScriptableObject
{
	// 保持しているテーブル.
	public List< LevelGrowthTypeTable.ParamSeri > list = new List< LevelGrowthTypeTable.ParamSeri >();
	
	// パラメータの実態リスト.
	private List< LevelGrowthTypeTable.Param > listParam = new List< LevelGrowthTypeTable.Param >();

	//データ保存/読込み用ファイル名
	private static string assetName = "LevelGrowthTypeTable.asset";
	public static string AssetName
	{
		get
		{
			return assetName;
		}
	}
	
	// ParamSeriからParamに値をコピー.
	private LevelGrowthTypeTable.Param Copy( LevelGrowthTypeTable.ParamSeri i )
	{
		LevelGrowthTypeTable.Param result = new LevelGrowthTypeTable.Param();
		// max_exp arrives as an 8-byte array, the size ParamSeri allocates, and is turned into a
		// ulong by Util.ConvByteArrayToUlong.
		result.data.max_exp = Util.ConvByteArrayToUlong( i.max_exp );
		result.data.delete_flg = Util.ConvByteArrayToSbyte( i.delete_flg );
		result.data.update_date = Util.ConvProxyChar( i.update_date );
		result.data.insert_date = Util.ConvProxyChar( i.insert_date );
		result.data.selfId = i.selfId;
		return result;
	}
	
	// 総データ数を返す.
	public int Count()
	{
		// Zero until one of the Copy methods has filled listParam; the serialized list is not
		// counted.
		return this.listParam.Count;
	}

	// インデックスを指定して値を返す.
	public LevelGrowthTypeTable.Param Item( int index )
	{
		// Out-of-range indexes log an error and return null; with 32 rows, Item(32) and Item(-1)
		// both return null.
		if( index < 0 || this.listParam.Count <= index )
		{
			NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index );
			return( null );
		}

		return( this.listParam[ index ] );
	}
	
	// フィールド内のリストを返す(中身を弄らないはず).
	public List< LevelGrowthTypeTable.Param > GetList()
	{
		// Returns the list itself, so changes made by the caller show up in every later Count,
		// Item and EnumerateNum call.
		return( this.listParam );
	}
	
	// enumerateの中身を列挙する.
	public System.Collections.Generic.IEnumerable< LevelGrowthTypeTable.Param > EnumerateNum()
	{
		// Yields lazily; a rebuild during iteration makes the List enumerator throw
		// InvalidOperationException.
		foreach( var data in this.listParam )
		{
			yield return data;
		}
		yield break;
	}
	
	// リストをローカルのソースから作成する.
	public void CopyFromLocal()
	{
		// Only null stops the build, and listParam then keeps its old rows; an empty list clears
		// listParam and adds nothing.
		if( null == this.list )
		{
			NativeLog.nPrintW( "CopyFromLocal list null or empty." );
			return;
		}

		this.listParam.Clear();
	
		// ローカルのデータを作る.
		foreach( var t in this.list ) 
		{
			// Order follows list, and selfId comes from each entry, not from its position.
			this.listParam.Add( this.Copy(t) );
		}
	}
	
	// リストをGDMasterのソースから作成する
	//リストに自身のselfIdが記録されていることが前提.
	public void CopyFromGDMaster()
	{
		// Both the param list and the data list must exist before listParam is cleared, so a
		// missing master leaves the old rows in place.
		gdMasterParamList masterParamList = gdMasterData.GetParamList< LevelGrowthTypeTable.Data >();
		List< LevelGrowthTypeTable.Data > masterList = gdMasterData.GetList< LevelGrowthTypeTable.Data >();
		if( null == masterList || null == masterParamList )
		{
			NativeLog.nPrintW( "CopyFromGDMaster masterList null or paramList null." );
			return;
		}

		this.listParam.Clear();
	
		//	仮想的なデータ数.
		int virtual_num = masterParamList.VirtualCount();		
		
		// One Param is added per virtual index, so position i0 in listParam always matches the
		// index asked of the master.
		for ( int i0=0; i0<virtual_num; i0++ )
		{		
			//	仮想的に取得する.
			LevelGrowthTypeTable.Data d = (LevelGrowthTypeTable.Data)gdMasterData.MasterItem< LevelGrowthTypeTable.Data >( i0 );
			// An index without a row gets a placeholder whose selfId is the index and whose
			// delete_flg is 1, with max_exp left at 0.
			if( null == d )
			{
				//デフォルトで用意されている
				//なければ中身を作って対応
				d = new LevelGrowthTypeTable.Data();
				d.selfId = i0;
				d.delete_flg = 1;
			}
		
			listParam.Add( new LevelGrowthTypeTable.Param((gdMasterParam< LevelGrowthTypeTable.Data >)d) );
		}
	}
	
	// リストをGDMasterのソースから作成する　から実行へのステップを減らすための処理.
	public static void CopyFromGDMasterStatic()
	{
		// Skips the rebuild when the singleton table has no LevelGrowthType instance.
		if( null != bsSingleton< gdTable >.Instance.LevelGrowthType )
		{
			bsSingleton< gdTable >.Instance.LevelGrowthType.CopyFromGDMaster();
		}
	}
		
	//保存するためのパラメータ定義.
	[Serializable]
	public class ParamSeri
	{
		// 変更検出用名称.
		public string	KeyLabel;		//!< ラベル名.
		/// <summary>
		/// KeyLabel and KeyReference are kept only in the serialized form; Copy does not carry them
		/// into Data.
		/// </summary>
		public string	KeyReference;	//!< リファレンスファイル.

		// データ本体.
		public byte[] max_exp = new byte[ 8 ];
		public byte[] delete_flg = new byte[ 1 ];
		public string update_date;
		public string insert_date;
		public int selfId;
	}
	
	public class Data : ParamBase
	{
		// コンストラクタ.
		public Data() : base()
		{
		}

		/// <summary>
		/// max_exp and selfId are copied as they are, but the dates come through Param's getters
		/// and so hold the ConvProxyChar results.
		/// </summary>
		public Data( LevelGrowthTypeTable.Param p ) : base()
		{
			this.max_exp = p.max_exp;
			this.delete_flg = p.delete_flg;
			this.update_date = p.update_date;
			this.insert_date = p.insert_date;
			this.selfId = p.selfId;
		}

		// 値の設定用.
		public virtual ulong max_exp{ get; set; }
		public override sbyte delete_flg{ get; set; }
		public virtual string update_date{ get; set; }
		public virtual string insert_date{ get; set; }
		public override int selfId{ get; set; }
	}

	//　アクセス用クラス.
	public class Param
	{
		// パラメータのコピー.
		public LevelGrowthTypeTable.Data	data;

		// クラス生成.
		public Param( gdMasterParam< LevelGrowthTypeTable.Data > src )
		{
			// The cast back to Data holds for rows from CopyFromGDMaster, where each row is
			// already a LevelGrowthTypeTable.Data.
			this.data = (LevelGrowthTypeTable.Data)src;
		}

		// コンストラクタ.
		public Param()
		{
			this.data = new LevelGrowthTypeTable.Data();
		}

		public Param( LevelGrowthTypeTable.Param p )
		{
			// The new Param shares p's Data object rather than copying it.
			this.data = p.data;

		}


		virtual public ulong max_exp
		{
			get
			{
				return this.data.max_exp;
			}
		}
		virtual public sbyte delete_flg
		{
			get
			{
				return this.data.delete_flg;
			}
		}
		virtual public string update_date
		{
			get
			{
				// The date getters convert on every read, in addition to the conversion in Copy
				// for rows from list.
				return Util.ConvProxyChar( this.data.update_date );
			}
		}
		virtual public string insert_date
		{
			get
			{
				return Util.ConvProxyChar( this.data.insert_date );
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
		public static implicit operator bool( LevelGrowthTypeTable.Param b )
		{
			// Null converts to false and any instance to true, matching the null that Item returns
			// for a bad index.
			return( !( null == b ) );	
		}		

	}

}
}
