/*
 * Shows the download page. OnStart takes the UIDownLoadPage from the Download resource, gives it
 * this view's id and the static DownloadGroup, then activates it. The view hides the header and
 * footer, and its save and restore carry no data.
 */
using UnityEngine;

// 各クラスへのイベント通知
// タグ生成変換ツール
// Viewの名前は全て後ろに「View」をつけてください
public class UIDownLoadPageView : UIView
{
	public override int ViewId { get { return Table.eViewSettingsTable.UIDownLoadPageView; } }
	/// <summary>
	/// Returning false opts this view out of the shared header and footer.
	/// </summary>
	public override bool isUseHeaderAndFooter { get { return false; } }
	public class ViewRestoreData : RestoreData
	{
	}

	/// <summary>
	/// 読み込みページからダウンロードする場合はここに入力する
	/// </summary>
	public static int DownloadGroup = Table.eAssetGroupTable.NULL;

	//-------------------------------------
	// 生成時呼ばれます
	// ゲームオブジェクト取得と変数初期化
	//-------------------------------------
	protected override void OnAwake()
	{
	}
	
	//-------------------------------------
	// 読み込み後呼ばれます
	//-------------------------------------
	protected override void OnStart()
	{
        var main = loadedStore[Table.eResourceTable.Download].GetComponent<UIDownLoadPage>();
        main.ViewId = ViewId;
        // DownloadGroup is static and starts at eAssetGroupTable.NULL. It has to be set before
        // this view starts, and nothing here resets it, so a value carries over to later visits.
        main.DownloadGroup = DownloadGroup;
        main.gameObject.SetActive(true);
	}
	
	//-------------------------------------
	// 毎フレーム呼ばれます
	//-------------------------------------
	protected override void OnUpdate()
	{
	}
	
	//-------------------------------
	// リソースロードの最後で呼ばれる
	//-------------------------------
	protected override void OnLoadEnd()
	{
	}
	
	//-------------------------------
	// リソースアンロードの最後で呼ばれる
	//-------------------------------
	protected override void OnUnloadEnd()
	{
	}
	
	//-------------------------------
	// オブジェクト破棄で呼ばれます
	//-------------------------------
	protected override void OnDestroy()
	{
	}
	
	//-------------------------------
	// ビューの復元
	//-------------------------------
	protected override void RestoreView(RestoreData data)
	{
	}
	
	//-------------------------------
	// ビューの保存データを取得
	//-------------------------------
	protected override RestoreData GetSaveData()
	{
		RestoreData ret = new ViewRestoreData();
		return ret;
	}
}
