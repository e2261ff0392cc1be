/*
 * Requests the support list for one battle id and stores nothing itself. The reply goes straight
 * to the callback, whose true or false return picks success or error handling, while an internal
 * error skips the callback entirely.
 */
using UnityEngine;

public sealed class netSeqSupportList : netSequence<bsNetReqSupportList.Result>
{

	public netSeqSupportList(NetSeqCallback callback, int battleId) : base(callback)
	{
		bsNetReqSupportList.Request(new System.Action<bsNetReqSupportList.Result>(this.CallbackResult), battleId);
	}

	private void CallbackResult(bsNetReqSupportList.Result result)
	{
		if (IsInternalError(result))
		{
			ErrorHandling(result);
			return;
		}

		bool isSuccess = true;

		if (m_callback != null)
		{
			isSuccess = m_callback(result);
		}

		if (isSuccess)
		{
			Result = RESULT.SUCCESS;
		}
		else
		{
			// エラー処理
			ErrorHandling(result);
		}

	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log("ErrorHandlingUnique");
	}

}
