/// <summary>
/// Tutorial sequence numbers (gdTutorialStep.StepSequence) of the tutorial gacha, in the numbering
/// of gdTutorialStep.SeqNo: the gacha's step request resets the sequence (NONE), and the result's
/// guide hands on to the deck edit step's first sequence (DeckEdit_1: the footer points at the
/// deck edit button).
/// </summary>
public enum eGameTutorialSequence
{
	/// <summary>The draw's effect has ended and its result shows.</summary>
	COMPLETE_GACHA_EFFECT = gdTutorialStep.SeqNo.NONE,
	/// <summary>The result's dialog was closed: the guide goes on back from the gacha.</summary>
	BACK_GACHA_GUIDE2 = gdTutorialStep.SeqNo.DeckEdit_1,
}
