using UnityEngine;

/// <summary>
/// シリアルコード入力画面.
/// </summary>
public class UISerialCodeView : UIView
{

    /// <summary>
    /// ID取得.
    /// </summary>
    public override int ViewId
    {
        get
        {
            // Only the id is defined; no panel is set up in start.
            return (Table.eViewSettingsTable.UISerialCodeView);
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
