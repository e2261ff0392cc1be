/*
 * Event points a battle earned, current daily and overall totals and bonus lists; the earlier
 * total is the current total minus points earned.
 */
using System.Collections.Generic;

/// <summary>
/// バトル結果: イベントポイント
/// </summary>
public class gdBtlResEventPoint
{
	public long _getPt;
	public long _nowToday;
	public long _nowTotal;
	public List<bsNetEventResult> _result;
	public List<bsNetClearBonus> _todayBonus;
	public List<bsNetClearBonus> _totalBonus;

	public long _preTotal { get { return _nowTotal - _getPt; } }
}
