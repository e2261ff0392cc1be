/*
 * Plain holder for one achievement's id, level, clear flag and progress, filled either from
 * separate values or field by field from a bsNetAchievement.
 */
using UnityEngine;

public class gdAchievement
{
	public int _id;
	public int _level;
	public int _clearFlg;
	public int _progress;

	public gdAchievement( int id, int level, int clearFlg, int progress )
	{
		_id = id;
		_level = level;
		_clearFlg = clearFlg;
		_progress = progress;
	}

	public gdAchievement( bsNetAchievement src )
	{
		_id = src.achievement_id;
		_level = src.achievement_level;
		_clearFlg = src.achievement_clear_flg;
		_progress = src.mission_progress_value;
	}
}
