/*
 * Holds the rows of one dialog table, each wrapped in a Param, and fills them from one of two
 * sources. CopyFromLocal converts the serialized ParamSeri rows in list, turning byte arrays into
 * sbytes and strings through Util.ConvProxyChar. CopyFromGDMaster rebuilds the rows from
 * gdMasterData and fills gaps with placeholder rows. Either call clears listParam first, so the
 * last call decides the contents. Count, Item, GetList and EnumerateNum read listParam only, so
 * they show nothing until one of the copy methods has run.
 */
namespace Table
{
	/// <summary>
	/// DialogDataTable テーブルラッピングクラス
	/// </summary>
	public sealed class DialogDataTable : UnityEngine.ScriptableObject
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
			/// KeyLabel and KeyReference are never read by Copy, so they stay in the serialized row
			/// and do not reach Data.
			/// </summary>
			public string 	KeyReference;
			
			// テーブルの割り当て
			public int 	description_id 	= 0;
			/// <summary>
			/// Each sbyte-valued column is stored as a one-element byte array, and Copy turns it
			/// back into an sbyte with Util.ConvByteArrayToSbyte.
			/// </summary>
			public byte[] display_caption 	= new byte[ 1 ];
			public string 	caption;
			public byte[] mode 	= new byte[ 1 ];
			public byte[] left_col 	= new byte[ 1 ];
			public string 	left_label;
			public byte[] center_col 	= new byte[ 1 ];
			public string 	center_label;
			public byte[] right_col 	= new byte[ 1 ];
			public string 	right_label;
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
			/// Reads through Param's getters, so each string field passes through
			/// Util.ConvProxyChar on its way into the new Data.
			/// </summary>
			public Data( DialogDataTable.Param p )
			{
			description_id = p.description_id;
			display_caption = p.display_caption;
			caption = p.caption;
			mode = p.mode;
			left_col = p.left_col;
			left_label = p.left_label;
			center_col = p.center_col;
			center_label = p.center_label;
			right_col = p.right_col;
			right_label = p.right_label;
			delete_flg = p.delete_flg;
			update_date = p.update_date;
			insert_date = p.insert_date;
			selfId = p.selfId;
			}
			public virtual int description_id { get; set; }
			public virtual sbyte display_caption { get; set; }
			public virtual string caption { get; set; }
			public virtual sbyte mode { get; set; }
			public virtual sbyte left_col { get; set; }
			public virtual string left_label { get; set; }
			public virtual sbyte center_col { get; set; }
			public virtual string center_label { get; set; }
			public virtual sbyte right_col { get; set; }
			public virtual string right_label { get; set; }
			/// <summary>
			/// delete_flg and selfId override members of ParamBase, which lets base-typed code read
			/// the deleted flag and the row id.
			/// </summary>
			public override sbyte delete_flg { get; set; }
			public virtual string update_date { get; set; }
			public virtual string insert_date { get; set; }
			public override int selfId { get; set; }
		}
		/// <summary>
		/// Read-only view of one row: every getter reads the shared data object, and string getters
		/// run Util.ConvProxyChar on each read.
		/// </summary>
		public class Param
		{
			public DialogDataTable.Data data;
			/// <summary>
			/// Takes the master entry by casting it to Data, so the Param reads that entry's values
			/// rather than a separate copy built field by field.
			/// </summary>
			public Param(gdMasterParam<DialogDataTable.Data> src) { data = (DialogDataTable.Data)src; }
			public Param(){ data=new DialogDataTable.Data();}
			/// <summary>
			/// Both Params end up pointing at the same Data, so a change to p.data shows in this
			/// Param as well.
			/// </summary>
			public Param( Param p ) { data=p.data;}
			public virtual int description_id { get { return data.description_id;} }
			public virtual sbyte display_caption { get { return data.display_caption;} }
			public virtual string caption { get {return Util.ConvProxyChar(data.caption);} }
			public virtual sbyte mode { get { return data.mode;} }
			public virtual sbyte left_col { get { return data.left_col;} }
			public virtual string left_label { get {return Util.ConvProxyChar(data.left_label);} }
			public virtual sbyte center_col { get { return data.center_col;} }
			public virtual string center_label { get {return Util.ConvProxyChar(data.center_label);} }
			public virtual sbyte right_col { get { return data.right_col;} }
			public virtual string right_label { get {return Util.ConvProxyChar(data.right_label);} }
			public virtual sbyte delete_flg { get { return data.delete_flg;} }
			public virtual string update_date { get {return Util.ConvProxyChar(data.update_date);} }
			public virtual string insert_date { get {return Util.ConvProxyChar(data.insert_date);} }
			public virtual int selfId { get { return data.selfId;} }
#region 暗黙的な型変換
		/// <summary>
		/// Lets callers write if (param), which is false only for a null reference, for example the
		/// null that Item returns for a bad index.
		/// </summary>
		public static implicit operator bool(DialogDataTable.Param b)
		{
			return (null==b?false:true);
		}
#endregion
		}
		
		/// <summary>
		/// Serialized rows as stored in the asset; these are the input to CopyFromLocal and are not
		/// kept in sync with listParam.
		/// </summary>
		public System.Collections.Generic.List<DialogDataTable.ParamSeri> list = new System.Collections.Generic.List<DialogDataTable.ParamSeri>();
		/// <summary>
		/// Working rows that every accessor reads; filled only by CopyFromLocal or
		/// CopyFromGDMaster.
		/// </summary>
		private System.Collections.Generic.List<DialogDataTable.Param> listParam=new System.Collections.Generic.List<DialogDataTable.Param>();
		private static string assetName = "DialogDataTable.asset";
		public static string AssetName{get { return assetName; }}
		
		/// <summary>
		/// Copy ローカルのデータをクラスにコピーします
		/// </summary>
		private DialogDataTable.Param Copy( DialogDataTable.ParamSeri 	i	)
		{
			// Builds a fresh Param, whose default constructor supplies the Data that every field
			// below is written into.
			DialogDataTable.Param ret = new DialogDataTable.Param();
			ret.data.description_id = i.description_id;
			ret.data.display_caption = Util.ConvByteArrayToSbyte( i.display_caption );
			ret.data.caption = Util.ConvProxyChar( i.caption );
			ret.data.mode = Util.ConvByteArrayToSbyte( i.mode );
			ret.data.left_col = Util.ConvByteArrayToSbyte( i.left_col );
			ret.data.left_label = Util.ConvProxyChar( i.left_label );
			ret.data.center_col = Util.ConvByteArrayToSbyte( i.center_col );
			ret.data.center_label = Util.ConvProxyChar( i.center_label );
			ret.data.right_col = Util.ConvByteArrayToSbyte( i.right_col );
			ret.data.right_label = Util.ConvProxyChar( i.right_label );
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
		public DialogDataTable.Param Item(int index)
		{
			// Bounds check: with three rows, Item(3) and Item(-1) both log an error and return
			// null instead of throwing.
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
		public System.Collections.Generic.List<DialogDataTable.Param> GetList()
		{
			// Returns the internal list itself, so adding or removing through it changes the table
			// directly.
			return this.listParam;
		}
		
		/// <summary>
		/// EnumerateNum IEnumerateを返す
		/// </summary>
		public System.Collections.Generic.IEnumerable<DialogDataTable.Param> EnumerateNum()
		{
			// Enumeration is lazy over listParam, so a copy method that runs while a caller is
			// still iterating makes the List enumerator throw InvalidOperationException.
			foreach( DialogDataTable.Param data in this.listParam )
				yield return data;
				
		}
		
		/// <summary>
		/// CopyFromLocal ローカルから配列にコピーします
		/// </summary>
		public void CopyFromLocal()
		{
			
			// Only a null list stops the copy, and listParam is then left as it was; an empty list
			// goes on and leaves listParam empty.
			if( this.list == null )
			{
				NativeLog.nPrintW( "CopyFromLocal list null or empty." );
				return;
			}
			// Clearing first keeps repeated calls from piling up duplicate rows.
			this.listParam.Clear();
			foreach( DialogDataTable.ParamSeri i in this.list )
				this.listParam.Add( this.Copy( i ) );
		}
		
		/// <summary>
		/// CopyFromGDMaster クラスのデータを配列にコピーします
		/// </summary>
		public void CopyFromGDMaster()
		{
			// masterList is used only for the null check below; the rows themselves come through
			// MasterItem.
			gdMasterParamList paramList = gdMasterData.GetParamList<DialogDataTable.Data>();
			System.Collections.Generic.List<	DialogDataTable.Data> masterList = gdMasterData.GetList<DialogDataTable.Data>();
			// If either source is missing, the method warns and returns before Clear, so the
			// previous rows stay in place.
			if( masterList == null || paramList == null )
			{
				NativeLog.nPrintW( "CopyFromGDMaster masterList null or paramList null." );
				return;
			}
			this.listParam.Clear();
			// The loop runs over VirtualCount, so listParam index i always lines up with master
			// slot i, gaps included.
			int max = paramList.VirtualCount();
			for( int i = 0; i < max; ++i )
			{
				DialogDataTable.Data master = (DialogDataTable.Data)gdMasterData.MasterItem<DialogDataTable.Data>( i );
				// マスターに登録がない場合は、素のデータを登録する
				if( master == null )
				{
					// A missing slot becomes a placeholder marked deleted. For example, with
					// VirtualCount 5 and no entry at 2, listParam[2] has selfId 2 and delete_flg
					// 1.
					master = new DialogDataTable.Data();
					master.selfId = i;
					master.delete_flg = 1;
				}
				this.listParam.Add( new DialogDataTable.Param( master ) );
			}
		}
		
		/// <summary>
		/// CopyFromGDMasterStatic Singletonクラス経由でデータを反映
		/// </summary>
		public static void CopyFromGDMasterStatic()
		{
			// Goes through the gdTable singleton and does nothing while its DialogData is null.
			if( bsSingleton<gdTable>.Instance.DialogData != null )
				bsSingleton<gdTable>.Instance.DialogData.CopyFromGDMaster();
		}
		
	}
}
