/*
 * Builds, once at construction, a list of quest wrappers for every non-deleted quest in one area.
 * The area counts as open when at least one of those quests is open.
 */
using System.Collections.Generic;

using Table;

using UniLinq;

public class gdOutGameArea : gdOutGameQuestPackage
{
	public gdOutGameArea(Table.AreaTable.Param param)
	{
		Master = param;
		
		// あとでソートとかしようと思ってListにしておく
		QuestList = bsSingleton<gdTable>.Instance.Quest.EnumerateNum()
			.Where(v=> v.delete_flg == 0)
			.Where(v=> v.area_id == param.selfId)
			.Select(v=> new gdOutGameQuest(v))
			.ToList();
	}

	public override bool IsOpen
	{
		get
		{
			// An area with no quests is never open, because Any on an empty list is false.
			if(QuestList.Any(v=> v.IsOpen))
                return true;
            return false;
		}
	} 
	
	public Table.AreaTable.Param Master { get; private set; }
	public List<gdOutGameQuest> QuestList { get; private set; } 
}
