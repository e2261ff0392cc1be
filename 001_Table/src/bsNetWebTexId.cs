/// <summary>
/// A web texture named by its group.
/// </summary>
public class bsNetWebTexId
{
	public int web_tex_group;
}
