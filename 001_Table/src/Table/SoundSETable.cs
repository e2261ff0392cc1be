/*
 * Keeps the sound-effect table as a serialized ParamSeri list inside the asset and as a runtime
 * list of Param views over Data rows. CopyFromLocal rebuilds the runtime list from the serialized
 * rows, and CopyFromGDMaster rebuilds it from gdMasterData, padding gaps with deleted
 * placeholders. Each of them clears the previous contents first. Count, Item, GetList and
 * EnumerateNum see only the runtime list, and eSoundSETable.MAX reads the same master VirtualCount
 * that bounds CopyFromGDMaster.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace Table {

	// ========================================================
	// SoundSETable クラス
	// @brief サウンドSEテーブル クラス
	// ========================================================
	public sealed class SoundSETable : ScriptableObject
	{
		/// <summary>
		/// Copy passes the four int fields group_id, priority, multiple and play_type through
		/// unchanged; only the string fields and delete_flg are converted.
		/// </summary>
		[System.Serializable]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;

			public int resource_id;
			public int group_id;
			public int priority;
			public int multiple;
			public int play_type;
			public string display_name;
			public byte[] delete_flg = new byte[1];
			public string update_date;
			public string insert_date;
			public int selfId;

		} // public class ParamSeri

		public class Data : ParamBase
		{
			public virtual int resource_id
			{
				get;
				set;
			}
			public virtual int group_id
			{
				get;
				set;
			}
			public virtual int priority
			{
				get;
				set;
			}
			public virtual int multiple
			{
				get;
				set;
			}
			public virtual int play_type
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
			/// <summary>
			/// Rebuilds a Data from a Param's getters, so display_name and the two date strings
			/// arrive already passed through Util.ConvProxyChar.
			/// </summary>
			public Data(Param p){
				resource_id = p.resource_id;
				group_id = p.group_id;
				priority = p.priority;
				multiple = p.multiple;
				play_type = p.play_type;
				display_name = p.display_name;
				delete_flg = p.delete_flg;
				update_date = p.update_date;
				insert_date = p.insert_date;
				selfId = p.selfId;
			}
		}

		public class Param
		{
			public Data data;

			/// <summary>
			/// Used by CopyFromGDMaster for rows from gdMasterData.MasterItem; the Param then reads
			/// its fields through that Data on each access.
			/// </summary>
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
			public virtual int group_id
			{
				get
				{
					return data.group_id;
				}
			}
			public virtual int priority
			{
				get
				{
					return data.priority;
				}
			}
			public virtual int multiple
			{
				get
				{
					return data.multiple;
				}
			}
			public virtual int play_type
			{
				get
				{
					return data.play_type;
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
			public static implicit operator bool(Param b)
			{
				return !(null == b);
			}

		} // public class Param

		////////////////////////////////////////

		public List<ParamSeri> list = new List<ParamSeri>();

		private List<Param> listParam = new List<Param>();
		
		public SoundSETable() {}

		/// アセット名.
		private static string assetName = "SoundSETable.asset";
		public static string AssetName { get { return assetName; } } 

		/// <summary>
		/// Each call allocates a new Param and a new Data, so a row built here holds no reference
		/// to the ParamSeri it came from.
		/// </summary>
		private Param Copy( ParamSeri i)
		{
			Param d = new Param();
			d.data.resource_id	= i.resource_id;
			d.data.group_id	= i.group_id;
			d.data.priority	= i.priority;
			d.data.multiple	= i.multiple;
			d.data.play_type	= i.play_type;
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
		/// The range check rejects index &lt; 0 and index &gt;= Count. An out-of-range call logs
		/// the index and returns null, which the implicit bool on Param turns into false.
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

		/// <summary>
		/// Yields from listParam lazily, so rebuilding the table with a copy method while a caller
		/// is still enumerating makes List's enumerator throw InvalidOperationException.
		/// </summary>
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

			// Clear runs only after the null check. A null list leaves the previous runtime rows
			// in place, while an empty list empties the table.
			listParam.Clear();
			foreach( ParamSeri src in list){
				listParam.Add( Copy(src));
			}
		}

		public void CopyFromGDMaster()
		{
			gdMasterParamList paramList = gdMasterData.GetParamList<Data>();
			List<Data> masterList = gdMasterData.GetList<Data>();
			// masterList is read only for this null check; the loop below fetches rows through
			// MasterItem instead.
			if(null == masterList || null == paramList){
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}

			listParam.Clear();
			// The loop covers every index below VirtualCount. Any index where MasterItem returns
			// null becomes a Data with delete_flg 1 and selfId equal to that index, so
			// placeholders keep their position in listParam.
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
			// Reaches the SoundSE table held by the gdTable singleton. The UnityEngine.Object cast
			// keeps Unity's destroyed-object check in the null comparison.
			if(null != (UnityEngine.Object)bsSingleton<gdTable>.Instance.SoundSE){
				bsSingleton<gdTable>.Instance.SoundSE.CopyFromGDMaster();
			}
		}

	}
} // Table
