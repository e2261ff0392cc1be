/*
 * Keeps this table's rows (name, addFlag, acb, awb and the date fields) as a serialized ParamSeri
 * list in the asset and, after CopyFromLocal, as a runtime list of Param views over Data. Count,
 * Item, GetList and EnumerateNum read that runtime list. CopyFromGDMaster and
 * CopyFromGDMasterStatic leave it unchanged, so here only CopyFromLocal fills it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table {

	// ========================================================
	// SoundTable クラス
	// @brief サウンドテーブル クラス
	// ========================================================
	public sealed class SoundTable : ScriptableObject
	{
		/// <summary>
		/// Serialized row. Unlike in Data, delete_flg is stored as a one-byte array, which Copy
		/// reduces to an sbyte with Util.ConvByteArrayToSbyte.
		/// </summary>
		[System.Serializable]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;

			public string name;
			public int addFlag;
			public int acb;
			public int awb;
			public byte[] delete_flg = new byte[1];
			public string insert_date;
			public string update_date;
			public int selfId;

		} // public class ParamSeri

		public class Data : ParamBase
		{
			public virtual string name
			{
				get;
				set;
			}
			public virtual int addFlag
			{
				get;
				set;
			}
			public virtual int acb
			{
				get;
				set;
			}
			public virtual int awb
			{
				get;
				set;
			}
			public override sbyte delete_flg
			{
				get;
				set;
			}
			public virtual string insert_date
			{
				get;
				set;
			}
			public virtual string update_date
			{
				get;
				set;
			}
			public override int selfId
			{
				get;
				set;
			}
			public Data(){
			}
			public Data(Param p){
				name = p.name;
				addFlag = p.addFlag;
				acb = p.acb;
				awb = p.awb;
				delete_flg = p.delete_flg;
				insert_date = p.insert_date;
				update_date = p.update_date;
				selfId = p.selfId;
			}
		}

		/// <summary>
		/// Param only reads. Fields change through its public data reference, and Params made with
		/// Param(Param) share that same Data.
		/// </summary>
		public class Param
		{
			public Data data;

			public Param(gdMasterParam<Data> src){
				data = (Data)src;
			}
			public Param(){
				data = new Data();
			}
			public Param(Param p){
				data = p.data;
			}
			/// <summary>
			/// name is converted with Util.ConvProxyChar on each read, in addition to the
			/// conversion Copy applied when the row was built.
			/// </summary>
			public virtual string name
			{
				get
				{
					return Util.ConvProxyChar(data.name);
				}
			}
			public virtual int addFlag
			{
				get
				{
					return data.addFlag;
				}
			}
			public virtual int acb
			{
				get
				{
					return data.acb;
				}
			}
			public virtual int awb
			{
				get
				{
					return data.awb;
				}
			}
			public virtual sbyte delete_flg
			{
				get
				{
					return data.delete_flg;
				}
			}
			public virtual string insert_date
			{
				get
				{
					return Util.ConvProxyChar(data.insert_date);
				}
			}
			public virtual string update_date
			{
				get
				{
					return Util.ConvProxyChar(data.update_date);
				}
			}
			public virtual int selfId
			{
				get
				{
					return data.selfId;
				}
			}
			public static implicit operator bool(Param b)
			{
				return !(null == b);
			}

		} // public class Param

		////////////////////////////////////////

		public List<ParamSeri> list = new List<ParamSeri>();

		private List<Param> listParam = new List<Param>();
		
		public SoundTable() {}

		/// アセット名.
		private static string assetName = "SoundTable.asset";
		public static string AssetName { get { return assetName; } } 

		private Param Copy( ParamSeri i)
		{
			Param d = new Param();
			d.data.name	= Util.ConvProxyChar(i.name);
			d.data.addFlag	= i.addFlag;
			d.data.acb	= i.acb;
			d.data.awb	= i.awb;
			d.data.delete_flg	= Util.ConvByteArrayToSbyte(i.delete_flg);
			d.data.insert_date	= Util.ConvProxyChar(i.insert_date);
			d.data.update_date	= Util.ConvProxyChar(i.update_date);
			d.data.selfId	= i.selfId;
			return d;
		}

		public int Count()
		{
			return listParam.Count;
		}

		/// <summary>
		/// Logs and returns null for indexes outside 0 to Count-1; for a five-row table, Item(5) is
		/// null.
		/// </summary>
		public Param Item(int index)
		{
			if(index < 0 || listParam.Count <= index){
				NativeLog.nPrintE("インデックスが範囲外 listParam:"+ index);
				return null;
			}
			return listParam[index];
		}

		public List<Param> GetList()
		{
			return listParam;
		}

		public IEnumerable<Param> EnumerateNum()
		{
			foreach( Param data in listParam){
				yield return data;
			}
		}

		/// <summary>
		/// A null list returns early and keeps the old rows. Otherwise listParam is cleared and
		/// refilled in list order, so listParam[i] comes from list[i].
		/// </summary>
		public void CopyFromLocal()
		{
			if(null == list){
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}

			listParam.Clear();
			foreach( ParamSeri src in list){
				listParam.Add( Copy(src));
			}
		}

		/// <summary>
		/// Leaves listParam as it is, so the table keeps whatever CopyFromLocal last built.
		/// </summary>
		public void CopyFromGDMaster()
		{
		}

		public static void CopyFromGDMasterStatic()
		{
		}

	}
} // Table
