/*
 * Shows the quest event screen by running the base start step and then activating the event
 * component on the loaded quest event resource.
 */
using UnityEngine;

/// <summary>
/// クエストイベント画面.
/// </summary>
public class UIQuestEventView : UIView
{
    /// <summary>
    /// ID取得.
    /// </summary>
    public override int ViewId
    {
        get { return (Table.eViewSettingsTable.UIQuestEventView); }
    }

    /// <summary>
    /// 開始処理.
    /// </summary>
    protected override void OnStart()
    {
        base.OnStart();

        UIQuestEvent Body = this.loadedStore[Table.eResourceTable.quest_event].GetComponent<UIQuestEvent>();
        Body.SetActive(true);
    }
}
