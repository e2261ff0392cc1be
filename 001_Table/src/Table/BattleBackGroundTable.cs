/*
 * Loads battle background rows into a list of Param wrappers. Each row holds a bgm id, three res
 * ids for ground, mid and sky, paired _g and _s values for fog, bloom and vignetting, a delete
 * flag and two dates. CopyFromLocal converts the serialized ParamSeri rows kept in the asset, and
 * CopyFromGDMaster wraps master rows one per virtual slot. Either one clears and refills
 * listParam, which the read methods share. eBattleBackGroundTable gives fixed ids 0 to 10 and a
 * MAX taken from the master when it exists.
 */
using System;
using System.Collections.Generic;

namespace Table {

/// BattleBackGround
public sealed class BattleBackGroundTable : UnityEngine.ScriptableObject
{
#region Serialize_Deserialize
	[Serializable]
	public class ParamSeri
	{
		public string KeyLabel;
		public string KeyReference;
		/// <summary>
		/// These int values are copied as they are. Copy converts only delete_flg and the two
		/// dates.
		/// </summary>
		public int bgm_id;
		public int res_ground;
		public int res_mid;
		public int res_sky;
		public int fog_g;
		public int fog_s;
		public int bloom_g;
		public int bloom_s;
		public int vignetting_g;
		public int vignetting_s;
		public byte[] delete_flg = new byte[1] ;
		public string insert_date;
		public string update_date;
		public int selfId;
	}
	
	/// <summary>
	/// Serialized rows read only by CopyFromLocal. Changing them has no effect on listParam until
	/// that method runs again.
	/// </summary>
	public List<BattleBackGroundTable.ParamSeri> list = new List<BattleBackGroundTable.ParamSeri>();
	
	public class Data : ParamBase//ParamBase:ParamBase派生クラスのため  テンプレートからのパススルー
	{
		public Data() : base()
		{
		}
		/// <summary>
		/// Copies every field through the Param getters, so the dates are the
		/// ConvProxyChar-converted strings rather than the raw stored ones.
		/// </summary>
		public Data(Param p) : base()
		{
			this.bgm_id = p.bgm_id;
			this.res_ground = p.res_ground;
			this.res_mid = p.res_mid;
			this.res_sky = p.res_sky;
			this.fog_g = p.fog_g;
			this.fog_s = p.fog_s;
			this.bloom_g = p.bloom_g;
			this.bloom_s = p.bloom_s;
			this.vignetting_g = p.vignetting_g;
			this.vignetting_s = p.vignetting_s;
			this.delete_flg = p.delete_flg;
			this.insert_date = p.insert_date;
			this.update_date = p.update_date;
			this.selfId = p.selfId;
		}
		
		public virtual int bgm_id {get;set;}
		public virtual int res_ground {get;set;}
		public virtual int res_mid {get;set;}
		public virtual int res_sky {get;set;}
		public virtual int fog_g {get;set;}
		public virtual int fog_s {get;set;}
		public virtual int bloom_g {get;set;}
		public virtual int bloom_s {get;set;}
		public virtual int vignetting_g {get;set;}
		public virtual int vignetting_s {get;set;}
		public override sbyte delete_flg {get;set;}
		public virtual string insert_date {get;set;}
		public virtual string update_date {get;set;}
		public override int selfId {get;set;}
	}
	
	/// <summary>
	/// Called by CopyFromLocal for each serialized row, in list order. The flag byte array becomes
	/// an sbyte, the dates pass through Util.ConvProxyChar, and KeyLabel and KeyReference are not
	/// kept.
	/// </summary>
	private BattleBackGroundTable.Param Copy(BattleBackGroundTable.ParamSeri i)
	{
		BattleBackGroundTable.Param p = new BattleBackGroundTable.Param();
		
		p.data.bgm_id = i.bgm_id;
		p.data.res_ground = i.res_ground;
		p.data.res_mid = i.res_mid;
		p.data.res_sky = i.res_sky;
		p.data.fog_g = i.fog_g;
		p.data.fog_s = i.fog_s;
		p.data.bloom_g = i.bloom_g;
		p.data.bloom_s = i.bloom_s;
		p.data.vignetting_g = i.vignetting_g;
		p.data.vignetting_s = i.vignetting_s;
		p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
		p.data.insert_date = Util.ConvProxyChar(i.insert_date);
		p.data.update_date = Util.ConvProxyChar(i.update_date);
		p.data.selfId = i.selfId;

		return p;
	}
	
