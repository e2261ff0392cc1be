/*
 * Keeps a table of rows, each pairing an enemy_id and an attack_attribute_id with a damage_rate,
 * plus dates, a delete flag and a selfId, as a Unity ScriptableObject. CopyFromLocal fills the
 * lookup list from the serialized ParamSeri entries, and CopyFromGDMaster fills it from
 * gdMasterData records. Both clear listParam before refilling it. Count, Item, GetList and
 * EnumerateNum all read listParam, so they see no rows until one of the copy methods has run.
 * Param wraps a Data and exposes its fields read-only.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Ionic.Zip;

namespace Table {
// 参照用のデータテーブル
public sealed class AttackAttributeEffectTable : ScriptableObject {
	// Serializeクラス
	// Inner types
	//---------------------------------------------
	[System.Serializable]public class ParamSeri {
		/// <summary>
		/// Row as Unity serializes it into the asset; Copy never reads KeyLabel or KeyReference, so
		/// they do not reach Param.
		/// </summary>
		public string	KeyLabel;
		public string	KeyReference;
		public int	enemy_id;
		public int	attack_attribute_id;
		public int	damage_rate;
		public string	insert_date;
		public string	update_date;
		public int	selfId;
		/// <summary>
		/// Held as a one-byte array and turned into the sbyte flag by Util.ConvByteArrayToSbyte
		/// inside Copy.
		/// </summary>
		public byte[]	delete_flg = new byte[1];
	}

	public class Data : ParamBase {
		public Data(){}
		public Data(Param p){
			enemy_id=p.enemy_id;
			attack_attribute_id=p.attack_attribute_id;
			damage_rate=p.damage_rate;
			delete_flg=p.delete_flg;
			insert_date=p.insert_date;
			update_date=p.update_date;
			selfId=p.selfId;
		}
		public virtual int enemy_id{ get; set; }	// 敵ＩＤ
		public virtual int attack_attribute_id{ get; set; }	// 攻撃属性ＩＤ
		public virtual int damage_rate{ get; set; }	// ダメージ倍率
		public override sbyte delete_flg{ get; set; }	// 削除フラグ
		public virtual string insert_date{ get; set; }	// 挿入日時
		public virtual string update_date{ get; set; }	// 更新日時
		public override int selfId{ get; set; } // primary-key! 
	} // end of class

	// アクセッサ用クラス
	public class Param {
		public Data data;
		/// <summary>
		/// Lets callers write if (param) as a null test, for example on what Item returns.
		/// </summary>
		static public implicit operator bool(Param b){return (null==b)?false:true;}
		public Param(gdMasterParam<Data> src){ data = (Data)src; }
		public Param(){ data = new Data(); }
		/// <summary>
		/// Shares the same Data object rather than copying it, so a change through one Param's data
		/// shows in the other.
		/// </summary>
		public Param(Param p){ data = p.data; }

		// savedata->paramへのプロキシ定義
		public virtual	int	enemy_id{ get{ return data.enemy_id;} }	// 敵ＩＤ
		public virtual	int	attack_attribute_id{ get{ return data.attack_attribute_id;} }	// 攻撃属性ＩＤ
		public virtual	int	damage_rate{ get{ return data.damage_rate;} }	// ダメージ倍率
		public virtual	sbyte	delete_flg{ get{ return data.delete_flg;} }	// 削除フラグ
		public virtual	string	insert_date{ get{ return Util.ConvProxyChar(data.insert_date ); } }	// 挿入日時
		public virtual	string	update_date{ get{ return Util.ConvProxyChar(data.update_date ); } }	// 更新日時
		public virtual	int	selfId{ get{ return data.selfId;} }	// primary-key!

	}

	//---------------------------------------------
	// 記述用クラス
	public List<ParamSeri> list = new List<ParamSeri>();
	// 参照用
	private List<Param> listParam = new List<Param>();
	private static string assetName = "AttackAttributeEffectTable.asset";
	public static string AssetName { get{ return assetName; } }

	// Paramインスタンスを生成(Table作る時用)
	//----
	private Param Copy (ParamSeri i) {
		Param tmpParam = new Param();
		tmpParam.data.enemy_id = i.enemy_id;
		tmpParam.data.attack_attribute_id = i.attack_attribute_id;
		tmpParam.data.damage_rate = i.damage_rate;
		tmpParam.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
		tmpParam.data.insert_date = Util.ConvProxyChar(i.insert_date);
		tmpParam.data.update_date = Util.ConvProxyChar(i.update_date);
		tmpParam.data.selfId = i.selfId;
		return tmpParam;
	}
	//--------------
	// iterator用列挙
	public int Count(){ 
		return listParam.Count;
	}
	public Param Item(int index){ 
		// Out of range, such as index 3 when Count is 3 or any negative index, logs an error and
		// returns null instead of throwing.
		if( index < 0 || listParam.Count <= index ) {
			NativeLog.nPrintE("インデックスが範囲外 listParam:"+index);
			return null;
		} else {
			return listParam[index];
		}
	}
	// サーチ用の列挙
	public List<Param> GetList() { 
		// Returns the live list, so callers that add or remove entries change the table itself.
		return listParam; 
	}
	public IEnumerable<Param> EnumerateNum () {
		foreach ( Param data in listParam ) {
			yield return data;
		}
	}

	// Serialize構造体型からParam型に変換
	//---- テーブル変更されたらparamlistにデータをコピー
	public void CopyFromLocal() {
		// Only null stops here and keeps the earlier rows; an empty list falls through and leaves
		// listParam with zero rows.
		if (null == list) {
			NativeLog.nPrintW("CopyFromLocal list null or empty.");
			return;
		}

		// リニアリストに
		listParam.Clear();
		foreach (ParamSeri i in list) {
			listParam.Add (Copy(i));
		}
	}
	//---- GDMasterからコピー
	public void CopyFromGDMaster() {
		gdMasterParamList tblParamList = gdMasterData.GetParamList<Data>();
		List<Data>      tblMasterList = gdMasterData.GetList<Data>();
		if ( null == tblMasterList || null == tblParamList ) {
			NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
			return;
		}
		//----
		listParam.Clear ();
		// The loop bound is the virtual count, not the master list's length; tblMasterList is read
		// only in the null check above.
		int vnum = tblParamList.VirtualCount();
		for(int i=0; i<vnum; ++i){
			Data tmpData=(Data)gdMasterData.MasterItem<Data>(i);

			// マスターに存在しないレコードを補てん
			if( null == tmpData ){
				// A missing slot gets a placeholder whose selfId is the index and whose delete_flg
				// is 1, so there is one entry per slot: with a count of 5 and slot 2 absent,
				// Item(2) returns a row with selfId 2.
				tmpData = new Data();
				tmpData.selfId=i;				// refs self.
				tmpData.delete_flg = (sbyte)1;	// loginではキャッシュしかコピーが無いので
			}
			listParam.Add( new Param(tmpData) );
		}
	}
	//---- コピー加工をするテーブルならコレ付け替え
	public static void CopyFromGDMasterStatic(){
		// Does nothing when the gdTable singleton holds no instance of this table.
		if( bsSingleton<gdTable>.Instance.AttackAttributeEffect != null ){
			bsSingleton<gdTable>.Instance.AttackAttributeEffect.CopyFromGDMaster();
		}
	}
} // end of class
} // end of space.
