/*
 * An event set backed by event battles instead of quests, carrying the player's point progress for
 * the event. Both constructors build the same battle list. One starts progress at zero points; the
 * other takes the progress entry with a matching event_id and falls back to zeros when none
 * matches. Open means the base period check passes and at least one event battle has reached its
 * open date.
 */
using System;
using System.Collections.Generic;
using Table;

using UniLinq;

public class gdOutGameEventSet_GvE : gdOutGameEventSet
{
	public gdOutGameEventSet_GvE(Table.EventSetTable.Param param)
	{
		Master = param;
		Progress = new bsNetProgress
		{
			event_id    = param.selfId,
			today_point = 0,
			total_point = 0
		};
		
		// あとでソートとかしようと思ってListにしておく
		QuestList = bsSingleton<gdTable>.Instance.EventBattle.EnumerateNum()
			.Where(v=> v.event_set_id == param.selfId)
			.Select(v=> new gdOutGameEventBattle(v))
			.ToList();
    }
	public gdOutGameEventSet_GvE(Table.EventSetTable.Param param, List<bsNetProgress> evProgress)
	{
		Master   = param;
		// If several entries share this event id, the first one wins.
		Progress = evProgress.FirstOrDefault(v=> v.event_id == param.selfId) ?? new bsNetProgress
		{
			event_id = param.selfId,
			today_point = 0,
			total_point = 0
		};
		
		// あとでソートとかしようと思ってListにしておく
		QuestList = bsSingleton<gdTable>.Instance.EventBattle.EnumerateNum()
			.Where(v=> v.event_set_id == param.selfId)
			.Select(v=> new gdOutGameEventBattle(v))
			.ToList();
    }
   
    public override bool IsOpen
    {
	    get
	    {
		    if (!base.IsOpen)
			    return false;
		    
		    if(QuestList.Any(v=> v.IsOpen))
                return true;
            return false;
	    }
    }
    
    public bsNetProgress								Progress	{ get; private set; }
	public List<gdOutGameEventBattle>					QuestList	{ get; private set; } 
}
