// TABLE parent_ref_name=ViewSettingsTable
using System; // 追加
using System.Collections.Generic; // 追加 List
using System.Collections; // 追加 IEnumerable COROUTINE用
using System.Linq; // 追加 Where関数用
using UnityEngine;

namespace Table
{
/// <summary>
/// Stores per-view resource rows (ViewId, resId, component, defaultEnabled) in a Unity asset, and
/// adds a loadingMode that is looked up in the view settings table rather than stored.
/// </summary>
public sealed class ViewResourceTable : ScriptableObject
{
	[Serializable]
	public class ParamSeri{
		public string KeyLabel;
		public string KeyReference;
		public int	ViewId;
		public int	resId;
		public string	component;
		/// <summary>
		/// Like delete_flg, a one-element byte array so Unity can serialize it; Copy turns it into
		/// an sbyte.
		/// </summary>
		public byte[]	defaultEnabled = new byte[1];
		public byte[]	delete_flg = new byte[1];
		public int	selfId;

	}

	private static string	assetName = "ViewResourceTable.asset";
	public static string AssetName{ get { return assetName; } }

	public class Data : ParamBase
	{
		public virtual int			ViewId			{ get; set; }
		public virtual int			resId			{ get; set; }
		public virtual string			component			{ get; set; }
		public virtual sbyte			defaultEnabled			{ get; set; }
		public override sbyte			delete_flg			{ get; set; }
		/// <summary>
		/// This overrides ParamBase, as the same member does in the other tables.
		/// </summary>
		public override int			selfId			{ get; set; }

		public Data(){}
		public Data(Param p){
			ViewId = p.ViewId;
			resId = p.resId;
			component = p.component;
			defaultEnabled = p.defaultEnabled;
			delete_flg = p.delete_flg;
			selfId = p.selfId;

		}
	}
	public class Param
	{
		public Param(gdMasterParam< Data > src) {
			data = (Data)src;
		}

		public virtual int ViewId { get { return data.ViewId; } }
		public virtual int resId { get { return data.resId; } }
		public virtual string component { get { return Util.ConvProxyChar( data.component ); } }
		public virtual sbyte defaultEnabled { get { return data.defaultEnabled; } }
		public virtual sbyte delete_flg { get { return data.delete_flg; } }
		public virtual int selfId { get { return data.selfId; } }
		/// <summary>
		/// The row has no loading mode of its own: it is that of its view (the parent table,
		/// ViewSettingsTable), PARALLEL when the view has no settings row.
		/// </summary>
		public virtual int loadingMode {
			get {
				// ViewId is passed as the index; ViewSettingsTable.Item treats it as a list
				// position, not a selfId, so with 10 settings rows a ViewId of 10 or -1 logs an
				// error and returns null, and if that table has not yet been filled by
				// CopyFromLocal every read does so.
				ViewSettingsTable.Param view = bsSingleton<gdTable>.Instance.ViewSettings.Item( ViewId );
				// The fallback is PARALLEL, value 2; otherwise the settings row's own loadingMode
				// is returned, and the lookup is repeated on every read.
				return view == null ? eViewSettingsTable_LoadingMode.PARALLEL : view.loadingMode;
			}
		}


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

		rt.data.ViewId = i.ViewId;
		rt.data.resId = i.resId;
		// Only component is a string here; it is converted on load and again on each read through
		// Param.
		rt.data.component = Util.ConvProxyChar(  i.component );
		rt.data.defaultEnabled = Util.ConvByteArrayToSbyte( i.defaultEnabled );
		rt.data.delete_flg = Util.ConvByteArrayToSbyte( i.delete_flg );
		rt.data.selfId = i.selfId;


		return rt;
	}

	public int Count() { return listParam.Count; }

	public Param Item( int index ) {
		// With no rows, every index fails this check, logs an error and returns null.
		if (index < 0 || listParam.Count <= index) {
			NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index );
			return null;
		}
		return listParam[index];
	}

	public List<Param> GetList(){ return listParam; }

	public IEnumerable<Param> EnumerateNum() {
		// Yields the rows in stored order without copying them.
		foreach (Param data in listParam )
		{
			yield return data;
					}
	}

	public List< ParamSeri > list = new List<ParamSeri>();
	private List< Param > listParam = new List<Param>();

	public void CopyFromLocal(){
		// A null list logs a warning and returns before the clear, so rows loaded earlier remain.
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
