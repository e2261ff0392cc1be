/*
 * Keeps a table of rows that each carry name, description, hitmark and icon ids, dates, a delete
 * flag and a selfId, in a Unity ScriptableObject. ParamSeri is the serialized form kept in list.
 * CopyFromLocal turns each ParamSeri into a Param in listParam. CopyFromGDMaster rebuilds
 * listParam from gdMasterData instead, filling any slot the master lacks with a placeholder. Every
 * reader (Count, Item, GetList, EnumerateNum) works on listParam, so it stays empty until one of
 * those copies runs. CopyFromGDMasterStatic runs the master copy on the instance held by the
 * gdTable singleton.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Ionic.Zip;

namespace Table {
// 参照用のデータテーブル
public sealed class AttackAttributeTable : ScriptableObject {
	// Serializeクラス
	// Inner types
	//---------------------------------------------
	[System.Serializable]public class ParamSeri {
		public string	KeyLabel;
		public string	KeyReference;
		public int	name_id;
		public int	description_id;
		public int	hitmark_id;
		public int	icon_id;
		public string	update_date;
		public string	insert_date;
		public int	selfId;
		/// <summary>
		/// Defaults to a one-byte array, which Copy converts to the sbyte delete flag.
		/// </summary>
		public byte[]	delete_flg = new byte[1];
	}

	public class Data : ParamBase {
		public Data(){}
		/// <summary>
		/// Builds Data from a Param's getters, so the two date strings arrive already passed
		/// through Util.ConvProxyChar.
		/// </summary>
		public Data(Param p){
			name_id=p.name_id;
			description_id=p.description_id;
			hitmark_id=p.hitmark_id;
			icon_id=p.icon_id;
			delete_flg=p.delete_flg;
			update_date=p.update_date;
			insert_date=p.insert_date;
			selfId=p.selfId;
		}
		public virtual int name_id{ get; set; }	// 名称id
		public virtual int description_id{ get; set; }	// 説明id
		public virtual int hitmark_id{ get; set; }	// hitmarkid
		public virtual int icon_id{ get; set; }	// アイコンid
		public override sbyte delete_flg{ get; set; }	// 削除フラグ
		public virtual string update_date{ get; set; }	// 更新日
		public virtual string insert_date{ get; set; }	// 挿入日
		public override int selfId{ get; set; } // primary-key! 
	} // end of class

	// アクセッサ用クラス
	public class Param {
		public Data data;
		/// <summary>
		/// Turns a Param reference into a null check, which lets callers test the result of Item
		/// directly.
		/// </summary>
		static public implicit operator bool(Param b){return (null==b)?false:true;}
		public Param(gdMasterParam<Data> src){ data = (Data)src; }
		public Param(){ data = new Data(); }
		public Param(Param p){ data = p.data; }

		// savedata->paramへのプロキシ定義
		public virtual	int	name_id{ get{ return data.name_id;} }	// 名称id
		public virtual	int	description_id{ get{ return data.description_id;} }	// 説明id
		public virtual	int	hitmark_id{ get{ return data.hitmark_id;} }	// hitmarkid
		public virtual	int	icon_id{ get{ return data.icon_id;} }	// アイコンid
		public virtual	sbyte	delete_flg{ get{ return data.delete_flg;} }	// 削除フラグ
		/// <summary>
		/// Each read of a date runs Util.ConvProxyChar on the stored string; the ids and flag are
		/// returned unchanged.
		/// </summary>
		public virtual	string	update_date{ get{ return Util.ConvProxyChar(data.update_date ); } }	// 更新日
		public virtual	string	insert_date{ get{ return Util.ConvProxyChar(data.insert_date ); } }	// 挿入日
		public virtual	int	selfId{ get{ return data.selfId;} }	// primary-key!

	}

	//---------------------------------------------
	// 記述用クラス
	public List<ParamSeri> list = new List<ParamSeri>();
	// 参照用
	private List<Param> listParam = new List<Param>();
	private static string assetName = "AttackAttributeTable.asset";
	/// <summary>
	/// Static file name of the asset, shared by all instances.
	/// </summary>
	public static string AssetName { get{ return assetName; } }

	// Paramインスタンスを生成(Table作る時用)
	//----
	private Param Copy (ParamSeri i) {
		// Builds a fresh Param with its own new Data for each serialized row, copying field by
		// field.
		Param tmpParam = new Param();
		tmpParam.data.name_id = i.name_id;
		tmpParam.data.description_id = i.description_id;
		tmpParam.data.hitmark_id = i.hitmark_id;
		tmpParam.data.icon_id = i.icon_id;
		tmpParam.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
		tmpParam.data.update_date = Util.ConvProxyChar(i.update_date);
		tmpParam.data.insert_date = Util.ConvProxyChar(i.insert_date);
		tmpParam.data.selfId = i.selfId;
		return tmpParam;
	}
	//--------------
	// iterator用列挙
	public int Count(){ 
		return listParam.Count;
	}
	public Param Item(int index){ 
		// Indices outside 0 to Count-1 log an error and yield null, so callers must check the
		// result before use.
		if( index < 0 || listParam.Count <= index ) {
			NativeLog.nPrintE("インデックスが範囲外 listParam:"+index);
			return null;
		} else {
			return listParam[index];
		}
	}
	// サーチ用の列挙
	public List<Param> GetList() { 
		return listParam; 
	}
	public IEnumerable<Param> EnumerateNum () {
		// Enumeration is lazy over listParam; changing the list while a loop is running makes the
		// List enumerator throw InvalidOperationException.
		foreach ( Param data in listParam ) {
			yield return data;
		}
	}

	// Serialize構造体型からParam型に変換
	//---- テーブル変更されたらparamlistにデータをコピー
	public void CopyFromLocal() {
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
		// Slots run from 0 to VirtualCount-1, and each gets exactly one entry below.
		int vnum = tblParamList.VirtualCount();
		for(int i=0; i<vnum; ++i){
			Data tmpData=(Data)gdMasterData.MasterItem<Data>(i);

			// マスターに存在しないレコードを補てん
			if( null == tmpData ){
				// Placeholder for a slot the master does not hold: selfId is set to i and
				// delete_flg to 1, so with slot 4 missing, listParam[4].selfId is 4 and the row
				// reads as deleted.
				tmpData = new Data();
				tmpData.selfId=i;				// refs self.
				tmpData.delete_flg = (sbyte)1;	// loginではキャッシュしかコピーが無いので
			}
			listParam.Add( new Param(tmpData) );
		}
	}
	//---- コピー加工をするテーブルならコレ付け替え
	public static void CopyFromGDMasterStatic(){
		// When the singleton has no instance of this table, nothing is copied and no warning is
		// logged.
		if( bsSingleton<gdTable>.Instance.AttackAttribute != null ){
			bsSingleton<gdTable>.Instance.AttackAttribute.CopyFromGDMaster();
		}
	}
} // end of class
} // end of space.