	private static string assetName = "BattleBackGroundTable.asset";
	public static string AssetName
	{
		get
		{
			return assetName;
		}
	}
#endregion//Serialize_Deserialize

	public class Param
	{
	#region construct
		/**
		 * @param src データコピー元のパラメータブロック
		 * 
		 */
		public Param(gdMasterParam<BattleBackGroundTable.Data> src)
		{
			this.data = (BattleBackGroundTable.Data)src;
		}

		public Param()
		{
			// Each parameterless Param gets its own new Data, which Copy then fills field by
			// field.
			this.data = new BattleBackGroundTable.Data();
		}

		//コピーコンストラクタ
		public Param(BattleBackGroundTable.Param p)
		{
			// Takes the other Param's Data reference, so the two wrappers share one row object.
			this.data = p.data;
		}
	#endregion
		
		public BattleBackGroundTable.Data data;

		/// <summary>
		/// Gives if (param) the meaning of a non-null check, which is how a null from Item can be
		/// tested.
		/// </summary>
		public static implicit operator bool(BattleBackGroundTable.Param b)
		{
			return !(null == b);
		}

		public virtual int bgm_id
		{
			get
			{
				return data.bgm_id;
			}
		}
		public virtual int res_ground
		{
			get
			{
				return data.res_ground;
			}
		}
		public virtual int res_mid
		{
			get
			{
				return data.res_mid;
			}
		}
		public virtual int res_sky
		{
			get
			{
				return data.res_sky;
			}
		}
		public virtual int fog_g
		{
			get
			{
				return data.fog_g;
			}
		}
		public virtual int fog_s
		{
			get
			{
				return data.fog_s;
			}
		}
		public virtual int bloom_g
		{
			get
			{
				return data.bloom_g;
			}
		}
		public virtual int bloom_s
		{
			get
			{
				return data.bloom_s;
			}
		}
		public virtual int vignetting_g
		{
			get
			{
				return data.vignetting_g;
			}
		}
		public virtual int vignetting_s
		{
			get
			{
				return data.vignetting_s;
			}
		}
		public virtual sbyte delete_flg
		{
			get
			{
				return data.delete_flg;
			}
		}
		public virtual string insert_date
		{
			get
			{
				// Each read converts the date through Util.ConvProxyChar again, even though Copy
				// already converted it on load.
				return Util.ConvProxyChar(data.insert_date);
			}
		}
		public virtual string update_date
		{
			get
			{
				return Util.ConvProxyChar(data.update_date);
			}
		}
		public virtual int selfId
		{
			get
			{
				return data.selfId;
			}
		}
	}
	
	/// <summary>
	/// Starts empty. Its contents are replaced on each successful CopyFromLocal or
	/// CopyFromGDMaster.
	/// </summary>
	private List<BattleBackGroundTable.Param> listParam = new List<BattleBackGroundTable.Param>();
	public int Count()
	{
		return this.listParam.Count;
	}
	
	public BattleBackGroundTable.Param Item(int index)
	{
		// With eleven rows, indices 0 to 10 return rows, while 11 or -1 logs an error and returns
		// null.
		if((index < 0) || (listParam.Count <= index))//index Minus value or Over Count check
		{
			NativeLog.nPrintE("インデックスが範囲外 listParam:"+index);
			return null;
		}
		return this.listParam[index];
	}

	public List<BattleBackGroundTable.Param> GetList()
	{
		// Hands out the live list, so callers that modify it change the table itself.
		return this.listParam;
	}

	public IEnumerable<BattleBackGroundTable.Param> EnumerateNum()
	{
		// Yields lazily. Adding or removing rows while a caller is still iterating makes the List
		// enumerator throw.
		foreach (BattleBackGroundTable.Param data in listParam) {
			yield return data;
		}
	}

