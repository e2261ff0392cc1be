/// <summary>
/// 物語リスト
/// </summary>
public sealed class netSeqStoryList : netSequence<bsNetReqStoryList.Result>
{
	public netSeqStoryList(NetSeqCallback callback) : base(callback)
	{
		// The request is sent at once; the reply is handled in CallbackResult.
		bsNetReqStoryList.Request(CallbackResult);
	}

	private void CallbackResult(bsNetReqStoryList.Result result)
	{
		// The story collection is updated only when IsInternalError finds no error.
		if (!IsInternalError(result))
		{
			bool isSucceed = true;

			//--------------------
			// 共通データ
			//--------------------

			gdUserData.Collection.Story.Update(result.data.story_list);

			//--------------------

			if (m_callback != null)
			{
				// Returning false sends the reply to ErrorHandling after the story data is already
				// updated.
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

	/// <summary>
	/// Only logs, with no recovery step of its own.
	/// </summary>
	protected override void ErrorHandlingUnique(BaseResultProtocol result)
	{
		UnityEngine.Debug.Log("ErrorHandlingUnique");
	}
}
