/*
 * Models the out-game quest list: each gdOutGameQuestData joins a quest table row with its type,
 * condition, the user's clear progress and any active order. ListUpdate builds one entry per
 * non-NULL quest row, and GetDisplayList filters those entries by openness, receipt state, tab and
 * reorder cooldown. isOpen uses the same list through QuestList to check prerequisite quests, and
 * the world list for battle state, so both must be populated on gdOutGame.Instance.WorldMap.
 */
using System;
using System.Collections.Generic;
using UniLinq;

public abstract class gdOutGameQuestBase {

	protected static Table.QuestTable Table_Quest {
		get {
			return bsSingleton<gdTable>.Instance.Quest;
		}
	}
	protected static Table.QuestConditionTable Table_Condition {
		get {
			return bsSingleton<gdTable>.Instance.QuestCondition;
		}
	}
	protected static Table.QuestRewardTable Table_Reward {
		get {
			return bsSingleton<gdTable>.Instance.QuestReward;
		}
	}
	protected static Table.QuestStepRewardTable Table_StepReward {
		get {
			return bsSingleton<gdTable>.Instance.QuestStepReward;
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
	protected static gdOutGameQuestList QuestList {
		get { 
			return gdOutGame.Instance.WorldMap.QuestList; 
		}
	}
	protected static gdOutGameWorldList WorldList {
		get {
			return gdOutGame.Instance.WorldMap.WorldList; 
		}
	}


}


public class gdOutGameQuestData : gdOutGameQuestBase {
	
	public gdOutGameQuestData( Table.QuestTable.Param master ) {
		Master = master;
		Type = bsSingleton<gdTable>.Instance.QuestType.Item( master.quest_type );
		Condition = bsSingleton<gdTable>.Instance.QuestCondition.EnumerateNum().FirstOrDefault( v => v.quest_id == Master.selfId );
		
		// Progress comes from the normal list first, then the special list; if neither has it, a
		// zero-clear record stamped with the current server time is used.
		progress =
			gdUserData.Quest.QuestProgressList.FirstOrDefault( v => v._questId == Master.selfId )
			?? gdUserData.Quest.SpecialQuestProgress.FirstOrDefault( v => v._questId == Master.selfId );
		if( progress == null ) {
			progress = new gdQuestProgress();
			progress._clearCount = 0;
			progress._step = false;
			progress._questId = Master.selfId;
			progress._lastOrderDate = bsNetworkManager.ServerTimeNow;
		}
		// ReceiveUpdate is public, so order state can be refreshed later without rebuilding the
		// entry.
		ReceiveUpdate();
	}
	
	public bool isReceive { get; private set; }
	public bool isNormalQuest {
		get {
			return Master.tab_type == Table.eQuestTable_TabType.NORMAL;
		}
	}
	public bool isOpen {
		get {
			int[] NeedQuest = { Master.need_clear_quest_id1, Master.need_clear_quest_id2, Master.need_clear_quest_id3, Master.need_clear_quest_id4, Master.need_clear_quest_id5 };
			foreach( int NeedId in NeedQuest) {
				// Each prerequisite ID greater than NULL must name a quest cleared at least once;
				// other IDs are ignored.
				if ( NeedId > Table.eQuestTable.NULL && 0 >= gdOutGameQuestBase.QuestList.GetQuestData( NeedId ).progress._clearCount ) {
					return false;
				}
			}
			if( cmnUtilities.IsHoldingPeriodDate( Master.display_start_date, Master.display_end_date ) == false ) {
				return false;
			}
			// A value of -1 disables the weekday rule; otherwise it is compared with DayOfWeek,
			// where Sunday is 0.
			if(  Master.day_of_the_week != -1 ) {
				DateTime now = bsNetworkManager.ServerTimeNow;
				if( (int)now.DayOfWeek != Master.day_of_the_week ) {
					return false;
				}
			}
			if( Master.daily != -1 ) {
				int day = bsNetworkManager.ServerTimeNow.Day;
				// Values of 100 or more match by last digit, so daily 103 opens on days 3, 13 and
				// 23; below 100 the day of the month must match exactly.
				if( Master.daily >= 100 ) {
					if( day % 10 != Master.daily % 10 ) {
						return false;
					}
				} else {
					if( day != Master.daily ) {
						return false;
					}
				}
			}

			if( battle.IsOpenQuest == false ) {
				// 戦闘が終了してない
				return false;
			}
			return true;
		}
	}
	public bool isClear {
		get {
			return progress._clearCount >= 1;
		}
	}
	public bool isReportable {
		get {
			// Reportable once the order's progress reaches the condition count, e.g. 5 of 5.
			return order._progress >= Condition.count;
		}
	}
	public bool isLimitOver {
		get {
			// True when the holding-period check fails for a window ending at the order's expiry
			// date.
			return cmnUtilities.IsHoldingPeriodDate( DateTime.MinValue, order._expireDate ) == false;
		}
	}

	public Table.QuestTable.Param Master {
		get;
		private set;
	}
	public Table.QuestTypeTable.Param Type {
		get;
		private set;
	}
	public Table.QuestConditionTable.Param Condition {
		get;
		private set;
	}
	public gdOutGameBattleData battle {
		get {
			return gdOutGameQuestBase.WorldList.GetBattleData( Master.battle_id );
		}
	}
	public gdQuestProgress progress {
		get;
		private set;
	}
	public gdOrderQuest order {
		get;
		private set;
	}
	public void ReceiveUpdate() {
		order = gdUserData.Quest.OrderQuestList.FirstOrDefault( v => v._questId == Master.selfId );
		isReceive = (order != null);
		if ( isReceive == false ) {
			order = new gdOrderQuest();
			order._questId = Master.selfId;
			order._progress = 0;
			// An unreceived quest gets a placeholder order that expires at the display end date,
			// so isReportable and ExpireDateStr still work.
			order._expireDate = DateTime.Parse( Master.display_end_date );
			// コレクションクエストの場合は個数
			Table.QuestConditionTable.Param param = bsSingleton<gdTable>.Instance.QuestCondition.EnumerateNum().FirstOrDefault( v => v.quest_id == Master.selfId );
			// For collection quests, placeholder progress starts at the count of that item the
			// user already holds.
			if (param != null && param.condition_type == Table.eQuestConditionTable_Type.COLLECTION) {
				gdItem tmpItem = bsSingleton<gdUserData>.Instance.Item.Item(param.object_id);
				order._progress = tmpItem.Count;
			}
		}
	}
	public string ExpireDateStr
	{
		get {

			DateTime endDate = order._expireDate;

			// Weekday and daily quests count down to the end of the current day instead: tomorrow
			// at midnight minus one second.
			if ( Master.day_of_the_week != -1 || Master.daily != -1 )
			{
				endDate = bsNetworkManager.ServerTimeNow.AddDays(1.0);

				if( Master.daily >= 100 )
				{
					// If tomorrow has the matching last digit, the deadline moves one more day.
					// For example, daily 101 on the 31st ends on the 1st at 23:59:59.
					if ( Master.daily % 10 == endDate.Day % 10 )
					{
						endDate = endDate.AddDays(1.0);
					}
				}

				DateTime date = new DateTime( endDate.Year, endDate.Month, endDate.Day );

				endDate = date.AddSeconds( -1.0 );

				// The recurring deadline is capped at the order's own expiry, unless that expiry
				// is DateTime.MaxValue.
				if( endDate > order._expireDate && order._expireDate != DateTime.MaxValue )
				{
					endDate = order._expireDate;
				}
			}

			// DateTime.MaxValue means no deadline and returns the fixed label instead of a
			// remaining-time string.
			if( endDate != DateTime.MaxValue )
			{
				return cmnUtilities.DateToRestStr( endDate );
			}

			return "期限なし";
		}
	}
}

public class gdOutGameQuestList : gdOutGameQuestBase {

	public gdOutGameQuestList() {
		QuestList = new List<gdOutGameQuestData>();
	}

	public List<gdOutGameQuestData> QuestList { get; private set; }

	public List<gdOutGameQuestData> ReceivedList {
		get {
			// Builds a new list on each access.
			return QuestList.Where( v => v.isReceive ).ToList();
		}
	}

	public gdOutGameQuestData GetQuestData( int master_id ) {
		return QuestList.FirstOrDefault( v => v.Master.selfId == master_id );
	}

	public List<gdOutGameQuestData> GetDisplayList( bool isNormal ) {

		return 
			QuestList
			.Where( v => v.isOpen && v.isReceive == false && v.isNormalQuest == isNormal )
			.Where( v =>{
				if( v.isClear ) {
					if( v.Master.reorder_time == -1 ) {
						return false;
					} else {
						// A cleared quest reappears only when reorder_time is not -1 and that many
						// minutes have passed since the last order; e.g. 60 after a 10:00 order
						// shows it only after 11:00.
						if( bsNetworkManager.ServerTimeNow <= v.progress._lastOrderDate.AddMinutes( v.Master.reorder_time ) ) {
							return false;
						}
					}
				}
				return true;
			} )
			.ToList();
	}
	public void ListUpdate() {
		// Rebuilds every entry from the table, so earlier entries and their order state are
		// replaced.
		QuestList = Table_Quest.EnumerateNum().Where( v => v.selfId != Table.eQuestTable.NULL ).Select( v => new gdOutGameQuestData( v ) ).ToList();
	}
}
