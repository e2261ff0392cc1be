/*
 * Builds a story entry: its scenario rows, sorted by their no field, and a display name. With no
 * name supplied, the first battle whose prologue or epilogue points at this story sets Timing. The
 * name then becomes the quest name for that battle plus a before-battle or after-battle suffix.
 * The static base gives short access to both story tables.
 */
using System.Collections.Generic;
using System.Linq;

using Table;

public class gdOutGameStoryScenarioBase
{
	public static StoryTable		 Table_Story		{ get { return bsSingleton<gdTable>.Instance.Story; } }
	public static StoryScenarioTable Table_Scenario		{ get { return bsSingleton<gdTable>.Instance.StoryScenario; } }
}

public class gdOutGameStoryData : gdOutGameStoryScenarioBase	
{
	public enum StoryTiming
	{
		Begin,
		End,
	}
    public gdOutGameStoryData(Table.StoryTable.Param param, string storyName = null)
	{
		Master = param;
		
		Scenario = Table_Scenario.EnumerateNum()
			.Where(v=> v.story_id == param.selfId)
			.OrderBy(v=> v.no)
			.ToList();

		if (string.IsNullOrEmpty(storyName))
		{
			var Battle = bsSingleton<gdTable>.Instance.Battle.EnumerateNum().
				FirstOrDefault(v =>
				{
					// The prologue is tested before the epilogue, so a battle using this story for
					// both yields Begin.
					if (v.prologue_story_id == Master.selfId)
					{
						Timing = StoryTiming.Begin;
						return true; 
					}
					if (v.epilogue_story_id == Master.selfId)
					{
						Timing = StoryTiming.End;
						return true;
					}
					return false;
				});
			
			// The first quest with this battle_id supplies the name_id.
			if (Battle != null)
				StoryName = (bsSingleton<gdTable>.Instance.Name.Item(
                                 bsSingleton<gdTable>.Instance.Quest.EnumerateNum().FirstOrDefault(v => v.battle_id == Battle.selfId).name_id).name) +
                             (Timing == StoryTiming.Begin ? "(戦闘前)" : "(戦闘後)");
			else
				StoryName = "関連クエストなし";
		}
		else
		{
			// A supplied name also leaves Timing at Begin.
			StoryName = storyName;
		}
    }
	
	public Table.StoryTable.Param								Master		{ get; private set; }
	public List<Table.StoryScenarioTable.Param>					Scenario	{ get; private set; }
	public string												StoryName	{ get; private set;	}
	public StoryTiming											Timing		{ get; private set;	}

	/// <summary>
	/// Read from the collection on each access, not cached.
	/// </summary>
	public bool IsReaded { get { return gdUserData.Collection.Story.IsCollected(Master.selfId); } }
}
