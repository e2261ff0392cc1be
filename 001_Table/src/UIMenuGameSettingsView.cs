/*
 * Shows the game settings menu as a button list. OnStart activates the UIMenuButtonList on the
 * loaded menu button list prefab, gives it this view's id and resets the unit list's static scroll
 * position. An empty restore record is saved, so nothing carries over when coming back.
 */
using UnityEngine;

//---------------------------------------------------------
// メニュー - ゲーム設定
//---------------------------------------------------------
public class UIMenuGameSettingsView : UIView {
	public override int ViewId { get { return Table.eViewSettingsTable.UIMenuGameSettingsView; } }

	protected override void OnAwake() {
	}

	// 開始
	protected override void OnStart() {
		var list = this.loadedStore[Table.eResourceTable.ui_cmn_menu_btn_list].GetComponent<UIMenuButtonList>();
		list.gameObject.SetActive( true );
		// The id is set after activation, so the list receives it only after it has been turned
		// on.
		list.ViewId = this.ViewId;

		// スクロール位置を戻す
		UIUnitList.ResetScrollPosition();
	}

	// 更新
	protected override void OnUpdate() {
	}

	protected override void OnLoadEnd() {
	}

	protected override void OnUnloadEnd() {
	}

	protected override void OnDestroy() {
	}

	protected override UIView.RestoreData GetSaveData() {
		UIView.RestoreData data = new UIMenuGameSettingsView.ViewRestoreData();
		return data;
	}

	protected override void RestoreView( UIView.RestoreData data ) { }

	public class ViewRestoreData : RestoreData {
	}
}
