/*
 * A login-bonus dialog that binds a notice label and a subtitle label on top of the base dialog.
 * SetLoginBonusData stores the bonus data, derives day straight from the bonus count, and fills
 * both labels from the group's description and name tables.
 */
using System.Collections.Generic;
using UnityEngine;
using Table;

public class UIContinuityLoginDilaog : UILoginDialog
{
	[SerializeField][HideInInspector] UILabel   noticeLabel;
	[SerializeField][HideInInspector] UILabel   loginTitle;

	protected override List<UIComponentBase.Data> GetInitialData()
	{
		List<UIComponentBase.Data> data = new List<UIComponentBase.Data>() ;

		data = base.GetInitialData() ;
		data.AddRange(new List<UIComponentBase.Data>() 
		{
			new UIComponentBase.Data("notice_win/Label_notice_txt",		"noticeLabel",	typeof(UILabel),UIComponentBase.Data.Mode.Get), 
			new UIComponentBase.Data("subhead_win/Label_subhead_txt",	"loginTitle",	typeof(UILabel),UIComponentBase.Data.Mode.Get)
		});
			
		return data ;
	}

	public override void SetLoginBonusData(bsNetSPLoginBonus list)
	{
		bonusData = list;
		// day is based on the raw count, not on a table position, so a bonus_count of 1 gives day
		// 0.
		day = bonusData.bonus_count - 1;

		LoginBonusGroupTable.Param bonusGroup  =  bsSingleton<gdTable>.Instance.LoginBonusGroup.Item(bonusData.login_bonus_group_id);
		noticeLabel.text =  bsSingleton<gdTable>.Instance.Description.Item(bonusGroup.description_id).description;
		string title =  bsSingleton<gdTable>.Instance.Name.Item(bonusGroup.name_id).name;
		title   = title.Replace("ログインボーナス",string.Empty);
		loginTitle.text =  title.Insert(1,"　");
	}
}
