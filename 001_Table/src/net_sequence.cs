/*
 * Wraps each server API call in its own sequence object. The constructor sends the request through
 * the matching bsNetReq type with CallbackResult as the response handler, so creating the object
 * starts the call. CallbackResult first asks the base class whether the response is an internal
 * error. If it is not, it copies response fields into the shared client caches (gdUserData,
 * gdOutGame) and then lets the caller's callback accept or reject the response, with a missing
 * callback counting as acceptance. Only an accepted response sets Result to SUCCESS; anything else
 * goes to the base ErrorHandling, and each class adds its own reaction in ErrorHandlingUnique,
 * which for most of them is only a log line.
 */
using UnityEngine;

using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Requests re-entry into the event battle room given by roomId. Unlike its siblings, it turns a
/// server-side error into a SUCCESS result and exposes the server's code through ResultCode.
/// </summary>
public sealed class netSeqEvBattleReEnter : netSequence<bsNetReqEvBattleReEnter.Result> {

	/// <summary>
	/// Holds result.header.result_code, copied in ErrorHandlingUnique and written nowhere else
	/// here. After an accepted response it keeps its prior value, which is null for a fresh
	/// instance, so callers seeing SUCCESS can read it to tell a real re-entry from a handled
	/// error.
	/// </summary>
	public string ResultCode;

	/// <summary>
	/// The request is issued from the constructor, so the sequence is live as soon as it is
	/// created; roomId is passed through unchanged.
	/// </summary>
	public netSeqEvBattleReEnter(NetSeqCallback callback, Int32 roomId) : base(callback) {
		bsNetReqEvBattleReEnter.Request(CallbackResult, roomId);
	}

	/// <summary>
	/// Every class in this file shares this response handler's shape: a response that is not an
	/// internal error is offered to m_callback, and a false return counts as a rejection. Example:
	/// the callback returns false, flag becomes false, the SUCCESS branch is skipped, and the
	/// response falls through to ErrorHandling exactly like an internal error.
	/// </summary>
	void CallbackResult(bsNetReqEvBattleReEnter.Result result) {
		if (IsInternalError(result) == false) {
			// Defaults to true so that a sequence built with a null callback still succeeds.
			Boolean flag = true;
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				// Returning here keeps an accepted response out of ErrorHandling below.
				return;
			}
		}
		ErrorHandling(result);
	}

	/// <summary>
	/// Clears the network manager's pending request queue and then marks the sequence SUCCESS
	/// anyway. A caller waiting on Result therefore proceeds and must read ResultCode to learn the
	/// real outcome.
	/// </summary>
	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log("ErrorHandlingUnique");
		bsSingleton<bsNetworkManager>.Instance.ClearRequestQueue();
		this.Result = RESULT.SUCCESS;

		ResultCode = result.header.result_code;
	}
}
/// <summary>
/// Leaves the event battle room given by roomId. On a non-error response it overwrites the player's
/// level, experience, vitality, property and both boost lists from the response before the caller's
/// callback runs.
/// </summary>
public sealed class netSeqEvBattleRetire : netSequence<bsNetReqEvBattleRetire.Result> {

	public netSeqEvBattleRetire(NetSeqCallback callback, Int32 roomId) : base(callback) {
		bsNetReqEvBattleRetire.Request(CallbackResult, roomId);
	}

	void CallbackResult(bsNetReqEvBattleRetire.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			// These cache writes happen before m_callback, so the callback already sees the
			// updated user data. They are not undone if the callback then returns false and the
			// response goes to ErrorHandling.
			gdUserData.General.Rank = result.data.user_level;
			gdUserData.General.Exp = result.data.user_exp;
			gdUserData.Parameter.Vitality.Set(result.data.vitality);
			gdUserData.Parameter.Property.Set(result.data.property);
			gdUserData.Boost.BoostList.Replace(result.data.boost_effect);
			gdUserData.Boost.SysBattleBoostList.Replace(result.data.sys_battle_boost_effect);
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		ErrorHandling(result);
	}

