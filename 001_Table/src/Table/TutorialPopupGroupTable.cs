/*
 * Holds the tutorial popup group rows, each giving a tutorial_id, as a Unity ScriptableObject
 * asset wrapped in read-only Param objects. CopyFromLocal is the only loader here with a body: it
 * clears listParam and rebuilds it from the serialized list, so Count, Item, GetList and
 * EnumerateNum see rows only after it has run. CopyFromGDMaster and CopyFromGDMasterStatic are
 * empty, so calling them leaves the table as it was. TutorialPopupTable.Param.tutorial_id reads
 * this table by list position, so row order here decides which tutorial each popup group maps to.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Table {
	//TutorialPopupGroupテーブルクラス
	public sealed class TutorialPopupGroupTable : ScriptableObject {
		
		/// <summary>
		/// Serialized rows kept in the asset; changes show to readers only after CopyFromLocal
		/// copies them into listParam.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();
		private List<Param> listParam = new List<Param>();
		private static string assetName = "TutorialPopupGroupTable.asset";
		public static string AssetName { get { return assetName;} }
		[Serializable]
		public class ParamSeri {
			public string KeyLabel;
			public string KeyReference;
			public int tutorial_id;
			public string insert_date;
			public string update_date;
			public int selfId;
			/// <summary>
			/// Stored as a one-byte array and reduced to one sbyte in Copy.
			/// </summary>
			public byte[] delete_flg = new byte[1];
		}
		
		//データレコードクラス
		public class Data : ParamBase {
			public Data() {}
			public Data(Param p) {
				this.tutorial_id = p.tutorial_id;
				this.delete_flg = p.delete_flg;
				this.insert_date = p.insert_date;
				this.update_date = p.update_date;
				this.selfId = p.selfId;
			}
			public virtual int tutorial_id { get;  set;         }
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
			public Param(Param p ){
			    // Shares p's Data object, so both wrappers see the same values.
			    this.data = p.data;
			}
			public virtual int tutorial_id { get { return this.data.tutorial_id; } }
			public virtual sbyte delete_flg { get { return this.data.delete_flg; } }
			public virtual string insert_date { get { return Util.ConvProxyChar(this.data.insert_date); } }
			public virtual string update_date { get { return Util.ConvProxyChar(this.data.update_date); } }
			public virtual int selfId { get { return this.data.selfId; } }

			/// <summary>
			/// Allows if (param) as a null test, for example on Item's result.
			/// </summary>
			public static implicit operator bool(Param b) { return b != null; }
		}
		
		private Param Copy(ParamSeri i){
			Param res     = new Param();
			res.data.tutorial_id = i.tutorial_id;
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
			// An out-of-range index, such as a group_id with no row, logs an error and returns
			// null rather than throwing.
			if( index < 0 || listParam.Count <= index ) { NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index ); return null;}
			return listParam[index];
		}
		
		/// <summary>
		/// Hands out the live list, not a copy, so caller edits change the table until the next
		/// CopyFromLocal.
		/// </summary>
		public List<Param> GetList(){
			return listParam;
		}
		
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
			// Clearing first makes repeated calls replace rather than append; an empty serialized
			// list leaves the table empty.
			listParam.Clear();
			foreach(var i in list){
				listParam.Add(Copy(i));
			}
	    }
	    
	    /// <summary>
	    /// Empty body: rows come only from CopyFromLocal.
	    /// </summary>
	    public void CopyFromGDMaster() {
	    }
	    public static void CopyFromGDMasterStatic() {
	    }
		
	}

	//チュートリアルポップアップイベントタイプ
	public sealed class eTutorialPopupGroupTable {
		/// <summary>
		/// Int properties rather than constants, so switch case labels cannot use them; MAX, 7, is
		/// one past the last value, WEEK_DAY_QUEST_LESSON_000 at 6.
		/// </summary>
		public static int NULL { get { return 0; } }
		public static int QUEST_LESSON_000 { get { return 1; } }
		public static int QUEST_ITEM_LESSON_000 { get { return 2; } }
		public static int DECK_EDIT_LESSON_000 { get { return 3; } }
		public static int DECK_EDIT_LESSON_001 { get { return 4; } }
		public static int CHAT_WORD_LESSON_000 { get { return 5; } }
		public static int WEEK_DAY_QUEST_LESSON_000 { get { return 6; } }
		public static int MAX { get { return 7; } }
	}
}
