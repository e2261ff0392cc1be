/*
 * A leader skill page: SetSkillData stores a character id. InitWindow looks up that character's
 * leader skill through the character and leader skill tables. It fills the page from the skill, or
 * shows an empty page when the lookup gives null or the NULL skill id.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIDeckUnitLeaderSkill : UIDeckEditSkill
{
	private int _charaId;
	private int _skillLevel;
	protected override List<UIComponentBase.Data> GetInitialData()
	{
		return base.GetInitialData();
	}

	public void SetSkillData(int charaId, int skillLevel)
	{
		_charaId		= charaId;
		_skillLevel		= skillLevel;
	}

	protected override void InitWindow()
	{
		base.InitWindow();

		Table.LeaderSkillTable.Param leaderSkill = bsSingleton<gdTable>.Instance.LeaderSkill.Item(bsSingleton<gdTable>.Instance.Chara.Item(_charaId).leader_skill_id);
		
		if (leaderSkill != null	&&
			leaderSkill.selfId != Table.eLeaderSkillTable.NULL)
		{
			InitLeaderSkill(leaderSkill);
		}
		else
		{
			InitEmpty();
		}
	}

	private void InitLeaderSkill(Table.LeaderSkillTable.Param leaderSkill)
	{
		typeLabel.text	= cmnTableString.GetName(Table.eNameTable.PG_SKILL_LEADER);

		Init(leaderSkill);
	}
	private void InitEmpty()
	{
		typeLabel.text	= cmnTableString.GetName(Table.eNameTable.PG_SKILL_LEADER);
		
		// The cast gives the null a type, so it is passed to the Init overload that takes a leader
		// skill parameter.
		base.Init((Table.LeaderSkillTable.Param)null);
	}
}
