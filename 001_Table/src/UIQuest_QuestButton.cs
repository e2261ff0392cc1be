/*
 * Fills one quest list button from a gdOutGameQuest: name, difficulty, period, element, goal text,
 * progress, clear count and status icons. A null quest hides the button instead. The click handler
 * passes along whichever quest is set when the tap happens.
 */
using UnityEngine;
using System;
using Table;
using System.Collections.Generic;
using UniLinq;

public class UIQuest_QuestButton : UIBase {

    private UIButtonEx _self;

    private UITexture _icon;

    private UILabel _name;

    private UISprite _element;

    private UILabel _period;

    private UILabel _level;

    private UISprite _report;

    private UILabel _targetName;

    private UILabel _targetCnt;

    private Transform _clearIcon;

    private Transform _clearCountTF;

    private UILabel _clearCount;

    private UISprite _receiveIcon;

    protected override List<UIComponentBase.Data> GetInitialData()
    {
        List<UIComponentBase.Data> data = new List<UIComponentBase.Data>();
        data.Add(new UIComponentBase.Data(string.Empty, "_self", typeof(UIButtonEx), UIComponentBase.Data.Mode.Get, false));
        data.Add(new UIComponentBase.Data("quest_ic/ic_tex", "_icon", typeof(UITexture), UIComponentBase.Data.Mode.Get, false));
        data.Add(new UIComponentBase.Data("quest_name_win/Label_quest_name_txt00", "_name", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
        data.Add(new UIComponentBase.Data("quest_name_win/element_ic00", "_element", typeof(UISprite), UIComponentBase.Data.Mode.Get, false));
        data.Add(new UIComponentBase.Data("period_win/Label_txt00", "_period", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
        data.Add(new UIComponentBase.Data("quest_level_win/Label_txt00", "_level", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
        data.Add(new UIComponentBase.Data("report_ic/report_ic", "_report", typeof(UISprite), UIComponentBase.Data.Mode.Get, false));
        data.Add(new UIComponentBase.Data("achieve_condition_win/achieve_condition/Label_condition_txt00", "_targetName", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
        data.Add(new UIComponentBase.Data("achieve_condition_win/num_win/Label_condition_txt00_num", "_targetCnt", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
        data.Add(new UIComponentBase.Data("cleared_ic", "_clearIcon", typeof(Transform), UIComponentBase.Data.Mode.Get, false));
        data.Add(new UIComponentBase.Data("cleared_num_win", "_clearCountTF", typeof(Transform), UIComponentBase.Data.Mode.Get, false));
        data.Add(new UIComponentBase.Data("cleared_num_win/Label_cleared_num", "_clearCount", typeof(UILabel), UIComponentBase.Data.Mode.Get, false));
        data.Add(new UIComponentBase.Data("oeders_received_ic/ic00", "_receiveIcon", typeof(UISprite), UIComponentBase.Data.Mode.Get, false));
        return data;
    }

    public gdOutGameQuest data { get; private set; }

    /// <summary>
    /// Set replaces any earlier onClick handlers. The closure reads data at click time, so it
    /// reports the latest quest given to SetQuest.
    /// </summary>
    public void SetButtonEvent(Action<gdOutGameQuest> callback)
    {
        EventDelegate.Set(_self.onClick, delegate ()
        {
            callback(data);
        });
    }

    /// <summary>
    /// data is stored before the null check, so after a null call the click callback receives null.
    /// </summary>
    public void SetQuest(gdOutGameQuest questData)
    {
        data = questData;

        //データがないならアウト
        if (data == null)
        {
            SetActive(false);
            return;
        }
        else
        {
            SetActive(true);
        }

        //テーブルデータ取得
        var table = data.Master;

        //アイコン
        //※クエスト用タイプごとのアイコン
        int iconId = data.Type.icon_tex;
        {
            _icon.mainTexture = null;

            //取得できたらまわりのトランスフォームを崩して更新を促す
            ViewHolder.StartCoroutine(cmnUtilities.WaitResourceAsync<Texture>(iconId, (Texture tex) =>
            {
                // The texture loads asynchronously and the button may be destroyed or given
                // another quest before it arrives. The texture is applied only if the object still
                // exists and the quest's icon id is unchanged.
                if (this && data != null && iconId == data.Type.icon_tex)
                {
                    _icon.mainTexture = tex;
                    _icon.enabled = false;
                    _icon.enabled = true;
                }
            }));
        }

        //クエスト名
        _name.text = string.Format("{0}", bsSingleton<gdTable>.Instance.Name.Item(table.name_id).name);

        //難易度
        _level.text = string.Format(cmnTableString.GetDescription(Table.eDescriptionTable.PG_QUEST_BUTTON_DIFFICULT), table.difficulty);

        //期間
        if (ViewHolder.Current.ViewId == eViewSettingsTable.UIQuestListView)
        {
            // The text in front of the expiry date depends on whether the current view is the
            // quest list view.
            _period.text = cmnTableString.GetDescription(Table.eDescriptionTable.PG_QUEST_TIMELIMIT_ORDER) + data.ExpireDateStr;
        }
        else
        {
            _period.text = cmnTableString.GetDescription(Table.eDescriptionTable.PG_QUEST_TIMELIMIT_REPORT) + data.ExpireDateStr;
        }

        //レポート可能アイコン
        if (_report)
        {
            _report.gameObject.SetActive(data.IsReportable);
        }

        //クリアアイコン
        if (_clearIcon)
        {
            _clearIcon.gameObject.SetActive(data.IsClear);
        }

        //属性アイコン
        _element.spriteName = string.Format("quest_element_ic{0:D2}", bsSingleton<gdTable>.Instance.Attribute.Item(data.Battle.Master.attribute).icon_id);

        //条件情報はクエスト条件テーブルから取得する
        var condition = bsSingleton<gdTable>.Instance.QuestCondition.EnumerateNum().FirstOrDefault(v => v.quest_id == table.selfId);
        // The first condition row whose quest_id matches the quest's master selfId is used. If
        // there is none, or no target label, the goal text and counter are not updated.
        if (condition != null
            && _targetName
            )
        {
            var type = condition.condition_type;
            // Actions are keyed by condition type. For elimination, a condition_value of 0 is
            // shown as level 1.
            var action = new Dictionary<int, Action>
            {
                { eQuestConditionTable_Type.ELIMINATION, () => { _targetName.text = cmnTableString.GetName(bsSingleton<gdTable>.Instance.Chara.Item(condition.object_id).name_id) + string.Format("(Lv{0}～)", condition.condition_value != 0 ? condition.condition_value : 1); } },
                { eQuestConditionTable_Type.COLLECTION, () => { _targetName.text = cmnTableString.GetName(bsSingleton<gdTable>.Instance.Item.Item(condition.object_id).name_id); } },
                { eQuestConditionTable_Type.ASCENDANT, () => { _targetName.text = cmnTableString.GetName(bsSingleton<gdTable>.Instance.Battle.Item(condition.object_id).name_id); } },
            };
            // Types missing from the dictionary run nothing, because no default action is given.
            cmnUtilities.Switch(type, action, null);

            // Both numbers are clamped to 0..99 and padded to two characters. A progress of 120
            // with a count of 5 shows as "99/ 5".
            _targetCnt.text = string.Format("{0,2}/{1,2}", Mathf.Clamp(data.Order._progress, 0, 99), Mathf.Clamp(condition.count, 0, 99));
        }

        // The clear-count box is shown only after at least one clear, though its label text is
        // always set.
        _clearCountTF.gameObject.SetActive(data.Progress._clearCount > 0);
        _clearCount.text = string.Format("{0}回クリア", data.Progress._clearCount);

        _receiveIcon.cachedGameObject.SetActive(data.IsReceive);
    }
}
