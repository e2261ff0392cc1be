/*
 * Login bonus dialog that adds a notice label and a title label to the base dialog's bindings and
 * fills them from the bonus group's description and name tables.
 */
using System.Collections.Generic;

//=============================================================================
/// <summary>
/// カムバックログインダイアログ
/// </summary>
//=============================================================================
public class UIComebackLoginDialog : UILoginDialog
{
    // 導入文言
    private UILabel noticeLabel;
    // ログインタイトル
    private UILabel loginTitle;

    protected override List<Data> GetInitialData()
    {
        var list = new List<Data>();
        // The base bindings are kept and the two labels are appended, so the inherited controls
        // still resolve.
        list = base.GetInitialData();

        list.AddRange(new List<Data>()
        {
            // 導入文言
            new Data("notice_win/Label_notice_txt", "noticeLabel", typeof(UILabel), Data.Mode.Get, false),
            // ログインタイトル
            new Data("subhead_win/Label_subhead_txt", "loginTitle", typeof(UILabel), Data.Mode.Get, false),
        });

        return list;
    }

    /// <summary>
    /// Stores the bonus and computes the zero-based day: bonus_count 1 gives day 0. The group id
    /// picks the table rows whose description and name fill the two labels.
    /// </summary>
    public override void SetLoginBonusData(bsNetSPLoginBonus list)
    {
        bonusData = list;

        // ログインボーナス経過日数計算
        day = bonusData.bonus_count - 1;

        var data = bsSingleton<gdTable>.Instance.LoginBonusGroup.Item(bonusData.login_bonus_group_id);

        // ラベル更新1 タイトル
        noticeLabel.text = bsSingleton<gdTable>.Instance.Description.Item(data.description_id).description;

        // ラベル更新2 イベント名
        loginTitle.text = bsSingleton<gdTable>.Instance.Name.Item(data.name_id).name;
    }
}
