using System;
using UnityEngine;

public class UIBattleResult_FriendRequestButton : UIFriendButtonBase
{
	// Token: 0x06008B39 RID: 35641 RVA: 0x00217598 File Offset: 0x00215998
	public void SetCallback(Action<UIBattleResult_FriendRequestButton> act)
	{
		// Set replaces any earlier onClick handlers, so only the latest callback fires.
		EventDelegate.Set(this._self.onClick, delegate()
		{
			act(this);
		});
	}

	// Token: 0x06008B3A RID: 35642 RVA: 0x002175E4 File Offset: 0x002159E4
	public override bool ChangeItem(gdFriend friendData, UIFriendButtonBase.DispStatus disp)
	{
		return base.ChangeItem(friendData, disp);
	}
}
