/*
 * Shows friend-request buttons on the battle result screen for battle companions. AnimInit drops
 * entries flagged _friendFlg, trims gdUserData.Battle.FriendList, and either opens a tutorial
 * dialog or builds one button per entry, counting them in rest; it then calls Next. A click opens
 * a confirm dialog whose confirm callback runs ConfirmYes. ConfirmYes sends the request and, once
 * the completion dialog is closed, passes the button to ButtonDestroy, which removes it or, for
 * the last one, advances ResultMain.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Table;

public class UIBattleResult_FriendRequest : UIBattleResultParts
{
	// Token: 0x06008B33 RID: 35635 RVA: 0x002173FC File Offset: 0x002157FC
	protected override List<UIComponentBase.Data> GetInitialData()
	{
		List<UIComponentBase.Data> list = new List<UIComponentBase.Data>();
		list.Add(new UIComponentBase.Data("uigrid", "_grid", typeof(UIGrid), UIComponentBase.Data.Mode.Get, false));
		return list;
	}

	// Token: 0x06008B34 RID: 35636 RVA: 0x00217450 File Offset: 0x00215850
	protected override void AnimInit()
	{
		base.gameObject.SetActive(true);
		this.isStarted = true;
		gdUserData.Battle.FriendList.RemoveAll((gdFriend v) => v._friendFlg);
		// Drops from the front until two remain; with four entries, indexes 0 and 1 go and the
		// last two stay.
		while (gdUserData.Battle.FriendList.Count > 2)
		{
			gdUserData.Battle.FriendList.RemoveAt(0);
		}
		// During this tutorial step no buttons are built; closing the dialog advances the result
		// screen.
		if (gdUserData.Common.TutorialStep.nowStep == gdTutorialStep.Step.CONST_PROLOGUE4)
		{
			UIDialogHolder.DialogReplaceText dialogReplaceText = new UIDialogHolder.DialogReplaceText();
			dialogReplaceText.AddFormatParam(cmnTableString.GetDescription(eDescriptionTable.OUTGAME_TUTORIAL009));
			UIDialogHolder.Open(eDialogDataTable.BATTLE_TUTORIAL_COMMON, dialogReplaceText, new UIDialogHolder.DialogCallback(delegate(UIDialog.ButtonIdx btnIdx)
			{
				ResultMain.Next();
			}, null, null), 252);
		}
		else
		{
			GameObject prefab = cmnUtilities.CreateResource<GameObject>(eResourceTable.cmn_list_parts_01, false);
			foreach (gdFriend data in gdUserData.Battle.FriendList)
			{
				GameObject gameObject = UnityEngine.Object.Instantiate<GameObject>(prefab);
				cmnUtilities.InitGameObject(gameObject, this._grid.transform);
				gameObject.name = "friend_btn";
				UIBattleResult_FriendRequestButton uibattleResult_FriendRequestButton = gameObject.AddComponent<UIBattleResult_FriendRequestButton>();
				uibattleResult_FriendRequestButton.ChangeItem(data, UIFriendButtonBase.DispStatus.Level);
				uibattleResult_FriendRequestButton.SetCallback(delegate(UIBattleResult_FriendRequestButton btn)
				{
					UIDialogHolder.DialogReplaceText dialogReplaceText = new UIDialogHolder.DialogReplaceText();
					dialogReplaceText.AddFormatParam(btn.friend._name);
					UIDialogHolder.DialogCallback dataCallBack = new UIDialogHolder.DialogCallback(null, null, delegate(UIDialog.ButtonIdx idx)
					{
						base.StartCoroutine(this.ConfirmYes(btn));
					});
					UIDialogHolder.Open(eDialogDataTable.FRIEND_APPLY_CONFIRM, dialogReplaceText, dataCallBack, 252);
				});
				// Counts the buttons still shown; ButtonDestroy counts it down.
				this.rest++;
			}
		}
		this._grid.maxPerLine = 0;
		this._grid.Reposition();
		// Next runs right after the buttons are built, without waiting for any request.
		this.Next();
	}

	// Token: 0x06008B35 RID: 35637 RVA: 0x00217500 File Offset: 0x00215900
	private IEnumerator ConfirmYes(UIBattleResult_FriendRequestButton btn)
	{
		bool success = false;
		// success is only set if the request sequence calls back; otherwise the coroutine ends
		// with no dialog.
		yield return base.StartCoroutine(new netSeqFriendRequest(delegate(bsNetReqFriendRequest.Result result)
		{
			bool flag;
			success = (flag = true);
			return flag;
		}, btn.friend._id));
		if (!success)
		{
			yield break;
		}
		UIDialogHolder.DialogCallback ev = new UIDialogHolder.DialogCallback(delegate(UIDialog.ButtonIdx idx)
		{
			this.ButtonDestroy(btn);
		}, null, null);
		UIDialogHolder.Open(eDialogDataTable.FRIEND_APPLY_COMPLETE, ev, 252);
		yield break;
	}

	// Token: 0x06008B36 RID: 35638 RVA: 0x00217524 File Offset: 0x00215924
	private void ButtonDestroy(UIBattleResult_FriendRequestButton btn)
	{
		// Decrements first: with two buttons, the first accept leaves 1 and removes that button,
		// and the second reaches 0 and advances ResultMain.
		if (--this.rest > 0)
		{
			gdUserData.Battle.FriendList.Remove(btn.friend);
			this._grid.RemoveChild(btn.transform);
			UnityEngine.Object.Destroy(btn.gameObject);
		}
		else
		{
			ResultMain.Next();
		}
	}

	// Token: 0x04006774 RID: 26484
	private UIGrid _grid;

	// Token: 0x04006775 RID: 26485
	private int rest;

	// Token: 0x04006776 RID: 26486
	public bool isStarted;
}
