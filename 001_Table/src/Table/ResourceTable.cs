using System.Collections.Generic;
namespace Table {
///  <summary>
///  ファイルから読み込んだデータを保持する汎用的なクラスです。
///  またこの型のデータを代入する汎用的な型として利用します。
///  </summary>
public sealed class ResourceTable : UnityEngine.ScriptableObject
{
///  <summary>
///  テーブルデータ
///  </summary>
public List<ResourceTable.ParamSeri> list = new List<ResourceTable.ParamSeri>();

/// <summary>
/// ゲーム中では通常静的クラスに変換して使用する。
/// </summary>
[System.Serializable] 
public class ParamSeri
{
	/// <summary>
	/// parcel_mst.miscに登録されているテーブル識別文字列と区別するために付けている文字列
	/// 開発者用、通常は使用しない
	/// </summary>
	public string	KeyLabel;
	/// <summary>
	/// KeyLabelによって登録したparcel_mst.miscのラベル文字列を指定する。これでKeyLabelに登録した値とリンク出来る。
	/// 開発者用、通常は使用しない
	/// </summary>
	public string	KeyReference;

	public System.String	path;
	public int	asset_bundle_id;
	public System.String	valiant;
	public int	preload;
	public System.String	component;
	/// <summary>
	/// The deletion flag is serialized as a one-byte array and is turned into a single sbyte when
	/// copied into Data. It starts with one zero byte.
	/// </summary>
	public byte[]	delete_flg = new byte[1];
	public System.String	insert_date;
	public System.String	update_date;

	public int	selfId;

}

	/// <summary>
	///  @brief	データ
	///  @par	参照場所
	///  なし
	///  フォーマットバージョン：2
	///  データバージョン：1303131954
	///  @par	備考
	///  master/resource/resource_info.dbから作成
	/// </summary>
	public class Data : ParamBase {
		public Data() {
		}
		/// <summary>
		/// This copies the values out of a Param's underlying data. Because the getters already run
		/// the strings through ConvProxyChar, the conversion is applied a second time to values
		/// that were converted once before.
		/// </summary>
		public Data(ResourceTable.Param p) {
			path = p.path;
			asset_bundle_id = p.asset_bundle_id;
			valiant = p.valiant;
			preload = p.preload;
			component = p.component;
			delete_flg = p.delete_flg;
			insert_date = p.insert_date;
			update_date = p.update_date;
			selfId = p.selfId;
		}
	
		/// <summary>
		///  Path(System.String[512])
		///  file path
		/// </summary>
		public virtual string path {get;set;}
	
		/// <summary>
		///  アセットバンドルID(System.Int32)
		///  assetbundle ID
		/// </summary>
		public virtual int asset_bundle_id {get;set;}
	
		/// <summary>
		///  Valiant(System.String[512])
		///  バリアント
		/// </summary>
		public virtual string valiant {get;set;}
	
		/// <summary>
		///  Preload(System.Int32)
		///  プリロード対象かどうか？(0:対象外、>0:対象)
		/// </summary>
		public virtual int preload {get;set;}
	
		/// <summary>
		///  Component(System.String[512])
		///  アタッチするコンポーネント
		/// </summary>
		public virtual string component {get;set;}
	
		/// <summary>
		///  削除加和((SByte[1]))
		///  0:有効な行 1:削除された行 
		/// </summary>
		public override sbyte delete_flg {get;set;}
	
		/// <summary>
		///  登録日時(System.String[32])
		///  レコードが登録された日時
		/// </summary>
		public virtual string insert_date {get;set;}
	
		/// <summary>
		///  更新日時(System.String[32])
		///  レコードが最終更新された日時
		/// </summary>
		public virtual string update_date {get;set;}
	
		/// <summary>
		///  編集上の主キー(System.Int32)
		/// </summary>
		public override int selfId {get;set;}
	}


	/// <summary>
	/// パラメータの参照用クラスです。このクラス経由で、パラメータの読みとりを行います。
	/// </summary>
	public class Param {
	
		public Data data;
		public Param(gdMasterParam<Data> src) {
			// This is a cast and not a copy, so the Param and the master data object share the
			// same instance.
			data = (Data)src;
		}
		public Param() {
			data = new Data();
		}
		public Param(Param p) {
			// This shares the other Param's data object instead of copying it, so a change made
			// through either Param is visible in both.
			data = p.data;
		}

		/// <summary>
		/// Path(System.String[512])
		/// file path
		/// </summary>
		public virtual System.String	path
		{get{
			// Each string getter converts proxy characters on every read, so reading the value
			// repeatedly converts it again each time.
			return Util.ConvProxyChar(data.path);
		}}
		/// <summary>
		/// アセットバンドルID(System.Int32)
		/// assetbundle ID
		/// </summary>
		public virtual System.Int32	asset_bundle_id
		{get{
			return data.asset_bundle_id;
		}}
		/// <summary>
		/// Valiant(System.String[512])
		/// バリアント
		/// </summary>
		public virtual System.String	valiant
		{get{
			return Util.ConvProxyChar(data.valiant);
		}}
		/// <summary>
		/// Preload(System.Int32)
		/// プリロード対象かどうか？(0:対象外、>0:対象)
		/// </summary>
		public virtual System.Int32	preload
		{get{
			return data.preload;
		}}
		/// <summary>
		/// Component(System.String[512])
		/// アタッチするコンポーネント
		/// </summary>
		public virtual System.String	component
		{get{
			return Util.ConvProxyChar(data.component);
		}}
		/// <summary>
		/// 削除加和((SByte[1]))
		/// 0:有効な行 1:削除された行 
		/// </summary>
		public virtual System.SByte	delete_flg
		{get{
			return data.delete_flg;
		}}
		/// <summary>
		/// 登録日時(System.String[32])
		/// レコードが登録された日時
		/// </summary>
		public virtual System.String	insert_date
		{get{
			return Util.ConvProxyChar(data.insert_date);
		}}
		/// <summary>
		/// 更新日時(System.String[32])
		/// レコードが最終更新された日時
		/// </summary>
		public virtual System.String	update_date
		{get{
			return Util.ConvProxyChar(data.update_date);
		}}
		/// <summary>
		/// 編集上の主キー(System.Int32)
		/// </summary>
		public virtual int	selfId
		{get{
			return data.selfId;
		}}

