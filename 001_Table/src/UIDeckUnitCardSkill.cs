/*
 * A card skill page for the deck status window: SetSkillData stores a character id and skill
 * level, and InitWindow sets the page's type label and draws the card skill from those two values.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIDeckUnitCardSkill : UIDeckEditSkill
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
		
		typeLabel.text	= cmnTableString.GetName(Table.eNameTable.PG_SKILL_CARD);

		InitCardSkill(_charaId, _skillLevel);
	}
}
