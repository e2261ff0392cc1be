/*
 * Gives each leader skill attack entry a fixed integer id through read-only static properties,
 * from NULL at 0 up to 39. MAX reads the current size from the master data parameter list on every
 * access and falls back to a built-in count when that list is not loaded.
 */
namespace Table{

public sealed class eLeaderSkillAttackTable
{
	public static int NULL				/// 空の要素
	{
		get
		{
			return 0;
		}
	}
	/// <summary>
	/// Each property is a getter that returns a constant, so the values are read like fields but
	/// can't be assigned; the ids rise by one with each entry.
	/// </summary>
	public static int LEADERSKILLATK_000				/// 大波
	{
		get
		{
			return 1;
		}
	}
	public static int LEADERSKILLATK_001				/// 大和撫子
	{
		get
		{
			return 2;
		}
	}
	public static int LEADERSKILLATK_002				/// 猪突猛進
	{
		get
		{
			return 3;
		}
	}
	public static int LEADERSKILLATK_003				/// バサラ
	{
		get
		{
			return 4;
		}
	}
	public static int LEADERSKILLATK_004				/// 石田
	{
		get
		{
			return 5;
		}
	}
	public static int LEADERSKILLATK_005				/// 智将・竹中
	{
		get
		{
			return 6;
		}
	}
	public static int LEADERSKILLATK_006				/// 徳川の四天王
	{
		get
		{
			return 7;
		}
	}
	public static int LEADERSKILLATK_007				/// 西国無双
	{
		get
		{
			return 8;
		}
	}
	public static int LEADERSKILLATK_008				/// 忠義の兜
	{
		get
		{
			return 9;
		}
	}
	public static int LEADERSKILLATK_009				/// 百と十万
	{
		get
		{
			return 10;
		}
	}
	public static int LEADERSKILLATK_010				/// 九頭竜襲来
	{
		get
		{
			return 11;
		}
	}
	public static int LEADERSKILLATK_011				/// 常勝の家紋
	{
		get
		{
			return 12;
		}
	}
	public static int LEADERSKILLATK_012				/// やんごとなき
	{
		get
		{
			return 13;
		}
	}
	public static int LEADERSKILLATK_013				/// 裏切りの陣
	{
		get
		{
			return 14;
		}
	}
	public static int LEADERSKILLATK_014				/// 度し難し
	{
		get
		{
			return 15;
		}
	}
	public static int LEADERSKILLATK_015				/// 伽藍の御堂
	{
		get
		{
			return 16;
		}
	}
	public static int LEADERSKILLATK_016				/// もののふ
	{
		get
		{
			return 17;
		}
	}
	public static int LEADERSKILLATK_017				/// 義に生き義に死すは本懐
	{
		get
		{
			return 18;
		}
	}
	public static int LEADERSKILLATK_018				/// 夢幻の如く
	{
		get
		{
			return 19;
		}
	}
	public static int LEADERSKILLATK_019				/// 武辺に生きる
	{
		get
		{
			return 20;
		}
	}
	public static int LEADERSKILLATK_020				/// 義を果たす為に
	{
		get
		{
			return 21;
		}
	}
	public static int LEADERSKILLATK_021				/// D.S.の号令
	{
		get
		{
			return 22;
		}
	}
	public static int LEADERSKILLATK_022				/// 破天の剣
	{
		get
		{
			return 23;
		}
	}
	public static int LEADERSKILLATK_023				/// 尾張の軍神
	{
		get
		{
			return 24;
		}
	}
	public static int LEADERSKILLATK_024				/// 徳川の虎
	{
		get
		{
			return 25;
		}
	}
	public static int LEADERSKILLATK_025				/// 海賊王
	{
		get
		{
			return 26;
		}
	}
	public static int LEADERSKILLATK_026				/// 四天王
	{
		get
		{
			return 27;
		}
	}
	public static int LEADERSKILLATK_027				/// 親友
	{
		get
		{
			return 28;
		}
	}
	public static int LEADERSKILLATK_028				/// 今嶋同盟
	{
		get
		{
			return 29;
		}
	}
	public static int LEADERSKILLATK_029				/// 才ある人
	{
		get
		{
			return 30;
		}
	}
	public static int LEADERSKILLATK_030				/// なんばー・わん
	{
		get
		{
			return 31;
		}
	}
	public static int LEADERSKILLATK_031				/// 弱き者
	{
		get
		{
			return 32;
		}
	}
	public static int LEADERSKILLATK_032				/// 戦利品
	{
		get
		{
			return 33;
		}
	}
	public static int LEADERSKILLATK_033				/// 老いてますます
	{
		get
		{
			return 34;
		}
	}
	public static int LEADERSKILLATK_034				/// 前田家の家紋
	{
		get
		{
			return 35;
		}
	}
	public static int LEADERSKILLATK_035				/// お家復興
	{
		get
		{
			return 36;
		}
	}
	public static int LEADERSKILLATK_036				/// 大谷吉継の意地
	{
		get
		{
			return 37;
		}
	}
	public static int LEADERSKILLATK_037				/// 猿真似上手
	{
		get
		{
			return 38;
		}
	}
	public static int LEADERSKILLATK_038				/// 群馬のかかあ天下
	{
		get
		{
			// LEADERSKILLATK_038 is the last constant, with value 39, and the fallback in MAX is
			// built on it.
			return 39;
		}
	}
	///部隊数
	public static int MAX				
	{
		// Recomputed on each read rather than cached, so it follows the master data once that
		// loads, but it also calls GetParamList every time.
		get{
		// The initial 0 is always overwritten by one of the two branches.
		int MaxNum  = 0;
		var paramList = gdMasterData.GetParamList<LeaderSkillAttackTable.Data>();
		if(paramList == null)
			{
				// The fallback 40 is one past the highest constant, 39, so it counts every id
				// including NULL; adding an entry means raising this number too.
				MaxNum = 40;
			}
			else
			{
				// With master data loaded, the result comes from VirtualCount and may differ from
				// the constants listed here.
				MaxNum = paramList.VirtualCount();
			}
		return(MaxNum);
		}
	}	
}

}
