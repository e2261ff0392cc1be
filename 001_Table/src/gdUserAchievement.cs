/*
 * Holds the user's achievement list, created in the constructor and exposed read-only through
 * AchievementList; the debug-only CreateDummy fills it with twenty random entries.
 */
using UniLinq;
using System.Collections.Generic;
using System;
using Table;
using System.Diagnostics;
using UnityEngine;

public class gdUserAchievement
{
    gdAchievementList _achievementList;
    public gdUserAchievement()
    {
        _achievementList = new gdAchievementList();
    }
    public gdAchievementList AchievementList{
        get{
            return _achievementList;
        }
    }

    /// <summary>
    /// Calls to this method are dropped by the compiler unless LocalDebug is defined.
    /// </summary>
    [Conditional("LocalDebug")]
    public void CreateDummy(){
        List<gdAchievement> achievements = new List<gdAchievement>();
        for(int i = 0 ; i < 20 ; i++){
            int id = Rand(1,eItemTable.MAX);
            int type = Rand(0,100)%3;
            int val = Rand(0,33);
            var a = new gdAchievement((int)i + 1,1,type,val);
            achievements.Add(a);
        }
        _achievementList.AddRange(achievements);
    }
        
    /// <summary>
    /// The integer overload excludes max.
    /// </summary>
    int Rand(int min,int max){
        return UnityEngine.Random.Range(min,max);
    }
}
