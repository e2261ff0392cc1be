/*
 * Holds the attribute master rows as a list of Param wrappers, which can be filled from one of two
 * sources. CopyFromLocal converts the serialized ParamSeri rows stored in the asset through Copy,
 * turning byte arrays into short and sbyte values. CopyFromGDMaster instead wraps rows fetched
 * from gdMasterData, one per virtual slot. Both clear and refill the same listParam, so whichever
 * completed last decides what Count, Item, GetList and EnumerateNum return.
 */
using System;
using System.Collections.Generic;

namespace Table {

/// AttributeSummary
public sealed class AttributeTable : UnityEngine.ScriptableObject
{
#region Serialize_Deserialize
	[Serializable]
	public class ParamSeri
	{
		public string KeyLabel;
		public string KeyReference;
		public int name_id;
		public int description_id;
		public int uv_x;
		public int uv_y;
		/// <summary>
		/// Each attack value is stored here as a two-byte array and only becomes a short when Copy
		/// passes it to Util.ConvByteArrayToShort.
		/// </summary>
		public byte[] atk_null = new byte[2] ;
		public byte[] atk_fire = new byte[2] ;
		public byte[] atk_tree = new byte[2] ;
		public byte[] atk_water = new byte[2] ;
		public byte[] atk_light = new byte[2] ;
		public byte[] atk_dark = new byte[2] ;
		public byte[] atk_none = new byte[2] ;
		public int icon_id;
		/// <summary>
		/// One byte that Copy turns into the sbyte delete flag. CopyFromGDMaster sets the same flag
		/// to 1 on the placeholder rows it creates.
		/// </summary>
		public byte[] delete_flg = new byte[1] ;
		public string update_date;
		public string insert_date;
		public int selfId;
	}
	
	/// <summary>
	/// Unity-serialized rows that only CopyFromLocal reads. Edits here do not reach listParam until
	/// CopyFromLocal runs again.
	/// </summary>
	public List<AttributeTable.ParamSeri> list = new List<AttributeTable.ParamSeri>();
	
	public class Data : ParamBase//ParamBase:ParamBase派生クラスのため  テンプレートからのパススルー
	{
		public Data() : base()
		{
		}
		/// <summary>
		/// Reads through the Param getters, so the two dates arrive already passed through
		/// Util.ConvProxyChar by those getters.
		/// </summary>
		public Data(Param p) : base()
		{
			this.name_id = p.name_id;
			this.description_id = p.description_id;
			this.uv_x = p.uv_x;
			this.uv_y = p.uv_y;
			this.atk_null = p.atk_null;
			this.atk_fire = p.atk_fire;
			this.atk_tree = p.atk_tree;
			this.atk_water = p.atk_water;
			this.atk_light = p.atk_light;
			this.atk_dark = p.atk_dark;
			this.atk_none = p.atk_none;
			this.icon_id = p.icon_id;
			this.delete_flg = p.delete_flg;
			this.update_date = p.update_date;
			this.insert_date = p.insert_date;
			this.selfId = p.selfId;
		}
		
		public virtual int name_id {get;set;}
		public virtual int description_id {get;set;}
		public virtual int uv_x {get;set;}
		public virtual int uv_y {get;set;}
		public virtual short atk_null {get;set;}
		public virtual short atk_fire {get;set;}
		public virtual short atk_tree {get;set;}
		public virtual short atk_water {get;set;}
		public virtual short atk_light {get;set;}
		public virtual short atk_dark {get;set;}
		public virtual short atk_none {get;set;}
		public virtual int icon_id {get;set;}
		public override sbyte delete_flg {get;set;}
		public virtual string update_date {get;set;}
		public virtual string insert_date {get;set;}
		public override int selfId {get;set;}
	}
	
	/// <summary>
	/// Called once per serialized row by CopyFromLocal. The new Param starts with its own fresh
	/// Data, and each field is written into it. KeyLabel and KeyReference are not carried over.
	/// </summary>
	private AttributeTable.Param Copy(AttributeTable.ParamSeri i)
	{
		AttributeTable.Param p = new AttributeTable.Param();
		
		p.data.name_id = i.name_id;
		p.data.description_id = i.description_id;
		p.data.uv_x = i.uv_x;
		p.data.uv_y = i.uv_y;
		p.data.atk_null = Util.ConvByteArrayToShort(i.atk_null);
		p.data.atk_fire = Util.ConvByteArrayToShort(i.atk_fire);
		p.data.atk_tree = Util.ConvByteArrayToShort(i.atk_tree);
		p.data.atk_water = Util.ConvByteArrayToShort(i.atk_water);
		p.data.atk_light = Util.ConvByteArrayToShort(i.atk_light);
		p.data.atk_dark = Util.ConvByteArrayToShort(i.atk_dark);
		p.data.atk_none = Util.ConvByteArrayToShort(i.atk_none);
		p.data.icon_id = i.icon_id;
		p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
		p.data.update_date = Util.ConvProxyChar(i.update_date);
		p.data.insert_date = Util.ConvProxyChar(i.insert_date);
		p.data.selfId = i.selfId;

		return p;
	}
	
	private static string assetName = "AttributeTable.asset";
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
		public Param(gdMasterParam<AttributeTable.Data> src)
		{
			this.data = (AttributeTable.Data)src;
		}

		public Param()
		{
			this.data = new AttributeTable.Data();
		}

