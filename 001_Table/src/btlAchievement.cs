/*
 * Keeps per-achievement counts during a battle and hands them out for the battle-end request and
 * for save data. AddCount finds a table row from a category and reference id and adds to that
 * row's selfId total. GetBattleEndData and GetSaveData copy the same dictionary into two list
 * types, and RestoreSaveData rebuilds the dictionary from the saved list.
 */
using UnityEngine;
using System.Collections.Generic;
using Table;

public class btlAchievement
{
	public static int REFERENCE_ID_NULL;

	Dictionary<int, int> m_dicAchiveIdCount;//<achievId, count>


	public btlAchievement()
	{
		m_dicAchiveIdCount = new Dictionary<int, int>();
	}

	//戦闘で発生したログ
	//count	… achievementTable.Excel 参照
	public void AddCount(int achiveCategoryId, int referenceId, int count)
	{
		List<AchievementTable.Param> list = bsSingleton<gdTable>.Instance.Achievement.GetList();
		// The first row whose category and cond_reference_id both match is used; an unmatched pair
		// is logged and dropped, so nothing is counted.
		AchievementTable.Param param = list.Find(p=>p.category == achiveCategoryId && p.cond_reference_id == referenceId);
		if(param == null){
			NativeLog.nPrintD("AddCount achive null. achiveCategoryId=" + achiveCategoryId + ", referenceId=" + referenceId);
			return;
		}

		// A missing key starts at zero so the += below works; e.g. calls with count 1 and then 3
		// leave that achievement at 4.
		if(! m_dicAchiveIdCount.ContainsKey(param.selfId)){
			m_dicAchiveIdCount[param.selfId] = 0;
		}
		m_dicAchiveIdCount[param.selfId]+= count;

	}


	public List<bsReqAchievement> GetBattleEndData()
	{
		List<bsReqAchievement> ret = new List<bsReqAchievement>();
		foreach(KeyValuePair<int, int> pair in m_dicAchiveIdCount){
			bsReqAchievement data = new bsReqAchievement();
			data.id = pair.Key;
			data.count = pair.Value;
			ret.Add(data);
		}
		return ret;
	}




	//セーブ
	public List<btlSaveData.Achivement> GetSaveData()
	{
		List<btlSaveData.Achivement> ret = new List<btlSaveData.Achivement>();
		foreach(KeyValuePair<int, int> pair in m_dicAchiveIdCount){
			btlSaveData.Achivement data = new btlSaveData.Achivement();
			data.achiev_id = pair.Key;
			data.count = pair.Value;
			ret.Add(data);
		}
		return ret;
	}
	public void RestoreSaveData()
	{
		// Clearing first drops counts gathered before the restore. A null saved list leaves the
		// counts empty, and a repeated achiev_id keeps its last value.
		m_dicAchiveIdCount.Clear();

		if(bsSingleton<btlSaveLoad>.Instance.SaveData.list_achivement == null) return;

		foreach(btlSaveData.Achivement data in bsSingleton<btlSaveLoad>.Instance.SaveData.list_achivement){
			m_dicAchiveIdCount[data.achiev_id] = data.count;

		}
	}

	
}
