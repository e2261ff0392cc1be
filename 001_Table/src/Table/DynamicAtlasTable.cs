/*
 * Holds the rows of one atlas table as Param wrappers and fills them from either the serialized
 * ParamSeri rows in list or the gdMasterData store. CopyFromLocal converts each serialized row
 * through Copy. CopyFromGDMaster walks the master slots by index and inserts a deleted placeholder
 * wherever a slot is empty. Both clear listParam before filling it, and the accessors read only
 * that list. CopyFromGDMasterStatic runs the master copy on the instance held by the gdTable
 * singleton.
 */
namespace Table
{
	/// <summary>
	/// DynamicAtlasTable テーブルラッピングクラス
	/// </summary>
	public sealed class DynamicAtlasTable : UnityEngine.ScriptableObject
	{
		/// <summary>
		/// シリアライズ用パラメータ
		/// </summary>
		[System.Serializable]
		public class ParamSeri
		{
			// ラベル
			public string 	KeyLabel;
			/// <summary>
			/// KeyLabel and KeyReference stay in the serialized row; Copy does not carry them into
			/// Data.
			/// </summary>
			public string 	KeyReference;
			
			// テーブルの割り当て
			public int 	section 	= 0;
			public string 	name;
			public int 	resource 	= 0;
			public int 	border_left 	= 0;
			public int 	border_right 	= 0;
			public int 	border_bottom 	= 0;
			public int 	border_top 	= 0;
			/// <summary>
			/// Only the delete flag is stored as a one-element byte array; the section, resource
			/// and border columns are plain ints and are copied unchanged.
			/// </summary>
			public byte[] delete_flg 	= new byte[ 1 ];
			public string 	update_date;
			public string 	insert_date;
			public int 	selfId 	= 0;
		}
		
		/// <summary>
		/// テーブル本体
		/// </summary>
		public class Data
			: ParamBase
		{
			public Data(){}
			/// <summary>
			/// Reads through Param's getters, so name and the date strings pass through
			/// Util.ConvProxyChar before they are stored.
			/// </summary>
			public Data( DynamicAtlasTable.Param p )
			{
			section = p.section;
			name = p.name;
			resource = p.resource;
			border_left = p.border_left;
			border_right = p.border_right;
			border_bottom = p.border_bottom;
			border_top = p.border_top;
			delete_flg = p.delete_flg;
			update_date = p.update_date;
			insert_date = p.insert_date;
			selfId = p.selfId;
			}
			public virtual int section { get; set; }
			public virtual string name { get; set; }
			public virtual int resource { get; set; }
			public virtual int border_left { get; set; }
			public virtual int border_right { get; set; }
			public virtual int border_bottom { get; set; }
			public virtual int border_top { get; set; }
			public override sbyte delete_flg { get; set; }
			public virtual string update_date { get; set; }
			public virtual string insert_date { get; set; }
			public override int selfId { get; set; }
		}
		public class Param
		{
			public DynamicAtlasTable.Data data;
			/// <summary>
			/// Keeps the cast master entry as data, so reads go straight to that entry.
			/// </summary>
			public Param(gdMasterParam<DynamicAtlasTable.Data> src) { data = (DynamicAtlasTable.Data)src; }
			public Param(){ data=new DynamicAtlasTable.Data();}
			/// <summary>
			/// Shares p's Data object rather than duplicating it, so both Params see the same
			/// values.
			/// </summary>
			public Param( Param p ) { data=p.data;}
			public virtual int section { get { return data.section;} }
			public virtual string name { get {return Util.ConvProxyChar(data.name);} }
			public virtual int resource { get { return data.resource;} }
			public virtual int border_left { get { return data.border_left;} }
			public virtual int border_right { get { return data.border_right;} }
			public virtual int border_bottom { get { return data.border_bottom;} }
			public virtual int border_top { get { return data.border_top;} }
			public virtual sbyte delete_flg { get { return data.delete_flg;} }
			public virtual string update_date { get {return Util.ConvProxyChar(data.update_date);} }
			public virtual string insert_date { get {return Util.ConvProxyChar(data.insert_date);} }
			public virtual int selfId { get { return data.selfId;} }
#region 暗黙的な型変換
		/// <summary>
		/// if (param) is false only for null, for example the value Item returns for a bad index.
		/// </summary>
		public static implicit operator bool(DynamicAtlasTable.Param b)
		{
			return (null==b?false:true);
		}
#endregion
		}
		
		/// <summary>
		/// Serialized rows consumed by CopyFromLocal; changing them has no effect until that method
		/// runs again.
		/// </summary>
		public System.Collections.Generic.List<DynamicAtlasTable.ParamSeri> list = new System.Collections.Generic.List<DynamicAtlasTable.ParamSeri>();
		private System.Collections.Generic.List<DynamicAtlasTable.Param> listParam=new System.Collections.Generic.List<DynamicAtlasTable.Param>();
		private static string assetName = "DynamicAtlasTable.asset";
		public static string AssetName{get { return assetName; }}
		
