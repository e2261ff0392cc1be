using UnityEngine;

/// <summary>
/// ヘルプ画面.
/// </summary>
public class UIMenuHelpView : UIView
{

    /// <summary>
    /// ID取得.
    /// </summary>
    public override int ViewId
    {
        get
        {
            return (Table.eViewSettingsTable.UIMenuHelpView);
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
        // The button list is shared with other menu views, so it is told which view owns it before
        // use.
        UIMenuButtonList Body = this.loadedStore[Table.eResourceTable.ui_cmn_menu_btn_list].GetComponent<UIMenuButtonList>();
        Body.gameObject.SetActive(true);
        Body.ViewId = this.ViewId;

        // Resets the shared unit list scroll so lists opened from this menu start at the top.
        UIUnitList.ResetScrollPosition();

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
        // Nothing is saved; returning here rebuilds the view from its loaded panel.
        RestoreData data = new ViewRestoreData();
        return data;
    }

    /// <summary>
    /// Empty marker type so restore data can be told apart per view.
    /// </summary>
    public class ViewRestoreData : RestoreData
    {

    }
}
