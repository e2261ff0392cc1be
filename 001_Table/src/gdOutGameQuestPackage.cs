/// <summary>
/// Common base for areas and event sets, exposing one computed open flag.
/// </summary>
public abstract class gdOutGameQuestPackage
{
	public abstract bool IsOpen { get; }
}
