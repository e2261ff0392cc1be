/*
 * Holds the BGM table's rows in two forms: the serialized ParamSeri list saved in the
 * ScriptableObject asset, and a runtime list of Param views. CopyFromLocal builds the runtime list
 * from that serialized list, and CopyFromGDMaster builds it from the gdMasterData store. Count,
 * Item, GetList and EnumerateNum read only the runtime list, so one of the copy methods must run
 * before they return any rows. Each Param reads through to one Data object and passes its string
 * fields through Util.ConvProxyChar on every read.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table {

	// ========================================================
	// SoundBGMTable クラス
	// @brief サウンドBGMテーブル クラス
	// ========================================================
	public sealed class SoundBGMTable : ScriptableObject
	{
		/// <summary>
		/// Serialized row as stored in the asset. delete_flg is kept here as a one-byte array and
		/// becomes an sbyte only when Copy runs it through Util.ConvByteArrayToSbyte.
		/// </summary>
		[System.Serializable]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;

			public int resource_id;
			public int intro_flag;
			public string display_name;
			public byte[] delete_flg = new byte[1];
			public string update_date;
			public string insert_date;
			public int selfId;

		} // public class ParamSeri

		/// <summary>
		/// Runtime row object. delete_flg and selfId override members of ParamBase, and this type
		/// is the generic key passed to the gdMasterData calls in CopyFromGDMaster.
		/// </summary>
		public class Data : ParamBase
		{
			public virtual int resource_id
			{
				get;
				set;
			}
			public virtual int intro_flag
			{
				get;
				set;
			}
			public virtual string display_name
			{
				get;
				set;
			}
			public override sbyte delete_flg
			{
				get;
				set;
			}
			public virtual string update_date
			{
				get;
				set;
			}
			public virtual string insert_date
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
				resource_id = p.resource_id;
				intro_flag = p.intro_flag;
				display_name = p.display_name;
				delete_flg = p.delete_flg;
				update_date = p.update_date;
				insert_date = p.insert_date;
				selfId = p.selfId;
			}
		}

		/// <summary>
		/// Param(Param) shares the source's Data instance rather than copying its fields, so two
		/// Params built that way always report the same values.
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
			public virtual int resource_id
			{
				get
				{
					return data.resource_id;
				}
			}
			public virtual int intro_flag
			{
				get
				{
					return data.intro_flag;
				}
			}
			public virtual string display_name
			{
				get
				{
					return Util.ConvProxyChar(data.display_name);
				}
			}
			public virtual sbyte delete_flg
			{
				get
				{
					return data.delete_flg;
				}
			}
			public virtual string update_date
			{
				get
				{
					return Util.ConvProxyChar(data.update_date);
				}
			}
			public virtual string insert_date
			{
				get
				{
					return Util.ConvProxyChar(data.insert_date);
				}
			}
			public virtual int selfId
			{
				get
				{
					return data.selfId;
				}
			}
			/// <summary>
			/// Lets callers test the result of Item with if (param), which is false for the null
			/// returned on a bad index.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return !(null == b);
			}

		} // public class Param

		////////////////////////////////////////

		public List<ParamSeri> list = new List<ParamSeri>();

		private List<Param> listParam = new List<Param>();
		
		public SoundBGMTable() {}

		/// アセット名.
		private static string assetName = "SoundBGMTable.asset";
		public static string AssetName { get { return assetName; } } 

		private Param Copy( ParamSeri i)
		{
			Param d = new Param();
			d.data.resource_id	= i.resource_id;
			d.data.intro_flag	= i.intro_flag;
			d.data.display_name	= Util.ConvProxyChar(i.display_name);
			d.data.delete_flg	= Util.ConvByteArrayToSbyte(i.delete_flg);
			d.data.update_date	= Util.ConvProxyChar(i.update_date);
			d.data.insert_date	= Util.ConvProxyChar(i.insert_date);
			d.data.selfId	= i.selfId;
			return d;
		}

		public int Count()
		{
			return listParam.Count;
		}

		/// <summary>
		/// A bad index logs an error and returns null instead of throwing. With three rows,
		/// Item(-1) and Item(3) both return null, while Item(2) returns the last row.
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

		public void CopyFromGDMaster()
		{
			// Rows are placed by master index: VirtualCount sets the length, and any index for
			// which MasterItem returns null gets a placeholder Data with selfId set to that index
			// and delete_flg 1. For example, a count of 4 with no item at index 2 still yields
			// four Params, and the third is that placeholder.
			gdMasterParamList paramList = gdMasterData.GetParamList<Data>();
			List<Data> masterList = gdMasterData.GetList<Data>();
			if(null == masterList || null == paramList){
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}

			listParam.Clear();
			int max = paramList.VirtualCount();
			for(int i=0; i < max; i++){
				Data src = (Data)gdMasterData.MasterItem<Data>(i);
				if(src == null){
					src = new Data();
					src.selfId = i;
					src.delete_flg = 1;
				}
				listParam.Add( new Param(src));
			}
		}

		public static void CopyFromGDMasterStatic()
		{
			// Casting to UnityEngine.Object makes the null test use Unity's overloaded equality,
			// which also treats a destroyed asset as null.
			if(null != (UnityEngine.Object)bsSingleton<gdTable>.Instance.SoundBGM){
				bsSingleton<gdTable>.Instance.SoundBGM.CopyFromGDMaster();
			}
		}

	}
} // Table
