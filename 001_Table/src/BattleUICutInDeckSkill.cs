/// <summary>
///	デッキスキルのカットイン演出.
/// </summary>
internal class BattleUICutInDeckSkill : BattleUIEffect
{
	/// <summary>
	/// Starts the effect, then writes the deck skill's name and owner label; deckSkillId must have
	/// a table row, since master is used unchecked.
	/// </summary>
	public void Play(int deckSkillId, cCARD_CTRL.eOWNER owner)
	{
		if (playing)
			return;

		Play();
		var master = bsSingleton<gdTable>.Instance.DeckSkill.Item(deckSkillId);
		skillName.text = cmnTableString.GetName(master.name_id);
		cmnUtilities.SetBattleNameLabel(userName, owner);
	}
}
