/*
 * Sends a favorite flag change for one user character. Nothing from the reply is written to user
 * data in this class, and the callback's return value alone decides between success and error
 * handling.
 */
using UnityEngine;

public sealed class netSeqFavorite : netSequence<bsNetReqFavorite.Result>
{

	public netSeqFavorite(NetSeqCallback callback, System.Int64 userCharaId, System.Boolean favoriteFlg) : base(callback)
	{
		bsNetReqFavorite.Request(new System.Action<bsNetReqFavorite.Result>(this.CallbackResult), userCharaId, favoriteFlg);
	}

	private void CallbackResult(bsNetReqFavorite.Result result)
	{
		if (IsInternalError(result))
		{
			ErrorHandling(result);
		}
		else
		{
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
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log("ErrorHandlingUnique");
	}

}
