using UnityEngine;

/// <summary>
/// プレイヤーデータ画面.
/// </summary>
public class UIPlayerInfoView : UIView
{

    /// <summary>
    /// ID取得.
    /// </summary>
    public override int ViewId
    {
        get
        {
            return (Table.eViewSettingsTable.UIPlayerInfoView);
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
        // The player data panel is resolved by component type; a prefab without UIPlayerInfo
        // throws here.
        var Body = this.loadedStore[Table.eResourceTable.menu_PlayerData].GetComponent<UIPlayerInfo>();
        Body.gameObject.SetActive(true);
        // The panel is given this view's id after it is made active.
        Body.ViewId = this.ViewId;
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
