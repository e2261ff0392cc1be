/*
 * Area list grid for gdOutGameArea items with UIQuestList_AreaButton, using the quest_list01
 * prefabs and scroll line counts of 5, or 4 with boosts.
 */
using UnityEngine;
using System;
using Table;

[Serializable]

public class UIQuestList_ScrollGrid_Area : UIQuestList_ScrollGrid<gdOutGameArea,UIQuestList_AreaButton>
{
	protected override int ButtonResIdNull       { get { return eResourceTable.quest_list01_parts_null; } }
	protected override int ButtonResId           { get { return eResourceTable.quest_list01_parts; } }
	protected override int ScrollEnableLine      { get{ return 5; } }
	protected override int ScrollEnableLineBoost { get{ return 4; } }
}