	public void CopyFromLocal()
	{
		// Rejects only a null list, leaving the previous rows. An empty list clears listParam and
		// adds nothing.
		if(null == list)
		{
			NativeLog.nPrintW("CopyFromLocal list null or empty.");
			return;
		}

		this.listParam.Clear();
		foreach( BattleBackGroundTable.ParamSeri i in list )
		{
			this.listParam.Add( Copy(i) );
		}
	}

#region gdMaster
	///gdMasterからのデータ格納
	public void CopyFromGDMaster()
	{
		gdMasterParamList gpl = gdMasterData.GetParamList<BattleBackGroundTable.Data>();
		List<BattleBackGroundTable.Data> ml = gdMasterData.GetList<BattleBackGroundTable.Data>();
		// Bails out before clearing, so a missing master or parameter list keeps the earlier rows.
		if( null == ml || null == gpl )
		{
			NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
			return;
		}

		listParam.Clear();
		// The bound comes from the parameter list's virtual count, and every index adds one entry,
		// so slot numbers and list positions line up.
		var totalCount = gpl.VirtualCount();
		for( int i = 0; i < totalCount; ++i )
		{
			BattleBackGroundTable.Data d = (BattleBackGroundTable.Data)gdMasterData.MasterItem<BattleBackGroundTable.Data>(i);
			// Missing slots get deleted placeholders whose selfId is their index. For example, with
			// slots 0 to 10 and slot 4 absent, index 4 is a blank row with selfId 4.
			if(d == null)
			{
				d = new BattleBackGroundTable.Data();
				d.selfId = i;
				d.delete_flg = 1;
			}
			listParam.Add(new BattleBackGroundTable.Param(d));
		}
	}
	
	public static void CopyFromGDMasterStatic()
	{
		// Loads only when the singleton's BattleBackGround table exists. Otherwise it silently
		// does nothing.
		if(bsSingleton<gdTable>.Instance.BattleBackGround != null)
		{
			bsSingleton<gdTable>.Instance.BattleBackGround.CopyFromGDMaster();
		}
	}
#endregion

}


/// BattleBackGroundTable
public sealed class eBattleBackGroundTable
{
	/// <summary>
	/// Fixed ids independent of the loaded rows. NULL is 0, and BATTLE_BG000 to BATTLE_BG009 are 1
	/// to 10.
	/// </summary>
	public static int NULL
	{
		get
		{
			return 0;
		}
	}
	public static int BATTLE_BG000
	{
		get
		{
			return 1;
		}
	}
	public static int BATTLE_BG001
	{
		get
		{
			return 2;
		}
	}
	public static int BATTLE_BG002
	{
		get
		{
			return 3;
		}
	}
	public static int BATTLE_BG003
	{
		get
		{
			return 4;
		}
	}
	public static int BATTLE_BG004
	{
		get
		{
			return 5;
		}
	}
	public static int BATTLE_BG005
	{
		get
		{
			return 6;
		}
	}
	public static int BATTLE_BG006
	{
		get
		{
			return 7;
		}
	}
	public static int BATTLE_BG007
	{
		get
		{
			return 8;
		}
	}
	public static int BATTLE_BG008
	{
		get
		{
			return 9;
		}
	}
	public static int BATTLE_BG009
	{
		get
		{
			return 10;
		}
	}
	public static int MAX
	{
		get
		{
			int ret = 0;
			
			// Recomputed on every read. With no master parameter list it returns 11, one above
			// BATTLE_BG009 (10), so all constants from 0 to 10 fall below it. Otherwise the
			// master's virtual count is used as is.
			gdMasterParamList ParamList = gdMasterData.GetParamList<BattleBackGroundTable.Data>();
	
			// マスタがなかった
			if (ParamList == null)
			{
				// サーバからとってくる場合があるので一時的に
				ret = 11;
			}
			else
			{
				ret = ParamList.VirtualCount();
			}
	
			return ret;
		}
	}

}
}
