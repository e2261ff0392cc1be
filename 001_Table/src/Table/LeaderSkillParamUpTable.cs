/*
 * Holds a table of stat-increase rows in two lists: list, the rows serialized and edited in the
 * Unity inspector, and listParam, the runtime rows that every accessor reads. listParam is filled
 * only by CopyFromLocal, from the inspector rows, or by CopyFromGDMaster, from gdMasterData. Each
 * refill clears it first, so the last call wins. Each Param wraps a Data object behind read-only
 * getters.
 */
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;


namespace Table {


public sealed class LeaderSkillParamUpTable : ScriptableObject {

	public List<ParamSeri> list = new List<ParamSeri>();	// ユーザが唯一操作するインスペクタのデータ


	// ゲームループ中に触るのはこっち。
	private List<Param> listParam = new List<Param>();		// 本体

	private static string assetName = "LeaderSkillParamUpTable.asset";
	public static string AssetName {
		get { return assetName; }
	}



	/// <summary>
	/// インスペクタのパラメータをコピー
	/// </summary>
	private Param Copy(ParamSeri i) {
		// Starts from an empty Data. KeyLabel and KeyReference are not copied, and the delete flag
		// array and the date strings pass through Util conversions first.
		Param param = new Param();
		param.data.deck_chara_slot_no = i.deck_chara_slot_no;
		param.data.deck_chara_attribute = i.deck_chara_attribute;
		param.data.deck_chara_skill_attribute = i.deck_chara_skill_attribute;
		param.data.attack_up = i.attack_up;
		param.data.defence_up = i.defence_up;
		param.data.hp_up = i.hp_up;
		param.data.skill_power_up = i.skill_power_up;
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
		// An out-of-range index logs an error and returns null rather than throwing; with Count 3,
		// Item(3) and Item(-1) both give null.
		if (index < 0 || listParam.Count <= index) {
			NativeLog.nPrintE("インデックスが範囲外 listParam:" + index );
			return null;
		}
		return listParam[index];
	}

	public List<Param> GetList() {
		// Returns the live list, not a copy, so a caller's changes alter the table, and a later
		// CopyFrom call clears the list the caller holds.
		return listParam;
	}
	public System.Collections.Generic.IEnumerable<Param> EnumerateNum() {
		foreach (var i in listParam) { yield return i; }
	}

	/// <summary>
	/// インスペクタのパラメータをコピーしてデータを作る
	/// </summary>
	public void CopyFromLocal() {

		// A null list logs a warning and keeps the previous runtime rows; an empty list clears
		// them.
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

		// If either lookup is null, the warning is logged and listParam keeps its old rows.
		if ( masterList == null || paramList == null ) { NativeLog.nPrintW( "CopyFromGDMaster masterList null or paramList null." ); return; }

		listParam.Clear();

		int maxNum = paramList.VirtualCount();

		for ( int i = 0; i < maxNum; i++ ) {
			var master = (LeaderSkillParamUpTable.Data)gdMasterData.MasterItem<LeaderSkillParamUpTable.Data>( i );
			// A missing entry becomes a placeholder with selfId = i and delete_flg = 1, other
			// fields left at defaults. With VirtualCount 4 and entry 2 absent, listParam[2] is
			// that placeholder, so positions stay aligned with indices.
			if ( null == master ) {
				master = new Table.LeaderSkillParamUpTable.Data(); master.selfId = i;  master.delete_flg = 1;
			}
			listParam.Add( new Param(master) );
		}
	}

	/// <summary>
	/// CSVを読んで静的にデータを作成する
	/// </summary>
	public static void CopyFromGDMasterStatic() {
		// Does nothing, and logs nothing, when the gdTable singleton has no LeaderSkillParamUp
		// table.
		if ( bsSingleton<gdTable>.Instance.LeaderSkillParamUp != null ) {
			bsSingleton<gdTable>.Instance.LeaderSkillParamUp.CopyFromGDMaster();
		}
	}

	/// <summary>
	/// The attribute applies to ParamSeri below, which is what lets Unity serialize list for the
	/// inspector.
	/// </summary>
	[System.Serializable]




	/// <summary>
	/// インスペクタで使うパラメータ
	/// </summary>
	public class ParamSeri {

		public string				KeyLabel;
		public string				KeyReference;
		public int					deck_chara_slot_no;
		public int					deck_chara_attribute;
		public int					deck_chara_skill_attribute;
		public int					attack_up;
		public int					defence_up;
		public int					hp_up;
		public int					skill_power_up;
		public byte[]				delete_flg = new byte[1];
		public string				insert_date;
		public string				update_date;
		public int					selfId;


	}

	public class Data : ParamBase {
		public Data(){}
		/// <summary>
		/// Reads through Param's getters, so both dates arrive already passed through
		/// Util.ConvProxyChar.
		/// </summary>
		public Data(Param p){
			deck_chara_slot_no = p.deck_chara_slot_no;
			deck_chara_attribute = p.deck_chara_attribute;
			deck_chara_skill_attribute = p.deck_chara_skill_attribute;
			attack_up = p.attack_up;
			defence_up = p.defence_up;
			hp_up = p.hp_up;
			skill_power_up = p.skill_power_up;
			delete_flg = p.delete_flg;
			insert_date = p.insert_date;
			update_date = p.update_date;
			selfId = p.selfId;
		}
		public virtual int			deck_chara_slot_no { get; set ; }
		public virtual int			deck_chara_attribute { get; set ; }
		public virtual int			deck_chara_skill_attribute { get; set ; }
		public virtual int			attack_up { get; set ; }
		public virtual int			defence_up { get; set ; }
		public virtual int			hp_up { get; set ; }
		public virtual int			skill_power_up { get; set ; }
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
			// Shares p's Data object rather than cloning it, so both Params see the same values.
			data = p.data;
		}


		public virtual int			deck_chara_slot_no { get{ return data.deck_chara_slot_no; } }	// 	編成位置
		public virtual int			deck_chara_attribute { get{ return data.deck_chara_attribute; } }	// 	編成キャラ属性
		public virtual int			deck_chara_skill_attribute { get{ return data.deck_chara_skill_attribute; } }	// 	編成キャラスキル属性
		public virtual int			attack_up { get{ return data.attack_up; } }	// 	攻撃力上昇値
		public virtual int			defence_up { get{ return data.defence_up; } }	// 	防御力上昇値
		public virtual int			hp_up { get{ return data.hp_up; } }	// 	体力上昇値
		public virtual int			skill_power_up { get{ return data.skill_power_up; } }	// 	スキル威力上昇値
		public virtual sbyte			delete_flg { get{ return data.delete_flg; } }	// 	削除フラグ 0 (0: 有効)
		public virtual string			insert_date { get{ return Util.ConvProxyChar(data.insert_date); } }	// 	登録日時
		public virtual string			update_date { get{ return Util.ConvProxyChar(data.update_date); } }	// 	更新日時
		public virtual int			selfId { get{ return data.selfId; } }	// 	自身のID

		/// <summary>
		/// Makes if (param) a null check, for example on the result of Item.
		/// </summary>
		static public implicit operator bool (Table.LeaderSkillParamUpTable.Param b){	return (null != b);}
	}

}



} // Table