		public static implicit operator bool (Param b) 
		{
			// This makes a Param usable directly as a condition, for example if(p). It checks only
			// for null and does not check delete_flg, so a deleted row still evaluates to true.
			return (null == b)? false : true;
		}
	}
	
	/// <summary>
	///  テーブルから新しいインスタンスを作成します。作成したインスタンスメソッド経由で値の参照を行うことが出来ます。
	/// </summary>
	/// <param name="i">テーブルの参照インデックスを指定します</param>
	Param Copy(ResourceTable.ParamSeri i) {
		Param p = new Param();
		// The strings are converted when they are copied, so Data holds text that has already been
		// converted.
		p.data.path = Util.ConvProxyChar(i.path);
		p.data.asset_bundle_id = i.asset_bundle_id;
		p.data.valiant = Util.ConvProxyChar(i.valiant);
		p.data.preload = i.preload;
		p.data.component = Util.ConvProxyChar(i.component);
		p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
		p.data.insert_date = Util.ConvProxyChar(i.insert_date);
		p.data.update_date = Util.ConvProxyChar(i.update_date);
		p.data.selfId = i.selfId;
		return p;
	}
	
	/// <summary>
	/// クラス共通で使用するアセット名
	/// </summary>
	static string assetName = "ResourceTable.asset";
	public static string AssetName{ get { return assetName; } }
	
	/// <summary>
	/// リスト
	/// </summary>
	List<ResourceTable.Param> listParam = new List<ResourceTable.Param>();
	/// <summary>
	/// 要素の数を返す
	/// </summary>
	public int Count() {
		return listParam.Count;
	}
	
	/// <summary>
	/// 要素を取り出す
	/// </summary>
	public Param Item(int index) {
		// Out-of-range indices, including negative ones, are logged and return null instead of
		// throwing. Callers have to check the result for null.
		if(index < 0 || listParam.Count <= index) {
			NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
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
		get { return Item(index); }
	}
	
	/// <summary>
	/// 要素のリストを取り出す
	/// </summary>
	public List<Param> GetList() {
		// This returns the internal list itself, so changes made by a caller alter the table.
		return listParam;
	}
	
	/// <summary>
	/// 要素の数だけループする列挙子を提供する
	/// </summary>
	public IEnumerable<Param> EnumerateNum() {
		foreach(Param data in listParam) {
			yield return data;
		}
	}
	
	/// <summary>
	/// 内部リストに登録する
	/// </summary>
	public void CopyFromLocal() {
		// Only a null list returns early. An empty list still clears listParam, leaving the table
		// with no entries.
		if(null == list) {
			NativeLog.nPrintW("CopyFromLocal list null or empty.");
			return;
		}
		// The list is cleared first so that reloading replaces the entries instead of adding them
		// a second time.
		listParam.Clear();
		
		foreach(ResourceTable.ParamSeri i in list) {
			listParam.Add(Copy(i));
		}
	}

	/// <summary>
	/// 内部リストに登録する
	/// </summary>
	public void CopyFromGDMaster() {
		gdMasterParamList pL = gdMasterData.GetParamList<ResourceTable.Data>();
		List<ResourceTable.Data> sL = gdMasterData.GetList<ResourceTable.Data>();
		// If either source is missing, the method returns before clearing, so the previous
		// contents of listParam are kept.
		if(null == sL || null == pL) {
			NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
			return;
		}
		
		listParam.Clear();
		// The loop runs over the virtual count so that the index of each entry matches the row
		// identifier used by eResourceTable.
		int num = pL.VirtualCount();
		for(int i = 0; i < num; ++i) {
			ResourceTable.Data d = (Data)gdMasterData.MasterItem<ResourceTable.Data>(i);
			// A missing row is filled with an empty entry marked as deleted, with delete_flg set
			// to 1, so that the following entries keep their positions. Readers need to skip
			// entries that are flagged as deleted.
			if(null == d) {
				d = new Data();
				d.selfId = i;
				d.delete_flg = 1;
			}
			listParam.Add(new Param((gdMasterParam<ResourceTable.Data>)d));
		}
	}

	public static void CopyFromGDMasterStatic() {
		// Nothing is reloaded if the singleton has no Resource table.
		if(bsSingleton<gdTable>.Instance.Resource != null) {
			bsSingleton<gdTable>.Instance.Resource.CopyFromGDMaster();
		}
	}
}
}
