/*
 * Pairs a battle's master row with the player's server record and decides whether the battle is
 * visible and enterable. The constructor puts in a blank record (clear count 0, step 0) when the
 * server sent none, so Info is never null afterwards. IsOpenQuest checks a prerequisite quest, the
 * player rank and a prerequisite stage against the shared quest container. IsOpenStage adds a
 * prerequisite story check on top of that.
 */
using System;
using System.Linq;
using Table;

// バトルに設定した条件に応じて開放する
public class gdOutGameBattle
{
    public gdOutGameBattle(BattleTable.Param param, bsNetBattleInfo info)
    {
        Master = param;
        Info = info;
        // A battle with no server record is treated as new and uncleared, so other battles that
        // require it stay locked.
        if (Info == null)
        {
            Info = new bsNetBattleInfo();
            Info.battle_id = param.selfId;
            Info.area_id = param.area_id;
            Info.clear_count = 0;
            Info.step = 0;
        }
    }

    // クエストが開放される場合はtrue
    public bool IsOpenQuest
    {
        get
        {
            // 前提クエストをクリアしていない場合は表示しない
            if (Master.need_quest_ids > eQuestTable.NULL)
            {
                // IDs above NULL mean a prerequisite is set; a quest absent from the container
                // counts as not cleared.
                var quest = gdOutGame.Instance.QuestList.AllQuest
                    .FirstOrDefault(v => v.Master.selfId == Master.need_quest_ids);
                if (quest == null || quest.Progress._clearCount <= 0)
                    return false;
            }

            // プレイヤーランクが足りない
            if (Master.need_rank > gdUserData.General.Rank)
                return false;

            // 闇の虹層で必要なステージをクリアしていない場合は表示しない
            if (Master.need_stage_ids > Table.eBattleTable.NULL)
            {
                // The prerequisite stage is looked up in the container's battle list; a stage
                // missing from that list counts as not cleared.
                var battle = gdOutGame.Instance.QuestList.Battle
                    .FirstOrDefault(v => v.Master.selfId == Master.need_stage_ids);
                if (battle == null || battle.Info.clear_count <= 0)
                    return false;
            }

            return true;
        }
    }

    // エントリが開放される場合はtrue
    public bool IsOpenStage
    {
        get
        {
            // Entry is never allowed for a battle that is not visible.
            if (IsOpenQuest == false)
                return false;

            // 前提ストーリーを読んでいない場合は入場できない
            if (Master.need_inorder_quest_ids > eQuestTable.NULL)
            {
                // 受け取り済みの中にMasterに設定されたIDがない場合
                if (gdOutGame.Instance.QuestList.AllQuest
                    .Any(v => v.IsReceive && v.Master.selfId == Master.need_inorder_quest_ids) == false)
                {
                    return false;
                }
            }

            return true;
        }
    }

    // step=0の場合はtrue
    public bool IsNew { get { return Info.step == 0; } }

    // step=2の場合はtrue
    public bool IsClear { get { return Info.step == 2; } }

    // マスター
    public BattleTable.Param Master { get; private set; }

    // サーバー情報
    public bsNetBattleInfo Info { get; private set; }
}
