using UnityEngine;
using System;

/// <summary>
/// Joins a random room of an event battle; on the same pattern as netSeqEvBattleStartBegin.
/// </summary>
public sealed class netSeqEvBattleStartRandom : netSequence<bsNetReqEvBattleStartRandom.Result> {

	System.Action<BaseResultProtocol> error_callback;

	public netSeqEvBattleStartRandom(NetSeqCallback callback, Int32 eventBattleId, Int32 deckNo, System.Action<BaseResultProtocol> error_callback) : base(callback) {
		this.error_callback = error_callback;
		bsNetReqEvBattleStartRandom.Request(CallbackResult, eventBattleId, deckNo);
	}

	void CallbackResult(bsNetReqEvBattleStartRandom.Result result) {
		if (IsInternalError(result) == false) {
			Boolean flag = true;
			// Stored before the callback, so the callback can read it from gdUserData.Battle.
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
		error_callback(result);
	}
}
