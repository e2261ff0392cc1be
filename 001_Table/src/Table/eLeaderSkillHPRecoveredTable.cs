/*
 * Assigns ids 0 through 5 to the entries of the leader skill HP recovered table, with MAX taken
 * from the loaded parameter list's virtual count or else 6.
 */
namespace Table{

public sealed class eLeaderSkillHPRecoveredTable
{
	public static int NULL				/// 空の要素
	{
		get
		{
			return 0;
		}
	}
	public static int LSHPRECOVERED_000				/// おもてなし
	{
		get
		{
			return 1;
		}
	}
	public static int LSHPRECOVERED_001				/// 後に続け！
	{
		get
		{
			return 2;
		}
	}
	public static int LSHPRECOVERED_002				/// たんぽぽ
	{
		get
		{
			return 3;
		}
	}
	public static int LSHPRECOVERED_003				/// 二代目
	{
		get
		{
			return 4;
		}
	}
	public static int LSHPRECOVERED_004				/// 関ヶ原脱出
	{
		get
		{
			return 5;
		}
	}
	///部隊数
	public static int MAX				
	{
		get{
		int MaxNum  = 0;
		var paramList = gdMasterData.GetParamList<LeaderSkillHPRecoveredTable.Data>();
		if(paramList == null)
			{
				// 6 is one past the highest id, 5, matching the count of ids including NULL.
				MaxNum = 6;
			}
			else
			{
				MaxNum = paramList.VirtualCount();
			}
		return(MaxNum);
		}
	}	
}

}
