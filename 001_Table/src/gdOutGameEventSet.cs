/*
 * Base for event sets: open only inside the start/end period, and, when a schedule group is set,
 * only while that group has an enabled schedule. Subclasses add their own content checks.
 */
using Table;

public abstract class gdOutGameEventSet : gdOutGameQuestPackage				  
{
	public override bool IsOpen
	{
		get
		{
			var period = cmnUtilities.IsHoldingPeriodDate(Master.start_date, Master.end_date);
			var jfFilt = Master.schedule_group_id == eTimeScheduleGroupTable.NULL
			             || TableExtensions.TimeScheduleExt.IsExistEnable(Master.schedule_group_id);
			return period && jfFilt;
		}
	}

	public Table.EventSetTable.Param				Master		{ get; protected set; }
}
