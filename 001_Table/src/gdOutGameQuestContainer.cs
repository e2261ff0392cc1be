/*
 * Holds the out-game quest state: the mode and battle selected for the next entry, plus lists of
 * battles, normal areas and extra, PvE and GvE event sets. ListUpdate rebuilds every list from the
 * master tables, keeping rows whose id is above NULL and whose delete flag is 0, and pairs each
 * battle with its server record. QuestUpdate then re-initializes each quest in AllQuest. Special
 * and AllQuest build a new list on every read, so changes made to those lists don't reach the
 * container.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Table;

// クエスト情報まとめるやつ
public class gdOutGameQuestContainer
{
    public enum GameMode
    {
        PvE,            // 通常クエスト/エクストラクエスト/PvEイベント(遊び方いろいろチャレンジ用)
        GvE_EveryOne,   // 全員参加型イベント
        GvE_FriendStart,// もらったやつを投げ返した
        GvE_FriendRaid, // もらったやつをスター獲得用に開始
    }

    /// <summary>
    /// Read by FocusEvent and set by EventUpdate.
    /// </summary>
    public int FocusEventId;

    public GameMode mode { get; private set; }
    public BattleTable.Param battle { get; private set; }

    public gdFriend friend { get; private set; }

    // クエストイベント用
    public EventBattleTable.Param battle_ev { get; private set; }

    // フレンドの助っ人用
    public bsNetFriendBattle raid { get; private set; }

    // クエストのエントリを押したときに一緒に呼ばれる
    // PvEの場合は入らないかもなので保险に
    public void SetBattle_PvE(BattleTable.Param param)
    {
        // Only battle and mode change; battle_ev, raid and friend keep whatever an earlier setter
        // left.
        battle = param;
        mode = GameMode.PvE;
    }

    public void SetFriend(gdFriend friend)
    {
        // This also resets mode to PvE, so calling it after a GvE setter discards that mode.
        this.friend = friend;
        mode = GameMode.PvE;
    }

    // クエストのエントリを押したときに一緒に呼ばれる
    public void SetBattle_EveryOne(gdOutGameEventBattle quest)
    {
        battle_ev = quest.Master;
        battle = quest.Battle.Master;
        mode = GameMode.GvE_EveryOne;
    }
    public void SetBattle_FriendStart(gdOutGameEventBattle quest)
    {
        battle_ev = quest.Master;
        battle = quest.Battle.Master;
        mode = GameMode.GvE_FriendStart;
    }
    public void SetBattle_FriendRaid(gdOutGameEventBattle quest, bsNetFriendBattle friend)
    {
        battle_ev = quest.Master;
        battle = quest.Battle.Master;
        raid = friend;
        mode = GameMode.GvE_FriendRaid;
    }

    // クエスト一覧
    public List<gdOutGameBattle> Battle = new List<gdOutGameBattle>();
    public List<gdOutGameArea> Normal = new List<gdOutGameArea>();

    // 特殊
    List<gdOutGameEventSet_EX> Extra = new List<gdOutGameEventSet_EX>();
    List<gdOutGameEventSet_PvE> PvE = new List<gdOutGameEventSet_PvE>();
    List<gdOutGameEventSet_GvE> GvE = new List<gdOutGameEventSet_GvE>();
    public gdOutGameEventSet_GvE FocusEvent
    {
        // Null when no GvE event has this id.
        get { return GvE.FirstOrDefault(v => v.Master.selfId == FocusEventId); }
    }
    public gdOutGameEventSet_GvE EventUpdate(int event_id, bsNetEventPoint data)
    {
		FocusEventId = event_id;

        var ev = GvE.FirstOrDefault(v => v.Master.selfId == event_id);
        // A missing event is added with no progress list; a later ListUpdate replaces the GvE list
        // and drops it.
        if (ev == null)
            GvE.Add(ev = new gdOutGameEventSet_GvE(gdTable.Instance.EventSet.Item(event_id)));
        
        ev.Progress.today_point = data.today_point;
        ev.Progress.total_point = data.total_point;
        
        return ev;
    }

    // 特殊クエストまとめたやつ
    public List<gdOutGameEventSet> Special
    {
        get
        {
            var List = new List<gdOutGameEventSet>();
            List.AddRange(Extra.Select(v => (gdOutGameEventSet)v));
            List.AddRange(PvE.Select(v => (gdOutGameEventSet)v));
            List.AddRange(GvE.Select(v => (gdOutGameEventSet)v));
            return List;
        }
    }

    // 全てのクエスト一覧
    public List<gdOutGameQuest> AllQuest
    {
        get
        {
            // GvE quests are not included, so GetQuestData, ReceivedList and the prerequisite
            // checks in gdOutGameBattle can't find them.
            var List = new List<gdOutGameQuest>();

            // 通常のエリアの方から確認
            List.AddRange(Normal.SelectMany(v => v.QuestList));

            // 限定ステージ
            List.AddRange(Extra.SelectMany(v => v.QuestList));

            // PvEイベント
            List.AddRange(PvE.SelectMany(v => v.QuestList));

            return List;
        }
    }

    // 受け取りが完了したクエスト
    public List<gdOutGameQuest> ReceivedList
    {
        get
        {
            return AllQuest.Where(v => v.IsReceive).ToList();
        }
    }

    // 指定したクエストIDのgdOutGameQuestを探す
    public gdOutGameQuest GetQuestData(int quest_id)
    {
        return AllQuest.FirstOrDefault(v => v.Master.selfId == quest_id);
    }

    // リストアップデートを行う
    public void ListUpdate(List<bsNetBattleInfo> battleInfo, List<bsNetProgress> evProgress)
    {
        // バトルリストだけ先に組んでおく
        this.Battle = gdTable.Instance.Battle.EnumerateNum()
            .Where(v => v.selfId > eBattleTable.NULL && v.delete_flg == 0)
            .Select(v => {
                // A battle the server sent no record for gets the default record built in the
                // gdOutGameBattle constructor.
                var info = battleInfo.FirstOrDefault(v2 => v2.battle_id == v.selfId);
                return new gdOutGameBattle(v, info);
            }).ToList();

        // エリア一覧の方はクエストイベントを含まない(EventSetTableに格納)
        this.Normal = gdTable.Instance.Area.EnumerateNum()
            .Where(v => v.selfId > eAreaTable.NULL && v.delete_flg == 0)
            .Select(v => new gdOutGameArea(v)).ToList();

        // そのほか
        var es = gdTable.Instance.EventSet.EnumerateNum()
            .Where(v => v.selfId > eEventSetTable.NULL && v.delete_flg == 0);

        // es is a deferred query and is enumerated once for each event type; event types other
        // than these three are dropped.
        Extra = es.Where(v => v.event_type == eEventSetTable_EventType.EXTRA)
            .Select(v => new gdOutGameEventSet_EX(v)).ToList();
        PvE = es.Where(v => v.event_type == eEventSetTable_EventType.PvE)
            .Select(v => new gdOutGameEventSet_PvE(v)).ToList();
        // QuestUpdate works on the lists built here; before any ListUpdate it iterates the empty
        // initial lists.
        GvE = es.Where(v => v.event_type == eEventSetTable_EventType.GvE)
            .Select(v => new gdOutGameEventSet_GvE(v, evProgress)).ToList();
    }

    // バトルステータスが更新されたときに呼ばれる
    public void QuestUpdate()
    {
        // クエスト解放条件を確認する
        AllQuest.ForEach(v => v.Init());
    }
}
