/*
 * Holds the gacha category rows, each with a gacha type, name and description text ids, a button
 * type and a display end date, in two forms: the serialized ParamSeri list in the asset and
 * listParam of Param wrappers for readers. CopyFromLocal converts each serialized row through
 * Copy, and CopyFromGDMaster wraps the rows of gdMasterData instead, filling gaps with deleted
 * rows. Both clear listParam first, so each call replaces the previous contents rather than adding
 * to them.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Table
{
/// <summary>
/// ガチャカテゴリテーブル: the draw categories (eGachaCategoryTable_GachaType).
/// </summary>
public sealed class GachaCategoryTable:ScriptableObject
{
	[System.Serializable]
	public class ParamSeri	//テーブル値
	{
		public string	KeyLabel = null;
		public string	KeyReference = null;
		public int	gacha_type = 0;
		public int	description_id = 0;
		public int	name_id = 0;
		public int	button_type = 0;
		public string	display_end_date = null;
		/// <summary>
		/// A single byte in the asset; Copy folds it into the sbyte delete flag through
		/// Util.ConvByteArrayToSbyte.
		/// </summary>
		public byte[]	delete_flg = new byte[1];
		public string	update_date = null;
		public string	insert_date = null;
		public int		selfId = 0;
	}
	public class Data : ParamBase
	{
		public Data(){}
		/// <summary>
		/// Copies through the Param getters, so the three date strings come back after
		/// Util.ConvProxyChar.
		/// </summary>
		public Data(Param p)
		{
			gacha_type = p.gacha_type;
			description_id = p.description_id;
			name_id = p.name_id;
			button_type = p.button_type;
			display_end_date = p.display_end_date;
			delete_flg = p.delete_flg;
			update_date = p.update_date;
			insert_date = p.insert_date;
			selfId = p.selfId;
		}
		public virtual int gacha_type { get; set; }
		public virtual int description_id { get; set; }
		public virtual int name_id { get; set; }
		public virtual int button_type { get; set; }
		public virtual string display_end_date { get; set; }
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
		public Param(Param p)
		{
			// Reuses p's Data rather than copying it, so both wrappers read the same values.
			data = p.data;
		}
		public virtual int gacha_type { get { return data.gacha_type; } }
		public virtual int description_id { get { return data.description_id; } }
		public virtual int name_id { get { return data.name_id; } }
		public virtual int button_type { get { return data.button_type; } }
		/// <summary>
		/// Each read passes the stored string through Util.ConvProxyChar again, even for rows that
		/// Copy already converted.
		/// </summary>
		public virtual string display_end_date { get { return Util.ConvProxyChar(data.display_end_date); } }
		public virtual sbyte delete_flg { get { return data.delete_flg; } }
		public virtual string update_date { get { return Util.ConvProxyChar(data.update_date); } }
		public virtual string insert_date { get { return Util.ConvProxyChar(data.insert_date); } }
		public virtual int selfId { get { return data.selfId; } }
		public static implicit operator bool(Param b)
		{
			return !(null == (object)b);
		}
	}


	public List<ParamSeri> list = new List<ParamSeri>();	//比較用基準バイナリデータ

	List<Param> listParam = new List<Param>();				//参照用パラメーターデータ

	static string assetName = "GachaCategoryTable.asset";
	public static string AssetName
	{
		get { return assetName; }
	}

	/// <summary>
	/// 集約
	/// </summary>
	Param Copy(ParamSeri i)
	{
		// Builds a fresh Param with its own Data, so later edits to the serialized row do not
		// reach it.
		Param p = new Param();
		p.data.gacha_type = i.gacha_type;
		p.data.description_id = i.description_id;
		p.data.name_id = i.name_id;
		p.data.button_type = i.button_type;
		p.data.display_end_date = Util.ConvProxyChar(i.display_end_date);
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
		// Guards both ends: on an empty table every index logs an error and returns null.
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
		// Only a null list stops the copy; an empty list still clears listParam and leaves it
		// empty.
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
		// list serves only as this null check; rows are read one slot at a time through
		// MasterItem.
		if (null == list || null == pList )
		{
			NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null." );
			return;
		}
		//クリア
		listParam.Clear();
		//データ作成
		int max = pList.VirtualCount();
		// With a virtual count of 5 and rows only in slots 0, 1 and 4, slots 2 and 3 become
		// deleted rows with selfId 2 and 3, so Item(i) still finds slot i.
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
		if (null != bsSingleton<gdTable>.Instance.GachaCategory)
		{
			bsSingleton<gdTable>.Instance.GachaCategory.CopyFromGDMaster();
		}
	}
}
}
