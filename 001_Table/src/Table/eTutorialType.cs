namespace Table
{
	/// <summary>
	/// type of a TutorialPopupTable row: how the popup is shown.
	/// </summary>
	public enum eTutorialType
	{
		DIALOG = 0,
	}
}
