/// <summary>
/// Sends a move key request with no arguments and stores nothing from the response; success is set
/// unless an internal error occurs or the callback returns false.
/// </summary>
public sealed class netSeqSetMoveKey : netSequence<bsNetReqSetMoveKey.Result>
{
	public netSeqSetMoveKey(NetSeqCallback callback) : base(callback)
	{
		bsNetReqSetMoveKey.Request(CallbackResult);
	}

	void CallbackResult(bsNetReqSetMoveKey.Result result)
	{
        if (!IsInternalError(result))
		{
            bool isContinue = true;

			if (m_callback != null)
			{
				isContinue = m_callback(result);
			}

			if (isContinue)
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
