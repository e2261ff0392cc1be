/*
 * Holds one row per tutorial popup step: its group_id and order, a description id, window and
 * arrow offsets, an arrow target path and rotation, an unmasked group, and on_awake and on_close
 * values. CopyFromLocal rebuilds listParam from the serialized asset list; the GDMaster methods
 * are empty, so it is the only loader. Param adds two derived values not stored in the rows: type
 * is fixed, and tutorial_id looks up the row's group in the shared TutorialPopupGroupTable through
 * bsSingleton<gdTable>. That table must be loaded before tutorial_id is read, or every popup
 * reports 0.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Table {
	//TutorialPopupテーブルクラス
	public sealed class TutorialPopupTable : ScriptableObject {
		
		/// <summary>
		/// Serialized rows as stored in the asset; readers only see them after CopyFromLocal runs.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();
		private List<Param> listParam = new List<Param>();
		private static string assetName = "TutorialPopupTable.asset";
		public static string AssetName { get { return assetName;} }
		[Serializable]
		public class ParamSeri {
			public string KeyLabel;
			public string KeyReference;
			/// <summary>
			/// Used by tutorial_id below as a position in TutorialPopupGroupTable's list.
			/// </summary>
			public int group_id;
			public int order;
			public int description_id;
			public int window_offset_x;
			public int window_offset_y;
			public string arrow_target_path;
			public int arrow_offset_x;
			public int arrow_offset_y;
			public int arrow_rotate;
			public int unmasked_group;
			public int on_awake;
			public int on_close;
			public string insert_date;
			public string update_date;
			public int selfId;
			/// <summary>
			/// Kept as a one-byte array and reduced to one sbyte in Copy.
			/// </summary>
			public byte[] delete_flg = new byte[1];
		}
		
		//データレコードクラス
		public class Data : ParamBase {
			public Data() {}
			/// <summary>
			/// Copies through Param's getters, so arrow_target_path and the date strings pass
			/// through Util.ConvProxyChar again.
			/// </summary>
			public Data(Param p) {
				this.group_id = p.group_id;
				this.order = p.order;
				this.description_id = p.description_id;
				this.window_offset_x = p.window_offset_x;
				this.window_offset_y = p.window_offset_y;
				this.arrow_target_path = p.arrow_target_path;
				this.arrow_offset_x = p.arrow_offset_x;
				this.arrow_offset_y = p.arrow_offset_y;
				this.arrow_rotate = p.arrow_rotate;
				this.unmasked_group = p.unmasked_group;
				this.on_awake = p.on_awake;
				this.on_close = p.on_close;
				this.delete_flg = p.delete_flg;
				this.insert_date = p.insert_date;
				this.update_date = p.update_date;
				this.selfId = p.selfId;
			}
			public virtual int group_id { get;  set;         }
			public virtual int order { get;  set;         }
			public virtual int description_id { get;  set;         }
			public virtual int window_offset_x { get;  set;         }
			public virtual int window_offset_y { get;  set;         }
			public virtual string arrow_target_path { get;  set;         }
			public virtual int arrow_offset_x { get;  set;         }
			public virtual int arrow_offset_y { get;  set;         }
			public virtual int arrow_rotate { get;  set;         }
			public virtual int unmasked_group { get;  set;         }
			public virtual int on_awake { get;  set;         }
			public virtual int on_close { get;  set;         }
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
			/// Shares p's Data object, so the two wrappers read the same values.
			/// </summary>
			public Param(Param p ){
			    this.data = p.data;
			}
			public virtual int group_id { get { return this.data.group_id; } }
			public virtual int order { get { return this.data.order; } }
			public virtual int description_id { get { return this.data.description_id; } }
			public virtual int window_offset_x { get { return this.data.window_offset_x; } }
			public virtual int window_offset_y { get { return this.data.window_offset_y; } }
			public virtual string arrow_target_path { get { return Util.ConvProxyChar(this.data.arrow_target_path); } }
			public virtual int arrow_offset_x { get { return this.data.arrow_offset_x; } }
			public virtual int arrow_offset_y { get { return this.data.arrow_offset_y; } }
			public virtual int arrow_rotate { get { return this.data.arrow_rotate; } }
			public virtual int unmasked_group { get { return this.data.unmasked_group; } }
			public virtual int on_awake { get { return this.data.on_awake; } }
			public virtual int on_close { get { return this.data.on_close; } }
			public virtual sbyte delete_flg { get { return this.data.delete_flg; } }
			public virtual string insert_date { get { return Util.ConvProxyChar(this.data.insert_date); } }
			public virtual string update_date { get { return Util.ConvProxyChar(this.data.update_date); } }
			public virtual int selfId { get { return this.data.selfId; } }
			/// <summary>
			/// The rows have no type column: every popup is a dialog, the only eTutorialType.
			/// </summary>
			public virtual int type { get { return (int)eTutorialType.DIALOG; } }
			/// <summary>
			/// The tutorial step the popup completes: that of its group (TutorialPopupGroupTable),
			/// which IsAlreadyDisplayed checks; 0 when the group has no row.
			/// </summary>
			public virtual int tutorial_id {
				get {
					// group_id is used as an index into the group table's list, not matched
					// against selfId: group_id 3 reads the fourth loaded group row, and a group_id
					// past the end makes Item log an error and return null, which the next line
					// turns into 0.
					TutorialPopupGroupTable.Param group = bsSingleton<gdTable>.Instance.TutorialPopupGroup.Item(this.group_id);
					return group == null ? 0 : group.tutorial_id;
				}
			}

			/// <summary>
			/// Lets callers write if (param) to test for null, as after a rejected Item index.
			/// </summary>
			public static implicit operator bool(Param b) { return b != null; }
		}
		
		/// <summary>
		/// Builds a fresh Param per serialized row, so loaded rows never share a Data object.
		/// </summary>
		private Param Copy(ParamSeri i){
			Param res     = new Param();
			res.data.group_id = i.group_id;
			res.data.order = i.order;
			res.data.description_id = i.description_id;
			res.data.window_offset_x = i.window_offset_x;
			res.data.window_offset_y = i.window_offset_y;
			res.data.arrow_target_path      = Util.ConvProxyChar(i.arrow_target_path); 
			res.data.arrow_offset_x = i.arrow_offset_x;
			res.data.arrow_offset_y = i.arrow_offset_y;
			res.data.arrow_rotate = i.arrow_rotate;
			res.data.unmasked_group = i.unmasked_group;
			res.data.on_awake = i.on_awake;
			res.data.on_close = i.on_close;
			// Util.ConvByteArrayToSbyte reduces the serialized one-byte array to the sbyte flag.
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
			// With 25 rows, indices 0 to 24 return a row, while 25 or -1 logs an error and returns
			// null.
			if( index < 0 || listParam.Count <= index ) { NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index ); return null;}
			return listParam[index];
		}
		
		/// <summary>
		/// The live list, not a copy, so caller edits change the table until the next
		/// CopyFromLocal.
		/// </summary>
		public List<Param> GetList(){
			return listParam;
		}
		
		public IEnumerable<Param> EnumerateNum(){
			// Lazy; changing listParam during the loop makes the List enumerator throw.
			foreach(Param data in listParam) {
				yield return data;
			}
		}
		
	    public void CopyFromLocal(){
	    	if(list == null){
	    		NativeLog.nPrintW("CopyFromLocal list null or empty.");
	    		return;
	    	}
			// Clearing first makes repeated calls replace the rows rather than append to them.
			listParam.Clear();
			foreach(var i in list){
				listParam.Add(Copy(i));
			}
	    }
	    
	    /// <summary>
	    /// Empty body, so rows come only from CopyFromLocal.
	    /// </summary>
	    public void CopyFromGDMaster() {
	    }
	    public static void CopyFromGDMasterStatic() {
	    }
		
	}

	//チュートリアルポップアップイベントタイプ
	public sealed class eTutorialPopupTable {
		/// <summary>
		/// Steps are numbered 1 to 25 in the order listed, so QUEST_LESSON_000_000 is 3 after the
		/// two QUEST_ITEM steps; MAX, 26, is one past the last. As properties, not constants, they
		/// cannot be used as switch case labels.
		/// </summary>
		public static int NULL { get { return 0; } }
		public static int QUEST_ITEM_LESSON_000_000 { get { return 1; } }
		public static int QUEST_ITEM_LESSON_000_001 { get { return 2; } }
		public static int QUEST_LESSON_000_000 { get { return 3; } }
		public static int QUEST_LESSON_000_001 { get { return 4; } }
		public static int QUEST_LESSON_000_002 { get { return 5; } }
		public static int QUEST_LESSON_000_003 { get { return 6; } }
		public static int QUEST_LESSON_000_004 { get { return 7; } }
		public static int QUEST_LESSON_000_005 { get { return 8; } }
		public static int QUEST_LESSON_000_006 { get { return 9; } }
		public static int QUEST_LESSON_000_007 { get { return 10; } }
		public static int DECK_EDIT_LESSON_000_000 { get { return 11; } }
		public static int DECK_EDIT_LESSON_000_001 { get { return 12; } }
		public static int DECK_EDIT_LESSON_000_002 { get { return 13; } }
		public static int DECK_EDIT_LESSON_000_003 { get { return 14; } }
		public static int DECK_EDIT_LESSON_000_004 { get { return 15; } }
		public static int DECK_EDIT_LESSON_000_005 { get { return 16; } }
		public static int DECK_EDIT_LESSON_000_006 { get { return 17; } }
		public static int DECK_EDIT_LESSON_000_007 { get { return 18; } }
		public static int DECK_EDIT_LESSON_001_000 { get { return 19; } }
		public static int DECK_EDIT_LESSON_001_001 { get { return 20; } }
		public static int DECK_EDIT_LESSON_001_002 { get { return 21; } }
		public static int CHAT_WORD_LESSON_000_000 { get { return 22; } }
		public static int CHAT_WORD_LESSON_000_001 { get { return 23; } }
		public static int WEEK_DAY_QUEST_LESSON_000_000 { get { return 24; } }
		public static int WEEK_DAY_QUEST_LESSON_000_001 { get { return 25; } }
		public static int MAX { get { return 26; } }
	}
}
