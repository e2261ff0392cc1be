/*
 * Fixed integer codes for a put type: NULL 0, PLURAL 1, STAIRS 2, and MAX 3 one beyond.
 */
namespace Table{

public sealed class eLeaderSkillAttackTable_PutTYpe
{
	public static int NULL				/// 設定無し
	{
		get
		{
			return 0;
		}
	}
	public static int PLURAL				/// 複数体
	{
		get
		{
			return 1;
		}
	}
	public static int STAIRS				/// 無双
	{
		get
		{
			return 2;
		}
	}
	///MAX値
	public static int MAX				
	{
		get
		{
		return 3;
		}
	}	
}

}
