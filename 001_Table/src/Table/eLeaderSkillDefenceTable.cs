/*
 * Assigns fixed integer ids to leader skill defence entries as static getter properties, NULL at 0
 * and then 1 through 42. MAX prefers the virtual count of the loaded defence parameter list and
 * falls back to a fixed count of 43 when that list is absent.
 */
namespace Table{

public sealed class eLeaderSkillDefenceTable
{
	public static int NULL				/// 空の要素
	{
		get
		{
			return 0;
		}
	}
	/// <summary>
	/// Values are offset by one from the name suffix: LEADERSKILLDEF_000 is 1, so suffix n maps to
	/// n plus 1.
	/// </summary>
	public static int LEADERSKILLDEF_000				/// 四国無双
	{
		get
		{
			return 1;
		}
	}
	public static int LEADERSKILLDEF_001				/// 滝壷の柔
	{
		get
		{
			return 2;
		}
	}
	public static int LEADERSKILLDEF_002				/// 海の守護者
	{
		get
		{
			return 3;
		}
	}
	public static int LEADERSKILLDEF_003				/// 毛利騎馬軍
	{
		get
		{
			return 4;
		}
	}
	public static int LEADERSKILLDEF_004				/// 不斬心
	{
		get
		{
			return 5;
		}
	}
	public static int LEADERSKILLDEF_005				/// 西国無双
	{
		get
		{
			return 6;
		}
	}
	public static int LEADERSKILLDEF_006				/// 出雲の名器
	{
		get
		{
			return 7;
		}
	}
	public static int LEADERSKILLDEF_007				/// 制空権
	{
		get
		{
			return 8;
		}
	}
	public static int LEADERSKILLDEF_008				/// 琵琶湖の漢
	{
		get
		{
			return 9;
		}
	}
	public static int LEADERSKILLDEF_009				/// 八百万の神々
	{
		get
		{
			return 10;
		}
	}
	public static int LEADERSKILLDEF_010				/// 忍びの里
	{
		get
		{
			return 11;
		}
	}
	public static int LEADERSKILLDEF_011				/// 九曜星
	{
		get
		{
			return 12;
		}
	}
	public static int LEADERSKILLDEF_012				/// 執念の炎
	{
		get
		{
			return 13;
		}
	}
	public static int LEADERSKILLDEF_013				/// 私は比屋定過去
	{
		get
		{
			return 14;
		}
	}
	public static int LEADERSKILLDEF_014				/// 二千と四百の暗殺者
	{
		get
		{
			return 15;
		}
	}
	public static int LEADERSKILLDEF_015				/// 駿府の生き字引
	{
		get
		{
			return 16;
		}
	}
	public static int LEADERSKILLDEF_016				/// 毛利両川の主柱
	{
		get
		{
			return 17;
		}
	}
	public static int LEADERSKILLDEF_017				/// 城主入来
	{
		get
		{
			return 18;
		}
	}
	public static int LEADERSKILLDEF_018				/// 冥想
	{
		get
		{
			return 19;
		}
	}
	public static int LEADERSKILLDEF_019				/// ぬらりひょん
	{
		get
		{
			return 20;
		}
	}
	public static int LEADERSKILLDEF_020				/// 濃尾の勇士
	{
		get
		{
			return 21;
		}
	}
	/// <summary>
	/// The ids are consecutive with no gaps, so any value from 1 to 42 names exactly one entry
	/// here.
	/// </summary>
	public static int LEADERSKILLDEF_021				/// 下剋上
	{
		get
		{
			return 22;
		}
	}
	public static int LEADERSKILLDEF_022				/// 南無八幡大菩薩
	{
		get
		{
			return 23;
		}
	}
	public static int LEADERSKILLDEF_023				/// 佐渡の鉢巻道者
	{
		get
		{
			return 24;
		}
	}
	public static int LEADERSKILLDEF_024				/// 武闘派
	{
		get
		{
			return 25;
		}
	}
	public static int LEADERSKILLDEF_025				/// 四国平定
	{
		get
		{
			return 26;
		}
	}
	public static int LEADERSKILLDEF_026				/// 鉄竹斎の教え
	{
		get
		{
			return 27;
		}
	}
	public static int LEADERSKILLDEF_027				/// 三剣の誓い
	{
		get
		{
			return 28;
		}
	}
	public static int LEADERSKILLDEF_028				/// 天下布礼
	{
		get
		{
			return 29;
		}
	}
	public static int LEADERSKILLDEF_029				/// 沖の死鬼
	{
		get
		{
			return 30;
		}
	}
	public static int LEADERSKILLDEF_030				/// 軍師
	{
		get
		{
			return 31;
		}
	}
	public static int LEADERSKILLDEF_031				/// 鎮守府
	{
		get
		{
			return 32;
		}
	}
	public static int LEADERSKILLDEF_032				/// 鬼若子
	{
		get
		{
			return 33;
		}
	}
	public static int LEADERSKILLDEF_033				/// 大阪城天守閣
	{
		get
		{
			return 34;
		}
	}
	public static int LEADERSKILLDEF_034				/// 天空の加賀武士
	{
		get
		{
			return 35;
		}
	}
	public static int LEADERSKILLDEF_035				/// 同じ釜の飯
	{
		get
		{
			return 36;
		}
	}
	public static int LEADERSKILLDEF_036				/// 前田の天井衆
	{
		get
		{
			return 37;
		}
	}
	public static int LEADERSKILLDEF_037				/// ズィークフリートの夢
	{
		get
		{
			return 38;
		}
	}
	public static int LEADERSKILLDEF_038				/// 武勇とは対になるそろばん勘定
	{
		get
		{
			return 39;
		}
	}
	public static int LEADERSKILLDEF_039				/// 志は関ヶ原に
	{
		get
		{
			return 40;
		}
	}
	public static int LEADERSKILLDEF_040				/// 大谷への号砲
	{
		get
		{
			return 41;
		}
	}
	public static int LEADERSKILLDEF_041				/// じんじょう歴代犬組
	{
		get
		{
			// The last id, 42; the MAX fallback below counts from it.
			return 42;
		}
	}
	///部隊数
	public static int MAX				
	{
		get{
		// Start value only; one of the branches below always sets MaxNum.
		int MaxNum  = 0;
		// Queried fresh on every read of MAX, so code running before and after the master data
		// loads can see different limits.
		var paramList = gdMasterData.GetParamList<LeaderSkillDefenceTable.Data>();
		if(paramList == null)
			{
				// 43 equals 42 + 1, the number of ids from 0 to 42 inclusive, which lets MAX serve
				// as an exclusive upper bound for loops over these ids.
				MaxNum = 43;
			}
			else
			{
				// Once the list is loaded, VirtualCount decides the bound, so ids beyond 42 in the
				// data are counted while the constants here stay unchanged.
				MaxNum = paramList.VirtualCount();
			}
		return(MaxNum);
		}
	}	
}

}
