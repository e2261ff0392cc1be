/*
 * Event list grid for gdOutGameEventSet items with UIQuestList_EventButton, using the quest_list02
 * prefabs, a MaxObjects of 6 and a scroll line count of 3 with or without boosts.
 */
using UnityEngine;
using System;
using Table;

[Serializable]

public class UIQuestList_ScrollGrid_Event : UIQuestList_ScrollGrid<gdOutGameEventSet,UIQuestList_EventButton>
{
	protected override int ButtonResIdNull       { get { return eResourceTable.quest_list02_parts_null; } }
	protected override int ButtonResId           { get { return eResourceTable.quest_list02_parts; } }
	protected override int MaxObjects            { get { return 6; } }
	protected override int ScrollEnableLine      { get{ return 3; } }
	protected override int ScrollEnableLineBoost { get{ return 3; } }
}
