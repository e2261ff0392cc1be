using System.Collections.Generic;
using UniLinq;

public class gdOutGameWorldMap
{
    public enum GameMode
    {
        PvE,
        GvE_EveryOne,
        GvE_FriendStart,
        GvE_FriendRaid,
    }

    public gdOutGameWorldMap()
    {
        QuestList = new gdOutGameQuestList();
        WorldList = new gdOutGameWorldList();
        EventList = new gdOutGameEventList();
    }

    public gdOutGameQuestList QuestList { get; private set; }
    public gdOutGameWorldList WorldList { get; private set; }
    public gdOutGameEventList EventList { get; private set; }

    public Table.EventBattleTable.Param battle_ev { get; private set; }
    
    public Table.BattleTable.Param battle { get; private set; }

    public gdFriend friend { get; private set; }

    public GameMode mode { get; private set; }

    public bsNetFriendBattle raid { get; private set; }

    /// <summary>
    /// Each setter overwrites only the fields it names and leaves the rest alone. For example,
    /// SetBattle_PvE keeps any battle_ev or raid stored by an earlier event setter.
    /// </summary>
    public void SetBattle_PvE(Table.BattleTable.Param param)
    {
        battle = param;
        mode = GameMode.PvE;
    }

    /// <summary>
    /// Switches mode back to PvE but keeps whatever battle was stored before.
    /// </summary>
    public void SetFriend(gdFriend friend)
    {
        this.friend = friend;
        mode = GameMode.PvE;
    }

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
    /// <summary>
    /// This is the only setter that stores raid, and no setter clears it.
    /// </summary>
    public void SetBattle_FriendRaid(gdOutGameEventBattle quest, bsNetFriendBattle friend)
    {
        battle_ev = quest.Master;
        battle = quest.Battle.Master;
        raid = friend;
        mode = GameMode.GvE_FriendRaid;
    }
}

public class gdOutGameBattleData
{
    public gdOutGameBattleData(Table.BattleTable.Param param)
    {
        Master = param;

        // Progress is looked up by battle id in the world list's records, so
        // gdOutGame.Instance.WorldMap must already exist. When no record matches, a default record
        // with step 0 and no clears is built, so a battle the records never mention reads as new
        // and uncleared.
        Info = gdOutGame.Instance.WorldMap.WorldList.BattleInfo.FirstOrDefault(v => v.battle_id == Master.selfId);
        if (Info == null)
        {
            Info = new bsNetBattleInfo();
            Info.area_id = Master.area_id;
            Info.battle_id = Master.selfId;
            Info.step = 0;
            Info.clear_count = 0;
        }
    }

    /// <summary>
    /// All three requirements must hold. An id equal to NULL skips that check, so a row with no
    /// requirements and need_rank at or below the user's rank is open.
    /// </summary>
    public bool IsOpenQuest 
    {
        get
        {
            //必要クエストが進んでいるかの確認
            if (Master.need_quest_ids > Table.eQuestTable.NULL &&
               gdOutGame.Instance.WorldMap.QuestList.GetQuestData(Master.need_quest_ids).progress._clearCount <= 0)
            {
                return false;
            }

            //必要ランクの確認
            if (Master.need_rank > gdUserData.General.Rank)
            {
                return false;
            }

            //必要ステージクリアが進んでいるかの確認
            if (Master.need_stage_ids > Table.eBattleTable.NULL &&
                gdOutGame.Instance.WorldMap.WorldList.GetBattleData(Master.need_stage_ids).Info.clear_count <= 0)
            {
                return false;
            }

            return true;
        }
    }

    /// <summary>
    /// Adds one rule to IsOpenQuest: a required in-order quest must appear in the received quest
    /// list, matched by the master selfId.
    /// </summary>
    public bool IsOpenStage
    {
        get
        {
            //エリアを開放しているかの確認
            if (!IsOpenQuest)
            {
                return false;
            }

            //必要なクエストをうけているかの確認
            if (Master.need_inorder_quest_ids > Table.eQuestTable.NULL &&
               !gdOutGame.Instance.WorldMap.QuestList.ReceivedList.Any(v => v.Master.selfId == Master.need_inorder_quest_ids))
            {
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Step 0 counts as new and step 2 counts as cleared, so any other step is neither.
    /// </summary>
    public bool IsNew { get { return Info.step == 0; } }
    public bool IsClear { get { return Info.step == 2; } }

    public Table.BattleTable.Param Master { get; private set; }
    public bsNetBattleInfo Info { get; private set; }
}

public class gdOutGameAreaData
{
    public gdOutGameAreaData(Table.AreaTable.Param param)
    {
        Master = param;
        // Builds one gdOutGameBattleData per battle row in this area and skips the NULL row. When
        // there is no area master, it collects rows whose area_id is 0 or negative. Otherwise it
        // collects rows whose area_id equals the area's selfId.
        Battle = bsSingleton<gdTable>.Instance.Battle.EnumerateNum().
        Where(v => {
            if (v.selfId == Table.eBattleTable.NULL)
            {
                return false;
            }
            if (Master == null)
            {
                if (v.area_id <= 0) { return true; }
            }
            else
            { 
                if (v.area_id == Master.selfId) { return true; }
            }
            return false; 
        }).
        Select(v => new gdOutGameBattleData(v)).ToList();
    }
    /// <summary>
    /// Open as soon as any one battle stage is open. An area with no battles is never open and
    /// never new.
    /// </summary>
    public bool IsOpen { get { return Battle.Any(v => v.IsOpenStage); } }

    public bool IsNew { get { return Battle.Any(v => v.IsNew); } }

    public Table.AreaTable.Param Master { get; private set; }
    public List<gdOutGameBattleData> Battle { get; private set; }
}
