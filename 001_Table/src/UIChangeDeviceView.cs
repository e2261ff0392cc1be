/*
 * Shows the device-change menu. After loading, OnStart takes the UIDeviceChange component from the
 * menu_changeModel resource, gives it this view's id and activates it. The view keeps no state of
 * its own: RestoreView ignores its argument, and GetSaveData returns an empty ViewRestoreData.
 */
using UnityEngine;

// 各クラスへのイベント通知
// タグ生成変換ツール
// Viewの名前は全て後ろに「View」をつけてください
public class UIChangeDeviceView : UIView
{
	public override int ViewId { get { return Table.eViewSettingsTable.UIChangeDeviceView; } }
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
        var uiDeviceChange = loadedStore[Table.eResourceTable.menu_changeModel].GetComponent<UIDeviceChange>();
        // The id is set before SetActive(true), so the component already has it when its object
        // becomes active.
        uiDeviceChange.ViewId = ViewId;
        uiDeviceChange.gameObject.SetActive(true);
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
		// A new, empty restore object is built on each call. Nothing is saved, so a restored view
		// simply starts over.
		RestoreData ret = new ViewRestoreData();
		return ret;
	}
}
