/// <summary>
/// チャットワード更新
/// </summary>
public sealed class netSeqChatWord : netSequence<bsNetReqChatWord.Result>
{
	/// <summary>
	/// チャットワード更新
	/// </summary>
	/// <param name="callback">コールバック</param>
	public netSeqChatWord(NetSeqCallback callback, int wordNo, string word) : base(callback)
	{
		// Only the request is sent; the stored chat words are not changed here.
		bsNetReqChatWord.Request(CallbackResult, wordNo, word);
	}
	
	/// <summary>
	/// 受信時コールバック
	/// </summary>
	/// <param name="result">リザルト</param>
	private void CallbackResult(bsNetReqChatWord.Result result)
	{
		if (!IsInternalError(result))
		{
			bool is_complete = true;
			
			if (m_callback != null)
			{
				is_complete = m_callback(result);
			}
			if (is_complete)
			{
				this.Result = RESULT.SUCCESS;
				return;
			}
		}
		
		// On failure the callback runs once more with the failing result, so a callback that
		// returned false for a good reply is called twice.
		if (m_callback != null)
		{
			m_callback(result);
		}
		
		// エラー処理
		ErrorHandling(result);
	}
	
	/// <summary>
	/// 固有エラー時処理
	/// </summary>
	/// <param name="result">リザルト</param>
	protected override void ErrorHandlingUnique(BaseResultProtocol result)
	{
		UnityEngine.Debug.Log("ErrorHandlingUnique");
	}
}
