/*
 * Quest list grid for gdOutGameQuest items with UIQuest_QuestButtonPack, using the quest_list00
 * prefabs and scroll line counts of 4, or 3 with boosts.
 */
using UnityEngine;
using System;
using Table;

[Serializable]

public class UIQuestList_ScrollGrid_Quest : UIQuestList_ScrollGrid<gdOutGameQuest,UIQuest_QuestButtonPack>
{
	protected override int ButtonResIdNull       { get { return eResourceTable.quest_list00_parts_null; } }
	protected override int ButtonResId           { get { return eResourceTable.quest_list00_parts; } }
	protected override int ScrollEnableLine      { get{ return 4; } }
	protected override int ScrollEnableLineBoost { get{ return 3; } }
}
