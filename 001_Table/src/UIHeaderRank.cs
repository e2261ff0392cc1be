/*
 * Shows the player's rank and an experience gauge for progress toward the next rank. Nothing
 * changes until UpdateParam is called. UpdateParam reads rank and experience from user data and
 * finds the next level's threshold in the player rank table, using 0 when there is no row. It then
 * sets the slider from progress between the current level's threshold and the next one. The public
 * properties keep the last values read.
 */
using UnityEngine;
using System.Collections.Generic;
using UniLinq;

/// <summary>
/// ユーザランク表示.
/// </summary>
public class UIHeaderRank : UIBase
{
	public int Rank { get; private set; }
	public long CurrentExp { get; private set; }
	public long NextExp { get; private set; }

	//====================================================================================================
	// コンポーネント.
	//====================================================================================================

	UILabel _rankLabel;
	UISlider _expGaugeSlider;

	protected override List<Data> GetInitialData()
	{
		List<Data> data = new List<Data>();

		data.Add(new Data("label/Label_rank_num",	"_rankLabel",			typeof(UILabel),		Data.Mode.Get));
		data.Add(new Data("exp_gauge_bar00",	"_expGaugeSlider",			typeof(UISlider),		Data.Mode.Get));
		return data;
	}

	/// <summary>
	/// 生成直後のコールバック.
	/// </summary>
	protected override void OnAwake()
	{
	}

	/// <summary>
	/// 開始.
	/// </summary>
	protected override void OnStart()
	{
	}


	/// <summary>
	/// 更新.
	/// </summary>
	protected override void OnUpdate()
	{
	}

	//====================================================================================================
	// プライベート.
	//====================================================================================================

	private void OnDestroy()
	{
	}

	/// <summary>
	/// パラメータ更新.
	/// </summary>
	public void UpdateParam()
	{
		Rank = gdUserData.General.Rank;
		UpdateRankDigit(Rank);

		CurrentExp = gdUserData.General.Exp;
		// Only rows with delete_flg 0 are searched for the next level.
		var NextRankParameter = bsSingleton<gdTable>.Instance.PlayerRank.EnumerateNum()
			.Where(v => v.delete_flg == 0).FirstOrDefault(v => v.level == Rank + 1);
		if (NextRankParameter != null)
		{
			NextExp = NextRankParameter.exp;
		}
		else
		{
			NextExp = 0;
		}

		var RankParameter = bsSingleton<gdTable>.Instance.PlayerRank.EnumerateNum()
			.FirstOrDefault(v => v.level == Rank);
		if (RankParameter != null)
		{
			// Progress is measured from the current level's threshold. With threshold 1000, next
			// 1500 and exp 1200, the gauge is 200/500 = 0.4. NextExp 0 fills the gauge. If the
			// current rank has no row, the slider is left unchanged.
			_expGaugeSlider.sliderValue = NextExp == 0 ? 1f : (float)(CurrentExp - RankParameter.exp) / (NextExp - RankParameter.exp);
		}
	}

	private void UpdateRankDigit(int rank)
	{
		// The displayed rank is clamped to 0..999, so 1200 shows "999".
		_rankLabel.text = Mathf.Clamp(rank, 0, 999).ToString();
	}
};
