/// <summary>
/// Requests the resource list for downloadGroup and changes no stored user data; the optional
/// callback gets the raw result and its return value decides between success and error handling.
/// </summary>
public sealed class netSeqResourceList : netSequence<bsNetReqResourceList.Result>
{
	public netSeqResourceList(NetSeqCallback callback, int downloadGroup) : base(callback)
	{
		bsNetReqResourceList.Request(CallbackResult, downloadGroup);
	}

	void CallbackResult(bsNetReqResourceList.Result result)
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
