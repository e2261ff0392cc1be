/*
 * Shows incoming friend requests. Load first runs the base load, then the friend request list
 * network sequence, before the view starts. OnStart links the list to its page window, activates
 * both and hands the list this view's id. Save and restore carry no data.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

// 各クラスへのイベント通知
// タグ生成変換ツール
// Viewの名前は全て後ろに「View」をつけてください
public class UIFriendAppView : UIView {

	public override int ViewId { get { return Table.eViewSettingsTable.UIFriendAppView; } }

	//-------------------------------------
	// リソースロード開始で呼ばれます
	//-------------------------------------
	public override IEnumerator Load()
	{
		// The request list is fetched only after the base resources finish loading. Its callback
		// returns true whatever the result, and Load waits for the sequence to end either way.
		yield return Holder.StartCoroutine( base.Load() );
		// 承認依頼APIから承認依頼のデータを貰ってくる
		yield return Holder.StartCoroutine(new netSeqFriendRequestList((result) => { return true; }));
	}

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
        // The list gets its page window before either object is activated.
        var list = loadedStore[ Table.eResourceTable.ui_cmn_list ].GetComponent<UIFriendApp>();
        var window = loadedStore[ Table.eResourceTable.ui_cmn_page_win ].GetComponent<UIPageWindow>();
        
        list.window = window;
        list.gameObject.SetActive( true );
        window.gameObject.SetActive( true );
        
        // The ViewId is assigned after activation, so it is not yet set while the objects are
        // being switched on.
        list.ViewId = ViewId;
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
		// The empty restore object means the request list is fetched again on every visit rather
		// than restored.
		RestoreData ret = new ViewRestoreData();
		return ret;
	}
}
