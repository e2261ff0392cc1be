/// <summary>
/// One story; step 1 means seen.
/// </summary>
public class bsNetStoryStep : bsNetCollection
{
}
