/*
 * Joins one quest row with the player's state for it. Init links the battle, quest type, first
 * matching condition and clear progress, falling back to a zero progress. It then calls
 * ReceiveUpdate, which finds the accepted order or builds a placeholder one. IsOpen combines
 * prerequisite clears, the display period, weekday and day-of-month rules, retry rules and the
 * battle's open flag. ExpireDateStr turns the order expiry, or the daily or weekly reset, into
 * remaining-time text. ReceiveUpdate can be called again to refresh order state.
 */
using System;
using Table;
using UniLinq;
using UnityEngine;



public class gdOutGameQuest
{
    public bool IsReceive {get;private set;}
    
    /// <summary>
    /// Quests with an event_set_id of zero or below count as normal quests.
    /// </summary>
    public bool IsNormalQuest{get { return this.Master.event_set_id <= 0; }}
    
    public gdOutGameQuest(Table.QuestTable.Param param)
    {
        Master = param;
        Init();
    }
 
    public bool IsOpen
    {
        get
        {
            // 必要クエストのクリアなど
            var needQuestList = new int[]
            {
                  Master.need_clear_quest_id1
                , Master.need_clear_quest_id2
                , Master.need_clear_quest_id3
                , Master.need_clear_quest_id4
                , Master.need_clear_quest_id5
            };
            
            foreach (var needId in needQuestList)
            {
                var need = needId;
                var check = gdOutGame.Instance.QuestList.AllQuest.FirstOrDefault(v => v.Master.selfId == need);
                // Each slot above NULL must name a quest in AllQuest with at least one clear. An
                // id missing from AllQuest also keeps the quest closed.
                if(need > eQuestTable.NULL && (check == null || check.Progress._clearCount <= 0))
                    return false;
            }

            // 開催日を見る
            if (!cmnUtilities.IsHoldingPeriodDate(Master.display_start_date, Master.display_end_date))
                return false;
            
            // 週指定の場合
            if (Master.day_of_the_week != -1)
            {
                var date = bsNetworkManager.ServerTimeNow;
                // DayOfWeek casts with Sunday as 0, so day_of_the_week runs 0 to 6, with -1
                // meaning any day.
                if ((int)date.DayOfWeek != Master.day_of_the_week)
                    return false;
            }

            // 日指定の場合
            if (Master.daily != -1)
            {
                var diff = bsNetworkManager.ServerTimeNow.Day;
                
                // 末尾指定の場合
                if (Master.daily >= 100)
                {
                    // Values of 100 or more match by last digit: daily 105 opens on days 5, 15 and
                    // 25.
                    if (diff % 10 != Master.daily % 10)
                        return false;
                }
                // 日指定
                else if (diff != Master.daily)
                {
                    return false;
                }
            }

            // A cleared quest whose reorder_time is -1 stays closed for good.
            if (IsClear)
            {
                // ソロ再挑戦不可
                if (Master.reorder_time == -1)
                    return false;
            }

            // 再挑戦可能までの時間
            if (Master.reorder_time > 0)
            {
                // A positive reorder_time is a cooldown in minutes: 60 keeps the quest closed
                // through exactly one hour after _lastOrderDate.
                if (bsNetworkManager.ServerTimeNow <= Progress._lastOrderDate.AddMinutes(Master.reorder_time))
                    return false;
            }
            
            // 戦闘がオープンしていない場合は表示しない
            if (!Battle.IsOpenQuest)
                return false;

            return true;
        }
    }

    /// <summary>
    /// クリアしたかどうか
    /// </summary>
    public bool IsClear{get { return (this.Progress._clearCount >= 1); }}

    /// <summary>
    /// 報告受付中か
    /// </summary>
    public bool IsReportable
    {
        // Reportable once order progress reaches the condition count.
        get { return this.Order._progress >= this.Condition.count; }
    }

    /// <summary>
    /// 受注が残っているかどうか
    /// </summary>
    public bool IsLimitOver { get { return cmnUtilities.IsHoldingPeriodDate(System.DateTime.MinValue, Order._expireDate); } }