		/// <summary>
		/// Copy ローカルのデータをクラスにコピーします
		/// </summary>
		private DynamicAtlasTable.Param Copy( DynamicAtlasTable.ParamSeri 	i	)
		{
			// The new Param brings its own empty Data, and each column below is written into it.
			DynamicAtlasTable.Param ret = new DynamicAtlasTable.Param();
			ret.data.section = i.section;
			ret.data.name = Util.ConvProxyChar( i.name );
			ret.data.resource = i.resource;
			ret.data.border_left = i.border_left;
			ret.data.border_right = i.border_right;
			ret.data.border_bottom = i.border_bottom;
			ret.data.border_top = i.border_top;
			ret.data.delete_flg = Util.ConvByteArrayToSbyte( i.delete_flg );
			ret.data.update_date = Util.ConvProxyChar( i.update_date );
			ret.data.insert_date = Util.ConvProxyChar( i.insert_date );
			ret.data.selfId = i.selfId;
			return ret;
		}
		
		/// <summary>
		/// Count リストの個数を返す
		/// </summary>
		public int Count()
		{
			return this.listParam.Count;
		}
		
		/// <summary>
		/// Item リストからデータを返す
		/// </summary>
		public DynamicAtlasTable.Param Item(int index)
		{
			// Out-of-range indexes log an error and give null; with 72 rows the valid range is 0
			// to 71.
			if( index < 0 || this.listParam.Count <= index )
			{
				NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
				return null;
			}
			return this.listParam[ index ];
		}
		
		/// <summary>
		/// GetList リストを返す
		/// </summary>
		public System.Collections.Generic.List<DynamicAtlasTable.Param> GetList()
		{
			// Returns the live internal list, not a copy of it.
			return this.listParam;
		}
		
		/// <summary>
		/// EnumerateNum IEnumerateを返す
		/// </summary>
		public System.Collections.Generic.IEnumerable<DynamicAtlasTable.Param> EnumerateNum()
		{
			// Lazy iteration over listParam; a refill while iterating makes the enumerator throw
			// InvalidOperationException.
			foreach( DynamicAtlasTable.Param data in this.listParam )
				yield return data;
				
		}
		
		/// <summary>
		/// CopyFromLocal ローカルから配列にコピーします
		/// </summary>
		public void CopyFromLocal()
		{
			
			// Stops only when list is null, keeping the old rows; an empty list empties the table.
			if( this.list == null )
			{
				NativeLog.nPrintW( "CopyFromLocal list null or empty." );
				return;
			}
			// Cleared first so repeated loads replace the rows instead of appending to them.
			this.listParam.Clear();
			foreach( DynamicAtlasTable.ParamSeri i in this.list )
				this.listParam.Add( this.Copy( i ) );
		}
		
		/// <summary>
		/// CopyFromGDMaster クラスのデータを配列にコピーします
		/// </summary>
		public void CopyFromGDMaster()
		{
			// masterList serves only as an availability check; the rows come from MasterItem.
			gdMasterParamList paramList = gdMasterData.GetParamList<DynamicAtlasTable.Data>();
			System.Collections.Generic.List<	DynamicAtlasTable.Data> masterList = gdMasterData.GetList<DynamicAtlasTable.Data>();
			// Returns before Clear when either source is missing, so the earlier rows survive.
			if( masterList == null || paramList == null )
			{
				NativeLog.nPrintW( "CopyFromGDMaster masterList null or paramList null." );
				return;
			}
			this.listParam.Clear();
			// Iterating up to VirtualCount keeps listParam index i equal to master slot i, even
			// across gaps.
			int max = paramList.VirtualCount();
			for( int i = 0; i < max; ++i )
			{
				DynamicAtlasTable.Data master = (DynamicAtlasTable.Data)gdMasterData.MasterItem<DynamicAtlasTable.Data>( i );
				// マスターに登録がない場合は、素のデータを登録する
				if( master == null )
				{
					// An empty slot becomes a row with selfId i and delete_flg 1; with no entry at
					// slot 3, listParam[3] has selfId 3 and is marked deleted.
					master = new DynamicAtlasTable.Data();
					master.selfId = i;
					master.delete_flg = 1;
				}
				this.listParam.Add( new DynamicAtlasTable.Param( master ) );
			}
		}
		
		/// <summary>
		/// CopyFromGDMasterStatic Singletonクラス経由でデータを反映
		/// </summary>
		public static void CopyFromGDMasterStatic()
		{
			// Does nothing while the singleton's DynamicAtlas is null.
			if( bsSingleton<gdTable>.Instance.DynamicAtlas != null )
				bsSingleton<gdTable>.Instance.DynamicAtlas.CopyFromGDMaster();
		}
		
	}
}
