/*
 * Fetches the character list. Instead of updating at once, it starts a coroutine that waits for
 * the asynchronous character update to finish before calling the callback and setting the result.
 */
using UnityEngine;
using System.Collections;

public sealed class netSeqCharaList : netSequence<bsNetReqCharaList.Result>
{

	public netSeqCharaList(NetSeqCallback callback) : base(callback)
	{
		bsNetReqCharaList.Request(new System.Action<bsNetReqCharaList.Result>(this.CallbackResult));
	}

	private void CallbackResult(bsNetReqCharaList.Result result)
	{
		if (IsInternalError(result))
		{
			ErrorHandling(result);
		}
		else
		{
			bsCoroutine.StartCoroutine(UdpateCharacterList(result));
		}
	}

	private IEnumerator UdpateCharacterList(bsNetReqCharaList.Result result)
	{
		bool isSuccess = true;

		// Yielding on the nested coroutine holds the callback back, so it runs only after
		// Update_Async has finished.
		yield return bsCoroutine.StartCoroutine(bsSingleton<gdUserData>.Instance.Character.Update_Async(result.data.chara_list));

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
			ErrorHandling(result);
		}
		yield break;
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log("ErrorHandlingUnique");
	}

}
