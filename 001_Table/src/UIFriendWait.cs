/*
 * Shows the player's pending friend applications and lets them approve or deny one through a chain
 * of dialogs. Tapping a row stores the entry in target and its name in selName, then opens a
 * confirmation. Right on that dialog starts the approve network sequence. Any other button opens a
 * deny confirmation, whose Right button starts the deny sequence. Each network callback opens a
 * completion dialog, and any button on it runs RequestResult, which drops target from the local
 * list and rebuilds the subtitle and view. A new selection made before the chain ends replaces
 * target and selName.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using UniLinq;

public class UIFriendWait : UIFriendScroll
{



	protected override void OnAwake()
	{
		base.OnAwake();
	}

	protected override void OnStart()
	{
		base.OnStart();

		// ToList makes a separate copy, so RequestResult can remove handled entries without
		// changing the user data collection; listNum must be set before CreateSubtitle reads it.
		friendList = gdUserData.Friend.FriendApplyList.ToList();
		listNum = friendList.Count();
		CreateScreen();
		CreateSubtitle();
	}

	protected override void OnUpdate()
	{
	}

	void OnDestroy()
	{
	}

	public override void FriendListButton(UIFriendListButton btn)
	{
		target = btn.friendData;
		string str = target._name;
		selName = str;
		UIDialog.OnTapButton callBack = appResult;
		// All three button slots route to appResult, which treats every button except Right as a
		// refusal.
		UIDialogHolder.DialogCallback dialog_cb = new UIDialogHolder.DialogCallback(callBack, callBack, callBack);

		UIDialogHolder.DialogReplaceText txt = new UIDialogHolder.DialogReplaceText();
		txt.SetFormatParams(new List<string> { selName });
		UIDialogHolder.Open(Table.eDialogDataTable.FRIEND_APP_CONFIRM, txt, dialog_cb, 252);
	}

	public void appResult(UIDialog.ButtonIdx idx)
	{

		switch (idx)
		{
			case UIDialog.ButtonIdx.Right: // YES
				StartCoroutine(ArrowApprovalRequest());
				break;
			// Left, background or any other index leads to the deny confirmation rather than
			// simply closing.
			default: // NO

				DenyConfirmDialog();
				break;
		}
	}

	void RequestResult(UIDialog.ButtonIdx idx)
	{
		// Both completion dialogs call this for any button, so the handled entry is removed
		// whether the player taps OK or dismisses the dialog.
		friendList.Remove(target);

		listNum = friendList.Count;

		target = null;
		CreateSubtitle();
		ReCreateView();
	}

	void RequestDialog()
	{
		UIDialog.OnTapButton callBack = RequestResult;
		UIDialogHolder.DialogCallback dialog_cb = new UIDialogHolder.DialogCallback(callBack, callBack, callBack);

		UIDialogHolder.DialogReplaceText txt = new UIDialogHolder.DialogReplaceText();
		txt.SetFormatParams(new List<string> { selName });
		UIDialogHolder.Open(Table.eDialogDataTable.FRIEND_APP_COMPLETE, txt, dialog_cb, 252);
	}

	void CancelDialog()
	{
		// This uses the same RequestResult handler as the approval path, so a denied entry leaves
		// the list the same way.
		UIDialog.OnTapButton callBack = RequestResult;
		UIDialogHolder.DialogCallback dialog_cb = new UIDialogHolder.DialogCallback(callBack, callBack, callBack);

		UIDialogHolder.DialogReplaceText txt = new UIDialogHolder.DialogReplaceText();
		txt.SetFormatParams(new List<string> { selName });
		UIDialogHolder.Open(Table.eDialogDataTable.FRIEND_NO_APP, txt, dialog_cb, 252);
	}

	void DenyConfirmDialog()
	{
		UIDialog.OnTapButton btn_cb = OnTapDenyConfirmDialog;
		UIDialogHolder.DialogCallback dialog_cb = new UIDialogHolder.DialogCallback(btn_cb, btn_cb, btn_cb);

		UIDialogHolder.DialogReplaceText txt = new UIDialogHolder.DialogReplaceText();
		txt.SetFormatParams(new List<string> { selName });
		UIDialogHolder.Open(Table.eDialogDataTable.FRIEND_APP_DENY_CONFIRM, txt, dialog_cb, 252);
	}

	private void OnTapDenyConfirmDialog(UIDialog.ButtonIdx idx)
	{
		switch (idx)
		{
			case UIDialog.ButtonIdx.Right: // YES

				StartCoroutine(DenyApprovalRequest());
				break;
			// Left does nothing, and any index not listed also falls through, so the application
			// stays in the list and target keeps its value.
			case UIDialog.ButtonIdx.Left: // NO
				break;
		}

	}

	void CreateSubtitle()
	{
		// UIモデル
		GameObject obj = bsExtensionGameObject.FindInChildren(gameObject, "ui_cmn_sub_title_win");
		// Reusing an existing child means repeated calls from RequestResult update one subtitle
		// instead of stacking new ones.
		if (obj == null)
		{
			obj = cmnUIUtility.CreatePrefab(Table.eResourceTable.ui_cmn_sub_title_win, false, gdResource.SCOPE.SCENE);
			obj.name = "ui_cmn_sub_title_win";
			cmnUtilities.InitGameObject(obj, this.transform);
		}

		UIFriendListSubtitle filter = obj.GetComponent<UIFriendListSubtitle>();
		if (filter == null)
		{
			filter = obj.AddComponent<UIFriendListSubtitle>();
		}

		// The constant table's value is cast to int and shown as the limit, for example 3 pending
		// of a maximum of 20.
		int maxnum = (int)bsSingleton<gdTable>.Instance.ConstantProperty[Table.eConstantPropertyTable.FRIEND_REQUEST_MAX_COUNT].value;

		filter.SetFriendLabel("フレンド承認待ちリスト", listNum, maxnum, false);
	}

	private IEnumerator ArrowApprovalRequest()
	{
		// Waits for the approve sequence for the selected id; Callback_ArrowApproval then opens
		// the completion dialog.
		yield return StartCoroutine(new netSeqAllowApprovalRequest(Callback_ArrowApproval, target._id));
		yield break;
	}

	private bool Callback_ArrowApproval(bsNetReqAllowApprovalRequest.Result result)
	{
		RequestDialog();
		return true;
	}

	private IEnumerator DenyApprovalRequest()
	{
		yield return StartCoroutine(new netSeqDenyApprovalRequest(Callback_DenyApproval, target._id));
		yield break;
	}

	private bool Callback_DenyApproval(bsNetReqDenyApprovalRequest.Result result)
	{
		CancelDialog();
		return true;
	}

}
