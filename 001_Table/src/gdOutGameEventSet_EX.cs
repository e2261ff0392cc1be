/*
 * An event set whose content is the non-deleted quests tagged with its id, wrapped once at
 * construction. It is open only when the base period and schedule checks pass and at least one of
 * those quests is open.
 */
using System.Collections.Generic;
using Table;

using UniLinq;

public class gdOutGameEventSet_EX : gdOutGameEventSet
{
	public gdOutGameEventSet_EX(Table.EventSetTable.Param param)
	{
		Master = param;
        // あとでソートとかしようと思ってListにしておく
        QuestList = bsSingleton<gdTable>.Instance.Quest.EnumerateNum()
		    .Where(v => v.delete_flg == 0)
		    .Where(v => v.event_set_id == param.selfId)
		    .Select(v => new gdOutGameQuest(v))
		    .ToList();
    }
    
    public override bool IsOpen
    {
	    get
	    {
		    // Checked first, so per-quest checks are skipped outside the event period.
		    if (!base.IsOpen)
			    return false;

		    if(QuestList.Any(v=> v.IsOpen))
                return true;
            return false;
	    }
    }	
	
	public List<gdOutGameQuest> QuestList { get; private set; } 
}
