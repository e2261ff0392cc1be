/*
 * Draw button for a friend gacha that also shows the player's current friend points.
 */
using System.Collections.Generic;

/// <summary>
/// フレンドガチャを引く時に使用する部品
/// </summary>
public class UIGachaButton_Friend : UIGachaButtonBase
{
    protected UILabel _friendPoint;

    protected override List<Data> GetInitialData()
    {
        var ret = base.GetInitialData();
        ret.AddRange(new List<Data>
        {
            new Data("infor_win/Label_txt00_num", "_friendPoint", typeof (UILabel)), 
        });

        return ret;
    }

    protected override void Init()
    {
        base.Init();

        // Written as a plain number, so 1200 friend points shows as "1200".
        _friendPoint.text = string.Format("{0}",gdUserData.Parameter.Property.FriendPoint);
    }
}
