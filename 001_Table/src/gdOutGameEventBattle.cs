/*
 * Wraps an event battle row and links it to the matching battle already loaded in gdOutGame. It
 * counts as open once its open date has passed.
 */
using System;

using Table;

using UniLinq;

public class gdOutGameEventBattle
{
	public gdOutGameEventBattle(Table.EventBattleTable.Param param)
	{
		Master = param;

        // Battle stays null when no loaded battle has this battle_id.
        Battle = gdOutGame.Instance.QuestList.Battle
            .FirstOrDefault(v => v.Master.selfId == param.battle_id);
    }
	
	public bool IsOpen
    {
	    get
	    {
	        // DateTime.Parse throws on text that is not a date. A date equal to server time
	        // already counts as open.
	        if(System.DateTime.Parse(Master.open_date) is DateTime d && d <= bsNetworkManager.ServerTimeNow)
	            return true;
            return false;
	    }
	} 

	public Table.EventBattleTable.Param				Master		{ get; private set; }
	public gdOutGameBattle							Battle		{ get; private set; }
}
