//---------------------------------------------------------
// ガチャトップ画面
//---------------------------------------------------------
public class UIGachaTopView : UIView {
	/// <summary>
	/// The draw animation views pop the view history back to an instance of this type.
	/// </summary>
	public override int ViewId { get { return Table.eViewSettingsTable.UIGachaTopView; } }

	protected override void OnAwake() {
	}

	// 開始
	protected override void OnStart() {

		// A NULL banner category clears the whole history, so back cannot return to any earlier
		// view. Otherwise the history is kept.
		if( UIGachaTop.fromBannerData == Table.eGachaCategoryTable.NULL ) {
			// バナーから遷移出ない時は戻れるように
			Holder.ClearViewHistory();
		}

		// The UIGachaTop component of the loaded gacha prefab is turned on only here.
		var com = loadedStore[Table.eResourceTable.gacha].GetComponent<UIGachaTop>();
		com.SetActive( true );

		
	}

	// 更新
	protected override void OnUpdate() {
	}

	protected override void OnLoadEnd() {
	}

	/// <summary>
	/// Leaving the top view starts an unload of unreferenced assets and does not wait for it.
	/// </summary>
	protected override void OnUnloadEnd() {
		UnityEngine.Resources.UnloadUnusedAssets();
	}

	protected override void OnDestroy() {
	}

	protected override UIView.RestoreData GetSaveData() {
		UIView.RestoreData data = new UIGachaTopView.ViewRestoreData();
		return data;
	}

	protected override void RestoreView( UIView.RestoreData data ) { }

	public class ViewRestoreData : RestoreData {
	}
}
