/*
 * Sends a battle-continue request as soon as the sequence is built. On a valid reply it copies the
 * returned property data into user data, then lets the caller's callback decide between success
 * and error handling.
 */
using UnityEngine;

public sealed class netSeqBattleContinue : netSequence<bsNetReqBattleContinue.Result>
{
	public netSeqBattleContinue(NetSeqCallback callback, long battleToken, bsNetReqBattleContinue.CONTINUE_TYPE continueType) : base(callback)
	{
		// The request is issued from the constructor, so creating the object is what starts the
		// call.
		bsNetReqBattleContinue.Request(new System.Action<bsNetReqBattleContinue.Result>(this.CallbackResult), battleToken, continueType);
	}

	private void CallbackResult(bsNetReqBattleContinue.Result result)
	{
		if (IsInternalError(result))
		{
			ErrorHandling(result);
			return;
		}
		
		bool isSuccess = true;
	
		gdUserData.Parameter.Property.Set(result.data.property);
	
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
