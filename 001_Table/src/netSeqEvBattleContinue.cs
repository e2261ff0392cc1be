/// <summary>
/// Requests a continue of the event battle in roomId with the chosen continue type and stores the
/// returned property in the user's parameters; the callback's verdict then decides between success
/// and error handling.
/// </summary>
public sealed class netSeqEvBattleContinue : netSequence<bsNetReqEvBattleContinue.Result>
{
    public netSeqEvBattleContinue(NetSeqCallback callback, int roomId, bsNetReqEvBattleContinue.CONTINUE_TYPE continueType) : base(callback)
	{
		bsNetReqEvBattleContinue.Request(CallbackResult, roomId, continueType);
	}

	void CallbackResult(bsNetReqEvBattleContinue.Result result)
	{
        if (!IsInternalError(result))
		{
            bool isContinue = true;

			gdUserData.Parameter.Property.Set( result.data.property );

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
