/*
 * Keeps the local achievement list in step with bsNetAchievement records from the server by
 * turning each record into a gdAchievement. Entries are matched by _id against achievement_id.
 */
using UniLinq;
using System.Collections.Generic;

public class gdAchievementList:gdCommonList<gdAchievement>
{
    public gdAchievementList():base()
    {
    }

    public void Remove(int achievementId){
        Remove(p => p._id == achievementId);
    }

    public void Replace(List<bsNetAchievement> src)
    {
        Clear();
        AddRange(src.Select(s => new gdAchievement(s)));
    }
    public void Add(bsNetAchievement item){
        Add(new gdAchievement(item));
    }
    public void Add(List<bsNetAchievement> items){
        AddRange(items.Select(s => new gdAchievement(s)));
    }
    public void Update(bsNetAchievement item){
        // Update adds a new entry when the id is unknown; for a known id it overwrites only the
        // level, clear flag and progress in place.
        gdAchievement exist = _list.Find(data => data._id == item.achievement_id );
        if(exist == null){
            exist = new gdAchievement(item);
            Add(exist);
        }else{
            exist._level                = item.achievement_level            ;
            exist._clearFlg             = item.achievement_clear_flg        ;
            exist._progress             = item.mission_progress_value       ;
        }
    }
    public void Update(List<bsNetAchievement> items){
        foreach(var item in items){
            Update(item);
        }
    }
}
