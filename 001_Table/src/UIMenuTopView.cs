using UnityEngine;

/// <summary>
/// メニュートップ画面.
/// </summary>
public class UIMenuTopView : UIView
{

    /// <summary>
    /// ID取得.
    /// </summary>
    public override int ViewId
    {
        get
        {
            return (Table.eViewSettingsTable.UIMenuTopView);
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
        // The menu top is a root screen, so the back history is cleared and Back cannot return
        // past it.
        Holder.ClearViewHistory();

        // Same shared button list prefab as the help view; the view id selects which buttons it
        // shows.
        UIMenuButtonList Body = this.loadedStore[Table.eResourceTable.ui_cmn_menu_btn_list].GetComponent<UIMenuButtonList>();
        Body.gameObject.SetActive(true);
        Body.ViewId = this.ViewId;

        // Unit list scroll is reset whenever the menu top opens.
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
        // No state is kept; the view always reopens in its initial form.
        RestoreData data = new ViewRestoreData();
        return data;
    }

    public class ViewRestoreData : RestoreData
    {

    }
}
