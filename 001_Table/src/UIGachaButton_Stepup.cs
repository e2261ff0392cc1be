/*
 * Draw button for a step-up gacha that shows the current step against the maximum.
 */
using System.Collections.Generic;

/// <summary>
/// ステップアップガチャを引く時に使用する部品
/// </summary>
public class UIGachaButton_Stepup : UIGachaButtonBase 
{
    protected UILabel _stepupLabel;
    
    protected override List<Data> GetInitialData()
    {
        var ret = base.GetInitialData();
        ret.AddRange(new List<Data>
        {
            new Data("infor_win/Label_txt00_num", "_stepupLabel", typeof (UILabel)), 
        });

        return ret;
    }

    protected override void Init()
    {
        base.Init();

        // Step data comes from _oneGacha, falling back to _tenGacha when _oneGacha has no data.
        var data = _oneGacha.data ?? _tenGacha.data;
        
        // At step 2 of 5 the label reads "2/5"; once the current count exceeds the maximum, it
        // shows the cannot-purchase text instead.
        if(data.current_stepup_count <= data.max_stepup_count)
        {
            _stepupLabel.text = string.Format("{0}/{1}", data.current_stepup_count, data.max_stepup_count);
        }
        else
        {
            _stepupLabel.text = string.Format("購入不可");
        }
    }

}
