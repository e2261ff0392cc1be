/*
 * Holds rows that name a method, a class and an object path, one set per tutorial popup reflection
 * type, as a Unity ScriptableObject asset wrapped in read-only Param objects. Only CopyFromLocal
 * fills listParam, rebuilding it from the serialized list and passing each string column through
 * Util.ConvProxyChar. The GDMaster methods have empty bodies, so they load nothing. Count, Item,
 * GetList and EnumerateNum read listParam without loading it, so the asset's rows are visible only
 * after CopyFromLocal has run.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Table {
	//TutorialPopupReflectionテーブルクラス
	public sealed class TutorialPopupReflectionTable : ScriptableObject {
		
		/// <summary>
		/// Serialized rows as stored in the asset; readers see them only after CopyFromLocal
		/// converts them.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();
		private List<Param> listParam = new List<Param>();
		private static string assetName = "TutorialPopupReflectionTable.asset";
		public static string AssetName { get { return assetName;} }
		[Serializable]
		public class ParamSeri {
			public string KeyLabel;
			public string KeyReference;
			public string method_name;
			public string class_name;
			public string object_path;
			public string insert_date;
			public string update_date;
			public int selfId;
			/// <summary>
			/// Kept as a one-byte array for serialization and reduced to a single sbyte in Copy.
			/// </summary>
			public byte[] delete_flg = new byte[1];
		}
		
		//データレコードクラス
		public class Data : ParamBase {
			public Data() {}
			public Data(Param p) {
				// Reads through Param's getters, so method_name, class_name and object_path pass
				// through Util.ConvProxyChar once more here.
				this.method_name = p.method_name;
				this.class_name = p.class_name;
				this.object_path = p.object_path;
				this.delete_flg = p.delete_flg;
				this.insert_date = p.insert_date;
				this.update_date = p.update_date;
				this.selfId = p.selfId;
			}
			public virtual string method_name { get;  set;         }
			public virtual string class_name { get;  set;         }
			public virtual string object_path { get;  set;         }
			public override sbyte delete_flg { get;  set;         }
			public virtual string insert_date { get;  set;         }
			public virtual string update_date { get;  set;         }
			public override int selfId { get;  set;         }
		}
		//パラムレコードクラス
		public class Param {
			public Data data;
			public Param(gdMasterParam<Data> src ){
			    this.data = (Data)src;
			}
			public Param(){
			    this.data = new Data();
			}
			/// <summary>
			/// Shares p's Data object instead of copying it, so edits through one wrapper's data
			/// appear in the other.
			/// </summary>
			public Param(Param p ){
			    this.data = p.data;
			}
			/// <summary>
			/// The conversion runs on every read, on top of the one Copy already applied.
			/// </summary>
			public virtual string method_name { get { return Util.ConvProxyChar(this.data.method_name); } }
			public virtual string class_name { get { return Util.ConvProxyChar(this.data.class_name); } }
			public virtual string object_path { get { return Util.ConvProxyChar(this.data.object_path); } }
			public virtual sbyte delete_flg { get { return this.data.delete_flg; } }
			public virtual string insert_date { get { return Util.ConvProxyChar(this.data.insert_date); } }
			public virtual string update_date { get { return Util.ConvProxyChar(this.data.update_date); } }
			public virtual int selfId { get { return this.data.selfId; } }

			/// <summary>
			/// Lets if (param) serve as a null test, such as after Item rejects an index.
			/// </summary>
			public static implicit operator bool(Param b) { return b != null; }
		}
		
		/// <summary>
		/// One fresh Param per serialized row, so rows loaded from the asset never share a Data
		/// object.
		/// </summary>
		private Param Copy(ParamSeri i){
			Param res     = new Param();
			res.data.method_name      = Util.ConvProxyChar(i.method_name); 
			res.data.class_name      = Util.ConvProxyChar(i.class_name); 
			res.data.object_path      = Util.ConvProxyChar(i.object_path); 
			res.data.delete_flg      = Util.ConvByteArrayToSbyte(i.delete_flg); 
			res.data.insert_date      = Util.ConvProxyChar(i.insert_date); 
			res.data.update_date      = Util.ConvProxyChar(i.update_date); 
			res.data.selfId = i.selfId;
			return res;
		}
		
		public int Count( ){
			return listParam.Count;
		}
		
		public Param Item( int index ){
			// With 9 rows, index 9 or -1 logs an error and returns null instead of throwing.
			if( index < 0 || listParam.Count <= index ) { NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index ); return null;}
			return listParam[index];
		}
		
		/// <summary>
		/// The live list itself, so a caller that edits it changes what Count and Item report.
		/// </summary>
		public List<Param> GetList(){
			return listParam;
		}
		
		/// <summary>
		/// Yields rows lazily; adding to or clearing listParam during the loop makes the List
		/// enumerator throw.
		/// </summary>
		public IEnumerable<Param> EnumerateNum(){
			foreach(Param data in listParam) {
				yield return data;
			}
		}
		
	    public void CopyFromLocal(){
	    	if(list == null){
	    		NativeLog.nPrintW("CopyFromLocal list null or empty.");
	    		return;
	    	}
			listParam.Clear();
			foreach(var i in list){
				listParam.Add(Copy(i));
			}
	    }
	    
	    /// <summary>
	    /// Empty body, so this table is filled only by CopyFromLocal.
	    /// </summary>
	    public void CopyFromGDMaster() {
	    }
	    public static void CopyFromGDMasterStatic() {
	    }
		
	}

	//チュートリアルポップアップリフレクションタイプ
	public sealed class eTutorialPopupReflectionTable {
		/// <summary>
		/// Values run from NULL at 0 to MODE_DECK_BOARD_SELECT at 8, and MAX, 9, is one past the
		/// last; they are properties, not constants, so switch case labels cannot use them.
		/// </summary>
		public static int NULL { get { return 0; } }
		public static int CHANGE_QUEST_LIST_TYPE { get { return 1; } }
		public static int OPEN_QUEST_DETAIL_DIALOG { get { return 2; } }
		public static int CHANGE_QUEST_REWARD_TAB { get { return 3; } }
		public static int SHOW_DRAG_NUM_PLATE { get { return 4; } }
		public static int HIDE_DRAG_NUM_PLATE { get { return 5; } }
		public static int SHOW_DECK_SKILL_DESCRIPTION { get { return 6; } }
		public static int HILIGHT_BOARD_SELECT_BUTTON { get { return 7; } }
		public static int MODE_DECK_BOARD_SELECT { get { return 8; } }
		public static int MAX { get { return 9; } }
	}
}