	/// <summary>
	/// Adds nothing but a log line: no queue clearing and no change to Result.
	/// </summary>
	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log("ErrorHandlingUnique");
	}
}
/// <summary>
/// Starts an event battle from eventBattleId with the chosen deck number. An accepted response is
/// stored as battle start data, and failures are also reported to the extra error_callback.
/// </summary>
public sealed class netSeqEvBattleStartBegin : netSequence<bsNetReqEvBattleStartBegin.Result> {

	/// <summary>
	/// Caller-supplied failure handler, invoked from ErrorHandlingUnique with the failed response.
	/// The constructor stores it before sending the request, so it is in place whenever the
	/// response arrives.
	/// </summary>
	System.Action<BaseResultProtocol> error_callback;

	public netSeqEvBattleStartBegin(NetSeqCallback callback, Int32 eventBattleId, Int32 deckNo, System.Action<BaseResultProtocol> error_callback) : base(callback) {
		this.error_callback = error_callback;
		bsNetReqEvBattleStartBegin.Request(CallbackResult, eventBattleId, deckNo);
	}

	void CallbackResult(bsNetReqEvBattleStartBegin.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			// SetBtlStartResponseData receives the whole result. netSeqEvBattleStartEnter stores
			// its response through a setter of the same name.
			gdUserData.Battle.SetBtlStartResponseData(result);
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log ("ErrorHandlingUnique");
		// The request queue is cleared before error_callback runs, so the handler starts with no
		// pending requests, and any request it issues is not discarded by this clear.
		bsSingleton<bsNetworkManager>.Instance.ClearRequestQueue();
		error_callback(result);
	}
}
/// <summary>
/// Commits the battle start for roomId. It updates no cached data and leaves acting on the response
/// entirely to the caller's callback.
/// </summary>
public sealed class netSeqEvBattleStartCommit : netSequence<bsNetReqEvBattleStartCommit.Result> {

	public netSeqEvBattleStartCommit(NetSeqCallback callback, Int32 roomId) : base(callback) {
		bsNetReqEvBattleStartCommit.Request(CallbackResult, roomId);
	}

	void CallbackResult(bsNetReqEvBattleStartCommit.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log("ErrorHandlingUnique");
	}
}
/// <summary>
/// Same flow as netSeqEvBattleStartBegin, but it sends an existing roomId with deckNo instead of an
/// event battle id.
/// </summary>
public sealed class netSeqEvBattleStartEnter : netSequence<bsNetReqEvBattleStartEnter.Result> {
	
	System.Action<BaseResultProtocol> error_callback;
	
	public netSeqEvBattleStartEnter(NetSeqCallback callback, Int32 roomId, Int32 deckNo, System.Action<BaseResultProtocol> error_callback) : base(callback) {
		this.error_callback = error_callback;
		bsNetReqEvBattleStartEnter.Request(CallbackResult, roomId, deckNo);
	}
	
	void CallbackResult(bsNetReqEvBattleStartEnter.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			gdUserData.Battle.SetBtlStartResponseData(result);
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		ErrorHandling(result);
	}
	
	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log ("ErrorHandlingUnique");
		bsSingleton<bsNetworkManager>.Instance.ClearRequestQueue();
		// Same order as in netSeqEvBattleStartBegin: the queue is cleared first, then the caller's
		// handler gets the failed result.
		error_callback(result);
	}
}
/// <summary>
/// Fetches boost data for roomId and stores the whole response in the battle data through
/// SetBtlBoostListResponseData before the caller's callback sees it.
/// </summary>
public sealed class netSeqEvBoostList : netSequence<bsNetReqEvBoostList.Result> {

	public netSeqEvBoostList(NetSeqCallback callback, Int32 roomId) : base(callback) {
		bsNetReqEvBoostList.Request(CallbackResult, roomId);
	}

