/*
 * Deck skill window. SetSkillData and Idx must be set before Start, because InitWindow runs then
 * and reads them. InitWindow titles the window with the deck skill name plus a one-based number.
 * It then initialises the text from the skill's table row, or with null when the row is missing or
 * NULL.
 */
using UnityEngine;
using UniLinq;
using Table;

public class UIDeckSkillInfo : UIDeckEditSkill
{
	private int _idx;
	public int Idx
	{
		get { return _idx; }
		set { _idx = value; }
	}

	private int _skillId;
	private int _skillLevel;

	public void SetSkillData( int skillId, int skillLevel )
	{
		_skillId = skillId;
		_skillLevel = skillLevel;
	}

	protected override void InitWindow()
	{
		base.InitWindow();

		var deckSkill = bsSingleton<gdTable>.Instance.DeckSkill.Item(_skillId);

		// Idx 0 appends 1, so window numbers start at 1.
		typeLabel.text = cmnTableString.GetName(eNameTable.PG_SKILL_DECK) + ( Idx + 1 ) ;
		if(deckSkill != null && deckSkill.selfId != eDeckSkillTable.NULL)
		{
			InitDeckSkill(deckSkill);
		}
		else
		{
			InitEmpty();
		}
	}

	/// <summary>
	/// スキルに関するテキストを初期化
	/// </summary>
	private void InitDeckSkill(DeckSkillTable.Param deckSkill)
	{
		Init(deckSkill);
	}

	private void InitEmpty()
	{
		Init((DeckSkillTable.Param)null);
	}
}
