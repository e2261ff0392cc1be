/*
 * Loads battle avatar rows, each holding battle, character and position ids plus a delete flag and
 * dates, into a list of Param wrappers. CopyFromLocal converts the asset's serialized ParamSeri
 * rows, and CopyFromGDMaster wraps master rows slot by slot. Both paths clear and refill the one
 * listParam that Count, Item, GetList and EnumerateNum read. eBattleAvatarTable supplies fixed
 * integer ids from 0 to 7, plus a MAX that follows the master's virtual count whenever a master
 * parameter list exists.
 */
using System;
using System.Collections.Generic;

namespace Table {

/// BattleAvatar
public sealed class BattleAvatarTable : UnityEngine.ScriptableObject
{
#region Serialize_Deserialize
	[Serializable]
	public class ParamSeri
	{
		public string KeyLabel;
		public string KeyReference;
		public int battle_id;
		public int chara_id;
		public int position_id;
		/// <summary>
		/// A single byte that Copy turns into the sbyte delete flag. CopyFromGDMaster placeholders
		/// carry 1 in that flag.
		/// </summary>
		public byte[] delete_flg = new byte[1] ;
		public string insert_date;
		public string update_date;
		public int selfId;
	}
	
	public List<BattleAvatarTable.ParamSeri> list = new List<BattleAvatarTable.ParamSeri>();
	
	public class Data : ParamBase//ParamBase:ParamBase派生クラスのため  テンプレートからのパススルー
	{
		public Data() : base()
		{
		}
		/// <summary>
		/// Copies through the Param getters, so the dates come in already passed through
		/// Util.ConvProxyChar.
		/// </summary>
		public Data(Param p) : base()
		{
			this.battle_id = p.battle_id;
			this.chara_id = p.chara_id;
			this.position_id = p.position_id;
			this.delete_flg = p.delete_flg;
			this.insert_date = p.insert_date;
			this.update_date = p.update_date;
			this.selfId = p.selfId;
		}
		
		public virtual int battle_id {get;set;}
		public virtual int chara_id {get;set;}
		public virtual int position_id {get;set;}
		public override sbyte delete_flg {get;set;}
		public virtual string insert_date {get;set;}
		public virtual string update_date {get;set;}
		public override int selfId {get;set;}
	}
	
	/// <summary>
	/// Called once per serialized row by CopyFromLocal. It converts the flag byte array to sbyte
	/// and the dates through Util.ConvProxyChar, copies the three ids unchanged, and drops KeyLabel
	/// and KeyReference.
	/// </summary>
	private BattleAvatarTable.Param Copy(BattleAvatarTable.ParamSeri i)
	{
		BattleAvatarTable.Param p = new BattleAvatarTable.Param();
		
		p.data.battle_id = i.battle_id;
		p.data.chara_id = i.chara_id;
		p.data.position_id = i.position_id;
		p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
		p.data.insert_date = Util.ConvProxyChar(i.insert_date);
		p.data.update_date = Util.ConvProxyChar(i.update_date);
		p.data.selfId = i.selfId;

		return p;
	}
	
	private static string assetName = "BattleAvatarTable.asset";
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
		public Param(gdMasterParam<BattleAvatarTable.Data> src)
		{
			this.data = (BattleAvatarTable.Data)src;
		}

		public Param()
		{
			this.data = new BattleAvatarTable.Data();
		}

		//コピーコンストラクタ
		public Param(BattleAvatarTable.Param p)
		{
			// Shares the Data reference, so both Params read and write the same row object.
			this.data = p.data;
		}
	#endregion
		
		public BattleAvatarTable.Data data;

		/// <summary>
		/// Makes if (param) a null test, matching the null that Item returns for an out-of-range
		/// index.
		/// </summary>
		public static implicit operator bool(BattleAvatarTable.Param b)
		{
			return !(null == b);
		}

