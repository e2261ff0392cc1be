/*
 * Runs the deck editor. OnStart activates the UIDeckEditMain from the deck_edit resource. Before
 * any transition except to the unit list, a save-confirmation dialog is shown first. Leaving for
 * anything but the unit list reverts the deck edit buffer, so edits survive only the trip through
 * the unit list.
 */
using UnityEngine;
using Table;

// 各クラスへのイベント通知
// タグ生成変換ツール
// Viewの名前は全て後ろに「View」をつけてください
public class UIDeckEditView : UIView
{
	public override int ViewId { get { return Table.eViewSettingsTable.UIDeckEditView; } }

	public class ViewRestoreData : RestoreData
	{
	}

    /// <summary>
    /// Set in OnStart. ChangeViewPreProcess uses it, so a transition request must come after
    /// OnStart.
    /// </summary>
    private UIDeckEditMain main;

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
        main = loadedStore[Table.eResourceTable.deck_edit].GetComponent<UIDeckEditMain>();
        main.gameObject.SetActive(true);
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

	/// <summary>
	/// 遷移直前の処理
	/// オーバーライドする場合は、changeViewProcess.Invoke()の呼び出し
	/// が必要 (不要な場合でも呼んでおくべき)
	/// </summary>
	/// <param name="nextView"></param>
	/// <param name="isBack"></param>
	/// <param name="changeViewProcess"></param>
	public override void ChangeViewPreProcess(int nextView, bool isBack, System.Action changeViewProcess)
	{
        // Going to the unit list proceeds at once, with no dialog, and the edits are kept.
        if (nextView == Table.eViewSettingsTable.UIDeckEditUnitListView)
        {
            // ユニット一覧は無条件に遷移.
            changeViewProcess();
            return;
        } 

		// The same callback is passed for both dialog outcomes, so the transition goes ahead
		// whichever way the user answers, but only once the dialog calls back.
		main.SaveConfirmDialog(changeViewProcess,changeViewProcess);
	}
	
	/// <summary>
	/// 次View遷移時に呼ばれる
	/// </summary>
	/// <param name="nextViewId"></param>
	protected override void OnViewChange(int nextViewId)
	{
        // The buffer is kept only on the way to the unit list. Any other destination discards the
        // unsaved edits.
        if (nextViewId != Table.eViewSettingsTable.UIDeckEditUnitListView)
        {
            // ユニット一覧遷移はロールバックはしない.
            bsSingleton<gdUserData>.Instance.DeckDisk.RevertEditBuffer();
        }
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
		// The editor saves nothing. Its edits live in DeckDisk's edit buffer, not in the restore
		// data.
		var ret = new ViewRestoreData();
		
		return ret;
	}
}