	void CallbackResult(bsNetReqEvBoostList.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			gdUserData.Battle.SetBtlBoostListResponseData(result);
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log("ErrorHandlingUnique");
	}
}
/// <summary>
/// Sends the member list for roomId as given. No local cache is touched here, so any client-side
/// member state has to be updated by the callback.
/// </summary>
public sealed class netSeqEvRoomChangeMember : netSequence<bsNetReqEvRoomChangeMember.Result> {

	public netSeqEvRoomChangeMember(NetSeqCallback callback, Int32 roomId, List<bsNetRoomMember> member) : base(callback) {
		bsNetReqEvRoomChangeMember.Request(CallbackResult, roomId, member);
	}

	void CallbackResult(bsNetReqEvRoomChangeMember.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log("ErrorHandlingUnique");
	}
}
/// <summary>
/// Sends the new room status and recruit flag for roomId. Like the member change, it leaves client
/// caches to the callback.
/// </summary>
public sealed class netSeqEvRoomChangeStatus : netSequence<bsNetReqEvRoomChangeStatus.Result> {

	public netSeqEvRoomChangeStatus(NetSeqCallback callback, Int32 roomId, bsNetReqEvRoomChangeStatus.STATUS status, Boolean recruitFlg) : base(callback) {
		bsNetReqEvRoomChangeStatus.Request(CallbackResult, roomId, status, recruitFlg);
	}

	void CallbackResult(bsNetReqEvRoomChangeStatus.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log("ErrorHandlingUnique");
	}
}
/// <summary>
/// Requests the event home data for the event currently focused in the quest list and records the
/// returned event points against it.
/// </summary>
public sealed class netSeqEventHome : netSequence<bsNetReqEventHome.Result> {

	public netSeqEventHome(NetSeqCallback callback) : base(callback) {
		// FocusEventId is read here at request time and read again when the response arrives.
		bsNetReqEventHome.Request(CallbackResult, gdOutGame.Instance.QuestList.FocusEventId);
	}

	void CallbackResult(bsNetReqEventHome.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			// FocusEventId is read again here rather than captured in the constructor. The points
			// are therefore stored under whichever event is focused when the response is handled,
			// so changing the focus while the request is in flight changes where they land.
			gdOutGame.Instance.QuestList.EventUpdate( gdOutGame.Instance.QuestList.FocusEventId, result.data.event_point );
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log("ErrorHandlingUnique");
	}
}
/// <summary>
/// Fetches the friend battle list for eventId; the response goes to the callback without being
/// cached.
/// </summary>
public sealed class netSeqFriendBattleList : netSequence<bsNetReqFriendBattleList.Result> {

	public netSeqFriendBattleList(NetSeqCallback callback, Int32 eventId) : base(callback) {
		bsNetReqFriendBattleList.Request(CallbackResult, eventId);
	}

	void CallbackResult(bsNetReqFriendBattleList.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log("ErrorHandlingUnique");
	}
}
/// <summary>
/// Acts on the approval request from friendId. The request_list in the response replaces
/// FriendApplyList, the same list that netSeqApprovalRequestList and netSeqDenyApprovalRequest
/// refresh.
/// </summary>
public sealed class netSeqAllowApprovalRequest : netSequence<bsNetReqAllowApprovalRequest.Result> {

	public netSeqAllowApprovalRequest(NetSeqCallback callback, Int64 friendId) : base(callback) {
		bsNetReqAllowApprovalRequest.Request(CallbackResult, friendId);
	}

	void CallbackResult(bsNetReqAllowApprovalRequest.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			// Replace swaps in the server's list as a whole, so the client list afterwards matches
			// what the server returned.
			gdUserData.Friend.FriendApplyList.Replace(result.data.request_list);
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log("ErrorHandlingUnique");
	}
}
/// <summary>
/// Takes no arguments and refreshes FriendApplyList from the response's request_list.
/// </summary>
public sealed class netSeqApprovalRequestList : netSequence<bsNetReqApprovalRequestList.Result> {

