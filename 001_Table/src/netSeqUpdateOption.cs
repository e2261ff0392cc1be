/*
 * Sends a dictionary of option settings to the server. The response is used only to choose the
 * outcome: no internal error plus an absent or true-returning callback gives success, and anything
 * else goes to ErrorHandling. gdUserData.Common.Option is not changed here.
 */
using System.Collections.Generic;


// オプション設定更新
public sealed class netSeqUpdateOption : netSequence<bsNetReqUpdateOption.Result>
{
	/// <summary>
	/// オプション設定更新
	/// </summary>
	/// <param name="callback">コールバック</param>
	public netSeqUpdateOption(NetSeqCallback callback, Dictionary<int, int> optionList) : base(callback)
	{
		// The dictionary goes straight to the request when the sequence is built.
		bsNetReqUpdateOption.Request(CallbackResult, optionList);
	}
	
	/// <summary>
	/// 受信時コールバック
	/// </summary>
	/// <param name="result">リザルト</param>
    private void CallbackResult(bsNetReqUpdateOption.Result result)
    {
        if (!IsInternalError(result))
        {
			bool is_complete = true;
			
			// With no callback, an error-free response counts as a success.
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
