/*
 * Holds the time schedule rows as a Unity ScriptableObject asset and exposes them as read-only
 * Param wrappers. Rows reach the runtime list listParam by one of two paths: CopyFromLocal
 * converts the serialized list stored in the asset, and CopyFromGDMaster pulls records from
 * gdMasterData. Each of them clears listParam first, so whichever ran last decides the contents.
 * Count, Item, GetList and EnumerateNum only read listParam and never load it, so one of the copy
 * methods must run before any lookup returns rows.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Table {
	//TimeScheduleテーブルクラス
	public sealed class TimeScheduleTable : ScriptableObject {
		
		/// <summary>
		/// Serialized rows as stored in the asset; inside this class only CopyFromLocal reads them,
		/// so edits here reach readers only after it runs again.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();
		/// <summary>
		/// Runtime rows handed to readers; a row's position in this list is the index Item takes.
		/// </summary>
		private List<Param> listParam = new List<Param>();
		private static string assetName = "TimeScheduleTable.asset";
		public static string AssetName { get { return assetName;} }
		/// <summary>
		/// delete_flg is kept as a one-byte array for serialization and is turned into a single
		/// sbyte by Util.ConvByteArrayToSbyte in Copy.
		/// </summary>
		[Serializable]
		public class ParamSeri {
			public string KeyLabel;
			public string KeyReference;
			public int schedule_group_id;
			public int partial;
			public int day;
			public string week_day_bit;
			public string start_time;
			public string end_time;
			public string insert_date;
			public string update_date;
			public int selfId;
			public byte[] delete_flg = new byte[1];
		}
		
		//データレコードクラス
		public class Data : ParamBase {
			public Data() {}
			/// <summary>
			/// Copies through Param's getters, so the string columns pass through
			/// Util.ConvProxyChar again on the way back into a Data.
			/// </summary>
			public Data(Param p) {
				this.schedule_group_id = p.schedule_group_id;
				this.partial = p.partial;
				this.day = p.day;
				this.week_day_bit = p.week_day_bit;
				this.start_time = p.start_time;
				this.end_time = p.end_time;
				this.delete_flg = p.delete_flg;
				this.insert_date = p.insert_date;
				this.update_date = p.update_date;
				this.selfId = p.selfId;
			}
			public virtual int schedule_group_id { get;  set;         }
			public virtual int partial { get;  set;         }
			public virtual int day { get;  set;         }
			public virtual string week_day_bit { get;  set;         }
			public virtual string start_time { get;  set;         }
			public virtual string end_time { get;  set;         }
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
			/// Shares p's Data object rather than copying it, so a change made through either
			/// wrapper's data shows in both.
			/// </summary>
			public Param(Param p ){
			    this.data = p.data;
			}
			public virtual int schedule_group_id { get { return this.data.schedule_group_id; } }
			public virtual int partial { get { return this.data.partial; } }
			public virtual int day { get { return this.data.day; } }
			public virtual string week_day_bit { get { return Util.ConvProxyChar(this.data.week_day_bit); } }
			public virtual string start_time { get { return Util.ConvProxyChar(this.data.start_time); } }
			public virtual string end_time { get { return Util.ConvProxyChar(this.data.end_time); } }
			public virtual sbyte delete_flg { get { return this.data.delete_flg; } }
			public virtual string insert_date { get { return Util.ConvProxyChar(this.data.insert_date); } }
			public virtual string update_date { get { return Util.ConvProxyChar(this.data.update_date); } }
			public virtual int selfId { get { return this.data.selfId; } }

			/// <summary>
			/// Lets callers write if (param) to test for null, such as the null Item returns for a
			/// bad index.
			/// </summary>
			public static implicit operator bool(Param b) { return b != null; }
		}
		
		/// <summary>
		/// Builds a fresh Param per serialized row; string columns go through Util.ConvProxyChar
		/// here, and the Param getters apply it again on read.
		/// </summary>
		private Param Copy(ParamSeri i){
			Param res     = new Param();
			res.data.schedule_group_id = i.schedule_group_id;
			res.data.partial = i.partial;
			res.data.day = i.day;
			res.data.week_day_bit      = Util.ConvProxyChar(i.week_day_bit); 
			res.data.start_time      = Util.ConvProxyChar(i.start_time); 
			res.data.end_time      = Util.ConvProxyChar(i.end_time); 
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
			// With 5 rows, indices 0 to 4 return a row, while -1 or 5 log an error and return null
			// instead of throwing.
			if( index < 0 || listParam.Count <= index ) { NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index ); return null;}
			return listParam[index];
		}
		
		/// <summary>
		/// Returns the live list itself, so a caller's edits change the table, and the next copy
		/// call wipes them.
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
			listParam.Clear();
			foreach(var i in list){
				listParam.Add(Copy(i));
			}
	    }
	    
	    public void CopyFromGDMaster() {
            gdMasterParamList paramList = gdMasterData.GetParamList<Data>();
            // masterList only feeds the null check below; rows are read one at a time through
            // MasterItem.
            List<Data> masterList = gdMasterData.GetList<Data>();
            if ( masterList == null || paramList == null ) {
                NativeLog.nPrintW( "CopyFromGDMaster masterList null or paramList null." );
                return;
            }
			
			listParam.Clear();
			// A missing master entry becomes a placeholder with selfId set to its index and
			// delete_flg 1, so listParam keeps one row per slot; with VirtualCount 4 and slot 2
			// empty, Item(2) still returns a row, flagged as deleted.
			for( int i = 0; i < paramList.VirtualCount(); i++ ) {
				var data	= (Data)gdMasterData.MasterItem<Data>(i);
				if ( data == null ) { 
					data			= new Data();
					data.selfId		= i;
					data.delete_flg = 1;
	 			}
				listParam.Add( new Param((gdMasterParam<Data>)data) );
			}
        }
	    public static void CopyFromGDMasterStatic() {
	        // Goes through the shared gdTable instance and does nothing when it has no
	        // TimeSchedule table.
	        if (bsSingleton<gdTable>.Instance.TimeSchedule != null) bsSingleton<gdTable>.Instance.TimeSchedule.CopyFromGDMaster();
	    }
		
	}

	//都度で扱う区分情報（TimeScheduleテーブルで使用）のテーブルタイプ
	public sealed class eTimeScheduleTable_PartialType {
		/// <summary>
		/// These are int properties, not constants, so they cannot be used as switch case labels;
		/// MAX, 3, counts the kinds, so a valid kind v satisfies 0 &lt;= v &lt; MAX.
		/// </summary>
		public static int PERFECT_MATCH { get { return 0; } }
		public static int UNDER_ONE_DIGIT { get { return 1; } }
		public static int PARTIAL_MATCH { get { return 2; } }
		public static int MAX { get { return 3; } }
	}
}
