/*
 * Draw button for a gacha paid with an item. It picks the title panel sprite by button type and
 * shows the consumed item's name and how many of it the player holds.
 */
using System.Collections.Generic;

/// <summary>
/// アイテムを消費するガチャを引く時に使用する部品
/// </summary>
public class UIGachaButton_Item : UIGachaButtonBase
{
    protected UILabel _itemCount;
    private UISprite _titlePanel;
    private UILabel _itemName;

    // ボタン種別ごとのタイトルパネル画像番号
    private readonly int[] titleSpriteNum = new int[] { 0, 0, 4, 2, 3, 1 };

    protected override List<Data> GetInitialData()
    {
        var ret = base.GetInitialData();
        ret.AddRange(new List<Data>
        {
            new Data("infor_win/Label_txt00", "_itemName", typeof (UILabel)),
            new Data("infor_win/Label_txt00_num", "_itemCount", typeof (UILabel)),
            new Data("dialog_win/title_panel", "_titlePanel", typeof (UISprite)),
        });

        return ret;
    }

    protected override void Init()
    {
        base.Init();

        if (_titlePanel)
        {
            // button_type indexes titleSpriteNum, so it must be 0–5; for example, button_type 2
            // gives sprite gacya_title_panel_ic04.
            _titlePanel.spriteName = string.Format("gacya_title_panel_ic{0:D2}", titleSpriteNum[_category.button_type]);
        }

        // The item comes from the first gacha entry; an id of 0 or less logs an error and leaves
        // both labels as they were.
        int itemId = _category.gacha[0].consume_item_id;
        if (itemId <= 0)
        {
            NativeLog.nPrintE("無効な消費アイテムID");
            return;
        }

        var item = bsSingleton<gdTable>.Instance.Item.Item(itemId);
        if (IsNull(item, "無効な消費アイテム"))
        {
            return;
        }

        _itemName.text = string.Empty + cmnTableString.GetName(item.name_id);
        // The held count is read from user data and wrapped in an NGUI colour tag that [-] closes.
        _itemCount.text = "[02d43f]" + bsSingleton<gdUserData>.Instance.Item.Item(itemId).Count + "[-]";
    }
}
