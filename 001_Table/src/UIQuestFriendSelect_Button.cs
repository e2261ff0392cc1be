/*
 * Supporter list button that passes itself to a callback on click and shows an FP bonus. The bonus
 * is read from one constant for friends and another for other supporters, and it is forced to zero
 * in the tutorial.
 */
using System;
using UnityEngine;
using Table;

// ボタンのコールバック.
public class UIQuestFriendSelect_Button : UIFriendButtonBase {
	public void SetCallback(Action<UIQuestFriendSelect_Button> act) {
		EventDelegate.Set(_self.onClick, () => act(this));
	}

	public override bool ChangeItem (gdFriend friendData, UIFriendButtonBase.DispStatus disp)
	{
		if (base.ChangeItem (friendData, disp)) {
			var value = bsSingleton<gdTable>.Instance.ConstantProperty[
				            !friend._friendFlg
					    ? eConstantPropertyTable.SUPPORTER_FP_BONUS_SELF
					    : eConstantPropertyTable.FRIEND_FP_BONUS_SELF].value;
			if(gdUserData.Common.TutorialStep.IsTutorial) {
				value = 0;
			}
			_pointLabel.text = string.Format("FP ＋{0}", value);
			// The bonus panel is hidden when the value is zero.
			_pointWinTF.gameObject.SetActive(value > 0);
			return true;
		}
		return false;
	}
}
