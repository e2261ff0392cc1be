using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// Holds a normal and an extra button. Exactly one of them gets the quest, and the other is hidden
/// by receiving null.
/// </summary>
public class UIQuest_QuestButtonPack : UIQuestList_QuestButtonBase<gdOutGameQuest> {
    private UIQuest_QuestButton _normal;
    private UIQuest_QuestButton _extra;

    protected override List<UIComponentBase.Data> GetInitialData() {
        var data = new List<UIComponentBase.Data>();
        
        data.Add(new UIComponentBase.Data("list00", "_normal", typeof(UIQuest_QuestButton), UIComponentBase.Data.Mode.Add, false));
        data.Add(new UIComponentBase.Data("list01", "_extra", typeof(UIQuest_QuestButton), UIComponentBase.Data.Mode.Add, false));

        return data;
    }

    public override void SetButtonEvent(Action<gdOutGameQuest> callback) {
        _normal.SetButtonEvent(callback);
        _extra.SetButtonEvent(callback);
    }

    /// <summary>
    /// The quest map's footer lists the world map's quests: each is shown as the list's quest of
    /// the same master, and a tap gives back the map's quest.
    /// </summary>
    private gdOutGameQuestData worldData;

    public void SetButtonEvent(Action<gdOutGameQuestData> callback) {
        SetButtonEvent((gdOutGameQuest quest) => callback(worldData));
    }

    public void SetData(gdOutGameQuestData data)
    {
        worldData = data;
        SetData(new gdOutGameQuest(data.Master));
    }

    public override void SetData(gdOutGameQuest data)
    {
        // data must not be null, because IsNormalQuest is read on it directly.
        this.data = data;

        //種別
        _normal.SetQuest(!data.IsNormalQuest ? null : data);
        _extra.SetQuest(!data.IsNormalQuest ? data : null);
    }
}
