/*
 * Holds the rows of one atlas-section table as Param wrappers that are built from the serialized
 * ParamSeri rows in list by CopyFromLocal. Copy converts each row, passing strings through
 * Util.ConvProxyChar and turning the one-byte delete flag into an sbyte. CopyFromLocal clears and
 * refills listParam, and Count, Item, GetList and EnumerateNum then read that list. Each Param
 * keeps a Data object, and its string getters convert again on every read.
 */
namespace Table
{
	/// <summary>
	/// DynamicAtlasSectionTable テーブルラッピングクラス
	/// </summary>
	public sealed class DynamicAtlasSectionTable : UnityEngine.ScriptableObject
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
			/// KeyLabel and KeyReference are not read by Copy and never reach Data.
			/// </summary>
			public string 	KeyReference;
			
			// テーブルの割り当て
			public string 	name;
			public string 	shader;
			public int 	size 	= 0;
			/// <summary>
			/// The delete flag is stored as a one-element byte array and becomes an sbyte through
			/// Util.ConvByteArrayToSbyte in Copy.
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
			/// Copies through Param's getters, so name, shader and the date strings pass through
			/// Util.ConvProxyChar before they are stored.
			/// </summary>
			public Data( DynamicAtlasSectionTable.Param p )
			{
			name = p.name;
			shader = p.shader;
			size = p.size;
			delete_flg = p.delete_flg;
			update_date = p.update_date;
			insert_date = p.insert_date;
			selfId = p.selfId;
			}
			public virtual string name { get; set; }
			public virtual string shader { get; set; }
			public virtual int size { get; set; }
			public override sbyte delete_flg { get; set; }
			public virtual string update_date { get; set; }
			public virtual string insert_date { get; set; }
			public override int selfId { get; set; }
		}
		public class Param
		{
			public DynamicAtlasSectionTable.Data data;
			/// <summary>
			/// Keeps the cast master entry as data, so the Param reads that entry directly.
			/// </summary>
			public Param(gdMasterParam<DynamicAtlasSectionTable.Data> src) { data = (DynamicAtlasSectionTable.Data)src; }
			public Param(){ data=new DynamicAtlasSectionTable.Data();}
			/// <summary>
			/// The new Param shares p's Data object instead of copying its fields.
			/// </summary>
			public Param( Param p ) { data=p.data;}
			public virtual string name { get {return Util.ConvProxyChar(data.name);} }
			public virtual string shader { get {return Util.ConvProxyChar(data.shader);} }
			public virtual int size { get { return data.size;} }
			public virtual sbyte delete_flg { get { return data.delete_flg;} }
			public virtual string update_date { get {return Util.ConvProxyChar(data.update_date);} }
			public virtual string insert_date { get {return Util.ConvProxyChar(data.insert_date);} }
			public virtual int selfId { get { return data.selfId;} }
#region 暗黙的な型変換
		/// <summary>
		/// Makes if (param) false only for null, which suits checking the result of Item.
		/// </summary>
		public static implicit operator bool(DynamicAtlasSectionTable.Param b)
		{
			return (null==b?false:true);
		}
#endregion
		}
		
		/// <summary>
		/// Serialized input rows for CopyFromLocal; listParam is the list the accessors actually
		/// use.
		/// </summary>
		public System.Collections.Generic.List<DynamicAtlasSectionTable.ParamSeri> list = new System.Collections.Generic.List<DynamicAtlasSectionTable.ParamSeri>();
		private System.Collections.Generic.List<DynamicAtlasSectionTable.Param> listParam=new System.Collections.Generic.List<DynamicAtlasSectionTable.Param>();
		private static string assetName = "DynamicAtlasSectionTable.asset";
		public static string AssetName{get { return assetName; }}
		
		/// <summary>
		/// Copy ローカルのデータをクラスにコピーします
		/// </summary>
		private DynamicAtlasSectionTable.Param Copy( DynamicAtlasSectionTable.ParamSeri 	i	)
		{
			// The default Param constructor creates the Data object that receives each converted
			// field.
			DynamicAtlasSectionTable.Param ret = new DynamicAtlasSectionTable.Param();
			ret.data.name = Util.ConvProxyChar( i.name );
			ret.data.shader = Util.ConvProxyChar( i.shader );
			ret.data.size = i.size;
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
		public DynamicAtlasSectionTable.Param Item(int index)
		{
			// An index below 0 or at Count or above is logged and answered with null; with two
			// rows, Item(2) returns null.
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
		public System.Collections.Generic.List<DynamicAtlasSectionTable.Param> GetList()
		{
			// Hands out the internal list, so caller edits change the table.
			return this.listParam;
		}
		
		/// <summary>
		/// EnumerateNum IEnumerateを返す
		/// </summary>
		public System.Collections.Generic.IEnumerable<DynamicAtlasSectionTable.Param> EnumerateNum()
		{
			// Iterates listParam lazily, so refilling the table during iteration makes the
			// enumerator throw InvalidOperationException.
			foreach( DynamicAtlasSectionTable.Param data in this.listParam )
				yield return data;
				
		}
		
		/// <summary>
		/// CopyFromLocal ローカルから配列にコピーします
		/// </summary>
		public void CopyFromLocal()
		{
			
			// A null list logs a warning and keeps the current rows; an empty list clears them.
			if( this.list == null )
			{
				NativeLog.nPrintW( "CopyFromLocal list null or empty." );
				return;
			}
			// Clearing before adding keeps a second call from doubling the rows.
			this.listParam.Clear();
			foreach( DynamicAtlasSectionTable.ParamSeri i in this.list )
				this.listParam.Add( this.Copy( i ) );
		}
		
		/// <summary>
		/// CopyFromGDMaster クラスのデータを配列にコピーします
		/// </summary>
		public void CopyFromGDMaster()
		{
		}
		
		/// <summary>
		/// CopyFromGDMasterStatic Singletonクラス経由でデータを反映
		/// </summary>
		public static void CopyFromGDMasterStatic()
		{
		}
		
	}
}
