/// <summary>
/// The one-line title bar (UISubtitleText) of the material list and of the gacha result.
/// </summary>
public class UIMaterialListSubtitle : UISubtitleText
{
}
