/*
 * Shows the single player found by a friend search, reusing UIFriendScroll's paged list with a
 * one-entry list built from the static searchFriend. OnStart adds a subtitle and then calls
 * CreateScreen. Tapping the entry opens a confirm dialog with the player's name. The right-hand
 * button sends a friend request for that player's _id, and the request callback opens a completion
 * dialog. Any button on that dialog removes the player from the list and rebuilds the view.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UniLinq;
using UnityEngine;

public class UIFriendSearchResult : UIFriendScroll
{
	/// <summary>
	/// UIFriendSearch must assign this before this view's OnAwake runs, because OnAwake builds the
	/// list from it.
	/// </summary>
	public static bsNetReqFriendSearch.Result.Data searchFriend;

	protected override void OnAwake()
	{
		base.OnAwake();
		gdFriendList gdFriendList = new gdFriendList();
		gdFriendList.Add(UIFriendSearchResult.searchFriend);
		this.friendList = gdFriendList.ToList<gdFriend>();
		NativeLog.nPrintD(string.Empty + this.friendList.Count);
		// listNum is fixed at 1 to match the one-entry list, so CreateItem fills only slot 0.
		this.listNum = 1;
	}

	protected override void OnStart()
	{
		base.OnStart();
		this.CreateSubtitle();
		this.CreateScreen();
	}

	protected override void OnUpdate()
	{
	}

	private void OnDestroy()
	{
	}

	private void CreateSubtitle()
	{
		GameObject gameObject = cmnUIUtility.CreatePrefab(Table.eResourceTable.ui_cmn_sub_title_win, false, gdResource.SCOPE.SCENE);
		gameObject.name = "ui_cmn_sub_title_win";
		cmnUtilities.InitGameObject(gameObject, this.transform);
		UISubtitleText uISubtitleText = gameObject.AddComponent<UISubtitleText>();
		uISubtitleText.SetTitle("プレイヤーが見つかりました");
	}

	public override void FriendListButton(UIFriendListButton btn)
	{
		this.target = btn.friendData;
		this.selName = this.target._name;
		// The same handler is used for all three buttons; appComplete acts only on Right.
		UIDialog.OnTapButton function = new UIDialog.OnTapButton(this.appComplete);
		UIDialogHolder.DialogCallback callback = new UIDialogHolder.DialogCallback(function, function, function);
		UIDialogHolder.DialogReplaceText dialogReplaceText = new UIDialogHolder.DialogReplaceText();
		dialogReplaceText.SetFormatParams(new List<string>
		{
			this.selName
		});
		UIDialogHolder.Open(Table.eDialogDataTable.FRIEND_APPLY_CONFIRM, dialogReplaceText, callback, 252);
	}

	public void appComplete(UIDialog.ButtonIdx idx)
	{
		if (idx == UIDialog.ButtonIdx.Right)
		{
			base.StartCoroutine(this.FriendRequest());
		}
	}

	public void appResult(UIDialog.ButtonIdx idx)
	{
		// Once the entry is removed, ReCreateView recounts listNum to 0, so every slot is cleared.
		this.friendList.Remove(this.target);
		this.ReCreateView();
	}

	private void FriendRequestDialog()
	{
		UIDialog.OnTapButton function = new UIDialog.OnTapButton(this.appResult);
		UIDialogHolder.DialogCallback callback = new UIDialogHolder.DialogCallback(function, function, function);
		UIDialogHolder.DialogReplaceText dialogReplaceText = new UIDialogHolder.DialogReplaceText();
		dialogReplaceText.SetFormatParams(new List<string>
		{
			this.selName
		});
		UIDialogHolder.Open(Table.eDialogDataTable.FRIEND_APPLY_COMPLETE, dialogReplaceText, callback, 252);
	}

	private IEnumerator FriendRequest()
	{
		// target was set in FriendListButton, and its _id identifies the player to request.
		yield return base.StartCoroutine(new netSeqFriendRequest(new netSequence<bsNetReqFriendRequest.Result>.NetSeqCallback(this.Callback_FriendRequest), this.target._id));
		yield break;
	}

	private bool Callback_FriendRequest(bsNetReqFriendRequest.Result result)
	{
		this.FriendRequestDialog();
		return true;
	}
}
