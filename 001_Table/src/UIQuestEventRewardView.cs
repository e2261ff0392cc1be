/*
 * Shows the quest event reward screen by running the base start step and then activating the
 * reward component on the loaded common list resource.
 */
using UnityEngine;

/// <summary>
/// クエストイベント報酬画面.
/// </summary>
public class UIQuestEventRewardView : UIView
{

    /// <summary>
    /// ID取得.
    /// </summary>
    public override int ViewId
    {
        get { return (Table.eViewSettingsTable.UIQuestEventRewardView); }
    }

    /// <summary>
    /// 開始処理.
    /// </summary>
    protected override void OnStart()
    {
        base.OnStart();

        UIQuestEventReward Body = this.loadedStore[Table.eResourceTable.ui_cmn_list].GetComponent<UIQuestEventReward>();
        Body.SetActive(true);
    }
}
