using UnityEngine;
/// <summary>
/// ストーリー一覧画面.
/// </summary>
public class UIStoryView : UIView
{

    /// <summary>
    /// ID取得.
    /// </summary>
    public override int ViewId
    {
        get
        {
            return (Table.eViewSettingsTable.UIStoryView);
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
		// Uses the menu button list prefab with a story list component; no view id is set.
		var ui = this.loadedStore[Table.eResourceTable.ui_cmn_menu_btn_list].GetComponent<UIStoryList>();
		ui.SetActive(true);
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
        // No state is kept between visits.
        RestoreData data = new ViewRestoreData();
        return data;
    }

    public class ViewRestoreData : RestoreData
    {

    }
}
