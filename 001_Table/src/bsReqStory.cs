/// <summary>
/// One story to mark seen, sent in story_list.
/// </summary>
public class bsReqStory
{
	public int story_id;
}
