/*
 * A login-bonus dialog that adds a notice label and a subtitle label to the base dialog's
 * bindings, and labels each reward slot with an ordinal and its required login count.
 * SetLoginBonusData stores the bonus data, then computes day as the current position among the
 * group's table rows sorted by login count. It also sets the notice text and the subtitle. OnStart
 * and SetItemData then read bonusData and day.
 */
using System;
using System.Collections.Generic;
using UniLinq;
using UnityEngine;
using Table;

public class UIContinationLoginDialog : UILoginDialog
{
	[SerializeField][HideInInspector] UILabel   noticeLabel;
	[SerializeField][HideInInspector] UILabel   loginTitle;

	protected override List<UIComponentBase.Data> GetInitialData()
	{
		List<UIComponentBase.Data> data = new List<UIComponentBase.Data>() ;

		// The freshly created list is replaced by the base list, and the two labels are appended
		// to it.
		data = base.GetInitialData() ;

		data.AddRange(new List<UIComponentBase.Data>() 
		{
			new UIComponentBase.Data("notice_win/Label_notice_txt",		"noticeLabel",	typeof(UILabel),UIComponentBase.Data.Mode.Get), 
			new UIComponentBase.Data("subhead_win/Label_subhead_txt",	"loginTitle",	typeof(UILabel),UIComponentBase.Data.Mode.Get),
		}) ;

		return data ;
	}

	protected override void OnStart()
	{
		base.OnStart();

		// bonusData must already be set here, for example by SetLoginBonusData.
		int descId = bsSingleton<gdTable>.Instance.LoginBonusGroup.Item(bonusData.login_bonus_group_id).description_id;
		noticeLabel.text =  bsSingleton<gdTable>.Instance.Description.Item(descId).description;
	}

	protected override void SetItemData(LoginBonusTable.Param param, Transform tf, int ii)
	{
		UILabel date = tf.FindChild("status/Label_status").GetComponent<UILabel>();
		date.text = SetStatusText(param);
		
		// Slot labels are numbered with two digits, so ii = 3 looks up "Label_txt03_a".
		date = tf.FindChild(string.Format("Label_txt{0:D2}_a", ii)).GetComponent<UILabel>();
		// With day = 2, slot ii = 0 reads "3回目".
		date.text = (day + ii + 1).ToString() + "回目";
		
		date = tf.FindChild(string.Format("Label_txt{0:D2}_b", ii)).GetComponent<UILabel>();
		date.text = param.login_count.ToString() + "日　継続ログイン";

		StartCoroutine(SetTexture(tf, param) );
	}

	public override void SetLoginBonusData(bsNetSPLoginBonus list)
	{
		bonusData = list;
		day = GetCount();

		LoginBonusGroupTable.Param bonusGroup  =  bsSingleton<gdTable>.Instance.LoginBonusGroup.Item(bonusData.login_bonus_group_id);
		noticeLabel.text =  bsSingleton<gdTable>.Instance.Description.Item(bonusGroup.description_id).description;
		string title =  bsSingleton<gdTable>.Instance.Name.Item(bonusGroup.name_id).name;
		// Removing "ログインボーナス" must leave at least one character, because Insert(1, …) throws on an
		// empty string.
		title   = title.Replace("ログインボーナス",string.Empty);
		loginTitle.text =  title.Insert(1,"　");
	}
	
	private int GetCount()
	{
		int count = 0;
		// The result counts the rows sorted before the row whose login_count equals bonus_count.
		// For login counts 1, 3, 5, 7 and bonus_count 5, it returns 2; with no match, it returns
		// the row total.
		var bonus = table.GetList().FindAll(f => f.login_bonus_group_id == bonusData.login_bonus_group_id).OrderBy(c => c.login_count).ToList();
		foreach (LoginBonusTable.Param param in bonus)
		{
			if (bonusData.bonus_count == param.login_count)
			{
				break;
			}
			count++;
		}
		return count ;
	}
}
