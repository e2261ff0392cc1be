// TABLE parent_ref_name=UnmaskedObjectTable
using System; // 追加
using System.Collections.Generic; // 追加 List
using System.Collections; // 追加 IEnumerable COROUTINE用
using System.Linq; // 追加 Where関数用
using UnityEngine;

namespace Table
{
/// <summary>
/// Stores rows, each with a group_no and an object_path, in a Unity asset; list is what Unity
/// serializes and listParam is what callers read once CopyFromLocal has converted it.
/// </summary>
public sealed class UnmaskedObjectTable : ScriptableObject
{
	[Serializable]
	public class ParamSeri{
		public string KeyLabel;
		public string KeyReference;
		public int	group_no;
		public string	object_path;
		/// <summary>
		/// One-element array so Unity can serialize the flag; Util.ConvByteArrayToSbyte turns it
		/// into the sbyte that Data holds.
		/// </summary>
		public byte[]	delete_flg = new byte[1];
		public string	insert_date;
		public string	update_date;
		public int	selfId;

	}

	private static string	assetName = "UnmaskedObjectTable.asset";
	public static string AssetName{ get { return assetName; } }

	public class Data : ParamBase
	{
		public virtual int			group_no			{ get; set; }
		public virtual string			object_path			{ get; set; }
		public override sbyte			delete_flg			{ get; set; }
		public virtual string			insert_date			{ get; set; }
		public virtual string			update_date			{ get; set; }
		public override int			selfId			{ get; set; }

		public Data(){}
		/// <summary>
		/// Reads through the Param getters, so object_path and the date strings go through
		/// Util.ConvProxyChar once more on top of the conversion already done in Copy.
		/// </summary>
		public Data(Param p){
			group_no = p.group_no;
			object_path = p.object_path;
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

		public virtual int group_no { get { return data.group_no; } }
		/// <summary>
		/// Converted on every read, not cached.
		/// </summary>
		public virtual string object_path { get { return Util.ConvProxyChar( data.object_path ); } }
		public virtual sbyte delete_flg { get { return data.delete_flg; } }
		public virtual string insert_date { get { return Util.ConvProxyChar( data.insert_date ); } }
		public virtual string update_date { get { return Util.ConvProxyChar( data.update_date ); } }
		public virtual int selfId { get { return data.selfId; } }


		public Param() {
			data = new Data();
		}
		public Param(Param p) {
			data = p.data;
		}

        //if bool conversion cannot be done -> check null object.
		public static implicit operator bool( Param b ) {
			return null != b;
		}

		public Data	data;
	}

	// generated code.
	private Param Copy(ParamSeri i ){
		Param rt = new Param();

		rt.data.group_no = i.group_no;
		// Strings are converted here while the int fields are copied unchanged.
		rt.data.object_path = Util.ConvProxyChar(  i.object_path );
		rt.data.delete_flg = Util.ConvByteArrayToSbyte( i.delete_flg );
		rt.data.insert_date = Util.ConvProxyChar(  i.insert_date );
		rt.data.update_date = Util.ConvProxyChar(  i.update_date );
		rt.data.selfId = i.selfId;


		return rt;
	}

	public int Count() { return listParam.Count; }

	public Param Item( int index ) {
		if (index < 0 || listParam.Count <= index) {
			NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index );
			return null;
		}
		return listParam[index];
	}

	/// <summary>
	/// Hands out the internal list itself, so adding or removing through it changes what Count and
	/// Item report.
	/// </summary>
	public List<Param> GetList(){ return listParam; }

	/// <summary>
	/// Lazy: rows are yielded one at a time, and changing listParam during the loop makes the list
	/// enumerator throw InvalidOperationException.
	/// </summary>
	public IEnumerable<Param> EnumerateNum() {
		foreach (Param data in listParam )
		{
			yield return data;
					}
	}

	public List< ParamSeri > list = new List<ParamSeri>();
	private List< Param > listParam = new List<Param>();

	public void CopyFromLocal(){
		if (null == list) { NativeLog.nPrintW( "CopyFromLocal list null or empty."); return; }
		// Clearing first keeps repeat calls from doubling the rows; each call builds new Params,
		// so ones handed out earlier keep their old Data.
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
