/*
 * Shows the draw result panel. Load asks Unity to drop assets that are no longer referenced,
 * without waiting for that to finish, and then runs the base load as a nested coroutine. OnStart
 * turns on the UIGachaResult component of the loaded gacha_result prefab. An empty restore record
 * is saved, so nothing carries over when going back.
 */
using System.Collections;

//---------------------------------------------------------
// ガチャ結果表示
//---------------------------------------------------------
public class UIGachaResultView : UIView {
	public override int ViewId { get { return Table.eViewSettingsTable.UIGachaResultView; } }

	// ロード
	public override IEnumerator Load() {

		//工程画面の不要になったリソースを破棄
		UnityEngine.Resources.UnloadUnusedAssets();

		yield return base.Load();
	}

	protected override void OnAwake() {
	}

	// 開始
	protected override void OnStart() {
		var com = loadedStore[Table.eResourceTable.gacha_result].GetComponent<UIGachaResult>();
		com.SetActive( true );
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
		UIView.RestoreData data = new UIGachaResultView.ViewRestoreData();
		return data;
	}

	protected override void RestoreView( UIView.RestoreData data ) { }

	public class ViewRestoreData : RestoreData {
	}
}
