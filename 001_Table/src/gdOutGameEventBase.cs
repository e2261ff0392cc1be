/*
 * Holds the out-game list of events and the user's point progress in each. The abstract base gives
 * subclasses static shortcuts that read table and world-map singletons on every access.
 * gdOutGameEventList.ListUpdate rebuilds its list from the event set table, keeping only rows
 * inside their holding period and pairing each with server progress. EventUpdate then focuses one
 * event and writes point totals into it.
 */
using System.Collections.Generic;
using UniLinq;

public abstract class gdOutGameEventBase {
	protected static Table.EventSetTable Table_EventSet {
		get {
			return bsSingleton<gdTable>.Instance.EventSet;
		}
	}
	protected static Table.EventPointRewardTable Table_EventReward {
		get {
			return bsSingleton<gdTable>.Instance.EventPointReward;
		}
	}
	protected static Table.EventBattleTable Table_EventBattle {
		get {
			return bsSingleton<gdTable>.Instance.EventBattle;
		}
	}
	protected static Table.GachaCategoryTable Table_Gacha {
		get {
			return bsSingleton<gdTable>.Instance.GachaCategory;
		}
	}
	protected static Table.AreaTable Table_Area {
		get {
			return bsSingleton<gdTable>.Instance.Area;
		}
	}
	protected static Table.BattleTable Table_Battle {
		get {
			return bsSingleton<gdTable>.Instance.Battle;
		}
	}
	protected static gdOutGameEventList EventList {
		get { 
			return gdOutGame.Instance.WorldMap.EventList; 
		}
	}
	protected static gdOutGameWorldList WorldList {
		get {
			return gdOutGame.Instance.WorldMap.WorldList; 
		}
	}
}

public class gdOutGameEventData : gdOutGameEventBase {
	public gdOutGameEventData(bsNetProgress progress) {
		Master = gdOutGameEventBase.Table_EventSet.Item( progress.event_id );
		Progress = progress;
		// Quest holds one gdOutGameEventBattle per event battle row whose event_set_id matches
		// this event.
		Quest = (
			from v in Table_EventBattle.EnumerateNum()
			where v.event_set_id == Master.selfId
			select new gdOutGameEventBattle( v )
			).ToList();
	}
	public gdOutGameEventData(Table.EventSetTable.Param master, bsNetProgress progress = null) {
		Master = master;
		// Without server progress, a zero-point record for this event is created, so Progress is
		// never null.
		Progress = progress ?? new bsNetProgress(){
			event_id = master.selfId,
			today_point = 0,
			total_point = 0,
		};
		Quest = (
			from v in Table_EventBattle.EnumerateNum()
			where v.event_set_id == Master.selfId
			select new gdOutGameEventBattle( v )
			).ToList();
	}

	public Table.EventSetTable.Param Master { get; private set; }
	public bsNetProgress Progress { get; private set; }
	public List<gdOutGameEventBattle> Quest { get; private set; }

}

public class gdOutGameEventList : gdOutGameEventBase {

	public gdOutGameEventList() {
		EventList = new List<gdOutGameEventData>();
	}
	public List<gdOutGameEventData> EventList;
	public int FocusEventId;
	public gdOutGameEventData FocusEvent {
		get {
			// Null when no listed event matches FocusEventId.
			return EventList.FirstOrDefault( v => v.Master.selfId == FocusEventId );
		}
	}

	public void ListUpdate(List<bsNetProgress> progress ) {
		// Replaces the whole list: NULL rows and events outside their holding period are dropped,
		// and events with no matching progress get zeroed progress.
		EventList = Table_EventSet.EnumerateNum()
			.Where( v => {
				if( v.selfId == Table.eEventSetTable.NULL ) {
					return false;
				}
				if( cmnUtilities.IsHoldingPeriodDate( v.start_date, v.end_date ) == false ) {
					return false;
				}
				return true;
			} ).Select( v => {
				return new gdOutGameEventData( v, progress.FirstOrDefault( prg => prg.event_id == v.selfId ) );
			} ).ToList();
	}

	public gdOutGameEventData EventUpdate( int event_id, bsNetEventPoint data ) {
		FocusEventId = event_id;
		gdOutGameEventData ev = EventList.FirstOrDefault( v => v.Master.selfId == event_id );
		// An event missing from the list is added without the holding-period filter and stays only
		// until the next ListUpdate rebuild.
		if( ev == null ) {
			EventList.Add(
				ev = new gdOutGameEventData(
					bsSingleton<gdTable>.Instance.EventSet.Item( event_id ) ) );
		}
		// Points are overwritten, not added.
		ev.Progress.today_point = data.today_point;
		ev.Progress.total_point = data.total_point;
		return ev;
	}
}
