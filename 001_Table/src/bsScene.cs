using System.Collections;

/// <summary>
/// One scene of the game. bsSceneFacade creates the scene for the current id with new, calls
/// CallbackStart, runs Initialize to the end and then shows the exe object; CallbackDisable runs when
/// the facade goes away with its scene.
/// </summary>
public abstract class bsScene
{
	/// <summary>
	/// The names double as the scene names that bsSceneManager loads.
	/// </summary>
	public enum ID
	{
		NULL,
		TITLEMAIN,
		HOMEMAIN,
		BATTLE,
		PHOTO_EDITOR,
	}

	public abstract IEnumerator Initialize();

	public abstract void CallbackStart();

	public abstract void CallbackDisable();
}
