/*
 * Shows the quest item list screen by running the base start step and then activating the item
 * list component on the loaded common list resource.
 */
using UnityEngine;

/// <summary>
/// アイテム取得画面.
/// </summary>
public class UIQuestItemListView : UIView
{

    /// <summary>
    /// ID取得.
    /// </summary>
    public override int ViewId
    {
        get { return (Table.eViewSettingsTable.UIQuestItemListView); }
    }

    /// <summary>
    /// 開始処理.
    /// </summary>
    protected override void OnStart()
    {
        base.OnStart();

        UIQuestItemList Body = this.loadedStore[Table.eResourceTable.ui_cmn_list].GetComponent<UIQuestItemList>();
        Body.SetActive(true);
    }
}