		//コピーコンストラクタ
		public Param(AttributeTable.Param p)
		{
			// Assigns the same Data reference instead of cloning it, so a change made through
			// either Param's data shows in both.
			this.data = p.data;
		}
	#endregion
		
		public AttributeTable.Data data;

		/// <summary>
		/// Lets callers write if (param), which is false only for a null reference, such as the
		/// null that Item returns for a bad index.
		/// </summary>
		public static implicit operator bool(AttributeTable.Param b)
		{
			return !(null == b);
		}

		public virtual int name_id
		{
			get
			{
				return data.name_id;
			}
		}
		public virtual int description_id
		{
			get
			{
				return data.description_id;
			}
		}
		public virtual int uv_x
		{
			get
			{
				return data.uv_x;
			}
		}
		public virtual int uv_y
		{
			get
			{
				return data.uv_y;
			}
		}
		public virtual short atk_null
		{
			get
			{
				return data.atk_null;
			}
		}
		public virtual short atk_fire
		{
			get
			{
				return data.atk_fire;
			}
		}
		public virtual short atk_tree
		{
			get
			{
				return data.atk_tree;
			}
		}
		public virtual short atk_water
		{
			get
			{
				return data.atk_water;
			}
		}
		public virtual short atk_light
		{
			get
			{
				return data.atk_light;
			}
		}
		public virtual short atk_dark
		{
			get
			{
				return data.atk_dark;
			}
		}
		public virtual short atk_none
		{
			get
			{
				return data.atk_none;
			}
		}
		public virtual int icon_id
		{
			get
			{
				return data.icon_id;
			}
		}
		public virtual sbyte delete_flg
		{
			get
			{
				return data.delete_flg;
			}
		}
		public virtual string update_date
		{
			get
			{
				// Dates go through Util.ConvProxyChar on every read, on top of the conversion Copy
				// already applied when loading from the asset.
				return Util.ConvProxyChar(data.update_date);
			}
		}
		public virtual string insert_date
		{
			get
			{
				return Util.ConvProxyChar(data.insert_date);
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
	/// Empty until CopyFromLocal or CopyFromGDMaster fills it. Its order follows the asset list in
	/// the first case and slot index in the second.
	/// </summary>
	private List<AttributeTable.Param> listParam = new List<AttributeTable.Param>();
	public int Count()
	{
		return this.listParam.Count;
	}
	
	public AttributeTable.Param Item(int index)
	{
		// With three rows, indices 0 to 2 return a row, while -1 or 3 log an error and return null
		// instead of throwing.
		if((index < 0) || (listParam.Count <= index))//index Minus value or Over Count check
		{
			NativeLog.nPrintE("インデックスが範囲外 listParam:"+index);
			return null;
		}
		return this.listParam[index];
	}

	public List<AttributeTable.Param> GetList()
	{
		// Returns the live list rather than a copy, so adding or removing through it changes what
		// Count and Item report.
		return this.listParam;
	}

	/// <summary>
	/// Runs lazily as the caller iterates, so changing listParam during iteration makes the List
	/// enumerator throw.
	/// </summary>
	public IEnumerable<AttributeTable.Param> EnumerateNum()
	{
		foreach (AttributeTable.Param data in listParam) {
			yield return data;
		}
	}

	public void CopyFromLocal()
	{
		// Only a null list stops here, and listParam keeps its previous rows. An empty list passes
		// this check, so listParam ends up empty.
		if(null == list)
		{
			NativeLog.nPrintW("CopyFromLocal list null or empty.");
			return;
		}

		this.listParam.Clear();
		foreach( AttributeTable.ParamSeri i in list )
		{
			this.listParam.Add( Copy(i) );
		}
	}

#region gdMaster
	///gdMasterからのデータ格納
	public void CopyFromGDMaster()
	{
		gdMasterParamList gpl = gdMasterData.GetParamList<AttributeTable.Data>();
		List<AttributeTable.Data> ml = gdMasterData.GetList<AttributeTable.Data>();
		// Returns before Clear when either lookup is null, so rows from any earlier fill stay in
		// place.
		if( null == ml || null == gpl )
		{
			NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
			return;
		}

		listParam.Clear();
		// Loops to the parameter list's virtual count rather than to the count of ml, adding
		// exactly one entry per index, so list index i matches master slot i.
		var totalCount = gpl.VirtualCount();
		for( int i = 0; i < totalCount; ++i )
		{
			AttributeTable.Data d = (AttributeTable.Data)gdMasterData.MasterItem<AttributeTable.Data>(i);
			// An absent slot gets a blank placeholder whose selfId is its index and which is
			// marked deleted. For example, with VirtualCount 5 and no row at 2, index 2 holds an
			// empty row with selfId 2, and indices 3 and 4 stay aligned.
			if(d == null)
			{
				d = new AttributeTable.Data();
				d.selfId = i;
				d.delete_flg = 1;
			}
			listParam.Add(new AttributeTable.Param(d));
		}
	}
	
	public static void CopyFromGDMasterStatic()
	{
		// Reaches the shared gdTable instance. When its Attribute table is null, nothing is loaded
		// and no warning is logged.
		if(bsSingleton<gdTable>.Instance.Attribute != null)
		{
			bsSingleton<gdTable>.Instance.Attribute.CopyFromGDMaster();
		}
	}
#endregion

}
}
