// プロフィール更新
public sealed class netSeqUpdateProfile : netSequence<bsNetReqUpdateProfile.Result>
{
	/// <summary>
	/// プロフィール更新
	/// </summary>
	/// <param name="callback">コールバック</param>
	public netSeqUpdateProfile(NetSeqCallback callback, string name) : base(callback)
	{
		// The name goes to the server when the sequence is built. The response handler does not
		// store it locally.
		bsNetReqUpdateProfile.Request(CallbackResult, name);
	}
	
	/// <summary>
	/// 受信時コールバック
	/// </summary>
	/// <param name="result">リザルト</param>
    private void CallbackResult(bsNetReqUpdateProfile.Result result)
    {
        // Success needs a response without internal error and either no callback or one returning
        // true. Anything else goes to ErrorHandling.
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
