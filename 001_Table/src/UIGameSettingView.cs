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
		// The settings are the option dialog (on the option_dialog prefab's child, which its closing removes with the prefab).
		GameObject go = cmnUIUtility.CreatePrefab(Table.eResourceTable.option_dialog, false, gdResource.SCOPE.SCENE);
		cmnUtilities.InitGameObject(go, UIDialogHolder.Instance.transform);
		go.transform.Find("option_dialog_01").gameObject.AddComponent<UIOptionDialog>().Init();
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
