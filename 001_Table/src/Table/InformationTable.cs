/*
 * Stores information rows, each with a description id, category, sub-category, banner image id and
 * a start and end date, in a Unity asset. The rows are rebuilt into listParam either from the
 * serialized list or from gdMasterData. Lookups read only listParam, so one of the two Copy
 * methods must run first. Each Param reads its values from a single Data object, which may be
 * shared.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
	public sealed class InformationTable : ScriptableObject
	{
		private static string	assetName = "InformationTable.asset";
		public static string	AssetName{ get { return assetName; } }

		/// <summary>
		/// This is the serialized form of the rows. listParam holds the working rows and starts
		/// empty after the asset loads.
		/// </summary>
		public List<ParamSeri>			list		= new List<ParamSeri>();
		private List<Param>				listParam	= new List<Param>();

		[Serializable]
		public class ParamSeri
		{
			public string	KeyLabel;
			public string	KeyReference;
			public int description_id;
			public int category;
			public int sub_category;
			public int banner_image_id;
			public string start_date;
			public string end_date;
			public string insert_date;
			public string update_date;
			public int selfId;
			/// <summary>
			/// Holds the flag as a single byte for the asset. Copy converts it with
			/// Util.ConvByteArrayToSbyte.
			/// </summary>
			public byte[] delete_flg = new byte[1];
		}

		public class Data : ParamBase
		{
			public Data()
			{
			}

			/// <summary>
			/// Reads through Param's getters, so the four date strings come in already passed
			/// through ConvProxyChar.
			/// </summary>
			public Data(Param p)
			{
				this.description_id = p.description_id;
				this.category = p.category;
				this.sub_category = p.sub_category;
				this.banner_image_id = p.banner_image_id;
				this.start_date = p.start_date;
				this.end_date = p.end_date;
				this.delete_flg = p.delete_flg;
				this.insert_date = p.insert_date;
				this.update_date = p.update_date;
				this.selfId = p.selfId;
			}
			public virtual int description_id { get; set; }
			public virtual int category { get; set; }
			public virtual int sub_category { get; set; }
			public virtual int banner_image_id { get; set; }
			public virtual string start_date { get; set; }
			public virtual string end_date { get; set; }
			public override sbyte delete_flg { get; set; }
			public virtual string insert_date { get; set; }
			public virtual string update_date { get; set; }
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
			/// Keeps a reference to the same Data, so both Param objects see later changes to its
			/// fields.
			/// </summary>
			public Param(Param p)
			{
				this.data = p.data;
			}
			public virtual int description_id { get { return data.description_id; } }
			public virtual int category { get { return data.category; } }
			public virtual int sub_category { get { return data.sub_category; } }
			public virtual int banner_image_id { get { return data.banner_image_id; } }
			/// <summary>
			/// The conversion runs on every read and is not cached.
			/// </summary>
			public virtual string start_date { get { return Util.ConvProxyChar(data.start_date); } }
			public virtual string end_date { get { return Util.ConvProxyChar(data.end_date); } }
			public virtual sbyte delete_flg { get { return data.delete_flg; } }
			public virtual string insert_date { get { return Util.ConvProxyChar(data.insert_date); } }
			public virtual string update_date { get { return Util.ConvProxyChar(data.update_date); } }
			public virtual int selfId { get { return data.selfId; } }
			/// <summary>
			/// The operator tests only for a null reference, so `if (Item(i))` rejects exactly the
			/// out-of-range result.
			/// </summary>
			public static implicit operator bool(Param b) {
				return null != b;
			}
		}

		private Param Copy(ParamSeri i)
		{
			Param	d = new Param();
			d.data.description_id = i.description_id;
			d.data.category = i.category;
			d.data.sub_category = i.sub_category;
			d.data.banner_image_id = i.banner_image_id;
			// Start and end dates are converted when the row is copied, and the getters convert
			// them once more on read.
			d.data.start_date = Util.ConvProxyChar(i.start_date);
			d.data.end_date = Util.ConvProxyChar(i.end_date);
			d.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			d.data.insert_date = Util.ConvProxyChar(i.insert_date);
			d.data.update_date = Util.ConvProxyChar(i.update_date);
			d.data.selfId = i.selfId;
			return d;
		}

		public int Count()
		{
			return this.listParam.Count;
		}

		public Param Item(int index)
		{
			// Accepts indexes 0 through Count() - 1. Anything else logs an error and returns null.
			if(index < 0 || this.listParam.Count <= index){
				NativeLog.nPrintE("インデックスが範囲外 listParam:"+ index);
				return null;
			}
			return this.listParam[index];
		}

		public List<Param> GetList()
		{
			// Callers get the live list, not a snapshot, and the next Copy call clears it.
			return this.listParam;
		}

		public IEnumerable<Param>	EnumerateNum()
		{
			// Each row is yielded from listParam at the moment the caller asks for it. A Copy call
			// in the middle of a loop breaks that loop.
			foreach( Param data in this.listParam ){
				yield return data;
			}
		}
		public void CopyFromLocal()
		{
			// A null list logs a warning and leaves listParam unchanged. An empty list empties
			// listParam.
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
			// Leaving early here keeps whatever rows were loaded before.
			if (masterList == null || paramList == null) {
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}

			this.listParam.Clear();
			// VirtualCount sets how many entries are added. A null MasterItem at slot 2, for
			// example, gives a placeholder with selfId 2 and delete_flg 1, so Item(2) still
			// returns a Param.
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
			// Reloads only when gdTable's Information table already exists.
			if(bsSingleton<gdTable>.Instance.Information != null)
				bsSingleton<gdTable>.Instance.Information.CopyFromGDMaster();
		}
	}
}
