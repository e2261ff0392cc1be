/*
 * Holds the asset bundle table as a Unity ScriptableObject: serialized ParamSeri rows in list are
 * turned into runtime Param wrappers in listParam, either from that local list by CopyFromLocal or
 * from gdMasterData by CopyFromGDMaster. Count, Item, GetList and EnumerateNum all read listParam
 * only, so one of the copy methods must run first or readers see an empty table. Each Param wraps
 * one Data object holding the values, and its string getters pass them through Util.ConvProxyChar
 * on every read.
 */
namespace Table
{
    using System.Collections.Generic;
	public sealed class AssetBundleTable : UnityEngine.ScriptableObject
	{
		[System.Serializable]
		public class ParamSeri
		{
			public string KeyLabel;
			public string KeyReference;
			public	string	url;	//アセットパス
			public	int	cache;	//キャッシュ
			public	int	isForce;	//強制ダウンロード
			public	int	dl_group;	//アセットグループ参照キー
			/// <summary>
			/// Stored as a one-element byte array for serialization; Copy turns it into the sbyte
			/// kept in Data through Util.ConvByteArrayToSbyte.
			/// </summary>
			public	byte[]	delete_flg = new byte[1];
			public	string	update_date;	//更新日付
			public	string	insert_date;	//登録日付
			public	int	selfId;	//自身のtableID
			public ParamSeri() {}
		}
		/// <summary>
		/// Serialized row data, and the only source that CopyFromLocal reads.
		/// </summary>
		public List<ParamSeri> list = new List<ParamSeri>();
		/// <summary>
		/// Private and without SerializeField, so Unity does not save it; it stays empty until
		/// CopyFromLocal or CopyFromGDMaster fills it.
		/// </summary>
		private List<Param> listParam = new List<Param>();
		private	static string	assetName = "AssetBundleTable.asset";
		public static string AssetName { get { return assetName; } }
		public class Data : ParamBase
		{
			public Data() {}
			/// <summary>
			/// Reads through the Param getters, so the strings stored here have already passed
			/// through Util.ConvProxyChar once more.
			/// </summary>
			public Data(Param p)
			{
				this.url = p.url;
				this.cache = p.cache;
				this.isForce = p.isForce;
				this.dl_group = p.dl_group;
				this.delete_flg = p.delete_flg;
				this.update_date = p.update_date;
				this.insert_date = p.insert_date;
				this.selfId = p.selfId;
			}
			public virtual	string	url { get; set; }
			public virtual	int	cache { get; set; }
			public virtual	int	isForce { get; set; }
			public virtual	int	dl_group { get; set; }
			public override	sbyte	delete_flg { get; set; }
			public virtual	string	update_date { get; set; }
			public virtual	string	insert_date { get; set; }
			public override	int	selfId { get; set; }
		}
		public class Param
		{
			public Param(gdMasterParam<Table.AssetBundleTable.Data> src)
			{
				this.data = (Table.AssetBundleTable.Data)src;
			}
			public Param()
			{
				this.data = new Table.AssetBundleTable.Data();
			}
			public Param(Table.AssetBundleTable.Param p)
			{
				// Shares the same Data instance rather than copying it, so a change made through
				// either Param shows in both.
				this.data = p.data;
			}
			public	Data data;
			public	virtual	string	url { get { return Util.ConvProxyChar(this.data.url); } }
			public	virtual	int	cache { get { return this.data.cache; } }
			public	virtual	int	isForce { get { return this.data.isForce; } }
			public	virtual	int	dl_group { get { return this.data.dl_group; } }
			public	virtual	sbyte	delete_flg { get { return this.data.delete_flg; } }
			public	virtual	string	update_date { get { return Util.ConvProxyChar(this.data.update_date); } }
			public	virtual	string	insert_date { get { return Util.ConvProxyChar(this.data.insert_date); } }
			//　サーバー補正適用後のテーブル内容を返す

			public	virtual	int	selfId { get { return this.data.selfId; } }


			/// <summary>
			/// Lets a Param stand in a condition such as if (param), true whenever the reference is
			/// non-null.
			/// </summary>
			public static implicit operator bool(Param b)
			{
				return !(b == null);
			}
		}
		/// <summary>
		/// Strings are converted with Util.ConvProxyChar here, and the Param getters convert them
		/// again on each read.
		/// </summary>
		private Param Copy(ParamSeri i)
		{
			Param p = new Param();
			p.data.url = Util.ConvProxyChar(i.url);
			p.data.cache = i.cache;
			p.data.isForce = i.isForce;
			p.data.dl_group = i.dl_group;
			p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
			p.data.update_date = Util.ConvProxyChar(i.update_date);
			p.data.insert_date = Util.ConvProxyChar(i.insert_date);
			p.data.selfId = i.selfId;
			return p;
		}
		public int Count()
		{
			return	this.listParam.Count;
		}
		public Param Item(int index)
		{
			// Out-of-range input, such as -1 or an index equal to Count (5 when Count is 5), logs
			// an error and returns null instead of throwing.
			if (index < 0 || this.listParam.Count <= index)
			{
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}
			return	this.listParam[index];
		}
		//　サーバー補正適用後のテーブル内容のリストを返す
		public List<Table.AssetBundleTable.Param> GetList()
		{
			// Returns the live internal list, so a caller that adds or removes entries changes the
			// table itself.
			return this.listParam;
		}
		//　列挙する
		public IEnumerable<Table.AssetBundleTable.Param> EnumerateNum()
		{
			foreach(Param data in this.listParam)
			{
				yield return data;
			}
		}

		//　ローカルのparamListを実テーブルにコピーする
		public void CopyFromLocal()
		{
			// A null list logs a warning and keeps the old listParam, while an empty list clears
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
			var paramList	= gdMasterData.GetParamList<Table.AssetBundleTable.Data>();
			var masterList	= gdMasterData.GetList<Table.AssetBundleTable.Data>();
			// If either list is missing, it returns before Clear, so the previous contents stay.
			if(null == masterList || null == paramList)
			{
				NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
				return;
			}
			this.listParam.Clear();
			// Loops up to VirtualCount rather than the master list size; a null entry becomes a
			// placeholder with selfId = i and delete_flg = 1, so listParam[i] always lines up with
			// i, e.g. a missing item 3 gives a row with selfId 3.
			var count = paramList.VirtualCount();
			for(int i = 0; i < count; i++)
			{
				var data = (Data)gdMasterData.MasterItem<Table.AssetBundleTable.Data>(i);
				if(null == data)
				{
					data = new Data();
					data.selfId = i;
					data.delete_flg = 1;
				}
				this.listParam.Add(new Param(data));
			}
		}
		//　gdMasterParamListから実テーブルにコピーする(static)
		public static void CopyFromGDMasterStatic()
		{
			// Runs the copy only when the gdTable singleton already holds an AssetBundle table.
			if(null != bsSingleton<gdTable>.Instance.AssetBundle)
			{
				bsSingleton<gdTable>.Instance.AssetBundle.CopyFromGDMaster();
			}
		}
	}
}
