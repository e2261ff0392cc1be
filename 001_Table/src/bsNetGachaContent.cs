/// <summary>
/// One entry of a gacha's contents.
/// </summary>
public class bsNetGachaContent
{
}
