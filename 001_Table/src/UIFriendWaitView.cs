/*
 * Shows the approval request list only when its server request succeeds. Load runs the base load
 * and then Call_FriendUpateAPI, whose success callback sets the success flag. OnStart reads that
 * flag, so it relies on Load having finished first. On success it links the loaded list to the
 * loaded page window and shows both; on failure it waits until the holder allows view changes and
 * then goes back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UIFriendWaitView : UIView {
	private bool success = false;
	public override int ViewId { get { return Table.eViewSettingsTable.UIFriendWaitView; } }

	protected override void OnAwake() {
	}

	protected override void OnStart() {
		if( this.success ) {
			// 読み込みに成功したら表示
			UIFriendWait friendList = this.loadedStore[Table.eResourceTable.ui_cmn_list].GetComponent <UIFriendWait>();
			UIPageWindow win = this.loadedStore[Table.eResourceTable.ui_cmn_page_win].GetComponent <UIPageWindow>();
			friendList.window = win;
			friendList.gameObject.SetActive( true );
			win.gameObject.SetActive( true );
			friendList.ViewId = this.ViewId;
		} else {
			// The back step is passed to WaitFlag, with the holder's IsDisableChange turning false
			// as the condition that releases it.
			Holder.StartCoroutine( cmnUtilities.WaitFlag( () => {
				return !Holder.IsDisableChange;
			}, Holder.BackView ) );
		}
	}

	protected override void OnUpdate() {
	}

	protected override void OnLoadEnd() {
	}

	protected override void OnUnloadEnd() {
	}

	protected override void OnDestroy() {
	}

	protected override void RestoreView( UIView.RestoreData data ) { }

	// RestoreDataを返して下さい
	protected override UIView.RestoreData GetSaveData() {
		UIView.RestoreData data = new UIFriendWaitView.ViewRestoreData();
		return data;
	}

	public override IEnumerator Load() {

		yield return Holder.StartCoroutine( base.Load() );
		yield return Holder.StartCoroutine( Call_FriendUpateAPI( Holder, () => {
			this.success = true;
		} ) );
	}

	/// <summary>
	/// successed is called only after the response callback has set isSuccess. If that callback
	/// never runs, the coroutine ends without calling anything, so callers see a failure only as a
	/// missing call.
	/// </summary>
	public static IEnumerator Call_FriendUpateAPI( MonoBehaviour parent, Action successed ) {

		bool isSuccess = false;
		yield return parent.StartCoroutine(
			new netSeqApprovalRequestList(
				( res )
				=> {
					return isSuccess = true;
				} ) );

		if( !isSuccess ) {
			yield break;
		}

		// 成功!
		successed();
	}

	public class ViewRestoreData : RestoreData {
	}
}
