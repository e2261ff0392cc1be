/*
 * Sends a list of story updates to the server and writes no shared user data, leaving the reply to
 * the caller's callback.
 */
using System.Collections.Generic;

/// <summary>
/// 物語更新
/// </summary>
public sealed class netSeqStoryUpdate : netSequence<bsNetReqStoryUpdate.Result>
{
	/// リクエストデータ
	List<bsReqStory> request;

	public netSeqStoryUpdate(NetSeqCallback callback, List<bsReqStory> storyList) : base(callback)
	{
		// Keeps a reference to the caller's list, not a copy.
		request = storyList;
		bsNetReqStoryUpdate.Request(CallbackResult, storyList);
	}

	private void CallbackResult(bsNetReqStoryUpdate.Result result)
	{
		if (!IsInternalError(result))
		{
			bool isSucceed = true;

			//--------------------

			if (m_callback != null)
			{
				// Success depends only on IsInternalError and the callback's return value.
				isSucceed = m_callback(result);
			}

			if (isSucceed)
			{
				Result = RESULT.SUCCESS;
				return;
			}
		}

		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result)
	{
		UnityEngine.Debug.Log("ErrorHandlingUnique");
	}
}