		public virtual int battle_id
		{
			get
			{
				return data.battle_id;
			}
		}
		public virtual int chara_id
		{
			get
			{
				return data.chara_id;
			}
		}
		public virtual int position_id
		{
			get
			{
				return data.position_id;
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
	/// Empty until one of the two copy methods runs.
	/// </summary>
	private List<BattleAvatarTable.Param> listParam = new List<BattleAvatarTable.Param>();
	public int Count()
	{
		return this.listParam.Count;
	}
	
	public BattleAvatarTable.Param Item(int index)
	{
		// With eight rows, indices 0 to 7 are valid, while 8 or any negative index logs an error
		// and yields null.
		if((index < 0) || (listParam.Count <= index))//index Minus value or Over Count check
		{
			NativeLog.nPrintE("インデックスが範囲外 listParam:"+index);
			return null;
		}
		return this.listParam[index];
	}

	public List<BattleAvatarTable.Param> GetList()
	{
		return this.listParam;
	}

	public IEnumerable<BattleAvatarTable.Param> EnumerateNum()
	{
		foreach (BattleAvatarTable.Param data in listParam) {
			yield return data;
		}
	}

	public void CopyFromLocal()
	{
		// Only null is rejected, and listParam keeps its old contents. An empty list still clears
		// listParam.
		if(null == list)
		{
			NativeLog.nPrintW("CopyFromLocal list null or empty.");
			return;
		}

		this.listParam.Clear();
		foreach( BattleAvatarTable.ParamSeri i in list )
		{
			this.listParam.Add( Copy(i) );
		}
	}

#region gdMaster
	///gdMasterからのデータ格納
	public void CopyFromGDMaster()
	{
		gdMasterParamList gpl = gdMasterData.GetParamList<BattleAvatarTable.Data>();
		List<BattleAvatarTable.Data> ml = gdMasterData.GetList<BattleAvatarTable.Data>();
		// Leaves listParam untouched when either the master list or the parameter list is missing.
		if( null == ml || null == gpl )
		{
			NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
			return;
		}

		listParam.Clear();
		// Each index from 0 to the virtual count adds exactly one entry, so list position equals
		// slot number.
		var totalCount = gpl.VirtualCount();
		for( int i = 0; i < totalCount; ++i )
		{
			BattleAvatarTable.Data d = (BattleAvatarTable.Data)gdMasterData.MasterItem<BattleAvatarTable.Data>(i);
			// Missing slots become deleted placeholders whose selfId equals the index, which keeps
			// later rows at the right position.
			if(d == null)
			{
				d = new BattleAvatarTable.Data();
				d.selfId = i;
				d.delete_flg = 1;
			}
			listParam.Add(new BattleAvatarTable.Param(d));
		}
	}
	
	public static void CopyFromGDMasterStatic()
	{
		// Does nothing, without logging, when the singleton's BattleAvatar table is null.
		if(bsSingleton<gdTable>.Instance.BattleAvatar != null)
		{
			bsSingleton<gdTable>.Instance.BattleAvatar.CopyFromGDMaster();
		}
	}
#endregion

}


/// BattleAvatarTable
public sealed class eBattleAvatarTable
{
	/// <summary>
	/// These getters return fixed numbers and never read the table. NULL is 0, and the named
	/// avatars run from 1 to 7.
	/// </summary>
	public static int NULL
	{
		get
		{
			return 0;
		}
	}
	public static int BTLAVATAR_000
	{
		get
		{
			return 1;
		}
	}
	public static int BTLAVATAR_001
	{
		get
		{
			return 2;
		}
	}
	public static int BTLAVATAR_002
	{
		get
		{
			return 3;
		}
	}
	public static int BTLAVATAR_003
	{
		get
		{
			return 4;
		}
	}
	public static int BTLAVATAR_004
	{
		get
		{
			return 5;
		}
	}
	public static int BTLAVATAR_005
	{
		get
		{
			return 6;
		}
	}
	public static int BTLAVATAR_006
	{
		get
		{
			return 7;
		}
	}
	public static int MAX
	{
		get
		{
			int ret = 0;
			
			// MAX is looked up again on every read. Without a master parameter list it falls back
			// to 8, one above BTLAVATAR_006 (7), so every constant from 0 to 7 is below it. With a
			// list present, the virtual count is returned even if it differs from 8.
			gdMasterParamList ParamList = gdMasterData.GetParamList<BattleAvatarTable.Data>();
	
			// マスタがなかった
			if (ParamList == null)
			{
				// サーバからとってくる場合があるので一時的に
				ret = 8;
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
