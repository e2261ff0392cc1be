/// <summary>
/// How a request goes out: POST with the JSON form as body, or a plain GET.
/// </summary>
public enum MethodWWW
{
	POST,
	GET,
}
