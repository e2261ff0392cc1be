/// <summary>
/// The message a web page of the home view sends through its script bridge when it is opened:
/// which LatestViewInfo.Pages page was viewed.
/// </summary>
public class JsOpenPages
{
	public int page;
}
