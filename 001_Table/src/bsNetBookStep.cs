/// <summary>
/// One entry of the character book; step 1 means collected.
/// </summary>
public class bsNetBookStep : bsNetCollection
{
}
