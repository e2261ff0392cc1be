// TABLE parent_ref_name=UnmaskedObjectTable
using System; // 追加
using System.Collections.Generic; // 追加 List
using System.Collections; // 追加 IEnumerable COROUTINE用
using System.Linq; // 追加 Where関数用
using UnityEngine;

namespace Table
{
/// <summary>
/// Keeps a table's rows in a Unity asset: Unity serializes the rows in list, and callers read Param
/// objects from listParam, which holds rows only after CopyFromLocal has converted them.
/// </summary>
public sealed class UnmaskedGroupTable : ScriptableObject
{
	/// <summary>
	/// Serializable so Unity can store each row in the asset; the flag is a one-element byte array
	/// that Copy turns into an sbyte.
	/// </summary>
	[Serializable]
	public class ParamSeri{
		public string KeyLabel;
		public string KeyReference;
		public byte[]	delete_flg = new byte[1];
		public string	insert_date;
		public string	update_date;
		public int	selfId;

	}

	private static string	assetName = "UnmaskedGroupTable.asset";
	public static string AssetName{ get { return assetName; } }

	public class Data : ParamBase
	{
		public override sbyte			delete_flg			{ get; set; }
		public virtual string			insert_date			{ get; set; }
		public virtual string			update_date			{ get; set; }
		public override int			selfId			{ get; set; }

		public Data(){}
		public Data(Param p){
			delete_flg = p.delete_flg;
			insert_date = p.insert_date;
			update_date = p.update_date;
			selfId = p.selfId;

		}
	}
	public class Param
	{
		public Param(gdMasterParam< Data > src) {
			data = (Data)src;
		}

		public virtual sbyte delete_flg { get { return data.delete_flg; } }
		public virtual string insert_date { get { return Util.ConvProxyChar( data.insert_date ); } }
		public virtual string update_date { get { return Util.ConvProxyChar( data.update_date ); } }
		public virtual int selfId { get { return data.selfId; } }


		public Param() {
			data = new Data();
		}
		public Param(Param p) {
			// Shares p's Data object instead of copying it, so a later change made through either
			// Param is seen by both.
			data = p.data;
		}

        //if bool conversion cannot be done -> check null object.
		public static implicit operator bool( Param b ) {
			// Lets a Param stand as a condition: if (table.Item(7)) is false when Item returned
			// null for an index outside the rows.
			return null != b;
		}

		public Data	data;
	}

	// generated code.
	private Param Copy(ParamSeri i ){
		Param rt = new Param();

		rt.data.delete_flg = Util.ConvByteArrayToSbyte( i.delete_flg );
		rt.data.insert_date = Util.ConvProxyChar(  i.insert_date );
		rt.data.update_date = Util.ConvProxyChar(  i.update_date );
		rt.data.selfId = i.selfId;


		return rt;
	}

	public int Count() { return listParam.Count; }

	public Param Item( int index ) {
		// Valid indexes are 0 to Count()-1; with 3 rows, index 3 or -1 logs an error and returns
		// null instead of throwing.
		if (index < 0 || listParam.Count <= index) {
			NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index );
			return null;
		}
		return listParam[index];
	}

	public List<Param> GetList(){ return listParam; }

	public IEnumerable<Param> EnumerateNum() {
		foreach (Param data in listParam )
		{
			yield return data;
					}
	}

	public List< ParamSeri > list = new List<ParamSeri>();
	/// <summary>
	/// Private and not serialized, so after the asset loads it stays empty until CopyFromLocal
	/// fills it.
	/// </summary>
	private List< Param > listParam = new List<Param>();

	public void CopyFromLocal(){
		// A null list only logs a warning and leaves listParam as it was; an empty list goes on
		// and clears it.
		if (null == list) { NativeLog.nPrintW( "CopyFromLocal list null or empty."); return; }
		listParam.Clear ();
		foreach (ParamSeri i in list) {
			listParam.Add (Copy (i));
		}
	}

	public void CopyFromGDMaster(){
	}
	public static void CopyFromGDMasterStatic(){
	}
}
}
