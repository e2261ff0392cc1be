//---------------------------------------------------------
// 友達招待外部ブラウザ表示
//---------------------------------------------------------
public class UIInviteView : UIView {
	/// <summary>
	/// Supplies only its view id and an empty restore record. Every lifecycle hook here is empty,
	/// so this class draws nothing and keeps no state.
	/// </summary>
	public override int ViewId { get { return Table.eViewSettingsTable.UIInviteView; } }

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
	/// Returns a new record with no fields each time, so coming back restores nothing.
	/// </summary>
	protected override UIView.RestoreData GetSaveData() {
		UIView.RestoreData data = new UIInviteView.ViewRestoreData();
		return data;
	}

	protected override void RestoreView( UIView.RestoreData data ) { }

	public class ViewRestoreData : RestoreData {
	}
}
