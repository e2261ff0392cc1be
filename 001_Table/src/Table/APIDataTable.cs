/*
 * A Unity asset that stores rows of API settings (category, action, path, delete flag, timestamps
 * and id). The editor-serialized ParamSeri rows in `list` are turned by CopyFromLocal into Param
 * wrappers around Data objects, and these go into the runtime-only listParam. Count, Item, GetList
 * and EnumerateNum read only listParam, so they see nothing until CopyFromLocal has run.
 * CopyFromGDMaster and CopyFromGDMasterStatic have empty bodies here, so the local copy is the
 * only way this table is filled.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
	public sealed class APIDataTable : ScriptableObject
	{
		public static string AssetName {
			get { return assetName;}
		}

		/// <summary>
		/// Unity serializes this list because it is a public field; CopyFromLocal reads it. Edits
		/// made after the copy reach listParam only when CopyFromLocal runs again.
		/// </summary>
		public List<APIDataTable.ParamSeri> list = new List<APIDataTable.ParamSeri>();

		[Serializable]
		public class ParamSeri {
			public string KeyLabel;
			public string KeyReference;
			public int api_category;
			public int  api_action;
			public string api_path;
			/// <summary>
			/// Starts as a one-byte array; Copy turns it into a single sbyte through
			/// Util.ConvByteArrayToSbyte.
			/// </summary>
			public byte[] delete_flg = new byte[1];
			public string insert_date;
			public string update_date;
			public int selfId;
			public ParamSeri() {
			}
		}
public class Data : ParamBase
		{
			public Data(){}
			/// <summary>
			/// Reads through the Param getters, so the string fields pass through
			/// Util.ConvProxyChar once more on the way in.
			/// </summary>
			public Data(APIDataTable.Param p){
				api_category = p.api_category;
				api_action = p.api_action;
				api_path = p.api_path;
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;
			}

			public virtual int api_category { get; set; }
			public virtual int  api_action { get; set; }
			public virtual string api_path { get; set; }
			public override sbyte delete_flg { get; set; }
			public virtual string insert_date { get; set; }
			public virtual string update_date { get; set; }
			public override int selfId { get; set; }
		}

		public class Param
		{
			public Param(gdMasterParam<APIDataTable.Data> src){ data = (APIDataTable.Data)src; }
			public Param(){ data = new APIDataTable.Data(); }
			/// <summary>
			/// Shares the same Data object rather than cloning it, so a change made through either
			/// Param shows in both.
			/// </summary>
			public Param(APIDataTable.Param p){ data = p.data; }
			public APIDataTable.Data data;
			public virtual int api_category {
				get {
					return data.api_category;
				}
			}
			public virtual int  api_action {
				get {
					return data.api_action;
				}
			}
			public virtual string api_path {
				get {
					// Converts on every read, on top of the conversion Copy already applied when
					// the row was loaded.
					return Util.ConvProxyChar(data.api_path);
				}
			}
			public virtual sbyte delete_flg {
				get {
					return data.delete_flg;
				}
			}
			public virtual string insert_date {
				get {
					return Util.ConvProxyChar(data.insert_date);
				}
			}
			public virtual string update_date {
				get {
					return Util.ConvProxyChar(data.update_date);
				}
			}
			public virtual int selfId {
				get {
					return data.selfId;
				}
			}
			/// <summary>
			/// Lets callers write `if (param)` as a null test, for example on the null that Item
			/// returns for a bad index.
			/// </summary>
			public static implicit operator bool(Param b) 
			{ 
			  return !ReferenceEquals(null, b);
			}
		}
		
		 
		private static string assetName = "APIDataTable.asset";
		
/// <summary>
/// Private and not marked for serialization, so Unity does not save it; it stays empty after the
/// asset loads until CopyFromLocal fills it.
/// </summary>
private List<APIDataTable.Param> listParam = new List<APIDataTable.Param>();
		
			/*
			 * 変換
			 */
			private APIDataTable.Param Copy(APIDataTable.ParamSeri i){
				APIDataTable.Param p = new APIDataTable.Param();
				p.data.api_category = i.api_category;
				p.data.api_action = i.api_action;
				p.data.api_path = Util.ConvProxyChar(i.api_path);
				p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
				p.data.insert_date = Util.ConvProxyChar(i.insert_date);
				p.data.update_date = Util.ConvProxyChar(i.update_date);
				p.data.selfId = i.selfId;
				return p;
			}
			
			public int Count(){
				return listParam.Count;
			}
			
			public APIDataTable.Param Item(int index){
				// With 3 rows, index 3 or -1 logs an error and returns null instead of throwing.
				if(0 > index || listParam.Count <= index){
					NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
					return null;
				}
				return listParam[index];
			}
			
			/// <summary>
			/// Returns the live list, not a copy, so changes made by a caller change the table.
			/// </summary>
			public List<APIDataTable.Param> GetList(){
				return listParam;
			}
			
			/// <summary>
			/// Yields lazily; changing listParam while this is being enumerated makes the List
			/// enumerator throw.
			/// </summary>
			public IEnumerable<APIDataTable.Param> EnumerateNum()
			{
				 foreach (var data in listParam)
				 {
				 	 yield return data;
				 }
			}
			
			public void CopyFromLocal(){
				// Only null is rejected; an empty list goes on and leaves listParam empty.
				if(null == list){
					NativeLog.nPrintW("CopyFromLocal list null or empty.");
					return;
				}
			 	// Clearing first keeps repeated calls from adding the same rows twice.
			 	listParam.Clear();
			 	foreach (APIDataTable.ParamSeri i in list)
				{
					listParam.Add(Copy(i));
				}
			}
		
			public void CopyFromGDMaster(){}
			public static void CopyFromGDMasterStatic(){}
		}
}
