/*
 * Shows the present box screen by activating three loaded pieces (a list, a subtitle window and a
 * page window) and wiring them to each other at start. The list holds both windows, and the
 * subtitle holds the list and the page window, so each piece can reach the others. Nothing is kept
 * for restoration: GetSaveData returns an empty record.
 */
using UnityEngine;

/// <summary>
/// プレゼントボックス画面.
/// </summary>
public class UIPresentBoxView : UIView
{

    /// <summary>
    /// ID取得.
    /// </summary>
    public override int ViewId
    {
        get
        {
            return (Table.eViewSettingsTable.UIPresentBoxView);
        }
    }

    /// <summary>
    /// 初期化前処理.
    /// </summary>
    protected override void OnAwake()
    {
    }

    /// <summary>
    /// 開始処理.
    /// </summary>
    protected override void OnStart()
    {
        // All three components are looked up in loadedStore by resource ID, so each resource must
        // be present there when OnStart runs.
        UIPresentBox ui_page = this.loadedStore[Table.eResourceTable.ui_cmn_list].GetComponent<UIPresentBox>();
		UIPresentBoxSubtitle ui_subtitle = this.loadedStore[Table.eResourceTable.ui_cmn_sub_title_win].GetComponent<UIPresentBoxSubtitle>();
		UIPageWindow ui_window = this.loadedStore[Table.eResourceTable.ui_cmn_page_win].GetComponent<UIPageWindow>();

		ui_page.gameObject.SetActive(true);
		ui_subtitle.gameObject.SetActive(true);
		ui_window.gameObject.SetActive(true);

		// The list and subtitle receive references to each other, and both receive the same page
		// window.
		ui_page.Window = ui_window;
		ui_page.subtitle = ui_subtitle;
		ui_subtitle.PresentBox = ui_page;
		ui_subtitle.PageWindow = ui_window;

		// Only the list is given this view's ID.
		ui_page.ViewId = this.ViewId;
	}

	/// <summary>
	/// 更新処理.
	/// </summary>
	protected override void OnUpdate()
    {
    }

    /// <summary>
    /// 非表示状態へ変更完了.
    /// </summary>
    protected override void OnLoadEnd()
    {
    }

    /// <summary>
    /// GameObject.SetActive(false)処理が完了した時に呼ばれます.
    /// </summary>
    protected override void OnUnloadEnd()
    {
    }

    /// <summary>
    /// 廃棄直前の更新処理.
    /// </summary>
    protected override void OnDestroy()
    {
    }

    /// <summary>
    /// ビューの保存しているデータを復元します.
    /// </summary>
    protected override void RestoreView(RestoreData data)
    {
    }

    /// <summary>
    /// 保存できるデータを取得します.
    /// </summary>
    protected override RestoreData GetSaveData()
    {
        RestoreData data = new ViewRestoreData();
        return data;
    }

    public class ViewRestoreData : RestoreData
    {

    }
}