    public string ExpireDateStr
    {
        get
        {
            var date = Order._expireDate;

            // For weekly or daily quests, the deadline becomes the end of a server day instead of
            // the stored expiry.
            if (Master.day_of_the_week != -1 || Master.daily != -1)
            {
                date = bsNetworkManager.ServerTimeNow.AddDays(1);

                // Example: daily 105 on the 4th gives a tomorrow of the 5th, which matches, so
                // date moves to the 6th and the deadline becomes 23:59:59 on the 5th.
                if (Master.daily >= 100 && Master.daily % 10 == date.Day % 10)
                    date = date.AddDays(1);

                // 日付終わりなので一秒引いておく
                var tomorrow = new DateTime(date.Year, date.Month, date.Day);
                // Midnight of date minus one second gives 23:59:59 of the day before date.
                date = tomorrow.AddSeconds(-1);

                // クエスト期限が来た後ならクエストのリセ周期を無視して
                // クエスト期限を期限にする
                if (date > Order._expireDate
                    && Order._expireDate != DateTime.MaxValue)
                    date = Order._expireDate;
            }
            
            // 無期限は表示しない
            if (date != DateTime.MaxValue)
                return cmnUtilities.DateToRestStr(date);

            return "期限なし";
        }
    }

    public gdOutGameBattle Battle       { get; private set; }
    public Table.QuestTable.Param       Master   { get; private set; }
    public Table.QuestTypeTable.Param   Type     { get; private set; }
    public Table.QuestConditionTable.Param Condition { get; private set; }
    public gdQuestProgress              Progress { get; private set; }
    public gdOrderQuest                 Order    { get; private set; }
    
    /// <summary>
    /// 初期化
    /// </summary>
    public void Init()
    {
        Battle = gdOutGame.Instance.QuestList.Battle
            .FirstOrDefault(v => v.Master.selfId == Master.battle_id);
        Type = bsSingleton<gdTable>.Instance.QuestType.Item(Master.quest_type);
        
        // Conditionの検出
        Condition = bsSingleton<gdTable>.Instance.QuestCondition
            .EnumerateNum()
            .FirstOrDefault(v => v.quest_id == Master.selfId);

        // The regular progress list is searched first, then the special one.
        Progress = gdUserData.Quest.QuestProgressList
            .FirstOrDefault(v => v._questId == Master.selfId);

        if (Progress == null)
        {
            Progress = gdUserData.Quest.SpecialQuestProgress
                .FirstOrDefault(v => v._questId == Master.selfId);
        }

        if (Progress == null)
        {
            // An unplayed quest gets zero clears and a MinValue last order, so IsClear is false
            // and any cooldown has already passed.
            Progress = new gdQuestProgress();
            Progress._clearCount = 0;
            Progress._step = false;
            Progress._questId = Master.selfId;
            Progress._lastOrderDate = DateTime.MinValue;
        }


        // Runs after Condition is set, because ReceiveUpdate reads it.
        ReceiveUpdate();
    }
    
    public void ReceiveUpdate()
    {
        // 受注情報の検出
        Order = gdUserData.Quest.OrderQuestList
            .FirstOrDefault(v => v._questId == Master.selfId);

        IsReceive = (Order != null);
        
        // NULLなら残せないなどの問題なので作る
        if (!IsReceive)
        {
            // The placeholder is kept only on this wrapper, so IsReceive stays false until user
            // data holds a real order.
            Order = new gdOrderQuest();
            
            Order._questId = Master.selfId;
            Order._progress = 0;
            // The expiry starts at the display end date; DateTime.Parse throws on text that is not
            // a date.
            Order._expireDate = DateTime.Parse(Master.display_end_date);
            
            // コレクションの消費クエストなら所持しているものとチェックして現在の消費数を補正する
            if (Condition != null && Condition.condition_type == eQuestConditionTable_Type.COLLECTION)
            {
                // The owned count of the collected item becomes the starting progress, so
                // IsReportable can be true before the quest is accepted.
                var item = bsSingleton<gdUserData>.Instance.Item.Item(Condition.object_id);
                Order._progress = item.Count;
            }
        }
    }
}
