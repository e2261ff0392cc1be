using UnityEngine;

//---------------------------------------------------------
// ゲーム設定 - HOME画面
//---------------------------------------------------------
public class UIGameSettingView : UIView {
	/// <summary>
	/// Settings screen opened from home. Every lifecycle hook is empty, and the saved restore data
	/// carries no fields.
	/// </summary>
	public override int ViewId { get { return Table.eViewSettingsTable.UIGameSettingView; } }

	protected override void OnAwake() {
	}

	// 開始
	protected override void OnStart() {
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
		UIView.RestoreData data = new UIGameSettingView.ViewRestoreData();
		return data;
	}

	protected override void RestoreView( UIView.RestoreData data ) { }

	public class ViewRestoreData : RestoreData {
	}
}
