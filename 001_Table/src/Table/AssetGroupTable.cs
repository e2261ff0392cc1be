/*
 * Holds the asset group table as a Unity ScriptableObject: serialized ParamSeri rows in list are
 * turned by CopyFromLocal into Param wrappers in listParam, which Count, Item, GetList and
 * EnumerateNum read. Each Param wraps one Data object, and the path strings pass through
 * Util.ConvProxyChar both when they are copied and again in the Param getters.
 */
namespace Table
{
	using System.Collections.Generic;
	public sealed class AssetGroupTable : UnityEngine.ScriptableObject
	{
		[System.Serializable]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;
			public	string	filelist_path;	//アセットリストパス
			public	string	dir;	//アセットのパス
			/// <summary>
			/// A one-element byte array on disk, turned into an sbyte by Util.ConvByteArrayToSbyte
			/// in Copy.
			/// </summary>
			public	byte[]	delete_flg = new byte[1];
			public	int	selfId;	//自身のtableID
			public ParamSeri() {}
		}
		public List<ParamSeri> list = new List<ParamSeri>();
		/// <summary>
		/// Not serialized by Unity; it is empty until CopyFromLocal runs.
		/// </summary>
		private List<Param> listParam = new List<Param>();
		private	static string	assetName = "AssetGroupTable.asset";
		public static string AssetName { get { return assetName; } }
		public class Data : ParamBase
		{
			public Data() {}
			public Data(Param p)
			{
				this.filelist_path = p.filelist_path;
				this.dir = p.dir;
				this.delete_flg = p.delete_flg;
				this.selfId = p.selfId;
			}
			public virtual	string	filelist_path { get; set; }
			public virtual	string	dir { get; set; }
			public override	sbyte	delete_flg { get; set; }
			public override	int	selfId { get; set; }
		}
		public class Param
		{
			public Param(gdMasterParam<Table.AssetGroupTable.Data> src)
			{
				this.data = (Table.AssetGroupTable.Data)src;
			}
			public Param()
			{
				this.data = new Table.AssetGroupTable.Data();
			}
			public Param(Table.AssetGroupTable.Param p)
			{
				// Shares the same Data reference, so an edit through one Param is seen through the
				// other.
				this.data = p.data;
			}
			public	Data data;
			public	virtual	string	filelist_path { get { return Util.ConvProxyChar(this.data.filelist_path); } }
			public	virtual	string	dir { get { return Util.ConvProxyChar(this.data.dir); } }
			public	virtual	sbyte	delete_flg { get { return this.data.delete_flg; } }
			//　サーバー補正適用後のテーブル内容を返す

			public	virtual	int	selfId { get { return this.data.selfId; } }


			public static implicit operator bool(Param b)
			{
				return !(b == null);
			}
		}
		private Param Copy(ParamSeri i)
		{
			Param p = new Param();
			p.data.filelist_path = Util.ConvProxyChar(i.filelist_path);
			p.data.dir = Util.ConvProxyChar(i.dir);
			p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			p.data.selfId = i.selfId;
			return p;
		}
		public int Count()
		{
			return	this.listParam.Count;
		}
		public Param Item(int index)
		{
			// Returns null and logs an error for an index below 0 or at or past Count.
			if (index < 0 || this.listParam.Count <= index)
			{
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}
			return	this.listParam[index];
		}
		//　サーバー補正適用後のテーブル内容のリストを返す
		public List<Table.AssetGroupTable.Param> GetList()
		{
			// Hands out the internal list itself, not a copy.
			return this.listParam;
		}
		//　列挙する
		public IEnumerable<Table.AssetGroupTable.Param> EnumerateNum()
		{
			foreach(Param data in this.listParam)
			{
				yield return data;
			}
		}

		//　ローカルのparamListを実テーブルにコピーする
		public void CopyFromLocal()
		{
			// On a null list it warns and leaves listParam unchanged; an empty list still clears
			// it.
			if (this.list == null)
			{
				NativeLog.nPrintW("CopyFromLocal list null or empty.");
				return;
			}
			listParam.Clear();
			foreach (var i in this.list)
			{
				this.listParam.Add(Copy(i));
			}
		}
		//　gdMasterParamListから実テーブルにコピーする
		public void CopyFromGDMaster()
		{
		}
		//　gdMasterParamListから実テーブルにコピーする(static)
		public static void CopyFromGDMasterStatic()
		{
		}
	}
}
