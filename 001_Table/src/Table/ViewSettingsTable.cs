// TABLE parent_ref_name=ViewSettingsTable
using System; // 追加
using System.Collections.Generic; // 追加 List
using System.Collections; // 追加 IEnumerable COROUTINE用
using System.Linq; // 追加 Where関数用
using UnityEngine;

namespace Table
{
/// <summary>
/// Stores view settings rows (name, loading mode, title and background visibility, fade mode, bgm)
/// in a Unity asset; ViewResourceTable reads loadingMode from here through Item.
/// </summary>
public sealed class ViewSettingsTable : ScriptableObject
{
	[Serializable]
	public class ParamSeri{
		public string KeyLabel;
		public string KeyReference;
		public string	name;
		/// <summary>
		/// Plain int, copied as is; ViewResourceTable falls back to PARALLEL only when no row is
		/// found, not when a found row holds NULL (0).
		/// </summary>
		public int	loadingMode;
		/// <summary>
		/// title_visible, bg_visible and fade_mode are one-element byte arrays so Unity can
		/// serialize them; Copy turns each into an sbyte.
		/// </summary>
		public byte[]	title_visible = new byte[1];
		public string	title;
		public byte[]	bg_visible = new byte[1];
		public byte[]	fade_mode = new byte[1];
		public int	bgm;
		public byte[]	delete_flg = new byte[1];
		public int	selfId;

	}

	private static string	assetName = "ViewSettingsTable.asset";
	public static string AssetName{ get { return assetName; } }

	public class Data : ParamBase
	{
		public virtual string			name			{ get; set; }
		public virtual int			loadingMode			{ get; set; }
		public virtual sbyte			title_visible			{ get; set; }
		public virtual string			title			{ get; set; }
		public virtual sbyte			bg_visible			{ get; set; }
		public virtual sbyte			fade_mode			{ get; set; }
		public virtual int			bgm			{ get; set; }
		public override sbyte			delete_flg			{ get; set; }
		public override int			selfId			{ get; set; }

		public Data(){}
		/// <summary>
		/// Reads through the Param getters, so name and title pass through Util.ConvProxyChar
		/// again.
		/// </summary>
		public Data(Param p){
			name = p.name;
			loadingMode = p.loadingMode;
			title_visible = p.title_visible;
			title = p.title;
			bg_visible = p.bg_visible;
			fade_mode = p.fade_mode;
			bgm = p.bgm;
			delete_flg = p.delete_flg;
			selfId = p.selfId;

		}
	}
	public class Param
	{
		public Param(gdMasterParam< Data > src) {
			data = (Data)src;
		}

		public virtual string name { get { return Util.ConvProxyChar( data.name ); } }
		public virtual int loadingMode { get { return data.loadingMode; } }
		public virtual sbyte title_visible { get { return data.title_visible; } }
		public virtual string title { get { return Util.ConvProxyChar( data.title ); } }
		public virtual sbyte bg_visible { get { return data.bg_visible; } }
		public virtual sbyte fade_mode { get { return data.fade_mode; } }
		public virtual int bgm { get { return data.bgm; } }
		public virtual sbyte delete_flg { get { return data.delete_flg; } }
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

		rt.data.name = Util.ConvProxyChar(  i.name );
		rt.data.loadingMode = i.loadingMode;
		rt.data.title_visible = Util.ConvByteArrayToSbyte( i.title_visible );
		rt.data.title = Util.ConvProxyChar(  i.title );
		rt.data.bg_visible = Util.ConvByteArrayToSbyte( i.bg_visible );
		rt.data.fade_mode = Util.ConvByteArrayToSbyte( i.fade_mode );
		rt.data.bgm = i.bgm;
		rt.data.delete_flg = Util.ConvByteArrayToSbyte( i.delete_flg );
		rt.data.selfId = i.selfId;


		return rt;
	}

	public int Count() { return listParam.Count; }

	public Param Item( int index ) {
		// Indexes outside 0 to Count()-1 log an error and return null; ViewResourceTable's
		// loadingMode relies on that null rather than an exception.
		if (index < 0 || listParam.Count <= index) {
			NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index );
			return null;
		}
		return listParam[index];
	}
	/// <summary>
	/// パラメーター参照 (Item と同じ)
	/// </summary>
	[System.Runtime.CompilerServices.IndexerName("Index")]	// Item is the method above
	public Param this[int index]
	{
		// Delegates to Item, so table[5] on a five-row table logs and returns null instead of
		// throwing; the IndexerName attribute keeps the indexer's default member name, Item, from
		// clashing with the Item method.
		get { return Item(index); }
	}

	/// <summary>
	/// The returned list is the one Item reads, so edits through it change lookups by index.
	/// </summary>
	public List<Param> GetList(){ return listParam; }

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
		// Rebuilt from scratch on every call; Params obtained before keep the Data they had.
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