	public netSeqApprovalRequestList(NetSeqCallback callback) : base(callback) {
		bsNetReqApprovalRequestList.Request(CallbackResult);
	}

	void CallbackResult(bsNetReqApprovalRequestList.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			gdUserData.Friend.FriendApplyList.Replace(result.data.request_list);
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log("ErrorHandlingUnique");
	}
}
/// <summary>
/// Cancels the request to friendId. Note the target list: request_list from this response replaces
/// FriendRequestList, not FriendApplyList, matching netSeqFriendRequestList.
/// </summary>
public sealed class netSeqCancelFriendRequest : netSequence<bsNetReqCancelFriendRequest.Result> {

	public netSeqCancelFriendRequest(NetSeqCallback callback, Int64 friendId) : base(callback) {
		bsNetReqCancelFriendRequest.Request(CallbackResult, friendId);
	}

	void CallbackResult(bsNetReqCancelFriendRequest.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			gdUserData.Friend.FriendRequestList.Replace(result.data.request_list);
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log("ErrorHandlingUnique");
	}
}
/// <summary>
/// friend_list in the response replaces the whole FriendList, as in netSeqFriendList, so the
/// client's list after deletion is exactly what the server sends.
/// </summary>
public sealed class netSeqDeleteFriend : netSequence<bsNetReqDeleteFriend.Result> {

	public netSeqDeleteFriend(NetSeqCallback callback, Int64 friendId) : base(callback) {
		bsNetReqDeleteFriend.Request(CallbackResult, friendId);
	}

	void CallbackResult(bsNetReqDeleteFriend.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			gdUserData.Friend.FriendList.Replace(result.data.friend_list);
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log("ErrorHandlingUnique");
	}
}
/// <summary>
/// Mirrors netSeqAllowApprovalRequest: same id argument and the same FriendApplyList refresh from
/// request_list.
/// </summary>
public sealed class netSeqDenyApprovalRequest : netSequence<bsNetReqDenyApprovalRequest.Result> {

	public netSeqDenyApprovalRequest(NetSeqCallback callback, Int64 friendId) : base(callback) {
		bsNetReqDenyApprovalRequest.Request(CallbackResult, friendId);
	}

	void CallbackResult(bsNetReqDenyApprovalRequest.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			gdUserData.Friend.FriendApplyList.Replace(result.data.request_list);
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log("ErrorHandlingUnique");
	}
}
/// <summary>
/// Fetches details for one friend id and caches nothing; the callback is the only consumer of the
/// response.
/// </summary>
public sealed class netSeqFriendDetail : netSequence<bsNetReqFriendDetail.Result> {

	public netSeqFriendDetail(NetSeqCallback callback, Int64 friendId) : base(callback) {
		bsNetReqFriendDetail.Request(CallbackResult, friendId);
	}

	void CallbackResult(bsNetReqFriendDetail.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log("ErrorHandlingUnique");
	}
}
/// <summary>
/// Takes no arguments and refreshes FriendList from the response's friend_list.
/// </summary>
public sealed class netSeqFriendList : netSequence<bsNetReqFriendList.Result> {

	public netSeqFriendList(NetSeqCallback callback) : base(callback) {
		bsNetReqFriendList.Request(CallbackResult);
	}

	void CallbackResult(bsNetReqFriendList.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			gdUserData.Friend.FriendList.Replace(result.data.friend_list);
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log("ErrorHandlingUnique");
	}
}
/// <summary>
/// Sends a request to friendId. Unlike the cancel sequence, it does not refresh FriendRequestList,
/// so that list stays as it was until another sequence replaces it.
/// </summary>
public sealed class netSeqFriendRequest : netSequence<bsNetReqFriendRequest.Result> {

	public netSeqFriendRequest(NetSeqCallback callback, Int64 friendId) : base(callback) {
		bsNetReqFriendRequest.Request(CallbackResult, friendId);
	}

