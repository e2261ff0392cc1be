//---------------------------------------------------------
// ヘルプ画面_1
//---------------------------------------------------------
public class UIHelpView : UIView {
	/// <summary>
	/// Supplies only its view id and an empty restore record. Every lifecycle hook here is empty,
	/// and nothing is saved or restored.
	/// </summary>
	public override int ViewId { get { return Table.eViewSettingsTable.UIHelpView; } }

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

	/// <summary>
	/// Returns a new record with no fields each time, so coming back to this view restores nothing.
	/// </summary>
	protected override UIView.RestoreData GetSaveData() {
		UIView.RestoreData data = new UIHelpView.ViewRestoreData();
		return data;
	}

	protected override void RestoreView( UIView.RestoreData data ) { }

	public class ViewRestoreData : RestoreData {
	}
}
