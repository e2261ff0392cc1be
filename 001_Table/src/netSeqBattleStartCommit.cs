/*
 * Commits a battle start for the given token and stores the response through the same
 * SetBtlStartResponseData call used by the begin step. The callback then decides success.
 */
using UnityEngine;

public sealed class netSeqBattleStartCommit : netSequence<bsNetReqBattleStartCommit.Result>
{
	private bool m_isTitle = false;

	public netSeqBattleStartCommit(NetSeqCallback callback, long battleToken, bool isTitle) : base(callback)
	{
		m_isTitle = isTitle;
		bsNetReqBattleStartCommit.Request(new System.Action<bsNetReqBattleStartCommit.Result>(CallbackResult), battleToken);
	}

	private void CallbackResult(bsNetReqBattleStartCommit.Result result)
	{
		if (IsInternalError(result))
		{
			ErrorHandling(result);
			return;
		}

		bool isSuccess = true;

		// This is stored before the callback runs, so the callback can read the committed start
		// data from user data.
		gdUserData.Battle.SetBtlStartResponseData(result);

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