	void CallbackResult(bsNetReqFriendRequest.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log("ErrorHandlingUnique");
	}
}
/// <summary>
/// Takes no arguments and refreshes FriendRequestList from the response's request_list.
/// </summary>
public sealed class netSeqFriendRequestList : netSequence<bsNetReqFriendRequestList.Result> {

	public netSeqFriendRequestList(NetSeqCallback callback) : base(callback) {
		bsNetReqFriendRequestList.Request(CallbackResult);
	}

	void CallbackResult(bsNetReqFriendRequestList.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			gdUserData.Friend.FriendRequestList.Replace(result.data.request_list);
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log("ErrorHandlingUnique");
	}
}
/// <summary>
/// Searches by a string player id rather than the Int64 friend id used by the other friend
/// sequences. Results go only to the callback.
/// </summary>
public sealed class netSeqFriendSearch : netSequence<bsNetReqFriendSearch.Result> {

	public netSeqFriendSearch(NetSeqCallback callback, String playerId) : base(callback) {
		bsNetReqFriendSearch.Request(CallbackResult, playerId);
	}

	void CallbackResult(bsNetReqFriendSearch.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log("ErrorHandlingUnique");
	}
}
/// <summary>
/// Fetches the content list for gacha_id and passes it to the callback without caching it.
/// </summary>
public sealed class netSeqGachaContentList : netSequence<bsNetReqGachaContentList.Result> {

	public netSeqGachaContentList(NetSeqCallback callback, Int32 gacha_id) : base(callback) {
		bsNetReqGachaContentList.Request(CallbackResult, gacha_id);
	}

	void CallbackResult(bsNetReqGachaContentList.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log("ErrorHandlingUnique");
	}
}
/// <summary>
/// Takes no arguments and caches nothing; the callback receives the list as is.
/// </summary>
public sealed class netSeqGachaList : netSequence<bsNetReqGachaList.Result> {

	public netSeqGachaList(NetSeqCallback callback) : base(callback) {
		bsNetReqGachaList.Request(CallbackResult);
	}

	void CallbackResult(bsNetReqGachaList.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log("ErrorHandlingUnique");
	}
}
/// <summary>
/// Plays the gacha given by gacha_id. Before the callback runs, it applies the result locally:
/// property, character data and new-character marks.
/// </summary>
public sealed class netSeqGachaPlay : netSequence<bsNetReqGachaPlay.Result> {

	public netSeqGachaPlay(NetSeqCallback callback, Int32 gacha_id) : base(callback) {
		bsNetReqGachaPlay.Request(CallbackResult, gacha_id);
	}

	void CallbackResult(bsNetReqGachaPlay.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			gdUserData.Parameter.Property.Set(result.data.property);
			bsSingleton<gdUserData>.Instance.Character.Update(result.data.gacha_result);
			// Marks each drawn character as new by projecting every gacha_result entry to its
			// user_chara_id, which is why System.Linq is imported. For example, entries with ids
			// 10 and 11 yield the array {10, 11}, and an empty result yields an empty array.
			bsSingleton<gdUserData>.Instance.Local.NewCharacter(result.data.gacha_result.Select(v => v.user_chara_id).ToArray<long>());
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log("ErrorHandlingUnique");
	}
}
/// <summary>
/// Resets the gacha given by gacha_id and updates no cache, so the callback must handle any
/// refresh.
/// </summary>
public sealed class netSeqGachaReset : netSequence<bsNetReqGachaReset.Result> {

	public netSeqGachaReset(NetSeqCallback callback, Int32 gacha_id) : base(callback) {
		bsNetReqGachaReset.Request(CallbackResult, gacha_id);
	}

	void CallbackResult(bsNetReqGachaReset.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log("ErrorHandlingUnique");
	}
}
/// <summary>
/// category_id defaults to 0 when the caller omits it and is sent as is. The returned item_list is
/// passed to Item.Update before the callback runs.
/// </summary>
public sealed class netSeqItemList : netSequence<bsNetReqItemList.Result> {

