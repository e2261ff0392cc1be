/*
 * Holds a table of HP-condition rows in two forms: the inspector-edited list and the runtime
 * listParam that Count, Item, GetList and EnumerateNum read. CopyFromLocal or CopyFromGDMaster
 * fills listParam after clearing it. The file also defines eLeaderSkillReraiseTable, a set of
 * named 1-based integer ids with 0 as NULL, whose MAX comes from the same master data that
 * CopyFromGDMaster reads.
 */
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;


namespace Table {


public sealed class LeaderSkillReraiseTable : ScriptableObject {

	public List<ParamSeri> list = new List<ParamSeri>();	// ユーザが唯一操作するインスペクタのデータ


	// ゲームループ中に触るのはこっち。
	private List<Param> listParam = new List<Param>();		// 本体

	private static string assetName = "LeaderSkillReraiseTable.asset";
	public static string AssetName {
		get { return assetName; }
	}



	/// <summary>
	/// インスペクタのパラメータをコピー
	/// </summary>
	private Param Copy(ParamSeri i) {
		Param param = new Param();
		param.data.hp_condition = i.hp_condition;
		param.data.hp_remain = i.hp_remain;
		param.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
		param.data.insert_date = Util.ConvProxyChar(i.insert_date);
		param.data.update_date = Util.ConvProxyChar(i.update_date);
		param.data.selfId = i.selfId;

		return param;
	}
	public int Count() {
		return listParam.Count;
	}

	public Param Item(int index) {
		if (index < 0 || listParam.Count <= index) {
			NativeLog.nPrintE("インデックスが範囲外 listParam:" + index );
			// An out-of-range index logs an error and returns null; for example, Item(Count())
			// gives null.
			return null;
		}
		return listParam[index];
	}

	public List<Param> GetList() {
		// The caller gets the table's own list, and a later CopyFrom call clears and refills that
		// same object.
		return listParam;
	}
	public System.Collections.Generic.IEnumerable<Param> EnumerateNum() {
		foreach (var i in listParam) { yield return i; }
	}

	/// <summary>
	/// インスペクタのパラメータをコピーしてデータを作る
	/// </summary>
	public void CopyFromLocal() {

		// A null list only warns and keeps the old runtime rows; an empty list leaves listParam
		// empty.
		if ( list == null ) { NativeLog.nPrintW( "CopyFromLocal list null or empty." ); return; }

		listParam.Clear();

		foreach (var i in list) {
			listParam.Add( Copy(i) );
		}// foreach

	}

	/// <summary>
	/// gdMaster.csvからコピーしてデータを作る
	/// </summary>
	public void CopyFromGDMaster() {

		var paramList = gdMasterData.GetParamList<Data>();
		var masterList = gdMasterData.GetList<Data>();

		// If either master lookup is null, listParam is left as it was.
		if ( masterList == null || paramList == null ) { NativeLog.nPrintW( "CopyFromGDMaster masterList null or paramList null." ); return; }

		listParam.Clear();

		int maxNum = paramList.VirtualCount();

		for ( int i = 0; i < maxNum; i++ ) {
			var master = (LeaderSkillReraiseTable.Data)gdMasterData.MasterItem<LeaderSkillReraiseTable.Data>( i );
			// Null entries become placeholders with selfId = i and delete_flg = 1, so each index
			// below VirtualCount keeps one row. With a count of 3 and entry 1 missing,
			// listParam[1] is that placeholder.
			if ( null == master ) {
				master = new Table.LeaderSkillReraiseTable.Data(); master.selfId = i;  master.delete_flg = 1;
			}
			listParam.Add( new Param(master) );
		}
	}

	/// <summary>
	/// CSVを読んで静的にデータを作成する
	/// </summary>
	public static void CopyFromGDMasterStatic() {
		// Skips silently when the gdTable singleton holds no LeaderSkillReraise table.
		if ( bsSingleton<gdTable>.Instance.LeaderSkillReraise != null ) {
			bsSingleton<gdTable>.Instance.LeaderSkillReraise.CopyFromGDMaster();
		}
	}

