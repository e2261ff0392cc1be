/*
 * Keeps the gacha card group rows twice: the serialized ParamSeri list saved in the asset, and
 * listParam of Param wrappers that callers read. CopyFromLocal rebuilds listParam from the
 * serialized rows, and CopyFromGDMaster rebuilds it from gdMasterData; listParam starts empty, so
 * one of them must run before Count, Item, GetList or EnumerateNum return rows. Each row carries
 * only its delete flag, two date strings and selfId.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
/// <summary>
/// ガチャカードグループテーブル: the card groups named by GachaCardGroupSetTable.
/// </summary>
public sealed class GachaCardGroupTable:ScriptableObject
{
	[System.Serializable]
	public class ParamSeri	//テーブル値
	{
		public string	KeyLabel = null;
		public string	KeyReference = null;
		public byte[]	delete_flg = new byte[1];
		public string	update_date = null;
		public string	insert_date = null;
		public int		selfId = 0;
	}
	public class Data : ParamBase
	{
		public Data(){}
		/// <summary>
		/// Builds a Data from a Param's getters, so the dates arrive already passed through
		/// Util.ConvProxyChar.
		/// </summary>
		public Data(Param p)
		{
			delete_flg = p.delete_flg;
			update_date = p.update_date;
			insert_date = p.insert_date;
			selfId = p.selfId;
		}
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
			this.data = (Data)src;
		}
		public Param()
		{
			this.data = new Data();
		}
		/// <summary>
		/// Shares the same Data object with p, so a change through either wrapper shows in both.
		/// </summary>
		public Param(Param p)
		{
			data = p.data;
		}
		public virtual sbyte delete_flg { get { return data.delete_flg; } }
		public virtual string update_date { get { return Util.ConvProxyChar(data.update_date); } }
		public virtual string insert_date { get { return Util.ConvProxyChar(data.insert_date); } }
		public virtual int selfId { get { return data.selfId; } }
		/// <summary>
		/// Lets a Param stand in a condition: true for any non-null reference, compared as a plain
		/// object reference.
		/// </summary>
		public static implicit operator bool(Param b)
		{
			return !(null == (object)b);
		}
	}


	public List<ParamSeri> list = new List<ParamSeri>();	//比較用基準バイナリデータ

	List<Param> listParam = new List<Param>();				//参照用パラメーターデータ

	static string assetName = "GachaCardGroupTable.asset";
	public static string AssetName
	{
		get { return assetName; }
	}

	/// <summary>
	/// 集約
	/// </summary>
	Param Copy(ParamSeri i)
	{
		Param p = new Param();
		p.data.delete_flg = Util.ConvByteArrayToSbyte( i.delete_flg );
		p.data.update_date = Util.ConvProxyChar(i.update_date);
		p.data.insert_date = Util.ConvProxyChar(i.insert_date);
		p.data.selfId = i.selfId;
		return p;
	}

	/// <summary>
	/// パラメーター数取得
	/// </summary>
	public int Count()
	{
		return listParam.Count;
	}
	/// <summary>
	/// パラメーター参照: an index out of range logs an error and gives null.
	/// </summary>
	public Param Item(int index)
	{
		// For a three-row table, -1 and 3 both log and return null; 0 to 2 return rows.
		if (index < 0 || listParam.Count <= index)
		{
			NativeLog.nPrintE("インデックスが範囲外 listParam:" + index );
			return null;
		}
		return listParam[index];
	}
	/// <summary>
	/// パラメーター参照: the live internal list.
	/// </summary>
	public List<Param> GetList()
	{
		// Callers get the list itself, so adding or removing entries changes the table, and the
		// next copy clears it.
		return listParam;
	}
	/// <summary>
	/// パラメーター参照
	/// </summary>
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
			listParam.Add(Copy(data));
		}
	}
	/// <summary>
	/// GDMasterからコピー: one row per slot up to the virtual count, a missing slot as a deleted row.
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
		// Each index below VirtualCount yields one entry: with a count of 4 and slot 2 empty,
		// listParam gets four entries and index 2 is a new Data with selfId 2 and delete_flg 1,
		// not DelFlgID.ALIVE.
		for (int i = 0; i < max; ++i)
		{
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
		// Does nothing until gdTable holds this table.
		if (null != bsSingleton<gdTable>.Instance.GachaCardGroup)
		{
			bsSingleton<gdTable>.Instance.GachaCardGroup.CopyFromGDMaster();
		}
	}
}
}
