/*
 * Shows friend search results. OnStart takes the result list from ui_cmn_list and the page window
 * from ui_cmn_page_win, links them, activates both and passes this view's id to the list. Save and
 * restore carry no data.
 */
using UnityEngine;

// 各クラスへのイベント通知
// タグ生成変換ツール
// Viewの名前は全て後ろに「View」をつけてください
public class UIFriendSearchResultView : UIView
{
	public override int ViewId { get { return Table.eViewSettingsTable.UIFriendSearchResultView; } }

	public class ViewRestoreData : RestoreData
	{
	}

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
        var main = loadedStore[Table.eResourceTable.ui_cmn_list].GetComponent<UIFriendSearchResult>();
        var window = loadedStore[Table.eResourceTable.ui_cmn_page_win].GetComponent<UIPageWindow>();
        // The window is linked before either object is activated.
        main.window = window;

        main.gameObject.SetActive(true);
        window.gameObject.SetActive(true);
        
        // The id is assigned after activation, unlike the views that set it first.
        main.ViewId = ViewId;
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
		// Results are not kept in the restore data; the restore object is empty.
		RestoreData ret = new ViewRestoreData();
		return ret;
	}
}
