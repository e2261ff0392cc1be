/*
 * Holds a table of description records in two forms: a serialized list of raw rows and a list of
 * read-only Param wrappers built from either that list (CopyFromLocal) or gdMasterData
 * (CopyFromGDMaster). Count, Item, GetList and EnumerateNum read only the built list, so they see
 * nothing until a copy method has run. Each Param reads through to a Data object, and its string
 * getters pass values through Util.ConvProxyChar on every read.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
public sealed class DescriptionTable:ScriptableObject
{
	[System.Serializable]
	public class ParamSeri	//テーブル値
	{
		public string	KeyLabel = null;
		public string	KeyReference = null;
		public string	description = null;
		/// <summary>
		/// One-element byte array; Copy turns it into an sbyte with Util.ConvByteArrayToSbyte.
		/// </summary>
		public byte[]	delete_flg = new byte[1];
		public string	update_date = null;
		public string	insert_date = null;
		public int		selfId = 0;		
	}
	public class Data : ParamBase
	{
		public Data(){}
		public Data(Param p)
		{
			description = p.description;
			delete_flg = p.delete_flg;
			update_date = p.update_date;
			insert_date = p.insert_date;
			selfId = p.selfId;		
		}
		public virtual string description { get; set; }
		public override sbyte delete_flg { get; set; }
		public virtual string update_date { get; set; }
		public virtual string insert_date { get; set; }
		public override int selfId { get; set; }
	}
	public class Param
	{
		//データ
		public Data data;
		//データ複数指定用
		public Param(gdMasterParam<Data> src)
		{
			// The explicit cast requires src to convert to Data.
			this.data = (Data)src;
		}
		public Param()
		{
			this.data = new Data();
		}
		public Param(Param p)
		{
			// Data is a class, so both Params share one Data instance and see each other's
			// changes.
			data = p.data;
		}
		public virtual string description { get { return Util.ConvProxyChar(data.description); } }
		public virtual sbyte delete_flg { get { return data.delete_flg; } }
		public virtual string update_date { get { return Util.ConvProxyChar(data.update_date); } }
		public virtual string insert_date { get { return Util.ConvProxyChar(data.insert_date); } }
		public virtual int selfId { get { return data.selfId; } }
		/// <summary>
		/// Lets a Param be tested as a bool: true for any non-null reference, with the object cast
		/// making it a plain reference comparison.
		/// </summary>
		public static implicit operator bool(Param b)
		{
			return !(null == (object)b);
		}
	}


	/// <summary>
	/// Serialized by Unity with the asset; listParam is not, so it must be rebuilt after loading.
	/// </summary>
	public List<ParamSeri> list = new List<ParamSeri>();	//比較用基準バイナリデータ

	List<Param> listParam = new List<Param>();				//参照用パラメーターデータ

	static string assetName = "DescriptionTable.asset";
	public static string AssetName
	{
		get { return assetName; }
	}

	/// <summary>
	/// 集約
	/// </summary>
	/// <param name="i"></param>
	/// <returns></returns>
	Param Copy(ParamSeri i)
	{
		Param p = new Param();
		p.data.description = Util.ConvProxyChar(i.description);
		p.data.delete_flg = Util.ConvByteArrayToSbyte( i.delete_flg );
		p.data.update_date = Util.ConvProxyChar(i.update_date);
		p.data.insert_date = Util.ConvProxyChar(i.insert_date);
		p.data.selfId = i.selfId;
		return p;
	}

	/// <summary>
	/// パラメーター数取得
	/// </summary>
	/// <returns></returns>
	public int Count()
	{
		return listParam.Count;
	}
	/// <summary>
	/// パラメーター参照
	/// </summary>
	/// <param name="index"></param>
	/// <returns></returns>
	public Param Item(int index)
	{
		// With Count 3, index 3 or -1 logs an error and returns null.
		if (index < 0 || listParam.Count <= index)
		{
			NativeLog.nPrintE("インデックスが範囲外 listParam:" + index );
			return null;
		}
		return listParam[index];
	}
	/// <summary>
	/// パラメーター参照
	/// </summary>
	/// <returns></returns>
	public List<Param> GetList()
	{
		return listParam;
	}
	/// <summary>
	/// パラメーター参照
	/// </summary>
	/// <returns></returns>
	public IEnumerable<Param> EnumerateNum()
	{
		foreach (Param data in listParam)
		{
			yield return data;
		}
	}

	/// <summary>
	/// ローカルからコピー
	/// </summary>
	public void CopyFromLocal()
	{
		// A null list leaves listParam unchanged; an empty list clears it.
		if (null == list)
		{
			NativeLog.nPrintW("CopyFromLocal list null or empty." );
			return;
		}
		//クリア
		listParam.Clear();
		//データ作成
		foreach (ParamSeri data in list)
		{
			//データ構築
			listParam.Add(Copy(data));
		}
	}
	/// <summary>
	/// GDMasterからコピー
	/// </summary>
	public void CopyFromGDMaster()
	{
		gdMasterParamList pList = gdMasterData.GetParamList<Data>();
		List<Data> list = gdMasterData.GetList<Data>();
		if (null == list || null == pList )
		{
			NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null." );
			return;
		}
		//クリア
		listParam.Clear();
		//データ作成
		int max = pList.VirtualCount();
		// Loops to VirtualCount rather than list.Count, so with a count of 5 and item 2 missing,
		// index 2 gets a placeholder with selfId 2 and delete_flg 1.
		for (int i = 0; i < max; ++i)
		{
			//データ構築
			Data data = (Data)gdMasterData.MasterItem<Data>(i);
			if (null == data)
			{
				data = new Data();
				data.selfId = i;
				data.delete_flg = 1;
			}
			listParam.Add(new Param((gdMasterParam<Data>)data));
		}
	}
	public static void CopyFromGDMasterStatic()
	{
		// Does nothing if the gdTable singleton has no Description table.
		if (null != bsSingleton<gdTable>.Instance.Description)
		{
			bsSingleton<gdTable>.Instance.Description.CopyFromGDMaster();
		}
	}
}
}
