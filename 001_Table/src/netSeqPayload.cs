/*
 * Sends a purchase verification request when constructed. A successful response stores the
 * returned payload in the user's shop data and then lets the caller's callback decide success, as
 * the other sequences do.
 */
using UnityEngine;
using Table;

/// <summary>
/// 商品購入検証.
/// </summary>
public sealed class netSeqPayload : netSequence<bsNetReqPayload.Result>
{
	public netSeqPayload(NetSeqCallback callback) : base(callback)
	{
		bsNetReqPayload.Request(CallbackResult);
	}

	private void CallbackResult(bsNetReqPayload.Result result)
	{
		if (!IsInternalError(result))
		{
			bool result_ = true;
			// Stored before the callback runs, so the callback can already read the new payload.
			gdUserData.Shop.Payload = result.data.payload;

			if (m_callback != null)
			{
				result_ = m_callback(result);
			}

			if (result_)
			{
				Result = RESULT.SUCCESS;
				return;
			}
		}

		ErrorHandling(result);
	}

	protected override void ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log("ErrorHandlingUnique");
	}
}
