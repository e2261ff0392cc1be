/*
 * Holds the rows of one UI effect table as Param wrappers that CopyFromLocal builds from the
 * serialized ParamSeri rows in list. Copy moves resource_id and scale across as ints, turns the
 * one-byte delete flag into an sbyte and passes the date strings through Util.ConvProxyChar.
 * CopyFromLocal clears and refills listParam, which Count, Item, GetList and EnumerateNum read.
 * Param getters convert the date strings again on each read.
 */
namespace Table
{
	/// <summary>
	/// EffUiTable テーブルラッピングクラス
	/// </summary>
	public sealed class EffUiTable : UnityEngine.ScriptableObject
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
			/// KeyLabel and KeyReference are left out of Copy and never reach Data.
			/// </summary>
			public string 	KeyReference;
			
			// テーブルの割り当て
			public int 	resource_id 	= 0;
			public int 	scale 	= 0;
			/// <summary>
			/// Stored as a one-element byte array and turned into an sbyte by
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
			/// Reads through Param's getters, so the date strings are converted by
			/// Util.ConvProxyChar on their way in.
			/// </summary>
			public Data( EffUiTable.Param p )
			{
			resource_id = p.resource_id;
			scale = p.scale;
			delete_flg = p.delete_flg;
			update_date = p.update_date;
			insert_date = p.insert_date;
			selfId = p.selfId;
			}
			public virtual int resource_id { get; set; }
			public virtual int scale { get; set; }
			public override sbyte delete_flg { get; set; }
			public virtual string update_date { get; set; }
			public virtual string insert_date { get; set; }
			public override int selfId { get; set; }
		}
		public class Param
		{
			public EffUiTable.Data data;
			/// <summary>
			/// Keeps the cast master entry as data.
			/// </summary>
			public Param(gdMasterParam<EffUiTable.Data> src) { data = (EffUiTable.Data)src; }
			public Param(){ data=new EffUiTable.Data();}
			/// <summary>
			/// The new Param shares p's Data, so both see the same values.
			/// </summary>
			public Param( Param p ) { data=p.data;}
			public virtual int resource_id { get { return data.resource_id;} }
			public virtual int scale { get { return data.scale;} }
			public virtual sbyte delete_flg { get { return data.delete_flg;} }
			public virtual string update_date { get {return Util.ConvProxyChar(data.update_date);} }
			public virtual string insert_date { get {return Util.ConvProxyChar(data.insert_date);} }
			public virtual int selfId { get { return data.selfId;} }
#region 暗黙的な型変換
		/// <summary>
		/// if (param) is false only for a null reference.
		/// </summary>
		public static implicit operator bool(EffUiTable.Param b)
		{
			return (null==b?false:true);
		}
#endregion
		}
		
		/// <summary>
		/// Serialized input for CopyFromLocal; listParam is what the accessors return.
		/// </summary>
		public System.Collections.Generic.List<EffUiTable.ParamSeri> list = new System.Collections.Generic.List<EffUiTable.ParamSeri>();
		private System.Collections.Generic.List<EffUiTable.Param> listParam=new System.Collections.Generic.List<EffUiTable.Param>();
		private static string assetName = "EffUiTable.asset";
		public static string AssetName{get { return assetName; }}
		
		/// <summary>
		/// Copy ローカルのデータをクラスにコピーします
		/// </summary>
		private EffUiTable.Param Copy( EffUiTable.ParamSeri 	i	)
		{
			// The default Param constructor provides the Data that is filled below.
			EffUiTable.Param ret = new EffUiTable.Param();
			ret.data.resource_id = i.resource_id;
			ret.data.scale = i.scale;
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
		public EffUiTable.Param Item(int index)
		{
			// With two rows, Item(2) or Item(-1) logs an error and returns null.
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
		public System.Collections.Generic.List<EffUiTable.Param> GetList()
		{
			// Exposes the internal list itself, so caller changes affect the table.
			return this.listParam;
		}
		
		/// <summary>
		/// EnumerateNum IEnumerateを返す
		/// </summary>
		public System.Collections.Generic.IEnumerable<EffUiTable.Param> EnumerateNum()
		{
			// Lazy iteration; refilling listParam during it makes the enumerator throw
			// InvalidOperationException.
			foreach( EffUiTable.Param data in this.listParam )
				yield return data;
				
		}
		
		/// <summary>
		/// CopyFromLocal ローカルから配列にコピーします
		/// </summary>
		public void CopyFromLocal()
		{
			
			// Only null stops the load and keeps the old rows; an empty list clears them.
			if( this.list == null )
			{
				NativeLog.nPrintW( "CopyFromLocal list null or empty." );
				return;
			}
			// Clearing first prevents duplicate rows on a repeated call.
			this.listParam.Clear();
			foreach( EffUiTable.ParamSeri i in this.list )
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