	public netSeqItemList(NetSeqCallback callback, Int32 category_id = 0) : base(callback) {
		bsNetReqItemList.Request(CallbackResult, category_id);
	}

	void CallbackResult(bsNetReqItemList.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			bsSingleton<gdUserData>.Instance.Item.Update(result.data.item_list);
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log("ErrorHandlingUnique");
	}
}
/// <summary>
/// Logs in and, on a normal response, fills the user data caches and bsUserKey. After an accepted
/// response it also starts the purchase subsystem.
/// </summary>
public sealed class netSeqLogin : netSequence<bsNetReqLogin.Result> {

	public netSeqLogin(NetSeqCallback callback) : base(callback) {
		bsNetReqLogin.Request(CallbackResult);
	}

	void CallbackResult(bsNetReqLogin.Result result) {
		// Here IsInternalError gets an extra true argument, unlike every other sequence in this
		// file.
		if (IsInternalError(result, true) == false) {
			Boolean flag = true;
			// When the server answers with the ServiceEnd code, none of the user fields below are
			// stored, yet the callback still runs and may accept the response. In that case Result
			// still becomes SUCCESS and purchase setup still happens, so the callback is where
			// ServiceEnd has to be handled.
			if (result.header.result_code != cmnResultCode.GetCode(Table.eResponseCodeTable.ServiceEnd)) {
				bsUserKey.Key = result.data.user_key;
				gdUserData.General.UserId = result.data.user_id;
				gdUserData.General.FriendCode = result.data.player_id;
				// TrimEnd strips trailing whitespace from the server's name, e.g. "abc  " becomes
				// "abc".
				gdUserData.General.UserName = result.data.user_name.TrimEnd();
				gdUserData.General.Rank = result.data.user_level;
				gdUserData.General.Exp = result.data.user_exp;
				gdUserData.General.Birthday = result.data.birthday;
				gdUserData.Parameter.Vitality.Set(result.data.vitality);
				gdUserData.Parameter.Property.Set(result.data.property);
				gdUserData.Common.TutorialStep.Replace( result.data.tutorial_step );
				gdUserData.Common.Option.Replace(result.data.option);
				bsNetDefine.SetReviewRedirect( result.data.review_environment_flg );
			}
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				// Result is set to SUCCESS before purchase setup, so it already reads SUCCESS
				// while the purchase instance is being created.
				this.Result = RESULT.SUCCESS;
				NativeLog.nPrint("bsPurchase.CreateInstance");

				// CreateInstance must come before InitPurchase, because InitPurchase is reached
				// through bsPurchase.Instance. OnRestorePurchase of that same instance is passed
				// as the handler.
				bsPurchase.CreateInstance();
				NativeLog.nPrint("bsPurchase.InitPurchase");
				bsPurchase.Instance.InitPurchase(bsPurchase.Instance.OnRestorePurchase);

				return;
			}
		}
		ErrorHandling(result);
	}

	/// <summary>
	/// Besides logging, sets the static UITitleMain.LoginFailed flag.
	/// </summary>
	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log("ErrorHandlingUnique");
		UITitleMain.LoginFailed = true;
	}
}
/// <summary>
/// Requests the login bonus, caches nothing, and leaves all handling of the response to the
/// callback.
/// </summary>
public sealed class netSeqLoginBonus : netSequence<bsNetReqLoginBonus.Result> {

	public netSeqLoginBonus(NetSeqCallback callback) : base(callback) {
		bsNetReqLoginBonus.Request( CallbackResult );
	}

	void CallbackResult(bsNetReqLoginBonus.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			if (m_callback != null) {
				flag = this.m_callback(result);
			}
			if (flag == true) {
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result) {
		Debug.Log("ErrorHandlingUnique");
	}
}
