/*
 * Shows the gold earned in the battle, adding the lucky text when _luckCoin is set, and then moves
 * on to the next result part.
 */
using System.Collections.Generic;
using Table;
using UnityEngine;

/// <summary>
/// 取得ゴールド
/// </summary>
public class UIBattleResult_Gold : UIBattleResultParts
{
    private UILabel _head;
    private UILabel _gold;

    protected override List<Data> GetInitialData()
    {
        List<Data> _rv = new List<Data>();
        _rv.Add(new Data("header_win/Label_head_txt_01_00", "_head", typeof(UILabel), Data.Mode.Get, false));
        _rv.Add(new Data("gold_txt_win/Label_get_gold_num", "_gold", typeof(UILabel), Data.Mode.Get, false));
        return _rv;
    }

    private gdBtlResGetProperty server { get { return ResultData.GetProperty; } }

    protected override void AnimInit()
    {
        gameObject.SetActive(true);
        _head.text = cmnTableString.GetDescription(eDescriptionTable.PG_RESULT_GETGOLD);
        _gold.text = server._getCp + "G" + (server._luckCoin ? cmnTableString.GetDescription(eDescriptionTable.PG_RESULT_LUCKY) : string.Empty);
    }

    private int cnt;

    protected override void AnimUpdate()
    {
        // cnt starts at 0, so the first update drives it below zero and calls Next straight away.
        // A restore also calls Next straight away.
        if ((--cnt < 0) || (null != ResultMain.restore))
        {
            Next();
        }
    }
}
