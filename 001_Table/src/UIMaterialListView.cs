/*
 * Shows the material list beside a sub-title window. OnStart takes the UIMaterialList from the
 * loaded item_list prefab and the UIMaterialListSubtitle from the loaded sub-title window. It
 * gives the list its subtitle, activates both and passes this view's id to the list. An empty
 * restore record is saved, so nothing carries over when coming back.
 */
using UnityEngine;

//---------------------------------------------------------
// 素材一覧画面
//---------------------------------------------------------
public class UIMaterialListView : UIView {
	public override int ViewId { get { return Table.eViewSettingsTable.UIMaterialListView; } }
	protected override void OnAwake() {
	}

	// 開始
	protected override void OnStart() {
		var matList = loadedStore[Table.eResourceTable.item_list].GetComponent <UIMaterialList>();
		var subtitle = loadedStore[Table.eResourceTable.ui_cmn_sub_title_win].GetComponent <UIMaterialListSubtitle>();
		// The subtitle is linked before either object is activated.
		matList.subtitle = subtitle;

		matList.gameObject.SetActive( true );
		subtitle.gameObject.SetActive( true );
		matList.ViewId = ViewId;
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
		UIView.RestoreData data = new UIMaterialListView.ViewRestoreData();
		return data;
	}

	protected override void RestoreView( UIView.RestoreData data ) { }

	public class ViewRestoreData : RestoreData {
	}
}