	/// <summary>
	/// Marks ParamSeri below as serializable so that list shows in the inspector.
	/// </summary>
	[System.Serializable]




	/// <summary>
	/// インスペクタで使うパラメータ
	/// </summary>
	public class ParamSeri {

		public string				KeyLabel;
		public string				KeyReference;
		public int					hp_condition;
		public int					hp_remain;
		public byte[]				delete_flg = new byte[1];
		public string				insert_date;
		public string				update_date;
		public int					selfId;


	}

	public class Data : ParamBase {
		public Data(){}
		/// <summary>
		/// Values come through Param's getters, so both dates arrive already converted by
		/// Util.ConvProxyChar.
		/// </summary>
		public Data(Param p){
			hp_condition = p.hp_condition;
			hp_remain = p.hp_remain;
			delete_flg = p.delete_flg;
			insert_date = p.insert_date;
			update_date = p.update_date;
			selfId = p.selfId;
		}
		public virtual int			hp_condition { get; set ; }
		public virtual int			hp_remain { get; set ; }
		public override sbyte				delete_flg { get; set ; }
		public virtual string			insert_date { get; set ; }
		public virtual string			update_date { get; set ; }
		public override int					selfId { get; set ; }

	}
	public class Param {
		public Data		data;

		public Param( gdMasterParam<Data> src ) {
			data = (Data)(src);
		}
		public Param() {
			data = new Data();
		}
		public Param( Param p ) {
			data = p.data;
		}


		public virtual int			hp_condition { get{ return data.hp_condition; } }	// 	Hp条件
		public virtual int			hp_remain { get{ return data.hp_remain; } }	// 	Hp割合
		public virtual sbyte			delete_flg { get{ return data.delete_flg; } }	// 	削除フラグ 0 (0: 有効)
		public virtual string			insert_date { get{ return Util.ConvProxyChar(data.insert_date); } }	// 	登録日時
		public virtual string			update_date { get{ return Util.ConvProxyChar(data.update_date); } }	// 	更新日時
		public virtual int			selfId { get{ return data.selfId; } }	// 	自身のID

		static public implicit operator bool (Table.LeaderSkillReraiseTable.Param b){	return (null != b);}
	}

}




/**
 * eLeaderSkillReraiseTable
 * 特殊処理の指定をintでする（Switchなど不能にするため
 * dbidを１オリジンにする( 0 不正値)
 **/
public sealed class eLeaderSkillReraiseTable 
{
	
	/// <summary>
	/// NULL is 0, and the named ids LEADERSKILLRERAISE_000 to 005 run from 1 to 6, each the suffix
	/// plus one.
	/// </summary>
	public static int NULL { get{ return (int)0; } }
	public static int LEADERSKILLRERAISE_000 { get{ return (int)1; } }
	public static int LEADERSKILLRERAISE_001 { get{ return (int)2; } }
	public static int LEADERSKILLRERAISE_002 { get{ return (int)3; } }
	public static int LEADERSKILLRERAISE_003 { get{ return (int)4; } }
	public static int LEADERSKILLRERAISE_004 { get{ return (int)5; } }
	public static int LEADERSKILLRERAISE_005 { get{ return (int)6; } }
	public static int MAX { 
		get { 
			int max = 1;
  			var param = gdMasterData.GetParamList<Table.LeaderSkillReraiseTable.Data>();
			// Without master data from GetParamList, MAX is 7, one more than the highest named id
			// 6. Otherwise it follows VirtualCount, so a loop while i < MAX covers the same
			// indices that CopyFromGDMaster fills.
			if ( null == param ) { max = 7; } else { max = param.VirtualCount(); }
			return max; 
		} 
	}
}



} // Table
