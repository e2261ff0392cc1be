/*
 * Lists the friend requests the player has sent and lets each one be cancelled. A row tap stores
 * the friend in target and the name in selName, then opens a confirm dialog. A Right press runs
 * the cancel request, whose callback opens a completion dialog. Closing that dialog removes target
 * from friendList, updates listNum and rebuilds the subtitle and rows.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// フレンド_申請中リスト
/// </summary>
public class UIFriendApp : UIFriendScroll
{
	protected override void OnAwake()
	{
		base.OnAwake();
	}

	protected override void OnStart()
	{
		base.OnStart();

		SetFriendList();
		
		CreateScreen();
		CreateSubtitle();
	}
	
	// Update is called once per frame
	protected override void OnUpdate()
	{
	}

	void OnDestroy()
	{
		
	}


	/// <summary>
	/// ダイアログ表示
	/// </summary>
	/// <param name="btn"></param>
	public override void FriendListButton(UIFriendListButton btn)
	{
		target = btn.friendData;
		string targetname = target._name;
		selName = targetname;
		//バトン申請中タブでは全部キャンセル確認をだすのでそちらを利用
		UIDialog.OnTapButton callback = CancelResult;
		var dc = new UIDialogHolder.DialogCallback(callback, callback, callback);
		

		var dparam = new UIDialogHolder.DialogReplaceText();
		dparam.SetFormatParams(new List<string>() { selName });
		UIDialogHolder.Open(Table.eDialogDataTable.FRIEND_CANCEL_CONFIRM, dparam, dc, 252);


	}

	public void CancelResult(UIDialog.ButtonIdx idx)
	{
		if (idx == UIDialog.ButtonIdx.Right)
		{
			StartCoroutine(FriendApp());
		}
		else
		{
			selName = null;
		}
	}

	public void CancelComplete(UIDialog.ButtonIdx idx)
	{
		// Runs for any button on the completion dialog and relies on target still holding the
		// friend set by FriendListButton.
		friendList.Remove(target);
		listNum = friendList.Count;
		target = null;

		CreateSubtitle();
		ReCreateView();
	}

	/// <summary>
	/// 申請キャンセル完了ダイアログ
	/// </summary>
	void CancelDialog()
	{
		UIDialog.OnTapButton callback = CancelComplete;
		var dc = new UIDialogHolder.DialogCallback(callback, callback, callback);
		
		var dparam = new UIDialogHolder.DialogReplaceText();
		dparam.SetFormatParams(new List<string>() { selName });
		UIDialogHolder.Open(Table.eDialogDataTable.FRIEND_CANCEL_COMPLETE, dparam, dc, 252);
	}

	/// <summary>
	/// 上部サブタイトルの生成
	/// </summary>
	void CreateSubtitle()
	{
		var obj = this.gameObject.FindInChildren("ui_cmn_sub_title_win");
		// Later calls find the object created here because it is given this same name, so
		// CancelComplete updates the same subtitle instead of adding another.
		if (obj == null)
		{
			obj = cmnUIUtility.CreatePrefab(Table.eResourceTable.ui_cmn_sub_title_win, false, gdResource.SCOPE.SCENE);
			obj.name = "ui_cmn_sub_title_win";
			cmnUtilities.InitGameObject(obj, this.transform);
		}
		var script = obj.GetComponent<UIFriendListSubtitle>();
		if (script == null)
		{
			script = obj.AddComponent<UIFriendListSubtitle>();
		}
		int max = bsSingleton<gdTable>.Instance.ConstantProperty[Table.eConstantPropertyTable.FRIEND_APPLY_MAX_COUNT].value;

		script.SetFriendLabel("フレンド申請中リスト", listNum, max, false);
	}

	/// <summary>
	/// リスト状態の管理
	/// </summary>
	void SetFriendList()
	{

		friendList = gdUserData.Friend.FriendRequestList.ToList();
		listNum = friendList.Count();
	}
	/// <summary>
	/// フレンド申請をキャンセル
	/// </summary>
	IEnumerator FriendApp()
	{
		yield return StartCoroutine(new netSeqCancelFriendRequest(Callback_CancelFriendRequest,target._id));
	}
	
	bool Callback_CancelFriendRequest(bsNetReqCancelFriendRequest.Result result)
	{
		// Opens the completion dialog and returns true without inspecting result.
		CancelDialog();
		return true;
	}
	

}
