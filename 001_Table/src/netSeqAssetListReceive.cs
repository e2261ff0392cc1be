/*
 * Sends the asset list request when constructed. A successful response goes to the caller's
 * callback. Only a callback that returns true, or no callback, marks success; any other case goes
 * to the shared error handling.
 */
using Table;
using UnityEngine;

public sealed class netSeqAssetListReceive : netSequence<AssetListReceiveResultProtocol>
{
	public netSeqAssetListReceive(NetSeqCallback callback) : base(callback)
	{
		bsNetReqAssetListReceive.Request(this.CallbackResult);
	}

	private void CallbackResult(AssetListReceiveResultProtocol result)
	{
		if (!IsInternalError(result))
		{
			bool result_ = true;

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
