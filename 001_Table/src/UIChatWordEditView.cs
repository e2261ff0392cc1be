/*
 * Shows the chat word editor. OnStart takes the UIChatWordEdit component from the
 * ui_cmn_menu_btn_list resource, gives it this view's id and activates it. Save and restore carry
 * no data, so returning to this view rebuilds it from scratch.
 */
using UnityEngine;

// 各クラスへのイベント通知
// タグ生成変換ツール
// Viewの名前は全て後ろに「View」をつけてください
public class UIChatWordEditView : UIView
{
	public override int ViewId { get { return Table.eViewSettingsTable.UIChatWordEditView; } }

	public class ViewRestoreData : RestoreData
	{
	}

	//-------------------------------------
	// 生成時呼ばれます
	// ゲームオブジェクト取得と変数初期化
	//-------------------------------------
	protected override void OnAwake() {

	}
	
	//-------------------------------------
	// 読み込み後呼ばれます
	//-------------------------------------
	protected override void OnStart() {
        var uiChatWordEdit = loadedStore[Table.eResourceTable.ui_cmn_menu_btn_list].GetComponent<UIChatWordEdit>();
        uiChatWordEdit.ViewId = ViewId;
        // Activation comes after the ViewId assignment, so the editor has its host id when it
        // becomes active.
        uiChatWordEdit.gameObject.SetActive(true);
	}
	
	//-------------------------------------
	// 毎フレーム呼ばれます
	//-------------------------------------
	protected override void OnUpdate()	{
	}
	
	//-------------------------------
	// リソースロードの最後で呼ばれる
	//-------------------------------
	protected override void OnLoadEnd()	{
	}
	
	//-------------------------------
	// リソースアンロードの最後で呼ばれる
	//-------------------------------
	protected override void OnUnloadEnd() {
	}
	
	//-------------------------------
	// オブジェクト破棄で呼ばれます
	//-------------------------------
	protected override void OnDestroy()	{
	}
	
	//-------------------------------
	// ビューの復元
	//-------------------------------
	protected override void RestoreView(RestoreData data){
	}
	
	//-------------------------------
	// ビューの保存データを取得
	//-------------------------------
	protected override RestoreData GetSaveData(){
		// The restore object is empty and RestoreView ignores it, so a saved state holds nothing
		// beyond the object's type.
		RestoreData ret = new ViewRestoreData();
		
		return ret;
	}
}
