/*
 * Holds the gacha rarity-group master rows as a Unity asset and serves them as a list of Param
 * wrappers over Data records. Rows come either from the serialized list via CopyFromLocal, where
 * Copy converts each ParamSeri, or from gdMasterData via CopyFromGDMaster. Both paths clear and
 * rebuild listParam, so Count, Item, GetList and EnumerateNum see no rows until one of them has
 * run. Param only reads its Data.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Table
{

/// <summary>テーブルデータ.ガチャレアリティグループマスタ.</summary>
public sealed class GachaRarityGroupTable : ScriptableObject
{

	[System.Serializable]
	public class ParamSeri
	{

		public string KeyLabel;

		public string KeyReference;

		public int rarity_group_no;
		public int rarity_id;
		public int weight;
		/// <summary>
		/// Kept as a one-element byte array in the asset and turned into an sbyte by
		/// Util.ConvByteArrayToSbyte in Copy.
		/// </summary>
		public System.Byte[] delete_flg = new System.Byte[1];
		public string insert_date;
		public string update_date;
		public int selfId;
	}

	public List<ParamSeri> list = new List<ParamSeri>();
	/// <summary>
	/// Filled only by CopyFromLocal or CopyFromGDMaster; every reader returns this list, not the
	/// serialized one.
	/// </summary>
	List<Param> listParam = new List<Param>();

	/// <summary>アセット名.</summary>
	static string assetName = "GachaRarityGroupTable.asset";

	/// <summary>アセット名.</summary>
	public static string AssetName
	{
		get {return assetName;}
	}

	/// <summary>パラメータコピー.</summary>
	  Param Copy( ParamSeri i )
	{
		// The fields below are written into the Data that this Param constructor created, so d
		// returns them.
		var d = new Param();
		var data = d.data;
		data.rarity_group_no = i.rarity_group_no;
		data.rarity_id = i.rarity_id;
		data.weight = i.weight;
		data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
		data.insert_date = Util.ConvProxyChar(i.insert_date);
		data.update_date = Util.ConvProxyChar(i.update_date);
		data.selfId = i.selfId;
		return d;
	}

	/// <summary>データ数取得.</summary>
	public int Count()
	{
		return listParam.Count;
	}

	/// <summary>パラメータ取得.</summary>
	public Param Item(int index)
	{
		// An out-of-range index logs an error and returns null instead of throwing, so callers can
		// test the result with the implicit bool operator.
		if( index < 0 || listParam.Count <= index ){
			NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
			return null;
		}
		return listParam[index];
	}

	/// <summary>配列でパラメータ取得.</summary>
	public List<Param> GetList()
	{
		return listParam;
	}

	/// <summary>列挙.</summary>
	public IEnumerable<Param> EnumerateNum() 
	{
		foreach (var data in listParam)
		{
			yield return data;
		}
	}

	/// <summary>ローカルからコピー.</summary>
	public void CopyFromLocal()
	{
		// Only null is rejected; an empty list still clears listParam and leaves it empty.
		if (null == list)
		{
			NativeLog.nPrintW("CopyFromLocal list null or empty.");
			return;
		}
		listParam.Clear();
		foreach (ParamSeri seri in list)
		{
			listParam.Add(Copy(seri));
		}
	}

	/// <summary>GDMasterからコピー.</summary>
	public void CopyFromGDMaster()
	{
		var info = gdMasterData.GetParamList<Data>();
		List<Data> masterList = gdMasterData.GetList<Data>();
		if (null == masterList || null == info)
		{
			NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
			return;
		}
		listParam.Clear();
		// Loops over VirtualCount slots rather than masterList.Count. When MasterItem returns null
		// for a slot, a placeholder with selfId set to the slot number and delete_flg 1 (disabled)
		// fills it, so each row's index matches its selfId: an empty slot 3 gives listParam[3]
		// with selfId 3.
		int virtualCount = info.VirtualCount();
		for (int count = 0; count < virtualCount; ++count )
		{
			Data d = (Data)gdMasterData.MasterItem<Data>(count);
			if ( null == d)
			{
				d = new Data();
				d.selfId = count;
				d.delete_flg = 1;
			}
			// Param keeps the master Data object itself as its data.
			listParam.Add(new Param((gdMasterParam<Data>)d));
		}
	}

	/// <summary>GDMasterからコピー.</summary>
	public static void CopyFromGDMasterStatic()
	{
		// Does nothing when the gdTable singleton holds no GachaRarityGroup table.
		if (bsSingleton<gdTable>.Instance.GachaRarityGroup != null)
		{
			bsSingleton<gdTable>.Instance.GachaRarityGroup.CopyFromGDMaster();
		}
	}

	/// <summary>テーブルデータ.ガチャで当たる各レアリティの重みの定義.</summary>
	public class Data : ParamBase
	{
		/// <summary>抽選用のレアリティグループのNo.</summary>
		public virtual int rarity_group_no
		{
			set;
			get;
		}
		/// <summary>「レアリティ」のid.</summary>
		public virtual int rarity_id
		{
			set;
			get;
		}
		/// <summary>抽選される重み.</summary>
		public virtual int weight
		{
			set;
			get;
		}
		/// <summary>削除フラグ.※0:有効; 1:無効.</summary>
		public override sbyte delete_flg
		{
			set;
			get;
		}
		/// <summary>登録日時.</summary>
		public virtual string insert_date
		{
			set;
			get;
		}
		/// <summary>更新日時.</summary>
		public virtual string update_date
		{
			set;
			get;
		}
		/// <summary>ID.(内部チェック用)</summary>
		public override int selfId
		{
			set;
			get;
		}

		public Data(){}

		/// <summary>コピー用コンストラクタ.</summary>
		public Data(Param p)
		{
			// Reads through Param's getters, so insert_date and update_date pass through
			// Util.ConvProxyChar once more here.
			rarity_group_no = p.rarity_group_no;
			rarity_id = p.rarity_id;
			weight = p.weight;
			delete_flg = p.delete_flg;
			insert_date = p.insert_date;
			update_date = p.update_date;
			selfId = p.selfId;
		}
	}

	/// <summary>表示用パラメータインタフェース.</summary>
	public class Param
	{
		/// <summary>現在パラメータ.</summary>
		public Data data;

		/// <summary>コンストラクタ(元パラメータはコピーされる).</summary>
		public Param( gdMasterParam<Data> src )
		{
			data = (Data)src;
		}

		/// <summary>コンストラクタ.</summary>
		public Param()
		{
			data = new Data();
		}

		/// <summary>コンストラクタ.</summary>
		public Param(Param p)
		{
			// Shares p's Data instance instead of copying it, so both Params see the same record.
			data = p.data;
		}

		/// <summary>抽選用のレアリティグループのNo.</summary>
		public virtual int rarity_group_no
		{
			get
			{
				return data.rarity_group_no;
			}
		}
		/// <summary>「レアリティ」のid.</summary>
		public virtual int rarity_id
		{
			get
			{
				return data.rarity_id;
			}
		}
		/// <summary>抽選される重み.</summary>
		public virtual int weight
		{
			get
			{
				return data.weight;
			}
		}
		/// <summary>削除フラグ.※0:有効; 1:無効.</summary>
		public virtual sbyte delete_flg
		{
			get
			{
				return data.delete_flg;
			}
		}
		/// <summary>登録日時.</summary>
		public virtual string insert_date
		{
			get
			{
				// Util.ConvProxyChar is applied on every read, not once at load time.
				return Util.ConvProxyChar(data.insert_date);
			}
		}
		/// <summary>更新日時.</summary>
		public virtual string update_date
		{
			get
			{
				return Util.ConvProxyChar(data.update_date);
			}
		}
		/// <summary>ID.(内部チェック用)</summary>
		public virtual int selfId
		{
			get
			{
				return data.selfId;
			}
		}

		/// <summary>オーバーライド演算.</summary>
		public static implicit operator bool(Param b) 
		{
			// Lets a Param stand as a condition: true for any non-null reference, false for the
			// null that Item returns on a bad index.
			return !(null == b);
		}
	}
}
}
