/// <summary>
/// Tutorial sequence numbers (gdTutorialStep.StepSequence) of the tutorial gacha. They sit above
/// the ranges of gdTutorialStep.SeqNo (1-4, 11-13, 21-22, 31-38), so no two steps share a number.
/// </summary>
public enum eGameTutorialSequence
{
	/// <summary>The draw's effect has ended and its result shows.</summary>
	COMPLETE_GACHA_EFFECT = 41,
	/// <summary>The result's dialog was closed: the guide goes on back from the gacha.</summary>
	BACK_GACHA_GUIDE2 = 42,
}
