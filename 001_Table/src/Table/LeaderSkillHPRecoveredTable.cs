/*
 * Holds leader-skill HP recovery rows as a Unity asset and serves them at runtime from listParam.
 * CopyFromLocal fills listParam from the serialized rows in list, and CopyFromGDMaster rebuilds it
 * from gdMasterData. Count, Item, GetList and EnumerateNum read only listParam, so until one copy
 * method has run they see no rows. Each Param wraps a Data and exposes its fields read-only.
 */
namespace Table {
public sealed class LeaderSkillHPRecoveredTable
    : UnityEngine. ScriptableObject
{
	
	[System.Serializable]
	public class ParamSeri {
		public string KeyLabel;
		public string KeyReference;
		public int hp_min;
		public int hp_max;
		public int condition_flag;
		public int recovered_rate;
		/// <summary>
		/// The serialized flag is a one-byte array; Copy turns it into the sbyte Data uses through
		/// Util.ConvByteArrayToSbyte.
		/// </summary>
		public byte[] delete_flg = new byte[1];
		public string insert_date;
		public string update_date;
		public int selfId;
	}
	
	
	public System.Collections.Generic.List<ParamSeri> list = new System.Collections.Generic.List<ParamSeri>();
	/// <summary>
	/// Only CopyFromLocal and CopyFromGDMaster fill this list; the public readers never touch the
	/// serialized list.
	/// </summary>
	private System.Collections.Generic.List<Param> listParam = new System.Collections.Generic.List<Param>();
	
	
	// 共通param
	public class Data : ParamBase
	{
		#pragma warning disable 0108
		
		public Data()
		{
		}
		
		public Data(Param p)
		{
			hp_min = p.hp_min;
			hp_max = p.hp_max;
			condition_flag = p.condition_flag;
			recovered_rate = p.recovered_rate;
			delete_flg = p.delete_flg;
			insert_date = p.insert_date;
			update_date = p.update_date;
			selfId = p.selfId;
		}
        
		public virtual int hp_min { get; set; }
		
		public virtual int hp_max { get; set; }
		
		public virtual int condition_flag { get; set; }
		
		public virtual int recovered_rate { get; set; }
		
		public override sbyte delete_flg { get; set; }
		
		public virtual string insert_date { get; set; }
		
		public virtual string update_date { get; set; }
		
		public override int selfId { get; set; }
		
		#pragma warning restore 0108
	}

	
	public class Param
    {
		public Data data;
		
		public Param( gdMasterParam<Data> src ){
			data = (Data)src;
		}
		
		public Param(){
			data = new Data();
		}
		
		public Param(Param p)
		{
			// Only the reference is copied, so both Params share one Data and a change made
			// through either shows in both.
			data = p.data;
		}
		
		/// <summary>
		/// Lets a Param be tested as a condition: a null Param is false and any non-null one is
		/// true.
		/// </summary>
		public static implicit operator bool( Param b )
		{
			return !(null == b);
		}
		
		public virtual int hp_min {
			get {
				return data.hp_min;
			}
		}
		
		public virtual int hp_max {
			get {
				return data.hp_max;
			}
		}
		
		public virtual int condition_flag {
			get {
				return data.condition_flag;
			}
		}
		
		public virtual int recovered_rate {
			get {
				return data.recovered_rate;
			}
		}
		
		public virtual sbyte delete_flg {
			get {
				return data.delete_flg;
			}
		}
		
		public virtual string insert_date {
			get { 
				// The date getters pass the stored string through Util.ConvProxyChar on every
				// read.
				return Util.ConvProxyChar(data.insert_date);
			}
		}
		
		public virtual string update_date {
			get { 
				return Util.ConvProxyChar(data.update_date);
			}
		}
		
		public virtual int selfId {
			get {
				return data.selfId;
			}
		}
		
	}
	
	
	private static string assetName = "LeaderSkillHPRecoveredTable.asset";
	public static string AssetName{
		get {
			return assetName;
		}
	}
	
	
	/// <summary>
	/// Deep Copy
	/// </summary>
	/// <param name="i">i.</param>
	private Param Copy(ParamSeri i)
	{
		Param o = new Param();
		
		o.data.hp_min = i.hp_min;
		o.data.hp_max = i.hp_max;
		o.data.condition_flag = i.condition_flag;
		o.data.recovered_rate = i.recovered_rate;
		o.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
		
		o.data.insert_date = Util.ConvProxyChar(i.insert_date);
		o.data.update_date = Util.ConvProxyChar(i.update_date);
		o.data.selfId = i.selfId;
		return o;
	}
	
	
	public int Count()
	{
		return listParam.Count;
	}
	
	
	public Param Item( int index )
	{
		// An out-of-range index logs an error and returns null instead of throwing; with three
		// rows, index 3 returns null.
		if( index < 0 || listParam.Count <= index ) {
			NativeLog.nPrintE("インデックスが範囲外 listParam:" + index );
			return null;
		}
		return listParam[index];
	}
	
	
	public System.Collections.Generic.List<Param> GetList()
	{
		// Returns the internal list itself, so a caller that edits it changes the table's rows.
		return listParam;
	}
	
	
	public System.Collections.Generic.IEnumerable<Param> EnumerateNum()
	{
	  foreach (Param data in listParam)
	    yield return data;
	}
	
	
	/// <summary>
	/// ローカルからメモリ
	/// </summary>
	public void CopyFromLocal()
	{
		// Only null stops the copy; an empty list still clears listParam and leaves it empty.
		if( null == list ){
			NativeLog.nPrintW("CopyFromLocal list null or empty.");
			return;
		}

        // Clearing first keeps repeated calls from appending duplicate rows.
        listParam.Clear();
		foreach (ParamSeri seri in list) {	
			listParam.Add(Copy(seri));
		}
	}
	
	
	/// <summary>
	/// サーバーからメモリ
	/// </summary>
	public void CopyFromGDMaster()
	{
		var masterSpec = gdMasterData.GetParamList<Data>();
		var masterList = gdMasterData.GetList<Data>();
		if( null == masterList || null == masterSpec ){
			NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
			return;
		}

        listParam.Clear();

		// Looping up to VirtualCount keeps each list index equal to selfId. With a count of 4 and
		// no item at 2, index 2 holds a dummy with selfId 2 and delete_flg 1.
		var virtualCount = masterSpec.VirtualCount();
		for( int selfId = 0; selfId < virtualCount; ++selfId )
		{
			Data d = (Data)gdMasterData.MasterItem<Data>(selfId);
			///存在しないならダミーを追加
			if( null == d ){
				d = new Data();
				d.selfId = selfId;
				d.delete_flg = 1;
			}
			listParam.Add(new Param(d));
		}
	}
	
	
	public static void CopyFromGDMasterStatic()
	{
		// Does nothing when the gdTable singleton holds no instance of this table.
		if( null !=  bsSingleton<gdTable>.Instance.LeaderSkillHPRecovered ) {
	        bsSingleton<gdTable>.Instance.LeaderSkillHPRecovered.CopyFromGDMaster();
		}
	}

}
}
