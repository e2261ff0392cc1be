/*
 * Holds image offset rows in a Unity asset and hands them out as Param wrappers over Data objects.
 * CopyFromLocal builds the rows from the serialized ParamSeri entries in list, and
 * CopyFromGDMaster builds them from gdMasterData records. Either one replaces listParam, which
 * Count, Item, GetList and EnumerateNum then read.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
	public sealed class ImageOffsetTable : ScriptableObject
	{
		private static string	assetName = "ImageOffsetTable.asset";
		public static string	AssetName{ get { return assetName; } }

		/// <summary>
		/// Public so that Unity saves it in the asset. listParam is private and not serialized, so
		/// it stays empty until a Copy method fills it.
		/// </summary>
		public List<ParamSeri>			list		= new List<ParamSeri>();
		private List<Param>				listParam	= new List<Param>();

		[Serializable]
		public class ParamSeri
		{
			public string	KeyLabel;
			public string	KeyReference;
			public int resource_set_id;
			public int type;
			public int ofs_x;
			public int ofs_y;
			public int ofs_z;
			public int ofs_w;
			public int ofs_h;
			public string update_date;
			public string insert_date;
			public int selfId;
			/// <summary>
			/// Holds one byte in the asset. Copy turns it into the sbyte delete_flg of Data.
			/// </summary>
			public byte[] delete_flg = new byte[1];
		}

		public class Data : ParamBase
		{
			public Data()
			{
			}

			public Data(Param p)
			{
				this.resource_set_id = p.resource_set_id;
				this.type = p.type;
				this.ofs_x = p.ofs_x;
				this.ofs_y = p.ofs_y;
				this.ofs_z = p.ofs_z;
				this.ofs_w = p.ofs_w;
				this.ofs_h = p.ofs_h;
				this.delete_flg = p.delete_flg;
				this.update_date = p.update_date;
				this.insert_date = p.insert_date;
				this.selfId = p.selfId;
			}
			public virtual int resource_set_id { get; set; }
			public virtual int type { get; set; }
			public virtual int ofs_x { get; set; }
			public virtual int ofs_y { get; set; }
			public virtual int ofs_z { get; set; }
			public virtual int ofs_w { get; set; }
			public virtual int ofs_h { get; set; }
			public override sbyte delete_flg { get; set; }
			public virtual string update_date { get; set; }
			public virtual string insert_date { get; set; }
			public override int selfId { get; set; }
		}

		public class Param
		{
			public Data	data;

			public Param(gdMasterParam<Data> src)
			{
				this.data = (Data)src;
			}

			public Param()
			{
				this.data = new Data();
			}

			/// <summary>
			/// Shares p's Data instead of copying it, so a setter call through one wrapper's data
			/// shows in the other.
			/// </summary>
			public Param(Param p)
			{
				this.data = p.data;
			}
			public virtual int resource_set_id { get { return data.resource_set_id; } }
			public virtual int type { get { return data.type; } }
			public virtual int ofs_x { get { return data.ofs_x; } }
			public virtual int ofs_y { get { return data.ofs_y; } }
			public virtual int ofs_z { get { return data.ofs_z; } }
			public virtual int ofs_w { get { return data.ofs_w; } }
			public virtual int ofs_h { get { return data.ofs_h; } }
			public virtual sbyte delete_flg { get { return data.delete_flg; } }
			public virtual string update_date { get { return Util.ConvProxyChar(data.update_date); } }
			public virtual string insert_date { get { return Util.ConvProxyChar(data.insert_date); } }
			public virtual int selfId { get { return data.selfId; } }
			/// <summary>
			/// Lets callers write if (param), which is false for the null that Item returns on a
			/// bad index.
			/// </summary>
			public static implicit operator bool(Param b) {
				return null != b;
			}
		}

		private Param Copy(ParamSeri i)
		{
			Param	d = new Param();
			d.data.resource_set_id = i.resource_set_id;
			d.data.type = i.type;
			d.data.ofs_x = i.ofs_x;
			d.data.ofs_y = i.ofs_y;
			d.data.ofs_z = i.ofs_z;
			d.data.ofs_w = i.ofs_w;
			d.data.ofs_h = i.ofs_h;
			d.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			// These dates go through Util.ConvProxyChar here, and again in the Param getters on
			// every read.
			d.data.update_date = Util.ConvProxyChar(i.update_date);
			d.data.insert_date = Util.ConvProxyChar(i.insert_date);
			d.data.selfId = i.selfId;
			return d;
		}

		public int Count()
		{
			return this.listParam.Count;
		}

		public Param Item(int index)
		{
			// An index out of range, such as 3 with three rows, logs an error and returns null
			// instead of throwing.
			if(index < 0 || this.listParam.Count <= index){
				NativeLog.nPrintE("インデックスが範囲外 listParam:"+ index);
				return null;
			}
			return this.listParam[index];
		}

		public List<Param> GetList()
		{
			// Returns the internal list itself, so a caller's changes alter the table.
			return this.listParam;
		}

		public IEnumerable<Param>	EnumerateNum()
		{
			// Runs lazily: if listParam changes while a caller is still enumerating, the List
			// enumerator throws InvalidOperationException.
			foreach( Param data in this.listParam ){
				yield return data;
			}
		}
		public void CopyFromLocal()
		{
			// Only null is checked here. A null list keeps the previous rows, and an empty list
			// clears them.
			if (this.list == null) {
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}

			this.listParam.Clear();
			foreach(ParamSeri i in this.list){
				this.listParam.Add(Copy(i));
			}
		}

		public void CopyFromGDMaster()
		{
			gdMasterParamList paramList = gdMasterData.GetParamList<Data>();
			List<Data>		  masterList = gdMasterData.GetList<Data>();
			// If either lookup is null, the old rows stay as they were.
			if (masterList == null || paramList == null) {
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}

			this.listParam.Clear();
			// Adds one entry per virtual slot, so position i always matches master index i. A
			// missing record, such as index 4 of 6, becomes a placeholder with selfId 4 and
			// delete_flg 1 instead of being skipped, which keeps the rows after it in place.
			int count = paramList.VirtualCount();
			for (int i = 0; i < count; i++) {
				Data data = (Data)gdMasterData.MasterItem<Data>(i);
				if(data==null){
					data = new Data();
					data.selfId = i;
					data.delete_flg = (sbyte)1;
				}
				Param param = new Param(data);
				this.listParam.Add(param);
			}
		}

		public static void CopyFromGDMasterStatic()
		{
			// Does nothing when the singleton holds no ImageOffset table.
			if(bsSingleton<gdTable>.Instance.ImageOffset != null)
				bsSingleton<gdTable>.Instance.ImageOffset.CopyFromGDMaster();
		}
	}
}
